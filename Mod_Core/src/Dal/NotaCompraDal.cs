/*
 * Reads purchase notes from a caller's context: all of them, one by id (null if absent), or those
 * whose entry date falls in a range.
 */
using System;
using System.Linq;
using Mod_Core.Mapeamento;

namespace Mod_Core.Dal
{
    public class NotaCompraDal
    {
        public static IQueryable<NotaCompra> GetAll(Entities db)
        {
            IQueryable<NotaCompra> nfs = db.NotaCompra.Select(nc => nc);
            return nfs;
        }
        public static NotaCompra GetById(int notaCompraId, Entities db)
        {
            NotaCompra notaCompra = db.NotaCompra.Where(nc => nc.NotaCompraId == notaCompraId).FirstOrDefault();
            return notaCompra;
        }
        public static IQueryable<NotaCompra> GetByData(DateTime dtIni, DateTime dtFim, Entities db)
        {
            // The range is half-open, with dtIni included and dtFim excluded, so one whole day is
            // covered by its midnight and the next midnight.
            IQueryable<NotaCompra> nfs = db.NotaCompra.Where(nc => nc.DataEntrada >= dtIni && nc.DataEntrada < dtFim);
            return nfs;
        }
    }
}
