namespace Mod_Core.Mapeamento
{
    using System;
    
    public class viewCartaoVendaCaixa
    {
        public int cartaoVendaID { get; set; }
        /// <summary>
        /// Valor is nullable, so totals built with + become null if any row has null Valor. For
        /// example, 50 plus null gives null.
        /// </summary>
        public Nullable<decimal> Valor { get; set; }
        public string Documento { get; set; }
        public string Autorizacao { get; set; }
        /// <summary>
        /// Parcelas and MaxParcelas are independent nullable ints, and this class does not check
        /// one against the other.
        /// </summary>
        public Nullable<int> Parcelas { get; set; }
        public string DC { get; set; }
        public Nullable<int> CaixaId { get; set; }
        public Nullable<int> ResumoOperacaoId { get; set; }
        public int cartaoID { get; set; }
        public string cd_cartao { get; set; }
        public string ds_cartao { get; set; }
        public Nullable<int> NotaVendaId { get; set; }
        public Nullable<int> PreVendaNotaID { get; set; }
        public Nullable<int> ModalidadeId { get; set; }
        /// <summary>
        /// The rate and term fields are nullable, so null means no value. A null Taxa_Credito is
        /// not the same as a 0 rate.
        /// </summary>
        public Nullable<decimal> Taxa_Parcelado { get; set; }
        public Nullable<int> Prazo_Credito { get; set; }
        public Nullable<decimal> taxa_debito { get; set; }
        public Nullable<int> Prazo_debito { get; set; }
        public Nullable<decimal> Taxa_debito_pre { get; set; }
        public Nullable<decimal> Taxa_Credito { get; set; }
        public string ResumoOperacao { get; set; }
        public Nullable<int> MaxParcelas { get; set; }
        public Nullable<System.DateTime> Dt_deposito { get; set; }
        public Nullable<int> NumeroCaixa { get; set; }
        public string cd_vendedor { get; set; }
        public string ds_nome { get; set; }
        public Nullable<int> Vendedorid { get; set; }
        public Nullable<int> NotaFiscalFpgtId { get; set; }
    }
}
