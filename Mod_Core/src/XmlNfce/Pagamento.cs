/*
 * Describes one payment entry: its kind, payment type, a decimal amount that starts at zero, and
 * free-text notes.
 */
using System;

namespace Mod_Core.XmlNfce {
    public class Pagamento {
        public String Tipo { get; set; }
        public String TipoPagamento { get; set; }
        public decimal Valor { get; set; }
        public String InfoAdcionais { get; set; }
    }
}
