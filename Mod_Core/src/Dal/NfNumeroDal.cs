/*
 * Reads Nf_Numero rows, either all of them or the first for a store and series; each overload
 * without a context gets one from Ambiente.GetDb() and calls the overload that takes it.
 */
using System;
using System.Linq;
using Mod_Core.Mapeamento;

namespace Mod_Core.Dal
{
    public class NfNumeroDal
    {
        public static IQueryable<Nf_Numero> GetAll() 
        {
            Entities db = Ambiente.GetDb();
            return GetAll(db);
        }
        public static IQueryable<Nf_Numero> GetAll(Entities db)
        {            
            IQueryable<Nf_Numero> nfNumeros = db.Nf_Numero.Select(nfn => nfn);
            return nfNumeros;
        }
        
        public static Nf_Numero GetByLojaIdSerie(int lojaId, string serie)
        {
            Entities db = Ambiente.GetDb();
            return GetByLojaIdSerie(lojaId, serie, db);
        }
        public static Nf_Numero GetByLojaIdSerie(int lojaId, string serie, Entities db)
        {
            // The stored series is trimmed but the argument is not, so pass it unpadded; null
            // comes back when no row matches.
            Nf_Numero nf = db.Nf_Numero.Where(nfn => nfn.Lojaid == lojaId && nfn.Serie.Trim() == serie).FirstOrDefault();
            return nf;
        }
        
    }
}
