/*
 * Queries the cfop table through the given context: all rows, rows flagged for entry or exit, or
 * one row by id or by CFOP code.
 */
using System.Linq;
using Mod_Core.Mapeamento;
using System.Linq.Expressions;

namespace Mod_Core.Dal
{
    public class CfopDal
    {
        public static IQueryable<cfop> GetAll(Entities db)
        {
            var result = from f in db.cfop
                         select f;

            return result;
        }

        public static IQueryable<cfop> GetEntrada(Entities db)
        {
            // Only rows whose Entrada flag is true are kept; a row with both flags set appears
            // here and in GetSaida.
            var result = db.cfop.Where(f => f.Entrada == true);

            return result;
        }

        public static IQueryable<cfop> GetSaida(Entities db)
        {
            var result = db.cfop.Where(f => f.Saida == true);

            return result;
        }

        public static cfop GetById(int cfopId, Entities db)
        {
            var result = (from f in db.cfop
                          where f.cfopId == cfopId
                          select f).FirstOrDefault();

            return result;
        }

        public static cfop GetByCfop(string cfop, Entities db)
        {
            // Matches CFOP1 exactly, without trimming, and returns null when no row matches.
            var result = (from f in db.cfop
                          where f.CFOP1 == cfop
                          select f).FirstOrDefault();

            return result;
        }
    }
}
