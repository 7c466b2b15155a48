/*
 * Holds one city with its name, DDD code and postal code range, inside a required UF and
 * optionally linked to an IbgeResumida entry; its Bairro set starts empty.
 */
using System;
using System.Collections.Generic;

namespace Mod_Core.Mapeamento
{
    public class cidade
    {
        public cidade()
        {
            this.Bairro = new HashSet<Bairro>();
        }

        public int cidadeID { get; set; }
        public string ds_cidade { get; set; }
        public string cd_ddd { get; set; }
        public string cd_cep_ini { get; set; }
        public string cd_cep_fim { get; set; }
        public int ufID { get; set; }
        public Nullable<int> IbgeResumidaId { get; set; }
    
        public virtual ICollection<Bairro> Bairro { get; set; }
        public virtual IbgeResumida IbgeResumida { get; set; }
        public virtual UF UF { get; set; }
    }
}
