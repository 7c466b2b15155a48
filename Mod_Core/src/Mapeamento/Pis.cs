/*
 * Holds one Pis entry with ds_Pis, Cst, nullable Per_Pis and Val_Pis, and Dt_Alt. It also carries
 * the cfNcm and cfCfop collections linked to it, both created empty by the constructor.
 */
using System;
using System.Collections.Generic;

namespace Mod_Core.Mapeamento
{
    public class Pis
    {
        public Pis()
        {
            this.cfNcm = new HashSet<cfNcm>();
            this.cfCfop = new HashSet<cfCfop>();
        }
    
        public int PisId { get; set; }
        public string ds_Pis { get; set; }
        public string Cst { get; set; }
        public Nullable<decimal> Per_Pis { get; set; }
        public Nullable<decimal> Val_Pis { get; set; }
        public Nullable<System.DateTime> Dt_Alt { get; set; }
    
        public virtual ICollection<cfNcm> cfNcm { get; set; }
        public virtual ICollection<cfCfop> cfCfop { get; set; }
    }
}
