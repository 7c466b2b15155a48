/*
 * Adds the IPI framing class, producer CNPJ, and per-unit quantity and value to the shared tax
 * fields.
 */
using System;

namespace Mod_Core.XmlNfce {

    public class Ipi : Tributo {
        public String ClassEnquad { get; set; }
        public String CnpjProd { get; set; }
        public decimal QtdTotalUnidTrib { get; set; }
        public decimal ValorUnidTributavel { get; set; }
    }
}
