/*
 * Links a pre-sale to a coupon printed on an ECF: the print date, COO and CCF numbers, the amount
 * charged on that coupon, and the ids and navigation properties of both the pre-sale and the Ecf.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration.Conventions;


namespace Mod_Core.MapeamentoDav
{
    public partial class PreVenda_Ccf
    {
        public int prevenda_ccfID { get; set; }
        public System.DateTime ecf_data { get; set; }
        public string ecf_coo { get; set; }
        public string ecf_ccf { get; set; }
        public decimal prevenda_ccf_valor { get; set; }
        public int PreVendaId { get; set; }
        public int ecfID { get; set; }
    
        public virtual Ecf Ecf { get; set; }
        public virtual PreVenda PreVenda { get; set; }
    }

}
