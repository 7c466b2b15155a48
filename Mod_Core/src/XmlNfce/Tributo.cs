/*
 * Base for every tax shape here: a code plus decimal rate, base, unit value and total, all of
 * which start at zero.
 */
using System;

namespace Mod_Core.XmlNfce {
    public class Tributo {
        public String Cst { get; set; }
        public decimal Aliq { get; set; }
        public decimal Bc { get; set; }
        public decimal ValorUnitario { get; set; }
        public decimal ValorTotal { get; set; }
    }
}
