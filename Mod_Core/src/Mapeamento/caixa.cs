/*
 * Data class for one caixa register: a number, an optional balance, a required lojaID, optional
 * limits and flags, a Serie string, and an optional Vendedorid with its vendedor reference. The
 * constructor creates eight collections as empty sets, covering movements, cheques, NotaVenda,
 * CaixaDia sessions, card sales, LoteRec, CxTransfere and ConfiguracoesSite rows.
 */
namespace Mod_Core.Mapeamento
{
    using System;
    using System.Collections.Generic;
    
    public partial class caixa
    {
        public caixa()
        {
            this.CaixaMov = new HashSet<CaixaMov>();
            this.cheque = new HashSet<cheque>();
            this.NotaVenda = new HashSet<NotaVenda>();
            this.CaixaDia = new HashSet<CaixaDia>();
            this.cartaoVenda = new HashSet<cartaoVenda>();
            this.LoteRec = new HashSet<LoteRec>();
            this.CxTransfere = new HashSet<CxTransfere>();
            this.ConfiguracoesSite = new HashSet<ConfiguracoesSite>();
        }
        
        public int caixaId { get; set; }
        public int NumeroCaixa { get; set; }
        public Nullable<decimal> vl_saldo { get; set; }
        public int lojaID { get; set; }
        /// <summary>
        /// Every flag from here down is a nullable bool, so code must treat null as its own case
        /// rather than as false.
        /// </summary>
        public Nullable<bool> Centralizador { get; set; }
        public Nullable<int> Vendedorid { get; set; }
        /// <summary>
        /// ValorMaximoDiario and ValorMxDiferenca are nullable decimals, and no check in this class
        /// keeps vl_saldo within them.
        /// </summary>
        public Nullable<decimal> ValorMaximoDiario { get; set; }
        public Nullable<decimal> ValorMxDiferenca { get; set; }
        public Nullable<bool> ImpDif_Positiva { get; set; }
        public Nullable<bool> ImpDif_Negativa { get; set; }
        public Nullable<bool> TransfNegativa { get; set; }
        public Nullable<bool> ImpNfce { get; set; }
        /// <summary>
        /// Serie is a string, as on CadPdvNfce, so comparisons between the two are text
        /// comparisons.
        /// </summary>
        public string Serie { get; set; }
    
        public virtual ICollection<CaixaMov> CaixaMov { get; set; }
        public virtual ICollection<cheque> cheque { get; set; }
        public virtual ICollection<NotaVenda> NotaVenda { get; set; }
        public virtual vendedor vendedor { get; set; }
        public virtual ICollection<CaixaDia> CaixaDia { get; set; }
        public virtual ICollection<cartaoVenda> cartaoVenda { get; set; }
        public virtual ICollection<LoteRec> LoteRec { get; set; }
        public virtual loja loja { get; set; }
        public virtual ICollection<CxTransfere> CxTransfere { get; set; }
        public virtual ICollection<ConfiguracoesSite> ConfiguracoesSite { get; set; }
    }
}
