namespace Mod_Core.Mapeamento
{
    using System;
    using System.Collections.Generic;
    
    public partial class LoteRec
    {
        public LoteRec()
        {
            this.cntReceber = new HashSet<cntReceber>();
            this.LoteRecPgto = new HashSet<LoteRecPgto>();
            this.LoteRecTitulo = new HashSet<LoteRecTitulo>();
            this.cheque = new HashSet<cheque>();
            this.cartaoVenda = new HashSet<cartaoVenda>();
        }
    
        public int LoteRecId { get; set; }
        public System.DateTime Dt_lote { get; set; }
        /// <summary>
        /// These four amounts are plain decimals, so an unset one reads as 0 rather than null; the
        /// class does not check that they add up to one another.
        /// </summary>
        public decimal Vl_titulos { get; set; }
        public decimal Vl_desconto { get; set; }
        public decimal Vl_acrescimo { get; set; }
        public decimal Vl_Recebido { get; set; }
        public Nullable<int> CaixaId { get; set; }
        public Nullable<int> NumeroLote { get; set; }
        public int Lojaid { get; set; }
        /// <summary>
        /// Dt_cancela and Mt_cancela are separate fields; nothing here requires both or neither to
        /// be set.
        /// </summary>
        public Nullable<System.DateTime> Dt_cancela { get; set; }
        public string Mt_cancela { get; set; }
        public Nullable<int> Clienteid { get; set; }
        public Nullable<int> BancoPreMovId { get; set; }
    
        public virtual cliente cliente { get; set; }
        public virtual ICollection<cntReceber> cntReceber { get; set; }
        public virtual ICollection<LoteRecPgto> LoteRecPgto { get; set; }
        public virtual ICollection<LoteRecTitulo> LoteRecTitulo { get; set; }
        public virtual loja loja { get; set; }
        public virtual BancoPreMov BancoPreMov { get; set; }
        public virtual ICollection<cheque> cheque { get; set; }
        public virtual ICollection<cartaoVenda> cartaoVenda { get; set; }
        public virtual caixa caixa { get; set; }
    }
}
