/*
 * Models either PIS or COFINS: the shared tax fields plus a quantity base and a per-unit rate.
 */
namespace Mod_Core.XmlNfce {
    public class PisCofins : Tributo {
        public decimal qBCProd { get; set; }
        public decimal vAliqProd { get; set; }
    }
}
