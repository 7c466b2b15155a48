/*
 * Reads products from a caller-supplied context, either all of them as a deferred query or one by
 * product id, with null when no product has that id.
 */
using System.Linq;
using Mod_Core.Mapeamento;

namespace Mod_Core.Dal
{
    public class ProdutoDal
    {
        public static IQueryable<Produto> GetAll(Entities db)
        {
            IQueryable<Produto> prod = db.Produto.Select(pg => pg);
            return prod;
        }

        public static Produto GetById(int produtoId, Entities db)
        {
            Produto produto = db.Produto.Where(p => p.produtoID == produtoId).FirstOrDefault();
            return produto;
        }
    }
}
