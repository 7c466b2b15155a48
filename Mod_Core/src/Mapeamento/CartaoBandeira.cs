/*
 * Data class for a card brand with code, description, logo bytes, required credito and debito
 * flags, and three nullable flags, plus a cartao collection that starts as an empty set.
 */
namespace Mod_Core.Mapeamento
{
    using System;
    using System.Collections.Generic;
    
    public partial class CartaoBandeira
    {
        public CartaoBandeira()
        {
            this.cartao = new HashSet<cartao>();
        }
        
        public int CartaoBandeiraId { get; set; }
        public string cd_bandeira { get; set; }
        public string ds_bandeira { get; set; }
        public byte[] logotipo { get; set; }
        public bool credito { get; set; }
        public bool debito { get; set; }
        /// <summary>
        /// These three are nullable bools, so each can be true, false or unset, unlike credito and
        /// debito.
        /// </summary>
        public Nullable<bool> Cielo { get; set; }
        public Nullable<bool> RedeCard { get; set; }
        public Nullable<bool> GetNet { get; set; }
    
        public virtual ICollection<cartao> cartao { get; set; }
    }
}
