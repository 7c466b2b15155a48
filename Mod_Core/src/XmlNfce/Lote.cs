/*
 * Holds a batch number with its manufacture and expiry dates. Dates that are never set stay at
 * default(DateTime).
 */
using System;

namespace Mod_Core.XmlNfce {
    public class Lote {
        public String Numero { get; set; }
        public DateTime DataFabricacao { get; set; }
        public DateTime DataValidade { get; set; }
    }
}
