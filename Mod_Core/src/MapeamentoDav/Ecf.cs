/*
 * Describes one Ecf unit by model, type, brand and numbers, with its data_Trabalho and aberto
 * state, and groups the Dav_Ccf and PreVenda_Ccf rows that point to it. The constructor starts
 * both collections as empty HashSets, so children can be added to a new instance at once.
 */
namespace Mod_Core.MapeamentoDav
{
    using System;
    using System.Collections.Generic;
    
    public class Ecf
    {
        public Ecf()
        {
            this.Dav_Ccf = new HashSet<Dav_Ccf>();
            this.PreVenda_Ccf = new HashSet<PreVenda_Ccf>();
        }
    
        public int ecfID { get; set; }
        public string ecf_modelo { get; set; }
        public string ecf_tipo { get; set; }
        public string ecf_marca { get; set; }
        public string ecf_numero_fab { get; set; }
        public int ecf_numero_est { get; set; }
        public Nullable<System.DateTime> data_Trabalho { get; set; }
        public Nullable<bool> aberto { get; set; }
    
        public virtual ICollection<Dav_Ccf> Dav_Ccf { get; set; }
        public virtual ICollection<PreVenda_Ccf> PreVenda_Ccf { get; set; }
    }
}
