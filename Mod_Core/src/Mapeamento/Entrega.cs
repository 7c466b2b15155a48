/*
 * Groups EntregaNota rows under one Entrega, with dates, totals, a Placa, a print flag, a loja and
 * a vendedor.
 */
namespace Mod_Core.Mapeamento
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Windows.Forms;

    public class Entrega
    {
        /// <summary>
        /// Starts EntregaNota empty so notes can be added without a null check.
        /// </summary>
        public Entrega()
        {
            this.EntregaNota = new HashSet<EntregaNota>();
        }

        public int EntregaID { get; set; }
        public Nullable<System.DateTime> DataSaida { get; set; }
        public Nullable<System.DateTime> DataRetorno { get; set; }
        public Nullable<decimal> TrocoTotal { get; set; }
        /// <summary>
        /// QtdNotas and ValorTotal are stored values; nothing here derives them from EntregaNota,
        /// so code that changes the notes has to keep them in step.
        /// </summary>
        public Nullable<int> QtdNotas { get; set; }
        public Nullable<decimal> ValorTotal { get; set; }
        public Nullable<int> VendedorId { get; set; }
        public Nullable<int> Lojaid { get; set; }
        public string Placa { get; set; }
        public bool Imprime { get; set; }
        public Nullable<System.DateTime> DataImpressao { get; set; }

        public virtual loja loja { get; set; }
        public virtual vendedor vendedor { get; set; }
        public virtual ICollection<EntregaNota> EntregaNota { get; set; }
    }
}
