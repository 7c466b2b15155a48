/*
 * Describes a convenio by code and description, with optional desconto and ContaCorrente values, a
 * required CLIENTE_ESPECIAL flag, an optional Modalidade link and its cliente collection.
 */
namespace Mod_Core.Mapeamento
{
    using System;
    using System.Collections.Generic;
    
    public partial class convenio
    {
        public convenio()
        {
            // Starting with an empty set means clientes can be added right away.
            this.cliente = new HashSet<cliente>();
        }
    
        public int convenioID { get; set; }
        public string cd_convenio { get; set; }
        public string ds_convenio { get; set; }
        public Nullable<decimal>desconto { get; set; }
        public Nullable<bool>ContaCorrente { get; set; }
        public bool CLIENTE_ESPECIAL { get; set; }
        public System.Nullable<int> MODALIDADEID { get; set; }
     
        public virtual ICollection<cliente> cliente { get; set; }
        public virtual Modalidade Modalidade { get; set; }
    }
}
