/*
 * Extends the shared tax fields with an ICMS code, base mode, base reduction rate and
 * simple-regime credit values.
 */
using System;

namespace Mod_Core.XmlNfce {
    public class Icms : Tributo {

        public String CSOSN { get; set; }
        public String ModBC { get; set; }
        public decimal ReducaoBcAliq { get; set; }
        public decimal CredAliqSN { get; set; }
        public decimal CredValorSN { get; set; }
    
    }
}
