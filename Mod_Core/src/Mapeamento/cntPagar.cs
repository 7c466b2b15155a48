/*
 * Holds one payable title: amounts, the due, issue, payment and acceptance dates, barcode data,
 * and links to a supplier, a store, accounts, a bank movement, a payment term and cash flow
 * entries. It has no constructor because it owns no collections.
 */
using System;

namespace Mod_Core.Mapeamento
{
    public class cntPagar
    {
        public int cntPagarId { get; set; }
        public string Titulo { get; set; }
        public Nullable<System.DateTime> dt_venc { get; set; }
        public Nullable<System.DateTime> dt_emi { get; set; }
        public Nullable<System.DateTime> dt_pago { get; set; }
        /// <summary>
        /// The amounts are nullable decimals, and null and 0m are distinct, so a null payment is
        /// not a zero payment.
        /// </summary>
        public Nullable<decimal> Vl_titulo { get; set; }
        public Nullable<decimal> vl_desc { get; set; }
        public Nullable<decimal> vl_acre { get; set; }
        public Nullable<decimal> vl_pago { get; set; }
        public string obs { get; set; }
        public string CodBanco { get; set; }
        public string CodBarraBanco { get; set; }
        /// <summary>
        /// fornecedorID and lojaID are the only required ids; every other id is nullable.
        /// </summary>
        public int fornecedorID { get; set; }
        public int lojaID { get; set; }
        public Nullable<int> NotaCompraFPId { get; set; }
        public Nullable<int> contasId { get; set; }
        public Nullable<int> BancoPreMovId { get; set; }
        /// <summary>
        /// NotaTransFPid, ChequeEmiId, operadorid and cntPagarParcialId have no reference property
        /// in this class.
        /// </summary>
        public Nullable<int> NotaTransFPid { get; set; }
        public Nullable<System.DateTime> dt_aceite { get; set; }
        public Nullable<int> titulo_localid { get; set; }
        public Nullable<int> ChequeEmiId { get; set; }
        public Nullable<int> FluxoFinanceiroId { get; set; }
        public string duplicata { get; set; }
        public Nullable<int> FluxoFinanceiroidJuros { get; set; }
        public Nullable<int> ContasIdJuros { get; set; }
        public Nullable<int> operadorid { get; set; }
        public Nullable<int> cntPagarParcialId { get; set; }
    
        public virtual BancoPreMov BancoPreMov { get; set; }
        public virtual FluxoFinanceiro FluxoFinanceiro { get; set; }
        /// <summary>
        /// FluxoFinanceiro1 and contas1 are second links to the same types, alongside
        /// FluxoFinanceiroidJuros and ContasIdJuros; the suffix 1 alone does not say which id each
        /// one follows.
        /// </summary>
        public virtual FluxoFinanceiro FluxoFinanceiro1 { get; set; }
        public virtual fornecedor fornecedor { get; set; }
        public virtual loja loja { get; set; }
        public virtual NotaCompraFP NotaCompraFP { get; set; }
        public virtual contas contas { get; set; }
        public virtual contas contas1 { get; set; }
        public virtual titulo_local titulo_local { get; set; }
    }
}
