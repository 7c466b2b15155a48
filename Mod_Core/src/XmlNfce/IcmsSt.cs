/*
 * Adds substitution margin, base reduction, base mode and previously retained base and amount to
 * the shared tax fields.
 */
using System;

namespace Mod_Core.XmlNfce {

    public class IcmsSt : Tributo {

        public String Mva { get; set; }
        public decimal ReducaoBcStAliq { get; set; }
		public String ModBCST { get; set; }
		public decimal RetAntBC { get; set; }
        public decimal RetAntValor { get; set; }
    }
}
