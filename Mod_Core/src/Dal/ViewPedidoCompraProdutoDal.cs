/*
 * Reads purchase-order item lines from viewPedidoCompraProduto, joined to produto_grade and
 * Produto to add the product's cd_ref and ds_completa. Both lookups pass a WHERE fragment that
 * GetQuery appends to its SELECT, then each row is copied into a viewPedidoCompraProduto in a
 * list.
 */
namespace Mod_Core.Dal;

using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

public class ViewPedidoCompraProdutoDal
{
    public static List<viewPedidoCompraProduto> GetByPedCompraId(int pedCompraId)
    {
        // Returns every item line of the order, or an empty list if it has none.
        var ps = GetQuery("PedidoCompraId = " + pedCompraId);
        return ps;
    }

    public static viewPedidoCompraProduto GetByPedCompraPrdId(int pedCompraPrdId)
    {
        // Returns null when no line has this id.
        var p = GetQuery("PedCompraPrdID = " + pedCompraPrdId).FirstOrDefault();
        return p;
    }

    private static List<viewPedidoCompraProduto> GetQuery(string lcWhere)
    {
        List<viewPedidoCompraProduto> ps = new List<viewPedidoCompraProduto>();
        // The inner joins drop any view row whose grade or product is missing, so such lines never
        // appear.
        string query = @"SELECT v.PedCompraPrdID, v.PedidoCompraId, v.produto_gradeID, v.PrdLojaid,  v.Qtd, v.QtdEnt, v.PrecoUnitario, p.cd_ref, p.ds_completa
                                FROM viewPedidoCompraProduto v INNER JOIN produto_grade pg on v.produto_gradeID = pg.produto_gradeID 
                                    INNER JOIN Produto p ON pg.produtoID = p.produtoID WHERE " + lcWhere;

        using (IDbConnection con = Ambiente.Conexao.GetConnection())
        {
            using (IDbCommand cmd = Ambiente.Conexao.GetCommand(query, con))
            {
                IDataReader dr = cmd.ExecuteReader();
                while (dr != null && dr.Read())
                {
                    var p = new viewPedidoCompraProduto();
                    p.PedCompraId = Convert.ToInt32(dr["PedidoCompraId"]);
                    p.PedCompraPrdId = Convert.ToInt32(dr["PedCompraPrdID"]);
                    p.ProdutoGradeId = Convert.ToInt32(dr["produto_gradeID"]);
                    p.PrdLojaId = Convert.ToInt32(dr["PrdLojaid"]);
                    // Qtd, QtdRecebida and PrecoUnitario stay 0 when their column is NULL; the id
                    // columns are expected to be non-NULL.
                    if(!(dr["Qtd"]==DBNull.Value))
                        p.Qtd = Convert.ToDecimal(dr["Qtd"]);
                    if(!(dr["QtdEnt"]==DBNull.Value))
                    p.QtdRecebida = Convert.ToDecimal(dr["QtdEnt"]);
                    if(!(dr["PrecoUnitario"]==DBNull.Value))
                        p.PrecoUnitario = Convert.ToDecimal(dr["PrecoUnitario"]);
                    // DBNull.ToString() is empty, so NULL text columns become "".
                    p.CdRef = (dr["cd_ref"] ?? "").ToString().Trim();
                    p.DsCompleta = (dr["ds_completa"] ?? "").ToString().Trim();
                    ps.Add(p);
                }
            }
        }
        return ps;
    }
}

/// <summary>
/// One item line as read by GetQuery; PedCompraId comes from the PedidoCompraId column.
/// </summary>
public class viewPedidoCompraProduto
{
    public int PedCompraId { get; set; }
    public int PedCompraPrdId { get; set; }
    public int ProdutoGradeId { get; set; }
    public int PrdLojaId { get; set; }
    public decimal Qtd { get; set; }
    public decimal QtdRecebida { get; set; }
    public decimal PrecoUnitario { get; set; }
    public string CdRef { get; set; }
    public string DsCompleta { get; set; }
}
