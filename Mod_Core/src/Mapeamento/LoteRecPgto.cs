namespace Mod_Core.Mapeamento
{
    using System;
    
    public partial class LoteRecPgto
    {
        public int LoteRecPgtoid { get; set; }
        public int Modalidadeid { get; set; }
        public decimal Valor { get; set; }
        public int LoteRecId { get; set; }
        /// <summary>
        /// Contasid and CaixaMovid are nullable, unlike Modalidadeid and LoteRecId, which read 0
        /// until set.
        /// </summary>
        public Nullable<int> Contasid { get; set; }
        public Nullable<int> CaixaMovid { get; set; }
    
        public virtual LoteRec LoteRec { get; set; }
        public virtual CaixaMov CaixaMov { get; set; }
        public virtual contas contas { get; set; }
        public virtual Modalidade Modalidade { get; set; }
    }
}
