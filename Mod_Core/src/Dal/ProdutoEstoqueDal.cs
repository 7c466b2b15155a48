/*
 * Fetches the stock row for one product grade at one store, returning the first match or null when
 * that pair has no row.
 */
using Mod_Core.Mapeamento;
using System.Linq;

namespace Mod_Core.Dal
{
    public class ProdutoEstoqueDal
    {
        public static produtoEstoque Get(int produtoGradeId, int lojaId, Entities db)
        {
            produtoEstoque prodEstoque = db.produtoEstoque.Where(pe => pe.produto_gradeID == produtoGradeId && pe.lojaID == lojaId).FirstOrDefault();
            return prodEstoque;
        }
    }
}
