namespace Mod_Core.Mapeamento
{
    using System;
    using System.Collections.Generic;
    
    public partial class IbgeResumida
    {
        /// <summary>
        /// The set starts empty, so cities can be linked to a new entry at once.
        /// </summary>
        public IbgeResumida()
        {
            this.cidade = new HashSet<cidade>();
        }
    
        public int IbgeResumidaId { get; set; }
        public string Cuf { get; set; }
        public string Suf { get; set; }
        /// <summary>
        /// The codes are kept as strings, so any leading zeros stay as written.
        /// </summary>
        public string CMunicipio { get; set; }
        public string DMunicipio { get; set; }
        public Nullable<System.DateTime> Dt_Alt { get; set; }
    
        public virtual ICollection<cidade> cidade { get; set; }
    }
}
