/*
 * Holds one Item of a PedCompra with ReferenciaFor, Qtd, PrecoUnitario, IPI_aliquota and
 * OutroCusto. It links to produto_grade, ReservaPrd and loja and carries a collection of
 * NotaCompraProduto rows.
 */
using System;
using System.Collections.Generic;

namespace Mod_Core.Mapeamento
{
    public class PedCompraPrd
    {
        public PedCompraPrd()
        {
            // Starts empty, so NotaCompraProduto entries can be added to a new instance without a
            // null check.
            this.NotaCompraProduto = new HashSet<NotaCompraProduto>();
        }

        public int PedCompraPrdID { get; set; }
        public Nullable<int> Item { get; set; }
        public string ReferenciaFor { get; set; }
        public Nullable<decimal> Qtd { get; set; }
        public Nullable<decimal> PrecoUnitario { get; set; }
        public Nullable<decimal> IPI_aliquota { get; set; }
        public string ObsItem { get; set; }
        /// <summary>
        /// Non-nullable, so an unset value is 0. It sits beside the PedCompra reference, but
        /// nothing in this class keeps the two in step.
        /// </summary>
        public int PedidoCompraId { get; set; }
        public Nullable<int> produto_gradeID { get; set; }
        public Nullable<decimal> OutroCusto { get; set; }
        public Nullable<int> LojaId { get; set; }
        public Nullable<int> ReservaPrdId { get; set; }

        public virtual ICollection<NotaCompraProduto> NotaCompraProduto { get; set; }
        public virtual PedCompra PedCompra { get; set; }
        public virtual produto_grade produto_grade { get; set; }
        public virtual ReservaPrd ReservaPrd { get; set; }
        public virtual loja loja { get; set; }
    }
}
