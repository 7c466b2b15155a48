/*
 * A lookup of client types holding a code and a description, plus the clients that reference it,
 * started as an empty set.
 */
using System.Collections.Generic;

namespace Mod_Core.Mapeamento
{
    public class CliTipo
    {
        public CliTipo()
        {
            this.cliente = new HashSet<cliente>();
        }

        public int CliTipoId { get; set; }
        public string cd_CliTipo { get; set; }
        public string ds_CliTipo { get; set; }
    
        public virtual ICollection<cliente> cliente { get; set; }
    }
}
