/*
 * Represents one invoice line: commercial and taxable quantities and prices, per-item charges,
 * classification codes, its own tax groups and batch, and a back reference to the owning invoice.
 * The constructor fills in the tax groups and the batch. It does not create the extra-data bag;
 * the two helper methods create it lazily and store its keys in lower case.
 */
using System;
using System.Collections.Generic;

namespace Mod_Core.XmlNfce {
    public class ProdutoNfce {

        #region Atributos
        public String Codigo { get; set; }
        public String Descricao { get; set; }
        public decimal QtdCom { get; set; }
        public decimal QtdTrib { get; set; }
        public decimal ValorUnitCom { get; set; }
        public decimal ValorUnitTrib { get; set; }

        public decimal ValorDesc { get; set; }
        public decimal ValorFrete { get; set; }
        public decimal ValorSeguro { get; set; }
        public decimal ValorOutros { get; set; }
        public decimal ValorTotal { get; set; }

        public String Ncm { get; set; }
        public String Ean { get; set; }
        public String Cfop { get; set; }
        public String Unid { get; set; }
        public String Origem { get; set; }
        public String xPed { get; set; }
        public String IndTot { get; set; }

        public Icms Icms { get; set; }
        public IcmsSt IcmsSt { get; set; }
        public Ipi Ipi { get; set; }
        public PisCofins Pis { get; set; }
        public PisCofins Cofins { get; set; }

        public Lote Lote { get; set; }

        /// <summary>
        /// Set only by the constructor. The constructor does not add this product to Nfce.Produtos,
        /// so the caller has to do that.
        /// </summary>
        public Nfce Nfce { get; private set; }

        private Dictionary<String, Object> OutrosDados { get; set; }

        #endregion

        #region Construtores

        public ProdutoNfce(Nfce nfce) {
            this.Nfce = nfce;
            this.Icms = new Icms();
            this.IcmsSt = new IcmsSt();
            this.Ipi = new Ipi();
            this.Pis = new PisCofins();
            this.Cofins = new PisCofins();
            this.Lote = new Lote();
        }

        #endregion

        #region Métodos

        /// <summary>
        /// Creates the bag on first use and lowercases the key, so AddOutrosDados("Peso", 2) and
        /// GetOutrosDados("PESO") both use the key "peso". A null key throws at ToLower.
        /// </summary>
        public void AddOutrosDados(String key, Object value) {
            if (OutrosDados == null) OutrosDados = new Dictionary<string, object>();
            key = key.ToLower();
            if (OutrosDados.ContainsKey(key)) OutrosDados[key] = value;
            else OutrosDados.Add(key, value);
        }

        /// <summary>
        /// Returns null if nothing was ever added, and does so without creating the bag.
        /// </summary>
        public Object GetOutrosDados(String key) {
            if (OutrosDados == null) return null;
            key = key.ToLower();
            if (OutrosDados.ContainsKey(key)) return OutrosDados[key];
            else return null;
        }

        #endregion
    }
}
