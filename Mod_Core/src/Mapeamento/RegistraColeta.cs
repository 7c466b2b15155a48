/*
 * Keeps the XmlRequest and XmlResponse strings for one PreVendaNota, with a DataCadastro and an
 * Enviado flag that stays false until set.
 */
using System;

namespace Mod_Core.Mapeamento
{
    public class RegistraColeta
    {
        public int RegistraColetaId { get; set; }
        public int PreVendaNotaId { get; set; }
        public string XmlRequest { get; set; }
        public string XmlResponse { get; set; }
        public System.DateTime DataCadastro { get; set; }
        public bool Enviado { get; set; }
    
        public virtual PreVendaNota PreVendaNota { get; set; }
    }
}
