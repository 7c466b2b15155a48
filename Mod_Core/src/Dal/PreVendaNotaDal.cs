/*
 * Reads PreVendaNota rows from the given context, either as a deferred query over all rows or as
 * one row by id, with null when it is absent.
 */
using System.Linq;
using Mod_Core.Mapeamento;

namespace Mod_Core.Dal
{
    public class PreVendaNotaDal
    {
        public static IQueryable<PreVendaNota> GetAll(Entities db)
        {
            IQueryable<PreVendaNota> nfs = db.PreVendaNota.Select(nc => nc);
            return nfs;
        }
        public static PreVendaNota GetById(int preVendaNotaId, Entities db)
        {
            PreVendaNota preVendaNota = db.PreVendaNota.Where(nc => nc.PreVendaNotaID == preVendaNotaId).FirstOrDefault();
            return preVendaNota;
        }
    }
}
