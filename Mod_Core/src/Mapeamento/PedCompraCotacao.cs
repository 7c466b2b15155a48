/*
 * Links a PedCompra to a Compra_CotacaoId. Both ids are nullable, so a row may point at neither.
 */
using System;

namespace Mod_Core.Mapeamento
{
    public class PedCompraCotacao
    {
        public int PedCompraCotacaoId { get; set; }
        public Nullable<int> PedCompraId { get; set; }
        public Nullable<int> Compra_CotacaoId { get; set; }

        public virtual PedCompra PedCompra { get; set; }
    }
}
