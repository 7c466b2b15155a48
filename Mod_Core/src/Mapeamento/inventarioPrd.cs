namespace Mod_Core.Mapeamento
{
    using System;
    
    public partial class inventarioPrd
    {
        public int inventarioPrdID { get; set; }
        /// <summary>
        /// Qtd and QtdAnterior are both nullable; the class computes no difference between them,
        /// and null is distinct from a count of 0.
        /// </summary>
        public Nullable<decimal> Qtd { get; set; }
        public string Local { get; set; }
        public string ean { get; set; }
        public string Usuario { get; set; }
        public Nullable<System.DateTime> dataHora { get; set; }
        public int inventarioID { get; set; }
        public int produto_gradeID { get; set; }
        public Nullable<decimal> QtdAnterior { get; set; }
        public Nullable<decimal> CustoMedio { get; set; }
        public string Lote { get; set; }
        public Nullable<System.DateTime> Dt_Fabricacao { get; set; }
        public Nullable<System.DateTime> Dt_Validade { get; set; }
        public Nullable<int> produtoMovID { get; set; }
    
        public virtual inventario inventario { get; set; }
        public virtual produto_grade produto_grade { get; set; }
        public virtual ProdutoMov ProdutoMov { get; set; }
    }
}
