/*
 * Keeps one result inside an EnvioStatus: Status, Pedido and DV strings plus the raw
 * XmlRetornoPedido, optionally tied to a PreVendaNota.
 */
namespace Mod_Core.Mapeamento
{
    using System;
    using System.Windows.Forms;

    public class EnvioStatusPedido
    {
        public int EnvioStatusPedidoID { get; set; }
        /// <summary>
        /// Both keys are nullable, so a row can exist without either parent.
        /// </summary>
        public Nullable<int> PreVendaNotaID { get; set; }
        public Nullable<int> EnvioStatusID { get; set; }
        public string Status { get; set; }
        public string Pedido { get; set; }
        public string DV { get; set; }
        public string XmlRetornoPedido { get; set; }

        public virtual EnvioStatus EnvioStatus { get; set; }
        public virtual PreVendaNota PreVendaNota { get; set; }
    }
}
