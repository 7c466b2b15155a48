/*
 * One PedCompraFP row under a PedCompra. Every value is nullable, and ModalidadeCompraId has only
 * the bare id, with no typed reference.
 */
using System;

namespace Mod_Core.Mapeamento
{
    public class PedCompraFP
    {
        public int PedCompraFPID { get; set; }
        public Nullable<int> PedCompraId { get; set; }
        public Nullable<int> Dias { get; set; }
        public Nullable<decimal> PerValor { get; set; }
        public Nullable<int> ModalidadeCompraId { get; set; }

        public virtual PedCompra PedCompra { get; set; }
    }
}
