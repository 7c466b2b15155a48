/*
 * Data class for one movement of a card, holding deposit, credit and received amounts, credit and
 * baixa dates, required cartaoID and ResumoOperacaoId, and optional links to a BancoPreMov, two
 * contas rows and a FluxoFinanceiro.
 */
namespace Mod_Core.Mapeamento
{
    using System;
    
    public partial class CartaoMov
    {
        public int CartaoMovID { get; set; }
        public int ResumoOperacaoId { get; set; }
        public Nullable<System.DateTime> dt_credito { get; set; }
        /// <summary>
        /// The three amounts are separate nullable decimals, and nothing here keeps them consistent
        /// with each other.
        /// </summary>
        public Nullable<decimal> vl_deposito { get; set; }
        public Nullable<decimal> vl_credito { get; set; }
        public Nullable<decimal> vl_recebido { get; set; }
        public Nullable<System.DateTime> dt_baixa { get; set; }
        public int cartaoID { get; set; }
        public Nullable<int> BancoPreMovId { get; set; }
        public Nullable<int> ContasId { get; set; }
        public Nullable<int> ContasIdTaxa { get; set; }
        public Nullable<int> CartaoDepositoID { get; set; }
        public string ds_movimento { get; set; }
        public Nullable<int> FluxoFinanceiroID { get; set; }
    
        public virtual BancoPreMov BancoPreMov { get; set; }
        public virtual cartao cartao { get; set; }
        public virtual contas contas { get; set; }
        /// <summary>
        /// contas and contas1 are both single contas references matching the two fields ContasId
        /// and ContasIdTaxa, and only the suffix tells the references apart.
        /// </summary>
        public virtual contas contas1 { get; set; }
        public virtual FluxoFinanceiro FluxoFinanceiro { get; set; }
    }
}
