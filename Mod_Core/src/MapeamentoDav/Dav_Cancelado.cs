/*
 * Records one cancellation of a Dav, with dt_cancela, mt_cancela and usuario, tied to its parent
 * through davID and the Dav reference.
 */
namespace Mod_Core.MapeamentoDav
{
    using System;
    
    public class Dav_Cancelado
    {
        public int dav_cancelaID { get; set; }
        public System.DateTime dt_cancela { get; set; }
        public string mt_cancela { get; set; }
        public string usuario { get; set; }
        public int davID { get; set; }
    
        public virtual Dav Dav { get; set; }
    }
}
