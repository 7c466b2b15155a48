namespace Mod_Core.Mapeamento
{
    using System;
    
    public partial class LoteRecTitulo
    {
        public int LoteRecTituloid { get; set; }
        public string Titulo { get; set; }
        /// <summary>
        /// dt_venc is required, so an unset one reads as DateTime.MinValue, while dt_emi stays
        /// null.
        /// </summary>
        public System.DateTime dt_venc { get; set; }
        public Nullable<System.DateTime> dt_emi { get; set; }
        public decimal vl_titulo { get; set; }
        public Nullable<decimal> vl_desc { get; set; }
        public Nullable<decimal> vl_acre { get; set; }
        public decimal vL_pago { get; set; }
        public int LoteRecId { get; set; }
        public Nullable<int> CntReceberid { get; set; }
        public Nullable<bool> BaixaParcial { get; set; }
    
        public virtual cntReceber cntReceber { get; set; }
        public virtual LoteRec LoteRec { get; set; }
    }
}
