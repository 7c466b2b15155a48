namespace Mod_Core.Mapeamento
{
    using System;
    using System.Collections.Generic;
    
    public class UF
    {
        public UF()
        {
            // Both sets start empty, so related items can be added without a null check.
            this.produto_cf = new HashSet<produto_cf>();
            this.cidade = new HashSet<cidade>();
        }
    
        public int ufID { get; set; }
        public string cd_uf { get; set; }
        public string ds_UF { get; set; }
        /// <summary>
        /// The rates are nullable decimals. Null means no rate was set, which is different from a
        /// rate of 0.
        /// </summary>
        public Nullable<decimal> al_icms_venda { get; set; }
        public Nullable<decimal> al_icms_compra { get; set; }
    
        public virtual ICollection<produto_cf> produto_cf { get; set; }
        public virtual ICollection<cidade> cidade { get; set; }
    }
}
