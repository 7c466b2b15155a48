/*
 * Static query helpers over the viewProdutoCF set of an Entities context that the caller owns;
 * GetAll returns a deferred query, so the context must stay open while it is read.
 */
using System;
using System.Linq;
using Mod_Core.Mapeamento;

namespace Mod_Core.Dal
{
    public class ViewProdutoCfDal
    {

        public static IQueryable<viewProdutoCF> GetAll(Entities db)
        {
            var result =
                from c in db.viewProdutoCF
                select c;
            return result;
        }
        /// <summary>
        /// Only the stored cd_uf is trimmed, so uf must arrive without padding; the result is null
        /// when nothing matches.
        /// </summary>
        public static viewProdutoCF GetByUf(int produtoId, String uf, Entities db)
        {
            var result =
                (from c in db.viewProdutoCF
                        where c.produtoID == produtoId && c.cd_uf.Trim() == uf
                        select c).FirstOrDefault();
            return result;
        }

    }
}
