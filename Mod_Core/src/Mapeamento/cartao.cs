/*
 * Data class for a card setup: code, description, optional rates and terms for credit, debit and
 * parcelado, a MaxParcelas limit, a required BancoContaId, and optional CartaoBandeiraId and
 * contas ids. Four collections start as empty sets, while references to CartaoBandeira, BancoConta
 * and contas start null.
 */
namespace Mod_Core.Mapeamento
{
    using System;
    using System.Collections.Generic;
    
    public partial class cartao
    {
        public cartao()
        {
            this.cartaoVenda = new HashSet<cartaoVenda>();
            this.CartaoMov = new HashSet<CartaoMov>();
            this.CartaoLoja = new HashSet<CartaoLoja>();
            this.Modalidade = new HashSet<Modalidade>();
        }
        
        public int cartaoID { get; set; }
        public string cd_cartao { get; set; }
        public string ds_cartao { get; set; }
        /// <summary>
        /// Rates and terms are all nullable, so a card may carry no value for any of them.
        /// </summary>
        public Nullable<decimal> Taxa_Parcelado { get; set; }
        public Nullable<int> Prazo_Credito { get; set; }
        public Nullable<int> MaxParcelas { get; set; }
        public int BancoContaId { get; set; }
        public Nullable<int> CartaoBandeiraId { get; set; }
        public Nullable<decimal> taxa_debito { get; set; }
        public Nullable<int> Prazo_debito { get; set; }
        public Nullable<decimal> Taxa_debito_pre { get; set; }
        public string NumeroEstabelecimento { get; set; }
        public Nullable<decimal> Taxa_Credito { get; set; }
        public Nullable<int> ContasId { get; set; }
        /// <summary>
        /// Three contas id fields exist but only one contas reference, so ContasIdTaxa and
        /// ContasIDAntecipacao have no reference on this class.
        /// </summary>
        public Nullable<int> ContasIdTaxa { get; set; }
        public Nullable<int> ContasIDAntecipacao { get; set; }
    
        public virtual CartaoBandeira CartaoBandeira { get; set; }
        public virtual BancoConta BancoConta { get; set; }
        public virtual ICollection<cartaoVenda> cartaoVenda { get; set; }
        public virtual contas contas { get; set; }
        public virtual ICollection<CartaoMov> CartaoMov { get; set; }
        public virtual ICollection<CartaoLoja> CartaoLoja { get; set; }
        public virtual ICollection<Modalidade> Modalidade { get; set; }
    }
}
