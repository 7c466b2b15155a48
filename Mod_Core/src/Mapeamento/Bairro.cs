/*
 * Data class for a Bairro row that links upward to one cidade and downward to many cep entries.
 */
namespace Mod_Core.Mapeamento
{
    using System.Collections.Generic;
    
    public partial class Bairro
    {
        public Bairro()
        {
            // Starting with an empty set lets callers add cep entries at once without a null
            // check.
            this.cep = new HashSet<cep>();
        }
        
        public int bairroId { get; set; }
        public string Bairro1 { get; set; }
        public int cidadeID { get; set; }
    
    
        public virtual ICollection<cep> cep { get; set; }
        public virtual cidade cidade { get; set; }
    }
}
