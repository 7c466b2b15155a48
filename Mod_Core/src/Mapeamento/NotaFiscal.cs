/*
 * Holds the values of one fiscal document header. These include party and address text, tax bases
 * and amounts, freight and carrier fields, and flags that are all nullable. Extra values without a
 * property go into the OutrosDados dictionary through its add, remove and get helpers. Related
 * rows are reached through single references and through collections, and the constructor creates
 * the collections empty.
 */
namespace Mod_Core.Mapeamento
{
    using System;
    using System.Collections.Generic;
    
    public class NotaFiscal
    {
        /// <summary>
        /// Em caso de o usuário precisar adicionar campos que não se encontram na tabela do sistema há três possibildades:
        /// 1 - Adicionar  no xml de customização local ($instalacao$\Arq\CustPadrao.xml) com o seguinte conteudo:
        /// 
        /// <Tabelas>
        ///    <NotaFiscal>
        ///        <Campo SQL="alter  table NotaFiscal add codigoIbge varchar(20)"/>
        ///    </NotaFiscal>
        /// </Tabelas>
        /// 
        /// OBS: Ao usar der um Refresh na classe os campos serão adicionados 
        /// Principal por que ele vai criar os campos com base na tabela e não confiar totalmente na classe
        /// 
        /// 2 - Manualmente criar uma propriedade abaixo com o nome do campo na base de dados
        /// 
        /// Caso: A propriedade tenha sido criada diretamente pelo programador usar a seguinte linha para acesso:
        /// 
        /// objMod.retornaCampo(TabelaDb,"codigoIbge");
        /// 
        /// OBS: Nesse caso se houver um restore na classe pdoe ser perdido os campos 
        /// 3 - Criar os campos e a classe base separada por exemplo uma classe chamda NotaFiscalEx (Exetendida)
        /// </summary>
        public Dictionary<string, object> OutrosDados { get; set; }

        /// <summary>
        /// Creates the dictionary on first use, then overwrites any existing entry instead of
        /// throwing. Adding "codigoIbge"→"A" and then "codigoIbge"→"B" leaves "B". A null key
        /// throws ArgumentNullException after the dictionary is already created. This entry is
        /// separate from the codigoIbge property: writing one does not change the other.
        /// </summary>
        public void AddOutrosDados(string key, object value)
        {
            if (OutrosDados == null)
                OutrosDados = new Dictionary<string, object>();
            if (OutrosDados.ContainsKey(key))
                OutrosDados[key] = value;
            else
                OutrosDados.Add(key, value);
        }

        /// <summary>
        /// Quietly ignores a null dictionary and a key that is not present. A null key throws.
        /// </summary>
        public void RemoveOutrosDados(string Key)
        {
            if (OutrosDados == null)
                return;
            if (OutrosDados.ContainsKey(Key))
                OutrosDados.Remove(Key);
        }

        /// <summary>
        /// Returns null whether the key is missing or its stored value is null. Check
        /// OutrosDados.ContainsKey when the difference matters.
        /// </summary>
        public object GetOutrosDados(string key)
        {
            if (OutrosDados == null)
                return null;
            else if (OutrosDados.ContainsKey(key))
                return OutrosDados[key];
            else return null;
        }

        /// <summary>
        /// Sets every one of the ten collection properties to an empty HashSet so items can be
        /// added right away. Because the setters are public, any of them can later be replaced with
        /// another ICollection or with null. The cliente, loja and SituacaoSefaz references are
        /// left null.
        /// </summary>
        public NotaFiscal()
        {
            this.FaturaNotas = new HashSet<FaturaNotas>();
            this.NFe = new HashSet<NFe>();
            this.NotaFiscalFpgt = new HashSet<NotaFiscalFpgt>();
            this.NotaFiscalPrd = new HashSet<NotaFiscalPrd>();
            this.NotaVenda = new HashSet<NotaVenda>();
            this.PreVendaNota = new HashSet<PreVendaNota>();
            this.Transferencia = new HashSet<Transferencia>();
            this.RastreamentoItemSite = new HashSet<RastreamentoItemSite>();
            this.NotaFiscalHist = new HashSet<NotaFiscalHist>();
            this.NotaFiscal_Ref = new HashSet<NotaFiscal_Ref>();
        }
    
        /// <summary>
        /// The only non-nullable number in the class, so it reads 0 on a new object. Every other
        /// value starts as null.
        /// </summary>
        public int NotaFiscalId { get; set; }
        public string Numero { get; set; }
        public string Serie { get; set; }
        public string Natureza { get; set; }
        public string CFOP { get; set; }
        public Nullable<System.DateTime> DataEmissao { get; set; }
        /// <summary>
        /// Entrada and Saida are separate nullable flags, and this class does not keep them
        /// exclusive of each other. Test them with == true, since a null bool? cannot be used
        /// directly in an if.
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
        /// <summary>
        /// Nullable amounts propagate null through arithmetic. For example, Valor_produto 100 plus
        /// a null valor_frete gives null, not 100, so sum them with GetValueOrDefault when
        /// totalling.
        /// </summary>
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
        /// The weights are double, while the money fields are decimal. C# has no implicit
        /// conversion between the two types, so mixing them needs an explicit cast.
        /// </summary>
        public Nullable<double> tr_peso_bruto { get; set; }
        public Nullable<double> tr_peso_liq { get; set; }
        public string tr_conta { get; set; }
        public string tr_placa { get; set; }
        public string DadosAdicionais { get; set; }
        public Nullable<bool> cupomFiscal { get; set; }
        public Nullable<int> lojaID { get; set; }
        public Nullable<System.DateTime> dt_cancela { get; set; }
        public Nullable<decimal> vl_desconto { get; set; }
        public Nullable<decimal> vl_acrescimo { get; set; }
        public string DADOSADCIONAIS2 { get; set; }
        public string mt_cancela { get; set; }
        /// <summary>
        /// These ids sit beside the cliente, loja and SituacaoSefaz references. The class does not
        /// keep an id and its reference in sync.
        /// </summary>
        public Nullable<int> Clienteid { get; set; }
        public string cd_natureza { get; set; }
        public string ds_natureza { get; set; }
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
        /// <summary>
        /// The edited value is kept as text, not as a decimal. Reading it as a number means parsing
        /// the string, and the result depends on the culture used, because the same text can parse
        /// differently.
        /// </summary>
        public Nullable<bool> EDITABASEICMS { get; set; }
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
        /// All references are virtual, so a derived class can override them. Of these, only the
        /// collections are created by the constructor.
        /// </summary>
        public virtual cliente cliente { get; set; }
        public virtual ICollection<FaturaNotas> FaturaNotas { get; set; }
        public virtual loja loja { get; set; }
        public virtual ICollection<NFe> NFe { get; set; }
        public virtual SituacaoSefaz SituacaoSefaz { get; set; }
        public virtual ICollection<NotaFiscalFpgt> NotaFiscalFpgt { get; set; }
        public virtual ICollection<NotaFiscalPrd> NotaFiscalPrd { get; set; }
        public virtual ICollection<NotaVenda> NotaVenda { get; set; }
        public virtual ICollection<PreVendaNota> PreVendaNota { get; set; }
        public virtual ICollection<Transferencia> Transferencia { get; set; }
        public virtual ICollection<RastreamentoItemSite> RastreamentoItemSite { get; set; }
        public virtual ICollection<NotaFiscalHist> NotaFiscalHist { get; set; }
        public virtual ICollection<NotaFiscal_Ref> NotaFiscal_Ref { get; set; }
    }
}
