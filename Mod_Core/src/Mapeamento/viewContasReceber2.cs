namespace Mod_Core.Mapeamento
{
    using System;
    
    public class viewContasReceber2
    {
        /// <summary>
        /// The dates are nullable, so an unpaid title can carry null in dt_pago.
        /// </summary>
        public Nullable<System.DateTime> dt_emi { get; set; }
        public Nullable<System.DateTime> dt_venc { get; set; }
        public string Titulo { get; set; }
        public string DUPLICATA { get; set; }
        /// <summary>
        /// Vl_titulo, vl_pago, vl_acre and vl_desc are nullable decimals. Adding them yields null
        /// if any one is null: for example, 100 plus null acre gives null, not 100.
        /// </summary>
        public Nullable<decimal> Vl_titulo { get; set; }
        public Nullable<System.DateTime> dt_pago { get; set; }
        public Nullable<decimal> vl_pago { get; set; }
        public string cd_loja { get; set; }
        /// <summary>
        /// vl_acre and vl_desc are separate from vl_acrescimo and vl_desconto further down. This
        /// class does not relate the two pairs.
        /// </summary>
        public Nullable<decimal> vl_acre { get; set; }
        public Nullable<decimal> vl_desc { get; set; }
        public string ds_loja { get; set; }
        public string obs { get; set; }
        /// <summary>
        /// cntReceberId, contasId, lojaID and clienteId are non-nullable and read 0 when unset.
        /// </summary>
        public int cntReceberId { get; set; }
        public string CodBanco { get; set; }
        public string CodBarraBanco { get; set; }
        public int contasId { get; set; }
        public int lojaID { get; set; }
        public Nullable<System.DateTime> Dt_aceite { get; set; }
        public Nullable<int> Titulo_localid { get; set; }
        public string nfnumero { get; set; }
        public Nullable<int> NotaVendaId { get; set; }
        public Nullable<int> NotaFiscalID { get; set; }
        public Nullable<int> PreVendaNotaID { get; set; }
        public string Dav { get; set; }
        public string cd_vendedor { get; set; }
        public Nullable<System.DateTime> dt_pg_cli { get; set; }
        public Nullable<System.DateTime> dt_credito { get; set; }
        /// <summary>
        /// DuplicataId is a nullable int, separate from the DUPLICATA string above.
        /// </summary>
        public Nullable<int> DuplicataId { get; set; }
        public string Numero { get; set; }
        public Nullable<decimal> vl_produtos { get; set; }
        public Nullable<decimal> vl_desconto { get; set; }
        public Nullable<decimal> vl_acrescimo { get; set; }
        public Nullable<decimal> vl_nota { get; set; }
        public Nullable<int> CupomFiscalID { get; set; }
        public string cd_cliente { get; set; }
        public string Nome { get; set; }
        public int clienteId { get; set; }
        public Nullable<int> BancoMovId { get; set; }
        public string CNPJ_CPF { get; set; }
        public string InscricaoEstadual { get; set; }
        public Nullable<int> BancoContaId { get; set; }
        public Nullable<int> CliTipoId { get; set; }
        public string NossoNumero { get; set; }
        public string dav_numero { get; set; }
        /// <summary>
        /// cob_edi and BONIFICACAO are nullable bools with three states. Filters that test for true
        /// skip both null and false.
        /// </summary>
        public Nullable<bool> cob_edi { get; set; }
        public Nullable<bool> BONIFICACAO { get; set; }
    }
}
