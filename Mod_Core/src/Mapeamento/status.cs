namespace Mod_Core.Mapeamento
{
    using System.Collections.Generic;
    
    public class status
    {
        public status()
        {
            // All six sets start empty, so a new status can be enumerated or filled without null
            // checks.
            this.Reserva = new HashSet<Reserva>();
            this.ReservaPrd = new HashSet<ReservaPrd>();
            this.StatusSite = new HashSet<StatusSite>();
            this.PreVendaNota = new HashSet<PreVendaNota>();
            this.NotaVenda = new HashSet<NotaVenda>();
            this.EntregaNota = new HashSet<EntregaNota>();
        }
    
        /// <summary>
        /// Statusid reads 0 until assigned.
        /// </summary>
        public int Statusid { get; set; }
        public string cd_status { get; set; }
        public string ds_status { get; set; }
    
        public virtual ICollection<Reserva> Reserva { get; set; }
        public virtual ICollection<ReservaPrd> ReservaPrd { get; set; }
        public virtual ICollection<StatusSite> StatusSite { get; set; }
        public virtual ICollection<PreVendaNota> PreVendaNota { get; set; }
        public virtual ICollection<NotaVenda> NotaVenda { get; set; }
        public virtual ICollection<EntregaNota> EntregaNota { get; set; }
    }
}
