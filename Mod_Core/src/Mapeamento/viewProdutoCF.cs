/*
 * Carries one product row together with its grade, a price from a price table, and the tax fields
 * of its CF record, so one object holds what a caller needs to describe, price and tax an item.
 * Only get/set auto-properties appear, so nothing is computed here and there is no call order.
 * produtoID, dt_cadastro, ativo and qt_unidade_conversao are plain value types and always hold a
 * value; the price, grade, CF and rate fields are Nullable and may be empty.
 */
namespace Mod_Core.Mapeamento
{
    using System;
    
    public class viewProdutoCF
    {
        public int produtoID { get; set; }
        public string cd_ref { get; set; }
        public string ds_completa { get; set; }
        public string ds_resumida { get; set; }
        public System.DateTime dt_cadastro { get; set; }
        public Nullable<System.DateTime> Dt_Alteracao { get; set; }
        public bool ativo { get; set; }
        public string filtro { get; set; }
        public Nullable<decimal> peso { get; set; }
        public Nullable<int> produto_gradeID { get; set; }
        public string cd_grade { get; set; }
        /// <summary>
        /// preco, precoDt and data_Vigencia are all nullable, so an item can arrive with no price;
        /// check HasValue before doing arithmetic on it.
        /// </summary>
        public Nullable<decimal> preco { get; set; }
        public Nullable<System.DateTime> precoDt { get; set; }
        public string cd_tabela { get; set; }
        public string ds_tabela { get; set; }
        public Nullable<int> PrecoTabelaId { get; set; }
        public Nullable<System.DateTime> data_Vigencia { get; set; }
        public Nullable<int> cfID { get; set; }
        public string cd_CF { get; set; }
        public string ds_cf { get; set; }
        public Nullable<decimal> al_icms { get; set; }
        public Nullable<decimal> al_ipi { get; set; }
        public Nullable<decimal> al_iss { get; set; }
        public Nullable<decimal> per_reducao_icms { get; set; }
        public string cd_CST { get; set; }
        public Nullable<bool> icms_retito { get; set; }
        public Nullable<decimal> per_icms_ret_lucro { get; set; }
        public string caracter_ecf { get; set; }
        public string ds_NFSubtotal { get; set; }
        public string ds_NFObs { get; set; }
        public string cd_ClassificacaoIPI { get; set; }
        public string cd_uf { get; set; }
        public string ds_UF { get; set; }
        public string EAN { get; set; }
        public Nullable<int> UnidadeID { get; set; }
        public Nullable<bool> IPI_ICMS_RETIDO { get; set; }
        /// <summary>
        /// qt_unidade_conversao is a double, while the money and rate fields are decimal, so mixing
        /// them in one calculation needs an explicit cast.
        /// </summary>
        public double qt_unidade_conversao { get; set; }
        public string cd_cst_lucro { get; set; }
        public Nullable<bool> FABRICACAO { get; set; }
        public string nbm_sh { get; set; }
    }
}
