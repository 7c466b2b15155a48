/*
 * Holds an id_Order record with coupon, interest, weight and import fields, the raw XmlPedido and
 * XmlItens strings, and links to a PreVendaNota, StatusSite and fornecedor. An extra OutrosDados
 * dictionary carries free key/value pairs: AddOutrosDados creates it on first use and
 * GetOutrosDados reads from it, so it stays null until one of those adds or the setter assigns
 * one.
 */
namespace Mod_Core.Mapeamento
{
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;

    public class DetalheSite
    {
        private Dictionary<string, object> _OutrosDados;

        /// <summary>
        /// The setter keeps the caller's dictionary instance itself, so later changes through
        /// either reference are seen by both.
        /// </summary>
        public Dictionary<string, object> OutrosDados
        {
            set
            {
                _OutrosDados = value;
            }
            get
            {
                return _OutrosDados;
            }
        }

        /// <summary>
        /// Inserts or overwrites: adding "a" with 1 and then "a" with 2 leaves one entry holding 2.
        /// A null key throws ArgumentNullException from the dictionary.
        /// </summary>
        public void AddOutrosDados(string key, object value)
        {
            if (OutrosDados == null)
                OutrosDados = new Dictionary<string, object>();

            if (OutrosDados.ContainsKey(key))
                OutrosDados[key] = value;
            else
                OutrosDados.Add(key, value);
        }

        /// <summary>
        /// Returns null both for a missing key and for a key stored with a null value, so callers
        /// cannot tell those two cases apart.
        /// </summary>
        public object GetOutrosDados(string key)
        {
            if (OutrosDados == null)
                return null;

            if (OutrosDados.ContainsKey(key))
                return OutrosDados[key];
            else
                return null;
        }

        public int DetalheSiteID { get; set; }
        public string id_Order { get; set; }
        public string CodigoPedidoCliente { get; set; }
        public Nullable<decimal> vl_EmbalagemPresente { get; set; }
        public Nullable<decimal> vl_CupomDesconto { get; set; }
        public string NumeroCupomDesconto { get; set; }
        public Nullable<decimal> vl_Juros { get; set; }
        public Nullable<int> TransportadoraId { get; set; }
        public Nullable<int> PreVendaNotaID { get; set; }
        public Nullable<int> StatusSiteID { get; set; }
        public string XmlPedido { get; set; }
        public string XmlItens { get; set; }
        public Nullable<System.DateTime> Dt_Alteracao { get; set; }
        public Nullable<decimal> vl_Peso { get; set; }
        public Nullable<System.DateTime> Dt_Importacao { get; set; }
        public string Estacao_Importacao { get; set; }
        public string Forma_Importacao { get; set; }
        public string EmpresaEcommerce { get; set; }
        public string OrigemPedido { get; set; }
        public Nullable<System.DateTime> Dt_PedidoSite { get; set; }

        public virtual PreVendaNota PreVendaNota { get; set; }
        public virtual StatusSite StatusSite { get; set; }
        public virtual fornecedor fornecedor { get; set; }
    }
}
