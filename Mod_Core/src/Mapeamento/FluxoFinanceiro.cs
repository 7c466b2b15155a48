/*
 * Records one FluxoFinanceiro entry with date, historico and value, required contas and loja keys,
 * and optional BancoMov, CaixaMov and CartaoDepositoID keys. It also exposes collections of
 * BancoMov, CaixaMov, cntPagar and CartaoMov rows.
 */
namespace Mod_Core.Mapeamento
{
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;

    public class FluxoFinanceiro
    {
        /// <summary>
        /// Every collection starts empty; the two cntPagar collections are separate sets of the
        /// same type.
        /// </summary>
        public FluxoFinanceiro()
        {
            this.BancoMov1 = new HashSet<BancoMov>();
            this.CaixaMov1 = new HashSet<CaixaMov>();
            this.cntPagar = new HashSet<cntPagar>();
            this.cntPagar1 = new HashSet<cntPagar>();
            this.CartaoMov = new HashSet<CartaoMov>();
        }

        public int FluxoFinanceiroId { get; set; }
        public System.DateTime data { get; set; }
        public string historico { get; set; }
        public Nullable<decimal> valor { get; set; }
        public int contasId { get; set; }
        public int lojaID { get; set; }
        public Nullable<int> BancoMovId { get; set; }
        public Nullable<int> CaixaMovId { get; set; }
        public Nullable<int> CartaoDepositoID { get; set; }

        /// <summary>
        /// BancoMov and CaixaMov appear both as single references and as the collections BancoMov1
        /// and CaixaMov1.
        /// </summary>
        public virtual BancoMov BancoMov { get; set; }
        public virtual ICollection<BancoMov> BancoMov1 { get; set; }
        public virtual loja loja { get; set; }
        public virtual CaixaMov CaixaMov { get; set; }
        public virtual ICollection<CaixaMov> CaixaMov1 { get; set; }
        public virtual ICollection<cntPagar> cntPagar { get; set; }
        public virtual ICollection<cntPagar> cntPagar1 { get; set; }
        public virtual contas contas { get; set; }
        public virtual ICollection<CartaoMov> CartaoMov { get; set; }
    }
}
