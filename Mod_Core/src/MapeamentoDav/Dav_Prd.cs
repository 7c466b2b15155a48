/*
 * Holds one item line of a Dav: code, description, unit, quantity, unit price, per-item discount
 * and surcharge, net total and tax values, tied to its parent through DavID and the Dav reference.
 * The values are stored as given, so valor_total_liquido is not recomputed here from qtd_venda and
 * preco_unitario.
 */
namespace Mod_Core.MapeamentoDav
{
    using System;
    
    public class Dav_Prd
    {
        public int dav_prdID { get; set; }
        public string codigo { get; set; }
        public string ds_prd { get; set; }
        public string unidade { get; set; }
        public decimal qtd_venda { get; set; }
        public decimal preco_unitario { get; set; }
        public int item_ordem { get; set; }
        public decimal desconto_item { get; set; }
        public decimal acrescimo_item { get; set; }
        public decimal valor_total_liquido { get; set; }
        public int DavID { get; set; }
        public string chave { get; set; }
        public Nullable<bool> cancelado { get; set; }
        public string dav_numero { get; set; }
        public Nullable<System.DateTime> dav_data { get; set; }
        public string situacaotrib { get; set; }
        public Nullable<decimal> aliquota { get; set; }
        public Nullable<decimal> aliq_nacional { get; set; }
        public Nullable<decimal> vl_imposto { get; set; }
    
        public virtual Dav Dav { get; set; }
    }
}
