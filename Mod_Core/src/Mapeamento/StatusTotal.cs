namespace Mod_Core.Mapeamento
{
    using System.Collections.Generic;
    
    public class StatusTotal
    {
        public StatusTotal()
        {
            // The set starts empty, so enumeration never meets null on a new instance.
            this.RastreamentoItemSite = new HashSet<RastreamentoItemSite>();
        }
    
        public int StatusTotalId { get; set; }
        public string CodStatus { get; set; }
        public string DescStatus { get; set; }
    
        public virtual ICollection<RastreamentoItemSite> RastreamentoItemSite { get; set; }
    }
}
