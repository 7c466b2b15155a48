/*
 * Data class for a Banco holding code, name, check digit, abbreviation and logo bytes, with
 * BancoConta and cheque collections that the constructor creates empty.
 */
namespace Mod_Core.Mapeamento
{
    using System.Collections.Generic;
    
    public partial class Banco
    {
        public Banco()
        {
            this.BancoConta = new HashSet<BancoConta>();
            this.cheque = new HashSet<cheque>();
        }
        
        public int BancoId { get; set; }
        public string cd_bacen { get; set; }
        public string ds_banco { get; set; }
        public string digito { get; set; }
        public string sigla { get; set; }
        /// <summary>
        /// Raw byte array with no default, so it stays null until a logo is assigned.
        /// </summary>
        public byte[] logo { get; set; }
        public string cmc7 { get; set; }
    
        public virtual ICollection<BancoConta> BancoConta { get; set; }
        public virtual ICollection<cheque> cheque { get; set; }
    }
}
