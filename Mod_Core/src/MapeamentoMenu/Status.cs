/*
 * Holds one status description and the Auditoria entries that use it, starting that collection as
 * an empty HashSet.
 */
namespace Mod_Core.MapeamentoMenu
{
    using System.Collections.Generic;
    
    public class Status
    {
        public Status()
        {
            this.Auditoria = new HashSet<Auditoria>();
        }
    
        public int StatusId { get; set; }
        public string ds_Status { get; set; }
    
        public virtual ICollection<Auditoria> Auditoria { get; set; }
    }
}
