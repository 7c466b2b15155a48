/*
 * Holds one NotaCompra header: dates, number, series, tax and freight amounts, totals, cancel
 * fields, fornecedor, loja and optional Natureza and ProdMovDoc links, plus the NotaCompraFP and
 * NotaCompraProduto rows under it. Its fields only hold values; nothing here computes totals or
 * taxes from the product rows.
 */
namespace Mod_Core.Mapeamento
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Windows.Forms;

    public class NotaCompra
    {
        /// <summary>
        /// CodigoIbge and IE are ordinary string properties declared ahead of the constructor, and
        /// they start as null.
        /// </summary>
        public string CodigoIbge { get; set; }
        public string IE { get; set; }

        /// <summary>
        /// Starts both child collections empty so NotaCompraFP and NotaCompraProduto rows can be
        /// added without a null check.
        /// </summary>
        public NotaCompra()
        {
            this.NotaCompraFP = new HashSet<NotaCompraFP>();
            this.NotaCompraProduto = new HashSet<NotaCompraProduto>();
        }

        public int NotaCompraId { get; set; }
        /// <summary>
        /// DataEmi and DataEntrada are non-nullable, so an unset instance holds DateTime.MinValue.
        /// </summary>
        public System.DateTime DataEmi { get; set; }
        public System.DateTime DataEntrada { get; set; }
        public string Numero { get; set; }
        public string Serie { get; set; }
        public string EntradaSaida { get; set; }
        public Nullable<decimal> IcmsBase { get; set; }
        public Nullable<decimal> IcmsValor { get; set; }
        public Nullable<decimal> STIcmsBase { get; set; }
        public Nullable<decimal> STIcmsValor { get; set; }
        public Nullable<decimal> frete { get; set; }
        public Nullable<decimal> seguro { get; set; }
        public Nullable<decimal> DespesasAcessorias { get; set; }
        public Nullable<decimal> ValorTotalIpi { get; set; }
        /// <summary>
        /// ValorProdutos, ValorTotalNota and ValorAcrescimo are required decimals starting at 0,
        /// while the tax, freight and discount amounts are nullable, which keeps a missing value
        /// apart from zero.
        /// </summary>
        public decimal ValorProdutos { get; set; }
        public decimal ValorTotalNota { get; set; }
        public Nullable<System.DateTime> dt_cancela { get; set; }
        public Nullable<decimal> ValorDesconto { get; set; }
        public string mt_cancela { get; set; }
        public int fornecedorID { get; set; }
        public Nullable<int> ProdMovDocId { get; set; }
        public int lojaID { get; set; }
        public Nullable<int> NaturezaId { get; set; }
        public string Cfop { get; set; }
        public string cd_uf { get; set; }
        public decimal ValorAcrescimo { get; set; }
        public string Modelo { get; set; }
        public string Subserie { get; set; }
        public Nullable<decimal> val_pis { get; set; }
        public Nullable<decimal> val_cofins { get; set; }
        public Nullable<bool> MovEstoque { get; set; }
        public Nullable<bool> MOVCAIXA { get; set; }
        public string nfeChave { get; set; }

        public virtual ICollection<NotaCompraFP> NotaCompraFP { get; set; }
        public virtual ICollection<NotaCompraProduto> NotaCompraProduto { get; set; }
        public virtual loja loja { get; set; }
        public virtual Natureza Natureza { get; set; }
        public virtual ProdMovDoc ProdMovDoc { get; set; }
        public virtual fornecedor fornecedor { get; set; }
    }
}
