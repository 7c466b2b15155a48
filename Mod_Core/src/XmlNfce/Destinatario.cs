/*
 * Holds the recipient's identification and address as plain settable strings plus an integer Id.
 * Nothing is validated or formatted here, so each value keeps the text it was given.
 */
using System;

namespace Mod_Core.XmlNfce {

    public class Destinatario {
        
        public int Id { get; set; }
		public String Razao { get; set; }
		public String Fantasia { get; set; }
		public String Cnpj { get; set; }
		public String IE { get; set; }
		public String UF { get; set; }
		public String CodigoIbge { get; set; }
		public String Endereco { get; set; }
		public String EndNum { get; set; }
		public String Cidade { get; set; }
		public String Bairro { get; set; }
		public String Cep { get; set; }

    }
}
