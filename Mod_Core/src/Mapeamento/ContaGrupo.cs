/*
 * Describes a group of contas by code and description strings and holds the collection of its
 * members.
 */
namespace Mod_Core.Mapeamento
{
    using System.Collections.Generic;
    
    public partial class ContaGrupo
    {
        public ContaGrupo()
        {
            // Starting with an empty set means members can be added without a null check.
            this.contas = new HashSet<contas>();
        }
    
        public int ContaGrupoID { get; set; }
        public string cd_GrupoConta { get; set; }
        public string ds_GrupoConta { get; set; }
        public string DC { get; set; }
    
        public virtual ICollection<contas> contas { get; set; }
    }
}
