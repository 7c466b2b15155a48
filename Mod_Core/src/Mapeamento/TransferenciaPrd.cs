namespace Mod_Core.Mapeamento
{
    using System;
    
    public class TransferenciaPrd
    {
        public int TransferenciaPrdId { get; set; }
        /// <summary>
        /// Apart from the key, every scalar here is nullable. Arithmetic such as Qtd *
        /// CustoUnitario yields null if either side is null: for example, 3 times null gives null,
        /// not 0.
        /// </summary>
        public Nullable<decimal> Qtd { get; set; }
        public Nullable<int> TransferenciaId { get; set; }
        public Nullable<int> produto_gradeID { get; set; }
        public Nullable<bool> EstOrigem { get; set; }
        public Nullable<bool> EstDestino { get; set; }
        public Nullable<int> ReservaPrdId { get; set; }
        public string Lote { get; set; }
        public Nullable<System.DateTime> Dt_Fabricacao { get; set; }
        public Nullable<System.DateTime> Dt_Validade { get; set; }
        /// <summary>
        /// ProdutoMovIDOrigem and ProdutoMovIddestino sit beside ProdutoMov and ProdutoMov1.
        /// Nothing in this class says which reference follows which id.
        /// </summary>
        public Nullable<int> ProdutoMovIDOrigem { get; set; }
        public Nullable<int> ProdutoMovIddestino { get; set; }
        public Nullable<decimal> CustoUnitario { get; set; }
        public Nullable<int> NotaCompraProdutoId { get; set; }
    
        public virtual NotaCompraProduto NotaCompraProduto { get; set; }
        public virtual produto_grade produto_grade { get; set; }
        public virtual ProdutoMov ProdutoMov { get; set; }
        public virtual ProdutoMov ProdutoMov1 { get; set; }
        public virtual ReservaPrd ReservaPrd { get; set; }
        public virtual Transferencia Transferencia { get; set; }
    }
}
