/*
 * Returns, as a deferred query, every purchase note item linked to the given supplier product id;
 * the result may be empty.
 */
using System.Linq;
using Mod_Core.Mapeamento;
namespace Mod_Core.Dal
{
    public class NotaCompraProdutoDal
    {
        public static IQueryable<NotaCompraProduto> GetByProdutoFornecedorId(int produtoFornecedorId, Entities db)
        {
            IQueryable<NotaCompraProduto> produtos = db.NotaCompraProduto.Where(ncp => ncp.ProdutoFornecedorId == produtoFornecedorId);
            return produtos;
        }
    }
}
