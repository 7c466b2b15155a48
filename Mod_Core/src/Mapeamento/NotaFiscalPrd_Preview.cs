/*
 * NotaFiscalPrd_Preview is one product line of a NotaFiscal_Preview, carrying quantity, prices and
 * the per-line tax bases, rates and values for ICMS, ST, IPI, ISS, PIS and COFINS, plus the
 * federal, state and municipal tax split. The class only stores these values; it computes and
 * checks nothing, so Valor_total is not derived from Qtd and Valor_unitario here.
 */
namespace Mod_Core.Mapeamento
{
    using System;

    public class NotaFiscalPrd_Preview
    {
        public int NotaFiscalPrdId { get; set; }
        public string codigo { get; set; }
        public string descricao { get; set; }
        public string cfop { get; set; }
        public string cf_nbm { get; set; }
        public string cst { get; set; }
        public string Unidade { get; set; }
        public Nullable<decimal> Qtd { get; set; }
        public Nullable<decimal> Valor_unitario { get; set; }
        public Nullable<decimal> desconto_unitario { get; set; }
        public Nullable<decimal> Valor_total { get; set; }
        /// <summary>
        /// Ali_icms and Ali_ipi are double, while the related bases and values are decimal. C# has
        /// no implicit conversion between the two, so Icms_Base * Ali_icms will not compile without
        /// an explicit cast, and the cast can carry binary rounding, for example 0.1 as a double is
        /// not exactly 0.1m.
        /// </summary>
        public Nullable<double> Ali_icms { get; set; }
        public Nullable<double> Ali_ipi { get; set; }
        public Nullable<decimal> Valor_ipi { get; set; }
        /// <summary>
        /// NotaFiscalId is a plain int that is set apart from the NotaFiscal_Preview reference.
        /// Changing one does not update the other.
        /// </summary>
        public int NotaFiscalId { get; set; }
        public Nullable<double> qt_unidade_conversao { get; set; }
        /// <summary>
        /// Produto_GradeId is nullable, so a line can exist with no produto_grade. In that case the
        /// produto_grade reference is expected to be null as well, although nothing in this class
        /// enforces it.
        /// </summary>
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
        /// <summary>
        /// BASE_ALTERADA is a three-state flag; null and false are separate values.
        /// </summary>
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
        /// <summary>
        /// Motivo_Ipi_Dev is stored as free text next to the Per_Ipi_Dev and Val_Ipi_Dev numbers,
        /// and nothing here ties it to them.
        /// </summary>
        public string Motivo_Ipi_Dev { get; set; }
    
        public virtual NotaFiscal_Preview NotaFiscal_Preview { get; set; }
        public virtual produto_grade produto_grade { get; set; }
    }
}
