/*
 * Data class for a CentroCusto with code and description strings and a contas collection that
 * starts as an empty set.
 */
namespace Mod_Core.Mapeamento
{
    using System.Collections.Generic;
    
    public partial class CentroCusto
    {
        public CentroCusto()
        {
            this.contas = new HashSet<contas>();
        }
        
        public int CentroCustoId { get; set; }
        public string cd_CentroCusto { get; set; }
        public string ds_CentroCusto { get; set; }
    
        public virtual ICollection<contas> contas { get; set; }
    }
}
