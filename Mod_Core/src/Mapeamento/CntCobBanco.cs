/*
 * Holds one bank collection document: barcode, NossoNumero and its check digit, amounts, issue and
 * due dates, fees, interest, discount and the bank account it belongs to. Its titles are tied
 * through CntCobBancoTitulo rows, so one document can cover several receivable titles; the
 * constructor starts that set empty.
 */
using System;
using System.Collections.Generic;

namespace Mod_Core.Mapeamento
{
    public class CntCobBanco
    {
        public CntCobBanco()
        {
            this.CntCobBancoTitulo = new HashSet<CntCobBancoTitulo>();
        }

        public int CntCobBancoId { get; set; }
        public string CodBarraBanco { get; set; }
        public string NossoNumero { get; set; }
        public string dvNossoNumero { get; set; }
        /// <summary>
        /// All amounts here are nullable decimals, and null and 0m are different values, so a
        /// missing amount is not the same as zero.
        /// </summary>
        public Nullable<decimal> vl_pago { get; set; }
        public Nullable<decimal> vl_titulo { get; set; }
        public Nullable<System.DateTime> dt_emi { get; set; }
        public Nullable<System.DateTime> dt_venc { get; set; }
        public Nullable<decimal> TarifaBancaria { get; set; }
        public Nullable<decimal> Multa { get; set; }
        public Nullable<decimal> Juros { get; set; }
        public string PracaPagamento { get; set; }
        public string obs { get; set; }
        public string Usuario { get; set; }
        /// <summary>
        /// BancoContaId and the BancoConta reference describe the same link but are separate
        /// auto-properties, so assigning one does not update the other.
        /// </summary>
        public Nullable<int> BancoContaId { get; set; }
        public string Cedente { get; set; }
        public string Especie { get; set; }
        public string Moeda { get; set; }
        public string Carteira { get; set; }
        public Nullable<bool> adValTarifaCodBarra { get; set; }
        public Nullable<bool> ImpValTarifaOutrosAcrecimos { get; set; }
        public Nullable<decimal> NossoNumeroCob { get; set; }
        public string CodBanco { get; set; }
        public Nullable<decimal> Per_Mora_Dia { get; set; }
        public Nullable<System.DateTime> dataEmissaoServidor { get; set; }
        public Nullable<long> cobDocumento { get; set; }
        public Nullable<bool> cob_edi { get; set; }
        public Nullable<System.DateTime> data_desc { get; set; }
        public Nullable<decimal> per_desc { get; set; }
        public string IP { get; set; }
    
        public virtual BancoConta BancoConta { get; set; }
        public virtual ICollection<CntCobBancoTitulo> CntCobBancoTitulo { get; set; }
    }
}
