/*
 * Places one note in an Entrega, with an optional Troco, a required StatusId and optional
 * NotaVenda or Transferencia links.
 */
namespace Mod_Core.Mapeamento
{
    using System;
    using System.Windows.Forms;

    public class EntregaNota
    {
        public int EntregaNotaId { get; set; }
        public Nullable<decimal> Troco { get; set; }
        /// <summary>
        /// EntregaId and StatusId are non-nullable and read 0 until set.
        /// </summary>
        public int EntregaId { get; set; }
        public Nullable<int> NotaVendaId { get; set; }
        public int StatusId { get; set; }
        public Nullable<int> TransferenciaId { get; set; }

        public virtual Entrega Entrega { get; set; }
        public virtual NotaVenda NotaVenda { get; set; }
        public virtual status status { get; set; }
        public virtual Transferencia Transferencia { get; set; }
    }
}
