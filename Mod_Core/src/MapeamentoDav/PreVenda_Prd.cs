/*
 * Holds one item line of a pre-sale: product code, description, unit, quantity, unit price,
 * position, item discount and surcharge, net total, and the owning pre-sale through PreVendaID.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration.Conventions;


namespace Mod_Core.MapeamentoDav
{
    public partial class PreVenda_Prd
    {
        public int prevenda_prdID { get; set; }
        public string codigo { get; set; }
        public string ds_prd { get; set; }
        public string unidade { get; set; }
        public decimal qtd_venda { get; set; }
        public decimal preco_unitario { get; set; }
        public int item_ordem { get; set; }
        public decimal desconto_item { get; set; }
        public decimal acrescimo_item { get; set; }
        public decimal valor_total_liquido { get; set; }
        public int PreVendaID { get; set; }
        /// <summary>
        /// Nullable, so an item can be canceled, not canceled or unset; null must be handled
        /// separately from false.
        /// </summary>
        public Boolean? Cancelado { get; set; }
    
        public virtual PreVenda PreVenda { get; set; }
    }

}
