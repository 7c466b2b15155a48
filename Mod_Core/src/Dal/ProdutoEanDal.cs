/*
 * Finds product EAN rows whose trimmed code equals the argument; several rows can match, and the
 * argument itself is not trimmed.
 */
using System.Linq;
using Mod_Core.Mapeamento;

namespace Mod_Core.Dal
{
    public class ProdutoEanDal
    {
        public static IQueryable<Mod_Core.Mapeamento.ProdutoEan> GetByEan(string ean, Entities db)
        {
            IQueryable<Mod_Core.Mapeamento.ProdutoEan> eans = db.ProdutoEan.Where(pe => pe.EAN.Trim() == ean);
            return eans;
        }
    }
}
