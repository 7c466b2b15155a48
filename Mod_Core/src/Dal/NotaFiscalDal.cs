/*
 * Reads fiscal notes by id, by number and series, all at once, or by emission date range,
 * optionally narrowed to one store. Overloads without a context get one from Ambiente.GetDb() and
 * forward it to the overload that takes one; list results are deferred queries.
 */
using System;
using System.Linq;
using Mod_Core.Mapeamento;

namespace Mod_Core.Dal
{
    public class NotaFiscalDal
    {
        public static NotaFiscal GetById(int notaFiscalId, Entities db)
        {
            NotaFiscal notaFiscal = db.NotaFiscal.Where(nf => nf.NotaFiscalId == notaFiscalId).FirstOrDefault();
            return notaFiscal;
        }

        public static Mod_Core.Mapeamento.NotaFiscal GetNum_Serie(string numeroNf, string serieNf, Mod_Core.Mapeamento.Entities db)
        {
            // Number and series are compared as exact strings, without trimming; the first match
            // is returned, or null if none.
            NotaFiscal notaFiscal = db.NotaFiscal.Where(nf => nf.Numero == numeroNf && nf.Serie == serieNf).FirstOrDefault();
            return notaFiscal;
        }

        public static IQueryable<NotaFiscal> GetAll(Entities db)
        {
            IQueryable<NotaFiscal> nfs = db.NotaFiscal.Select(nf => nf);
            return nfs;
        }
        public static IQueryable<NotaFiscal> GetByData(DateTime dtIni, DateTime dtFim)
        {
            Entities db = Ambiente.GetDb();
            return GetByData(dtIni, dtFim, db);
        }
        public static IQueryable<NotaFiscal> GetByData(DateTime dtIni, DateTime dtFim, Entities db)
        {
            // The range is half-open: notes emitted at dtIni count and those at dtFim do not, so
            // consecutive ranges never overlap.
            IQueryable<NotaFiscal> nfs = db.NotaFiscal.Where(nf => nf.DataEmissao >= dtIni && nf.DataEmissao < dtFim);
            return nfs;
        }
        public static IQueryable<NotaFiscal> GetByData_LojaId(DateTime dtIni, DateTime dtFim, int lojaId)
        {
            Entities db = Ambiente.GetDb();
            return GetByData_LojaId(dtIni, dtFim, lojaId, db);
        }
        public static IQueryable<NotaFiscal> GetByData_LojaId(DateTime dtIni, DateTime dtFim, int lojaId, Entities db)
        {
            // Uses the same range rule as GetByData, with the store id added as a further filter.
            IQueryable<NotaFiscal> nfs = db.NotaFiscal.Where(nf => nf.DataEmissao >= dtIni && nf.DataEmissao < dtFim && nf.lojaID == lojaId);
            return nfs;
        }
    }
}
