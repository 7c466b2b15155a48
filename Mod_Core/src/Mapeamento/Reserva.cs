namespace Mod_Core.Mapeamento
{
    using System;
    using System.Collections.Generic;
    
    public class Reserva
    {
        public Reserva()
        {
            // ReservaPrd starts as an empty HashSet, so a new Reserva has zero lines rather than a
            // null collection.
            this.ReservaPrd = new HashSet<ReservaPrd>();
        }
    
        public int ReservaId { get; set; }
        /// <summary>
        /// The nullable ids use null for no link. LojaId and StatusId are plain ints and read 0
        /// until set.
        /// </summary>
        public Nullable<int> PreVendaNotaId { get; set; }
        public string Documento { get; set; }
        public int LojaId { get; set; }
        /// <summary>
        /// Dt_Reserva is non-nullable and defaults to DateTime.MinValue when not assigned.
        /// dt_Cancela and Dt_entrega stay null until given a value.
        /// </summary>
        public System.DateTime Dt_Reserva { get; set; }
        public int StatusId { get; set; }
        public Nullable<int> TransferenciaId { get; set; }
        public string Obs { get; set; }
        public Nullable<System.DateTime> dt_Cancela { get; set; }
        public Nullable<System.DateTime> Dt_entrega { get; set; }
        public Nullable<int> NumeroImpressao { get; set; }
    
        public virtual ICollection<ReservaPrd> ReservaPrd { get; set; }
        public virtual status status { get; set; }
        public virtual PreVendaNota PreVendaNota { get; set; }
        public virtual Transferencia Transferencia { get; set; }
    }
}
