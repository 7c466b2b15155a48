namespace Mod_Core.Mapeamento
{
    using System;
    using System.Collections.Generic;
    
    public partial class linha
    {
        public linha()
        {
            this.Produto = new HashSet<Produto>();
        }
    
        public int linhaID { get; set; }
        public string cd_linha { get; set; }
        public string ds_linha { get; set; }
        /// <summary>
        /// Grupo also keeps a linha set; nothing here adds this linha to it when GrupoID or Grupo
        /// is set.
        /// </summary>
        public Nullable<int> GrupoID { get; set; }
        public Nullable<System.DateTime> Dt_Alt { get; set; }
    
        public virtual ICollection<Produto> Produto { get; set; }
        public virtual Grupo Grupo { get; set; }
    }
}
