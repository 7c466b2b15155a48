/*
 * Shapes of a sales analysis: the request names stores, date ranges and the Marcas, Linhas, Grupos
 * and Familias ids to filter by; the response holds one entry per Loja with its detail rows; the
 * filters class lists Key/Value options for those four id lists.
 */
using System;
using System.Collections.Generic;

namespace RalsaVik.Domain.Dominio
{
    // Datas em texto, lidas por AtualizadorOnline.DateFromString; Modelo "simples" escolhe a
    // análise simples.
    public class AnaliseVendasRequest
    {
        public List<String> Lojas { get; set; }
        public String Modelo { get; set; }
        public String DtIniCompras { get; set; }
        public String DtFimCompras { get; set; }
        public String DtIniVendas { get; set; }
        public String DtFimVendas { get; set; }
        public String DtEstoque { get; set; }
        /// <summary>
        /// Unlike the response and filter classes, the request has no constructor, so these lists
        /// stay null until set.
        /// </summary>
        public List<int> Marcas { get; set; }
        public List<int> Linhas { get; set; }
        public List<int> Grupos { get; set; }
        public List<int> Familias { get; set; }
    }

    public class AnaliseVendasResponse
    {
        public String Loja { get; set; }
        public List<AnaliseVendasResponseDet> Detalhes { get; set; }

        public AnaliseVendasResponse()
            : base()
        {
            // Created here so results can be added to Detalhes without a null check.
            Detalhes = new List<AnaliseVendasResponseDet>();
        }
    }

    public class AnaliseVendasResponseDet
    {
        public String Marca { get; set; }
        /// <summary>
        /// Compra, Venda and Estoque each have a value and a quantity counterpart (CompraQtd,
        /// VendaQtd, EstoqueQtd); Cmv has only a value.
        /// </summary>
        public decimal Compra { get; set; }
        public decimal Cmv { get; set; }
        public decimal Venda { get; set; }
        public decimal CompraQtd { get; set; }
        public decimal VendaQtd { get; set; }
        public decimal Estoque { get; set; }
        public decimal EstoqueQtd { get; set; }
    }

    public class AnaliseVendasFiltros
    {
        public List<AnaliseVendasFiltrosDet> Marcas { get; set; }
        public List<AnaliseVendasFiltrosDet> Linhas { get; set; }
        public List<AnaliseVendasFiltrosDet> Grupos { get; set; }
        public List<AnaliseVendasFiltrosDet> Familias { get; set; }

        public AnaliseVendasFiltros()
            : base()
        {
            // All four lists start empty rather than null.
            Marcas = new List<AnaliseVendasFiltrosDet>();
            Linhas = new List<AnaliseVendasFiltrosDet>();
            Grupos = new List<AnaliseVendasFiltrosDet>();
            Familias = new List<AnaliseVendasFiltrosDet>();
        }
    }

    public class AnaliseVendasFiltrosDet
    {
        public int Key { get; set; }
        public String Value { get; set; }
    }
}
