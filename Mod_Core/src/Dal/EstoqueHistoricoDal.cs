/*
 * Gives a deferred query over all EstoqueHistorico rows, or the first row with a given id, null
 * when none matches.
 */
using System.Linq;
using Mod_Core.Mapeamento;
using System.Linq.Expressions;

namespace Mod_Core.Dal
{
    public class EstoqueHistoricoDal
    {
        public static IQueryable<EstoqueHistorico> GetAll(Entities db)
        {
            var result = from f in db.EstoqueHistorico
                         select f;

            return result;
        }

        public static EstoqueHistorico GetById(int estoqueHistoricoId, Entities db)
        {
            var result = (from f in db.EstoqueHistorico
                          where f.EstoqueHistoricoId == estoqueHistoricoId
                          select f).FirstOrDefault();

            return result;
        }
    }
}
