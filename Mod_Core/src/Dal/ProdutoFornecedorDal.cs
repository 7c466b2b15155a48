/*
 * Looks up supplier-product links in the ProdutoFornecedor set, either by grade and supplier or by
 * the supplier's own product code.
 */
namespace Mod_Core.Dal;

using Mod_Core.Mapeamento;

using System.Linq;

public class ProdutoFornecedorDal
{
    public static IQueryable<ProdutoFornecedor> GetByPgIdFornecedorId(int pgId, int fornecedorId, Entities db)
    {
        var pfs = from pf in db.ProdutoFornecedor
                  where pf.Produto_Gradeid == pgId && pf.FornecedorId == fornecedorId
                  select pf;
        return pfs;
    }
    /// <summary>
    /// Returns the first match, or null when that supplier has no such code.
    /// </summary>
    public static ProdutoFornecedor GetByCodigoFornecedorId(string codigo, int fornecedorId, Entities db)
    {
        var pf = (from p in db.ProdutoFornecedor
                  where p.cd_ProdutoFornecedor == codigo && p.FornecedorId == fornecedorId
                  select p).FirstOrDefault();
        return pf;
    }
}
