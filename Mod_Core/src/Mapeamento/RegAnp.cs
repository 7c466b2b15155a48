/*
 * Holds one cd_anp code with its ds_anp text and a Produto collection created empty by the
 * constructor.
 */
using System.Collections.Generic;

namespace Mod_Core.Mapeamento
{
    public class RegAnp
    {
        public RegAnp()
        {
            this.Produto = new HashSet<Produto>();
        }
    
        public int reganpid { get; set; }
        public string cd_anp { get; set; }
        public string ds_anp { get; set; }
    
        public virtual ICollection<Produto> Produto { get; set; }
    }
}
