/*
 * Holds a pre-sale header: its number, date, product value, surcharge, discount and total as
 * decimals, the buyer's name and document, seller, price table, store, station and TEF user. Its
 * three collections hold the cancellations, ECF coupon records and item lines whose PreVenda
 * property points back to this header.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration.Conventions;


namespace Mod_Core.MapeamentoDav
{
    
    public partial class PreVenda
    {
        public PreVenda()
        {
            // Creating empty sets up front lets a new pre-sale have items or coupons added without
            // a null check before it is saved.
            this.PreVenda_Cancelada = new HashSet<PreVenda_Cancelada>();
            this.PreVenda_Ccf = new HashSet<PreVenda_Ccf>();
            this.PreVenda_Prd = new HashSet<PreVenda_Prd>();
        }
    	
        public int PreVendaId { get; set; }
        public string paf_cnpj { get; set; }
        public string prevenda_numero { get; set; }
        public System.DateTime prevenda_data { get; set; }
        public decimal prevenda_ValorProdutos { get; set; }
        public decimal prevenda_Acrescimo { get; set; }
        public decimal prevenda_Desconto { get; set; }
        public decimal prevenda_ValorTotal { get; set; }
        public string prevenda_dest_nome { get; set; }
        public string prevenda_dest_cnpj_cpf { get; set; }
        /// <summary>
        /// These are nullable, so a pre-sale may have no merge target, client or store, while the
        /// seller and price table ids are non-nullable ints.
        /// </summary>
        public Nullable<int> prevenda_mescladaID { get; set; }
        public Nullable<int> clienteID { get; set; }
        public int vendedorID { get; set; }
        public string prevenda_obs { get; set; }
        public int precotabelaId { get; set; }
        public Nullable<int> dav_lojaid { get; set; }
        public string usuario_tef { get; set; }
        public string estacao { get; set; }
        public Nullable<System.DateTime> dt_inicio_venda { get; set; }

        public virtual ICollection<PreVenda_Cancelada> PreVenda_Cancelada { get; set; }

        public virtual ICollection<PreVenda_Ccf> PreVenda_Ccf { get; set; }

        public virtual ICollection<PreVenda_Prd> PreVenda_Prd { get; set; }
    }

}
