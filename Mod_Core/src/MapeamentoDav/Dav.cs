/*
 * Represents one Dav header with its ECF identification, totals, recipient, store, seller and
 * price-table ids, and groups the Dav_Ccf, Dav_Cancelado and Dav_Prd rows that belong to it. The
 * constructor fills those three collections with empty HashSets, so code can add children to a new
 * Dav straight away without a null check. The navigation properties are virtual, which lets Entity
 * Framework proxies load them on first access when lazy loading is on.
 */
namespace Mod_Core.MapeamentoDav
{
    using System;
    using System.Collections.Generic;
    
    public class Dav
    {
        /// <summary>
        /// Because these are HashSets and the child classes do not override Equals, adding the same
        /// child object twice keeps a single entry.
        /// </summary>
        public Dav()
        {
            this.Dav_Ccf = new HashSet<Dav_Ccf>();
            this.Dav_Cancelado = new HashSet<Dav_Cancelado>();
            this.Dav_Prd = new HashSet<Dav_Prd>();
        }
    
        public int DavID { get; set; }
        public string paf_cnpj { get; set; }
        public string ecf_numero_fab { get; set; }
        public string ecf_mf_ad { get; set; }
        public string ecf_marca { get; set; }
        public string ecf_modelo { get; set; }
        public Nullable<int> ecf_coo_dav { get; set; }
        public Nullable<int> ecf_coo_vinculado { get; set; }
        public string dav_numero { get; set; }
        public System.DateTime dav_data { get; set; }
        public string dav_titulo { get; set; }
        /// <summary>
        /// dav_ValorProdutos, dav_acrescimo, dav_desconto and dav_ValorTotal are each stored as
        /// given; nothing in this class derives the total from the other three.
        /// </summary>
        public decimal dav_ValorProdutos { get; set; }
        public decimal dav_acrescimo { get; set; }
        public decimal dav_desconto { get; set; }
        public decimal dav_ValorTotal { get; set; }
        public string dav_dest_nome { get; set; }
        public string dav_dest_cnpj_cpf { get; set; }
        public Nullable<int> dav_mescladoID { get; set; }
        public Nullable<int> clienteID { get; set; }
        public int vendedorID { get; set; }
        public Nullable<int> dav_lojaid { get; set; }
        public string dav_obs { get; set; }
        public string usuario_tef { get; set; }
        public int precotabelaid { get; set; }
        public string estacao { get; set; }
        public Nullable<System.DateTime> dt_inicio_venda { get; set; }
        public Nullable<bool> devolucao { get; set; }
        public Nullable<bool> pago { get; set; }
        public string chave { get; set; }
        public string ecf_numero { get; set; }
        public string ecf_tipo { get; set; }
        public Nullable<decimal> aliq_nacional { get; set; }
        public Nullable<decimal> vl_imposto { get; set; }
    
        public virtual ICollection<Dav_Ccf> Dav_Ccf { get; set; }
        public virtual ICollection<Dav_Cancelado> Dav_Cancelado { get; set; }
        public virtual ICollection<Dav_Prd> Dav_Prd { get; set; }
    }
}
