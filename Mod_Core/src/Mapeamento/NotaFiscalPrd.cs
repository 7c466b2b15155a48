/*
 * Holds the values of one fiscal document item: code, description, quantity, unit value, the
 * various tax bases, rates and amounts, and the parent's id with a reference to it. Nothing is
 * computed here. Values with no property go into the OutrosDados dictionary through the same
 * create-on-write, replace-on-duplicate helpers used by the other record types.
 */
namespace Mod_Core.Mapeamento
{
    using System;
    using System.Collections.Generic;
    
    public class NotaFiscalPrd
    {
        /// <summary>
        /// Starts null. Because it is a public property it can be replaced or nulled from outside,
        /// which is why each helper checks for null. Keys are compared case-sensitively.
        /// </summary>
        public Dictionary<string, object> OutrosDados { get; set; }

        /// <summary>
        /// Builds the dictionary if it is absent, then replaces an existing entry or adds a new
        /// one, so writing the same key twice keeps only the last value. A null key throws
        /// ArgumentNullException from ContainsKey.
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
        /// A null dictionary or an unknown key simply returns, with no exception. A null key
        /// throws.
        /// </summary>
        public void RemoveOutrosDados(string Key)
        {
            if (OutrosDados == null)
                return;
            if (OutrosDados.ContainsKey(Key))
                OutrosDados.Remove(Key);
        }

        /// <summary>
        /// A null result can mean the key is missing or that null was stored under it. ContainsKey
        /// on OutrosDados separates the two cases.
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
        /// This id and NotaFiscalId are plain int and read 0 on a new object. Produto_GradeId and
        /// CadMoId are nullable, so an item may have neither.
        /// </summary>
        public int NotaFiscalPrdId { get; set; }
        public string codigo { get; set; }
        public string descricao { get; set; }
        public string cfop { get; set; }
        public string cf_nbm { get; set; }
        public string cst { get; set; }
        public string Unidade { get; set; }
        /// <summary>
        /// Quantity times unit value is null if either is null. For example, Qtd 2 times a null
        /// Valor_unitario gives null. Nothing in the class fills in Valor_total from them.
        /// </summary>
        public Nullable<decimal> Qtd { get; set; }
        public Nullable<decimal> Valor_unitario { get; set; }
        public Nullable<decimal> desconto_unitario { get; set; }
        public Nullable<decimal> Valor_total { get; set; }
        /// <summary>
        /// The rates here and qt_unidade_conversao are double, while the amounts are decimal.
        /// Multiplying a rate by an amount needs an explicit cast, for example
        /// (decimal)Ali_ipi.Value * bc_Ipi.Value.
        /// </summary>
        public Nullable<double> Ali_icms { get; set; }
        public Nullable<double> Ali_ipi { get; set; }
        public Nullable<decimal> Valor_ipi { get; set; }
        public int NotaFiscalId { get; set; }
        public Nullable<double> qt_unidade_conversao { get; set; }
        public Nullable<int> Produto_GradeId { get; set; }
        public Nullable<decimal> Icms_Base { get; set; }
        public Nullable<decimal> Icms_valor { get; set; }
        public Nullable<decimal> icms_isento { get; set; }
        public Nullable<decimal> st_base { get; set; }
        public Nullable<decimal> iss_base { get; set; }
        public Nullable<decimal> iss_aliquota { get; set; }
        public Nullable<decimal> iss_valor { get; set; }
        public Nullable<int> CadMoId { get; set; }
        public Nullable<decimal> Icms_Outros { get; set; }
        public Nullable<decimal> st_valor { get; set; }
        public Nullable<bool> BASE_ALTERADA { get; set; }
        public Nullable<decimal> per_pis { get; set; }
        public Nullable<decimal> val_pis { get; set; }
        public Nullable<decimal> val_cofins { get; set; }
        public Nullable<decimal> per_cofins { get; set; }
        public string cst_pis { get; set; }
        public string cst_cofins { get; set; }
        public string cst_ipi { get; set; }
        public string Origem { get; set; }
        public Nullable<decimal> per_reducao_icms { get; set; }
        public Nullable<decimal> per_reducao_icms_st { get; set; }
        public Nullable<decimal> ali_icms_simples { get; set; }
        public Nullable<decimal> mva { get; set; }
        public Nullable<decimal> st_aliquota { get; set; }
        public Nullable<decimal> bc_pis { get; set; }
        public Nullable<decimal> bc_cofins { get; set; }
        public Nullable<decimal> bc_Ipi { get; set; }
        public Nullable<decimal> aliq_nacional { get; set; }
        public Nullable<decimal> vl_imposto { get; set; }
        public Nullable<decimal> valor_frete { get; set; }
        public Nullable<decimal> valor_seguro { get; set; }
        public Nullable<decimal> valor_despesas { get; set; }
        public Nullable<decimal> valor_reducao_base_icms { get; set; }
        public Nullable<decimal> valor_reducao_base_icms_st { get; set; }
        public Nullable<decimal> valor_descontos { get; set; }
        public Nullable<decimal> AliqNacFed { get; set; }
        public Nullable<decimal> ValNacFed { get; set; }
        public Nullable<decimal> AliqImpFed { get; set; }
        public Nullable<decimal> ValImpFed { get; set; }
        public Nullable<decimal> AliqEst { get; set; }
        public Nullable<decimal> ValEst { get; set; }
        public Nullable<decimal> AliqMun { get; set; }
        public Nullable<decimal> ValMun { get; set; }
        public Nullable<decimal> Per_Ipi_Dev { get; set; }
        public Nullable<decimal> Val_Ipi_Dev { get; set; }
        public string Motivo_Ipi_Dev { get; set; }
    
        /// <summary>
        /// Neither reference is updated when Produto_GradeId or NotaFiscalId changes, and the
        /// reverse is also true.
        /// </summary>
        public virtual produto_grade produto_grade { get; set; }
        public virtual NotaFiscal NotaFiscal { get; set; }
    
        /// <summary>
        /// There are no collections to set up, so OutrosDados and both references stay null after
        /// construction.
        /// </summary>
        public NotaFiscalPrd()
        {
        }
    }
}
