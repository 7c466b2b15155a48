namespace Mod_Core.Mapeamento
{
    using System;
    using System.Collections.Generic;
    
    public class ReservaPrd
    {
        public ReservaPrd()
        {
            // Both collections start empty, so enumeration and Add work on a fresh object. Adding
            // one instance twice keeps a single entry, because these classes do not override
            // equality.
            this.PedCompraPrd = new HashSet<PedCompraPrd>();
            this.TransferenciaPrd = new HashSet<TransferenciaPrd>();
        }
    
        public int ReservaPrdId { get; set; }
        public int ReservaId { get; set; }
        public System.DateTime Data { get; set; }
        public Nullable<System.DateTime> DataEntrega { get; set; }
        /// <summary>
        /// QtdSolicitado is a decimal that reads 0 until set, while QtdSeparado is nullable. For
        /// example, QtdSolicitado 5 with QtdSeparado null differs from QtdSeparado 0, so code that
        /// sums or compares QtdSeparado must handle null first.
        /// </summary>
        public decimal QtdSolicitado { get; set; }
        public Nullable<decimal> QtdSeparado { get; set; }
        public Nullable<int> ReservaLojaId { get; set; }
        public int Produto_GradeId { get; set; }
        public Nullable<int> PreVendaProdId { get; set; }
        public int Statusid { get; set; }
        public Nullable<int> EntregaLojaId { get; set; }
        public string obs { get; set; }
        public Nullable<bool> Encomenda { get; set; }
        public Nullable<int> NotaCompraProdutoId { get; set; }
        /// <summary>
        /// ReservaPrincipalPrdId is a nullable int with no matching reference in this class.
        /// </summary>
        public Nullable<int> ReservaPrincipalPrdId { get; set; }
    
        public virtual NotaCompraProduto NotaCompraProduto { get; set; }
        public virtual ICollection<PedCompraPrd> PedCompraPrd { get; set; }
        public virtual produto_grade produto_grade { get; set; }
        public virtual Reserva Reserva { get; set; }
        public virtual status status { get; set; }
        /// <summary>
        /// loja and loja1 share one type. Nothing here states whether each one follows
        /// ReservaLojaId or EntregaLojaId.
        /// </summary>
        public virtual loja loja { get; set; }
        public virtual loja loja1 { get; set; }
        public virtual PreVendaProd PreVendaProd { get; set; }
        public virtual ICollection<TransferenciaPrd> TransferenciaPrd { get; set; }
    }
}
