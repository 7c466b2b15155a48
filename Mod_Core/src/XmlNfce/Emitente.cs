/*
 * Carries the issuer's name, tax identifiers and address as unchecked strings. Unlike the
 * recipient, street and number share the single Logradouro field.
 */
using System;

namespace Mod_Core.XmlNfce {
    public class Emitente {
        public Int32 Id { get; set; }
        public String Razao { get; set; }
        public String Fantasia { get; set; }
        public String Cnpj { get; set; }
        public String IE { get; set; }
        public String UF { get; set; }
        public String Logradouro { get; set; }
        public String Cidade { get; set; }
        public String CodigoIbge { get; set; }
        public String Bairro { get; set; }
        public String Cep { get; set; }

    }
}
