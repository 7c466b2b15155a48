/*
 * Holds one Funcao record: an int key, the cd_funcao and ds_funcao strings, three nullable flags
 * and a set of related vendedor objects that the constructor starts empty, with no logic of its
 * own.
 */
namespace Mod_Core.Mapeamento
{
    using System;
    using System.Collections.Generic;
    
    public partial class Funcao
    {
        public Funcao()
        {
            vendedor1 = new HashSet<vendedor>();
        }
    
        public int FuncaoId { get; set; }
        public string cd_funcao { get; set; }
        public string ds_funcao { get; set; }
        public Nullable<bool> Comissionado { get; set; }
        public Nullable<bool> Vendedor { get; set; }
        public Nullable<bool> ComissaoIndividual { get; set; }
    
        public virtual ICollection<vendedor> vendedor1 { get; set; }
    }
}
