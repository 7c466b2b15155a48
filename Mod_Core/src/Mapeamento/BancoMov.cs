/*
 * Data class for one movement on a bank account, with a date, document text, a DC marker, the
 * amount posted and the balance after it, a required BancoContaId, and optional FluxoFinanceiroId
 * and FebrabanTipoLanID. The constructor creates all five collections as empty sets.
 */
namespace Mod_Core.Mapeamento
{
    using System;
    using System.Collections.Generic;
    
    public partial class BancoMov
    {
        public BancoMov()
        {
            this.cntReceber = new HashSet<cntReceber>();
            this.FluxoFinanceiro = new HashSet<FluxoFinanceiro>();
            this.BancoPreMov = new HashSet<BancoPreMov>();
            this.CaixaMov = new HashSet<CaixaMov>();
            this.CxTransfere = new HashSet<CxTransfere>();
        }
        
        public int BancoMovId { get; set; }
        public Nullable<System.DateTime> data { get; set; }
        public string Documento { get; set; }
        public string DC { get; set; }
        public Nullable<decimal> valorlanca { get; set; }
        /// <summary>
        /// SaldoApos is stored on each row, and nothing in this class recalculates it when
        /// valorlanca changes.
        /// </summary>
        public Nullable<decimal> SaldoApos { get; set; }
        public bool cpmf { get; set; }
        public int BancoContaId { get; set; }
        public Nullable<int> FluxoFinanceiroId { get; set; }
        public Nullable<int> FebrabanTipoLanID { get; set; }
        public string Historico { get; set; }
        public string obs { get; set; }
    
        public virtual ICollection<cntReceber> cntReceber { get; set; }
        public virtual FebrabanTipoLan FebrabanTipoLan { get; set; }
        /// <summary>
        /// FluxoFinanceiro is a collection and FluxoFinanceiro1 is a single reference of the same
        /// type, and the suffix is the only thing that tells them apart, so check which one a query
        /// navigates.
        /// </summary>
        public virtual ICollection<FluxoFinanceiro> FluxoFinanceiro { get; set; }
        public virtual FluxoFinanceiro FluxoFinanceiro1 { get; set; }
        public virtual ICollection<BancoPreMov> BancoPreMov { get; set; }
        public virtual ICollection<CaixaMov> CaixaMov { get; set; }
        public virtual ICollection<CxTransfere> CxTransfere { get; set; }
    }
}
