/*
 * Looks up store rows by id, by tax number or all at once, each in two overloads: one takes the
 * caller's Entities context, the other gets one from Ambiente.GetDb() and passes it on. Query
 * results are deferred, so they run only when enumerated against that context.
 */
using System.Linq;
using Mod_Core.Mapeamento;

namespace Mod_Core.Dal
{
    public class LojaDal
    {
        public static loja GetById(int lojaId)
        {
            Entities db = Ambiente.GetDb();
            return GetById(db, lojaId);
        }

        public static loja GetById(Entities db, int lojaId)
        {            
            // Returns null when no store has this id.
            loja lojaEncontrada = db.loja.Where(lj => lj.lojaID == lojaId).FirstOrDefault();
            return lojaEncontrada;
        }

        public static IQueryable<loja> GetAll(Entities db)
        {
            IQueryable<loja> relatorios = db.loja.Select(lj => lj);
            return relatorios;
        }
        public static IQueryable<loja> GetAll()
        {
            Entities db = Ambiente.GetDb();
            return GetAll(db);
        }

        public static IQueryable<loja> GetByCnpj(Entities db, string cnpj)
        {
            IQueryable<loja> loja = db.loja.Where(lj => lj.cgc == cnpj);
            return loja;
        }

        public static IQueryable<loja> GetByCnpj(string cnpj)
        {
            Entities db = Ambiente.GetDb();
            return GetByCnpj(db, cnpj);
        }

    }
}
