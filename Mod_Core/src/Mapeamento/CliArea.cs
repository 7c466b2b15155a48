/*
 * A lookup of client areas with a code and a description; the constructor starts the cliente
 * collection empty so clients can be added directly.
 */
using System.Collections.Generic;

namespace Mod_Core.Mapeamento
{
    public class CliArea
    {
        public CliArea()
        {
            this.cliente = new HashSet<cliente>();
        }

        public int CliAreaId { get; set; }
        public string cd_cliArea { get; set; }
        public string ds_cliArea { get; set; }
    
        public virtual ICollection<cliente> cliente { get; set; }
    }
}
