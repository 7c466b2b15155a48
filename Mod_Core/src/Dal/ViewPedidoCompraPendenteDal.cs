/*
 * Reads pending purchase orders by joining viewPedidoCompraPendente with pedcompra and copying
 * each row into a viewPedidoCompraPendente object. The public lookups only build a WHERE fragment;
 * GetQuery appends it verbatim, so each fragment must use the aliases vcp and pc from its SELECT.
 * Results are read into a list on the default connection before returning.
 */
namespace Mod_Core.Dal;

using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

public class ViewPedidoCompraPendenteDal
{
    public static viewPedidoCompraPendente GetByPedCompraId(int pedCompraId)
    {
        // Returns null when the order is not in the pending view.
        var pc = GetQuery("vcp.PedCompraId = " + pedCompraId).FirstOrDefault();
        return pc;
    }

    public static List<viewPedidoCompraPendente> GetByFiltro(string where)
    {
        var pcs = GetQuery(where);
        return pcs;
    }

    public static List<viewPedidoCompraPendente> GetByFiltro(int lojaId, int fornecedorId, string prodGradeIds)
    {
        // Keeps only the comma-separated tokens that parse as integers, e.g. " 3, x,5" becomes
        // "3,5"; a null list is treated as empty.
        string idsValidos = string.Join(",", (prodGradeIds ?? "").Split(',')
            .Select(s => { int n; return int.TryParse(s.Trim(), out n) ? n.ToString() : null; }).Where(s => s != null));
        // Selects orders of this supplier that are not finalized and have at least one item for
        // this store with one of the listed grades.
        string where = @"pc.PedCompraId IN ( SELECT PedCompraId  FROM PedCompra pc inner join PedCompraPrd pcp ON pc.pedCompraId = pcp.PedidoCompraId 
                                                   WHERE pc.fornecedorID = " + fornecedorId + @" AND pc.PedidoFinalizado = 0 AND pcp.Lojaid = " + lojaId + @" AND pcp.produto_gradeID IN(" + idsValidos + @") )";
        var pcs = GetQuery(where);
        return pcs;
    }

    private static List<viewPedidoCompraPendente> GetQuery(string lcWhere)
    {
        List<viewPedidoCompraPendente> pcs = new List<viewPedidoCompraPendente>();
        string query = @"SELECT pc.PedCompraId, pc.NumeroInterno, pc.NumeroFornecedor, pc.Data, pc.PrazoEntrega, pc.ValorTotalPedido, vcp.ValorRecebido,  pc.ObsPedido
                                FROM viewPedidoCompraPendente 	vcp	
	                                INNER JOIN pedcompra pc ON pc.pedcompraid = vcp.pedcompraid
                                WHERE " + lcWhere;

        using (IDbConnection con = Ambiente.Conexao.GetConnection())
        {
            using (IDbCommand cmd = Ambiente.Conexao.GetCommand(query, con))
            {
                IDataReader dr = cmd.ExecuteReader();
                while (dr != null && dr.Read())
                {
                    var pc = new viewPedidoCompraPendente();
                    pc.PedCompraId = Convert.ToInt32(dr["PedCompraId"]);
                    // DBNull.ToString() is an empty string, so a NULL text column becomes "".
                    pc.NumeroInterno = (dr["NumeroInterno"] ?? "").ToString().Trim();
                    pc.NumeroFornecedor = (dr["NumeroFornecedor"] ?? "").ToString().Trim();
                    // Data and ValorTotalPedido are expected to be non-NULL, since Convert does
                    // not accept DBNull.
                    pc.Data = Convert.ToDateTime(dr["Data"]);
                    // A NULL PrazoEntrega arrives as DBNull and is read as 0.
                    pc.Prazo = dr["PrazoEntrega"] == DBNull.Value ? 0 : Convert.ToInt32(dr["PrazoEntrega"]);
                    pc.ValorTotalPedido = Convert.ToDecimal(dr["ValorTotalPedido"]);
                    // ValorRecebido stays 0 when the view has no received amount.
                    if(! (dr["ValorRecebido"] == DBNull.Value))
                        pc.ValorRecebido = Convert.ToDecimal(dr["ValorRecebido"] ?? 0); 
                    pc.Obs = (dr["ObsPedido"] ?? "").ToString().Trim();
                    pcs.Add(pc);
                }
            }
        }
        return pcs;
    }
}

/// <summary>
/// Row shape produced by GetQuery; Prazo holds PrazoEntrega and Obs holds ObsPedido.
/// </summary>
public class viewPedidoCompraPendente
{
    public int PedCompraId { get; set; }
    public int Prazo { get; set; }
    public string NumeroInterno { get; set; }
    public string NumeroFornecedor { get; set; }
    public System.DateTime Data { get; set;}
    public decimal ValorTotalPedido { get; set; }
    public decimal ValorRecebido { get; set; }
    public string Obs { get; set; }
}
