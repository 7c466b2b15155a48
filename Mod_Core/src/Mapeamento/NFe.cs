/*
 * Holds one NFe record for a single NotaFiscal: nullable send and return timestamps, an XML
 * string, a key string and the reference to the owning NotaFiscal.
 */
namespace Mod_Core.Mapeamento
{
    using System;

    public class NFe
    {
        public int NFeID { get; set; }
        public int NotaFiscalID { get; set; }
        public Nullable<System.DateTime> dt_envio { get; set; }
        public Nullable<System.DateTime> dt_retorno { get; set; }
        public string xmldados { get; set; }
        public string nfeChave { get; set; }
    
        public virtual NotaFiscal NotaFiscal { get; set; }
    }
}
