/*
 * Maps an NCM code string to one Pis, one Cofins and one Ipi entry; all three ids are required
 * ints.
 */
using System;

namespace Mod_Core.Mapeamento
{
    public class cfNcm
    {
        public int cfNcmId { get; set; }
        public string Ncm { get; set; }
        public int PisId { get; set; }
        public int CofinsId { get; set; }
        public int IpiId { get; set; }
        public Nullable<System.DateTime> Dt_Alt { get; set; }
    
        public virtual Cofins Cofins { get; set; }
        public virtual Ipi Ipi { get; set; }
        public virtual Pis Pis { get; set; }
    }
}
