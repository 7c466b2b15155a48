/*
 * Holds one RastreamentoSite row with CodRetornoSite, the required DataConsulta and DataCadastro,
 * and the raw XmlRequest and XmlResponse strings. Its RastreamentoItemSite rows go in a set that
 * the constructor creates empty.
 */
using System;
using System.Collections.Generic;

namespace Mod_Core.Mapeamento
{
    public class RastreamentoSite
    {
        public RastreamentoSite()
        {
            this.RastreamentoItemSite = new HashSet<RastreamentoItemSite>();
        }
    
        public int RastreamentoSiteId { get; set; }
        public string CodRetornoSite { get; set; }
        public System.DateTime DataConsulta { get; set; }
        public System.DateTime DataCadastro { get; set; }
        public string XmlRequest { get; set; }
        public string XmlResponse { get; set; }
    
        public virtual ICollection<RastreamentoItemSite> RastreamentoItemSite { get; set; }
    }
}
