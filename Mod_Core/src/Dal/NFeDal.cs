/*
 * Creates or updates the NFe row tied to a fiscal note, setting its key, XML and send time in the
 * given context; nothing here saves, so the caller must save the context.
 */
using Mod_Core.Mapeamento;
using System.Linq;
using System;

namespace Mod_Core.Dal
{
    public class NFeDal
    {
        public static void GravarNfeByNotaFiscalId(int notaFiscalId, string chaveNfe, string xml, DateTime dtEnvio, Entities db) {

            NFe nfe = db.NFe.Where(n => n.NotaFiscalID == notaFiscalId).FirstOrDefault();
            if (nfe == null) {
                nfe = new NFe();
                nfe.NotaFiscalID = notaFiscalId;
                db.NFe.Add(nfe);
            }

            nfe.nfeChave = chaveNfe;
            // A null xml keeps whatever XML the row already holds.
            if (xml != null) { 
                nfe.xmldados = xml;
            }
            nfe.dt_envio = dtEnvio;
        

        }
    }
}
