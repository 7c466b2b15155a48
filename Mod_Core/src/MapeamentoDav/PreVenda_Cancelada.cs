/*
 * Records one cancellation of a pre-sale: when it happened, the reason text, and the ECF COO and
 * CCF numbers as strings. PreVendaId holds the key and PreVenda the loaded header.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration.Conventions;


namespace Mod_Core.MapeamentoDav
{
    public partial class PreVenda_Cancelada
    {
        public int prevenda_canceladaID { get; set; }
        public System.DateTime dt_cancela { get; set; }
        public string mt_cancela { get; set; }
        public string prevenda_ecf_coo { get; set; }
        public string prevenda_ecf_ccf { get; set; }
        public int PreVendaId { get; set; }
    
        public virtual PreVenda PreVenda { get; set; }
    }

}
