namespace Mod_Core.Mapeamento
{
    using System;
    using System.Collections.Generic;
    
    public partial class Grupo
    {
        public Grupo()
        {
            this.linha = new HashSet<linha>();
            this.Produto = new HashSet<Produto>();
        }
    
        public int GrupoID { get; set; }
        public string cd_grupo { get; set; }
        public string ds_grupo { get; set; }
        /// <summary>
        /// filhos is a plain bool, so it reads false until set, unlike the nullable flags
        /// elsewhere.
        /// </summary>
        public bool filhos { get; set; }
        public Nullable<int> familiaID { get; set; }
        public Nullable<System.DateTime> Dt_Alt { get; set; }
    
        public virtual familia familia { get; set; }
        public virtual ICollection<linha> linha { get; set; }
        public virtual ICollection<Produto> Produto { get; set; }
    }
}
