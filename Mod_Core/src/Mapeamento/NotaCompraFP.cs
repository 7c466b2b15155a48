/*
 * NotaCompraFP is one payment instalment of a NotaCompra, holding the parcel number, due date and
 * amount, and it links to the cntPagar records created from it.
 */
namespace Mod_Core.Mapeamento
{
    using System;
    using System.Collections.Generic;

    public class NotaCompraFP
    {
        public NotaCompraFP()
        {
            // cntPagar starts as an empty HashSet, so adding to it right after construction needs
            // no null check.
            this.cntPagar = new HashSet<cntPagar>();
        }
    
        public int NotaCompraFPId { get; set; }
        public int Parcela { get; set; }
        public System.DateTime dt_venc { get; set; }
        public decimal valor_parcela { get; set; }
        public string obsFP { get; set; }
        public int NotaCompraId { get; set; }
        public Nullable<int> ModalidadeCompraId { get; set; }
    
        public virtual NotaCompra NotaCompra { get; set; }
        public virtual ICollection<cntPagar> cntPagar { get; set; }
    }
}
