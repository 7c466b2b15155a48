namespace Mod_Core.Mapeamento
{
    using System;
    using System.Collections.Generic;
    
    public partial class Ipi
    {
        public Ipi()
        {
            this.cfNcm = new HashSet<cfNcm>();
        }
    
        public int IpiId { get; set; }
        public string ds_Ipi { get; set; }
        public string Cst { get; set; }
        /// <summary>
        /// Per_Ipi and Val_Ipi are independent; the class computes neither from the other.
        /// </summary>
        public Nullable<decimal> Per_Ipi { get; set; }
        public Nullable<decimal> Val_Ipi { get; set; }
        public Nullable<System.DateTime> Dt_Alt { get; set; }
    
        public virtual ICollection<cfNcm> cfNcm { get; set; }
    }
}
