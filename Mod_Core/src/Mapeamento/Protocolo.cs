/*
 * Holds one Protocolo Numero for a loja and a vendedor with an optional date, plus a PreVendaNota
 * collection created empty by the constructor. LojaID and vendedorID are required ints that read 0
 * when unset.
 */
using System;
using System.Collections.Generic;

namespace Mod_Core.Mapeamento
{
    public class Protocolo
    {
        public Protocolo()
        {
            this.PreVendaNota = new HashSet<PreVendaNota>();
        }
    
        public int ProtocoloID { get; set; }
        public string Numero { get; set; }
        public int LojaID { get; set; }
        public int vendedorID { get; set; }
        public Nullable<System.DateTime> data { get; set; }
    
        public virtual loja loja { get; set; }
        public virtual ICollection<PreVendaNota> PreVendaNota { get; set; }
        public virtual vendedor vendedor { get; set; }
    }
}
