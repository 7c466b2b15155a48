/*
 * Looks up one cfNcm row by exact Ncm match in the given context, returning the first found or
 * null.
 */
using System.Linq;
using Mod_Core.Mapeamento;
using System.Linq.Expressions;

namespace Mod_Core.Dal
{
    public class CFNcmDal
    {
        public static cfNcm GetByNcm(string ncm, Entities db)
        {
            var result = (from cf in db.cfNcm
                          where cf.Ncm == ncm
                          select cf).FirstOrDefault();

            return result;
        }
    }
}
