/*
 * Represents one Sistema and its Menu entries, which start as an empty HashSet. AmbienteId is
 * nullable, so a Sistema need not point to an Ambiente.
 */
namespace Mod_Core.MapeamentoMenu
{
    using System;
    using System.Collections.Generic;
    
    public class Sistema
    {
        public Sistema()
        {
            this.Menu = new HashSet<Menu>();
        }
    
        public int SistemaId { get; set; }
        public Nullable<int> AmbienteId { get; set; }
        public string Ds_Sistema { get; set; }
    
        public virtual ICollection<Menu> Menu { get; set; }
    }
}
