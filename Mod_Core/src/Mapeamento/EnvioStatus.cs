/*
 * Records one EnvioStatus entry with its Data, QtdPedidos, Estacao and Forma, and owns the
 * EnvioStatusPedido rows under it.
 */
namespace Mod_Core.Mapeamento
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Windows.Forms;

    public class EnvioStatus
    {
        public EnvioStatus()
        {
            this.EnvioStatusPedido = new HashSet<EnvioStatusPedido>();
        }

        public int EnvioStatusID { get; set; }
        public Nullable<System.DateTime> Data { get; set; }
        /// <summary>
        /// QtdPedidos is stored apart from the EnvioStatusPedido collection and is not recounted
        /// here.
        /// </summary>
        public Nullable<int> QtdPedidos { get; set; }
        public string Estacao { get; set; }
        public string Forma { get; set; }

        public virtual ICollection<EnvioStatusPedido> EnvioStatusPedido { get; set; }
    }
}
