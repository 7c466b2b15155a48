/*
 * Holds a Cofins tax entry with its CST, percentage and fixed value. NCM rules refer to it through
 * cfNcm, and classification CFOP rules refer to it through cfCfop; both sets start empty.
 */
using System;
using System.Collections.Generic;

namespace Mod_Core.Mapeamento
{
    public class Cofins
    {
        public Cofins()
        {
            this.cfNcm = new HashSet<cfNcm>();
            this.cfCfop = new HashSet<cfCfop>();
        }

        public int CofinsId { get; set; }
        public string ds_Cofins { get; set; }
        public string Cst { get; set; }
        public Nullable<decimal> Per_Cofins { get; set; }
        public Nullable<decimal> Val_Cofins { get; set; }
        public Nullable<System.DateTime> Dt_Alt { get; set; }
    
        public virtual ICollection<cfNcm> cfNcm { get; set; }
        public virtual ICollection<cfCfop> cfCfop { get; set; }
    }
}
