namespace Mod_Core.Mapeamento
{
    using System;
    using System.Collections.Generic;
    
    public class StatusSite
    {
        public StatusSite()
        {
            // All three collections start empty. This lets callers add related DetalheSite,
            // ConfigStatus and ConfiguracoesSite objects directly.
            this.DetalheSite = new HashSet<DetalheSite>();
            this.ConfigStatus = new HashSet<ConfigStatus>();
            this.ConfiguracoesSite = new HashSet<ConfiguracoesSite>();
        }
    
        public int StatusSiteId { get; set; }
        public string cd_statusSite { get; set; }
        public string ds_statusSite { get; set; }
        /// <summary>
        /// StatusId is a plain int beside the virtual status reference, and this class does not
        /// keep them in step.
        /// </summary>
        public int StatusId { get; set; }
        /// <summary>
        /// VisivelNaAnalise and liberaauto are nullable bools, so each can be true, false or null.
        /// Treat null separately from false.
        /// </summary>
        public Nullable<bool> VisivelNaAnalise { get; set; }
        public string CodigoStatusSite { get; set; }
        public string CorStatus { get; set; }
        public Nullable<bool> liberaauto { get; set; }
    
        public virtual status status { get; set; }
        public virtual ICollection<DetalheSite> DetalheSite { get; set; }
        public virtual ICollection<ConfigStatus> ConfigStatus { get; set; }
        public virtual ICollection<ConfiguracoesSite> ConfiguracoesSite { get; set; }
    }
}
