/*
 * Static query helpers over the viewCep set of a caller-supplied Entities context; GetAll returns
 * a deferred query, so the context must outlive its enumeration.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Mod_Core.MapeamentoCep;

namespace Mod_Core.DalCep
{
    public class ViewCepDal
    {

        public static IEnumerable<viewCep> GetAll(Entities db)
        {
            var result =
                from r in db.viewCep
                select r;
            return result;
        }

        /// <summary>
        /// Exact match on CEP with no trimming on either side; the result is null when absent.
        /// </summary>
        public static viewCep GetByCep(String cep, Entities db)
        {
            var result =
                (from r in db.viewCep
                        where r.CEP == cep
                        select r).FirstOrDefault();
            return result;
        }

    }
}
