using System.Linq;
using Mod_Core.Mapeamento;

namespace Mod_Core.Dal
{
    public class NotaVendaDal
    {
        public static IQueryable<NotaVenda> GetAll(Entities db)
        {
            // Deferred query over all sales invoices.
            IQueryable<NotaVenda> nfs = db.NotaVenda.Select(nc => nc);
            return nfs;
        }
        public static NotaVenda GetById(int notaVendaId, Entities db)
        {
            // Returns null when the id is not found.
            NotaVenda notaVenda = db.NotaVenda.Where(nc => nc.NotaVendaId == notaVendaId).FirstOrDefault();
            return notaVenda;
        }
    }
}
