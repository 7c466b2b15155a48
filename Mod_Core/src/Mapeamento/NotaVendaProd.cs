/*
 * NotaVendaProd is one product line of a NotaVenda. It carries codes, quantity, unit price and
 * discounts, ICMS/IPI bases and rates, commission and profit percentages, lot and validity dates,
 * and links to produto_grade, ProdutoMov, PrecoTabela and DescontoOrigem.
 */
namespace Mod_Core.Mapeamento
{
    using System;

    public class NotaVendaProd
    {
        public int NotaVendaProdId { get; set; }
        public string codigo { get; set; }
        public string cf { get; set; }
        public string cst { get; set; }
        public string unidade { get; set; }
        /// <summary>
        /// The quantity and money fields are nullable decimals, so totals summed over lines should
        /// decide how to treat null values, for example by reading them with GetValueOrDefault().
        /// </summary>
        public Nullable<decimal> qtd { get; set; }
        public Nullable<decimal> valor_unitario { get; set; }
        public Nullable<decimal> Desconto_unitario { get; set; }
        public Nullable<decimal> valor_total { get; set; }
        public Nullable<decimal> al_icms { get; set; }
        public Nullable<decimal> al_ipi { get; set; }
        public Nullable<decimal> base_icms { get; set; }
        public Nullable<decimal> base_ipi { get; set; }
        public int NotaVendaId { get; set; }
        /// <summary>
        /// NotaVendaId and produto_gradeID are non-nullable ints, so every line always carries some
        /// sale id and grade id. The optional links (ProdutoMovId, precotabelaid, DescontoOrigemId)
        /// are nullable.
        /// </summary>
        public int produto_gradeID { get; set; }
        public string cfop { get; set; }
        public Nullable<decimal> icms_ret { get; set; }
        public Nullable<int> ProdutoMovId { get; set; }
        /// <summary>
        /// DescontoUnitarioNota sits next to Desconto_unitario as a second, separate per-unit
        /// discount field. Nothing here combines the two into valor_total.
        /// </summary>
        public Nullable<decimal> DescontoUnitarioNota { get; set; }
        public string Obs { get; set; }
        public Nullable<decimal> ValorComissao { get; set; }
        public Nullable<decimal> PerComissao { get; set; }
        public Nullable<decimal> PerLucro { get; set; }
        public Nullable<decimal> qtd_conf { get; set; }
        public string Lote { get; set; }
        public Nullable<System.DateTime> Dt_Fabricacao { get; set; }
        public Nullable<System.DateTime> Dt_Validade { get; set; }
        public Nullable<int> precotabelaid { get; set; }
        public Nullable<bool> EmbalagemPresente { get; set; }
        public Nullable<int> DescontoOrigemId { get; set; }
    
        public virtual DescontoOrigem DescontoOrigem { get; set; }
        public virtual NotaVenda NotaVenda { get; set; }
        public virtual PrecoTabela PrecoTabela { get; set; }
        public virtual produto_grade produto_grade { get; set; }
        public virtual ProdutoMov ProdutoMov { get; set; }
    }
}
