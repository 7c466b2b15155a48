/*
 * NotaFiscal_Preview is a flat invoice header: number and series, the party's name and address,
 * totals for products and each tax, carrier fields (tr_*), several additional-data text blocks,
 * copied Natureza flags, and the cliente, loja, SituacaoSefaz and cep references. Its product
 * lines, payment duplicates and referenced documents hang off three collections that are filled by
 * the caller. The header totals are separate stored fields and are not computed from the lines in
 * this class, so any code that edits lines must also update values such as valor_nota itself.
 */
namespace Mod_Core.Mapeamento
{
    using System;
    using System.Collections.Generic;
    
    public class NotaFiscal_Preview
    {
        /// <summary>
        /// All three child collections start as empty HashSets, so lines, duplicates and references
        /// can be added right away. They compare by reference because the child classes do not
        /// override Equals.
        /// </summary>
        public NotaFiscal_Preview()
        {
            this.NotaFiscalFpgt_Preview = new HashSet<NotaFiscalFpgt_Preview>();
            this.NotaFiscalPrd_Preview = new HashSet<NotaFiscalPrd_Preview>();
            this.NotaFiscal_Ref_Preview = new HashSet<NotaFiscal_Ref_Preview>();
        }
    
        /// <summary>
        /// NotaFiscalId is the key that the child Preview classes store in their own
        /// NotaFiscalId/NotaFiscalID int fields.
        /// </summary>
        public int NotaFiscalId { get; set; }
        public string Numero { get; set; }
        public string Serie { get; set; }
        public string Natureza { get; set; }
        public string CFOP { get; set; }
        public Nullable<System.DateTime> DataEmissao { get; set; }
        /// <summary>
        /// Entrada and Saida are two separate nullable flags rather than one value. Nothing stops
        /// both from being true, both false, or both null, so readers must decide how to treat each
        /// combination.
        /// </summary>
        public Nullable<bool> Entrada { get; set; }
        public Nullable<bool> Saida { get; set; }
        public string RazaoSocial { get; set; }
        public string Endereco { get; set; }
        public string Bairro { get; set; }
        public string Cidade { get; set; }
        public string UF { get; set; }
        public string CEP { get; set; }
        public string CNPJ { get; set; }
        public string CPF { get; set; }
        public string InscricaoEstadual { get; set; }
        public Nullable<decimal> Valor_produto { get; set; }
        public Nullable<decimal> base_icms { get; set; }
        public Nullable<decimal> valor_icms { get; set; }
        public Nullable<decimal> base_icms_retido { get; set; }
        public Nullable<decimal> valor_icms_retido { get; set; }
        public Nullable<decimal> valor_ipi { get; set; }
        public Nullable<decimal> valor_frete { get; set; }
        public Nullable<decimal> valor_seguro { get; set; }
        public Nullable<decimal> valor_despesas { get; set; }
        public Nullable<decimal> valor_nota { get; set; }
        public string tr_nome { get; set; }
        public string tr_end { get; set; }
        public string tr_cid { get; set; }
        public string tr_uf { get; set; }
        public string tr_insc_estadual { get; set; }
        public Nullable<int> tr_qtd { get; set; }
        public string tr_especie { get; set; }
        public string tr_marca { get; set; }
        public string tr_numero { get; set; }
        /// <summary>
        /// The carrier weights are double while all the money fields are decimal, so mixing them in
        /// arithmetic needs an explicit cast.
        /// </summary>
        public Nullable<double> tr_peso_bruto { get; set; }
        public Nullable<double> tr_peso_liq { get; set; }
        public string tr_conta { get; set; }
        public string tr_placa { get; set; }
        public string DadosAdicionais { get; set; }
        public Nullable<bool> cupomFiscal { get; set; }
        /// <summary>
        /// lojaID and Clienteid are nullable, while CepId further down is a non-nullable int. A
        /// header can exist without a loja or cliente, but it always carries some CepId value,
        /// which is 0 if it was never set.
        /// </summary>
        public Nullable<int> lojaID { get; set; }
        public Nullable<System.DateTime> dt_cancela { get; set; }
        public Nullable<decimal> vl_desconto { get; set; }
        public Nullable<decimal> vl_acrescimo { get; set; }
        public string DADOSADCIONAIS2 { get; set; }
        public string mt_cancela { get; set; }
        public Nullable<int> Clienteid { get; set; }
        public string cd_natureza { get; set; }
        public string ds_natureza { get; set; }
        /// <summary>
        /// These Natureza flags are copied onto the header as loose fields. Changing the Natureza
        /// afterwards does not update them here.
        /// </summary>
        public Nullable<bool> tributado_icms { get; set; }
        public Nullable<bool> tributado_ipi { get; set; }
        public Nullable<bool> aliquotainterna { get; set; }
        public Nullable<bool> creditoicms { get; set; }
        public Nullable<bool> movestoque { get; set; }
        public Nullable<bool> movcaixa { get; set; }
        public Nullable<bool> tributado_iss { get; set; }
        public string DadosAdicionais3 { get; set; }
        public string DadosAdicionais4 { get; set; }
        public string DadosAdicionais5 { get; set; }
        public string DadosAdicionais6 { get; set; }
        public Nullable<decimal> base_iss { get; set; }
        public Nullable<decimal> valor_iss { get; set; }
        public Nullable<decimal> valor_irrf { get; set; }
        public Nullable<decimal> base_irrf { get; set; }
        public Nullable<bool> iss_somanototal_nf { get; set; }
        public Nullable<bool> Fatura { get; set; }
        public Nullable<bool> CFOP_Unico { get; set; }
        public Nullable<decimal> Icms_Outros { get; set; }
        public string TR_CNPJ { get; set; }
        public Nullable<decimal> AL_ICM_SIMPLES { get; set; }
        public Nullable<decimal> VL_ICM_SIMPLES { get; set; }
        public Nullable<bool> EDITABASEICMS { get; set; }
        /// <summary>
        /// VALBASEICMSEDITADO is a string, unlike the decimal base_icms, so any numeric use has to
        /// parse it, and the parse result depends on the formatting and culture used.
        /// </summary>
        public string VALBASEICMSEDITADO { get; set; }
        public string Usuario { get; set; }
        public string Dav_Numero { get; set; }
        public string MODELO { get; set; }
        public string SUBSERIE { get; set; }
        public Nullable<bool> expnfp { get; set; }
        public Nullable<decimal> val_cofins { get; set; }
        public Nullable<decimal> val_pis { get; set; }
        public string DadosAdicionaisNfe { get; set; }
        public Nullable<decimal> aliq_nacional { get; set; }
        public Nullable<decimal> vl_imposto { get; set; }
        public Nullable<int> SituacaoSefazId { get; set; }
        public string codigoIbge { get; set; }
        public Nullable<int> modalidadeFrete { get; set; }
        public string VersaoGwEmissao { get; set; }
        public string FormEmissao { get; set; }
        public string TipoFinalidade { get; set; }
        public Nullable<decimal> AliqNacFed { get; set; }
        public Nullable<decimal> ValNacFed { get; set; }
        public Nullable<decimal> AliqImpFed { get; set; }
        public Nullable<decimal> ValImpFed { get; set; }
        public Nullable<decimal> AliqEst { get; set; }
        public Nullable<decimal> ValEst { get; set; }
        public Nullable<decimal> AliqMun { get; set; }
        public Nullable<decimal> ValMun { get; set; }
        /// <summary>
        /// CepId is a plain int set apart from the cep1 reference, so the two can differ unless the
        /// caller keeps them in step.
        /// </summary>
        public int CepId { get; set; }
    
        public virtual cliente cliente { get; set; }
        public virtual loja loja { get; set; }
        public virtual SituacaoSefaz SituacaoSefaz { get; set; }
        public virtual ICollection<NotaFiscalFpgt_Preview> NotaFiscalFpgt_Preview { get; set; }
        public virtual ICollection<NotaFiscalPrd_Preview> NotaFiscalPrd_Preview { get; set; }
        public virtual cep cep1 { get; set; }
        public virtual ICollection<NotaFiscal_Ref_Preview> NotaFiscal_Ref_Preview { get; set; }
    }
}
