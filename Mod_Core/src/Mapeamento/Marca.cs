namespace Mod_Core.Mapeamento
{
    using System;
    using System.Collections.Generic;
    
    public partial class Marca
    {
        /// <summary>
        /// The set starts empty, so products can be added to a new brand without a null check.
        /// </summary>
        public Marca()
        {
            this.Produto = new HashSet<Produto>();
        }
    
        public int MarcaID { get; set; }
        public string cd_marca { get; set; }
        public string ds_marca { get; set; }
        public Nullable<System.DateTime> Dt_Alt { get; set; }
    
        public virtual ICollection<Produto> Produto { get; set; }
    }
}
