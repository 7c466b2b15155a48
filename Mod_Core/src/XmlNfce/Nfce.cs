/*
 * Holds one invoice as a mutable object graph: header strings, decimal totals, issuer, recipient,
 * a payment list, a product list, invoice-level tax groups and a free key/value bag. The
 * constructor builds every nested object and collection. Callers can therefore write through paths
 * such as Icms.Bc or Produtos.Add straight away, without checking for null. Products are exposed
 * as a public field rather than a property, unlike the other members.
 */
using System;
using System.Collections.Generic;

namespace Mod_Core.XmlNfce {
    [Serializable()]
    public class Nfce {

        #region Atributos
        public String Numero { get; set; }
        public String Serie { get; set; }
        public String Modelo { get; set; }
        public String Natureza { get; set; }
        public String Operacao { get; set; }
        public decimal ValorProd { get; set; }
        public decimal ValorFrete { get; set; }
        public decimal ValorSeguro { get; set; }
        public decimal ValorDescTot { get; set; }
        public decimal ValorOutros { get; set; }
        public decimal ValorTotNfe { get; set; }
        public String Autorizacao { get; set; }
        public String xPed { get; set; }
        public String ProtocoloAutorizacao { get; set; }
        public String UrlQrcode { get; set; }
        public DateTime DataEmissao { get; set; }
        public Emitente Emitente { get; set; }
        public Destinatario Destinatario { get; set; }
        public List<Pagamento> Pagamento { get; set; }
        public Dictionary<String, Object> OutrosDados { get; set; }
        public String CaminhoXml { get; set; }
        public List<ProdutoNfce> Produtos;

        /// <summary>
        /// Inserts the value or replaces the existing one under the key, matching keys
        /// case-sensitively. It relies on the dictionary created in the constructor, so if null is
        /// assigned to OutrosDados both helpers throw.
        /// </summary>
        public void AddOutrosDados(String key, Object value) {
            if (OutrosDados.ContainsKey(key)) OutrosDados[key] = value;
            else OutrosDados.Add(key, value);
        }

        /// <summary>
        /// Returns null both for an absent key and for a key stored with a null value, so callers
        /// cannot tell these two cases apart.
        /// </summary>
        public Object getOutrosDados(String key) {
            if (OutrosDados.ContainsKey(key)) return OutrosDados[key];
            else return null;
        }

        public Icms Icms { get; set; }
        public IcmsSt IcmsSt { get; set; }
        public Ipi Ipi { get; set; }
        public PisCofins Pis { get; set; }
        public PisCofins Cofins { get; set; }

        #endregion

        #region Construtores

        public Nfce() {
            this.Icms = new Icms();
            this.IcmsSt = new IcmsSt();
            this.Ipi = new Ipi();
            this.Pis = new PisCofins();
            this.Cofins = new PisCofins();
            this.Emitente = new Emitente();
            this.Destinatario = new Destinatario();
            this.Pagamento = new List<Pagamento>();
            this.Produtos = new List<ProdutoNfce>();
            this.OutrosDados = new Dictionary<string, object>();
        }

        #endregion
    }
}
