/*
 * Links one Dav to one Ecf through davID and ecfID, storing the ecf_coo, ecf_ccf, value and date
 * of that link. cancelado is nullable, so a missing flag is distinct from false.
 */
namespace Mod_Core.MapeamentoDav
{
    using System;
    
    public class Dav_Ccf
    {
        public int Dav_ccfID { get; set; }
        public System.DateTime ecf_data { get; set; }
        public string ecf_coo { get; set; }
        public string ecf_ccf { get; set; }
        public decimal dav_ccf_valor { get; set; }
        public int davID { get; set; }
        public int ecfID { get; set; }
        public Nullable<bool> cancelado { get; set; }
        public string chave { get; set; }
    
        public virtual Dav Dav { get; set; }
        public virtual Ecf Ecf { get; set; }
    }
}
