/*
 * Data class for one bank account: agency and account numbers with separate check-digit strings, a
 * current balance, several cob-prefixed settings, and required Lojaid and BancoId values beside an
 * optional cepID. Its constructor creates empty sets for the four collections so callers can add
 * to them at once. The single references cep, loja and Banco start null until assigned.
 */
namespace Mod_Core.Mapeamento
{
    using System;
    using System.Collections.Generic;
    
    public partial class BancoConta
    {
        public BancoConta()
        {
            this.cntReceber = new HashSet<cntReceber>();
            this.CntCobBanco = new HashSet<CntCobBanco>();
            this.cartao = new HashSet<cartao>();
            this.ConfiguracoesSite = new HashSet<ConfiguracoesSite>();
        }
        
        public int BancoContaId { get; set; }
        public string NumeroAgencia { get; set; }
        public string DvAgencia { get; set; }
        public string NumeroConta { get; set; }
        public string DvConta { get; set; }
        public string Telefone { get; set; }
        /// <summary>
        /// Non-nullable decimal, so a new instance starts with a balance of 0 rather than null.
        /// </summary>
        public decimal SaldoAtual { get; set; }
        public string End_complemento { get; set; }
        public string cobNumero { get; set; }
        public string cobDV { get; set; }
        public string cobPraca { get; set; }
        /// <summary>
        /// cobTarifa and cobDocumento are nullable decimals, unlike SaldoAtual, so an absent value
        /// stays null instead of becoming 0.
        /// </summary>
        public Nullable<decimal> cobTarifa { get; set; }
        public Nullable<decimal> cobDocumento { get; set; }
        public string cobCarteira { get; set; }
        /// <summary>
        /// Lojaid and BancoId are plain ints and default to 0 on a new instance, while cepID below
        /// is nullable and may be left unset.
        /// </summary>
        public int Lojaid { get; set; }
        public int BancoId { get; set; }
        public Nullable<int> cepID { get; set; }
        public string cedente { get; set; }
        public string cobtipoimp { get; set; }
        public Nullable<bool> conciliacao { get; set; }
        public string Senha { get; set; }
        public string Cod_Trans { get; set; }
        public string cobtipoLayout { get; set; }
        public string COD_JUROS { get; set; }
        public string COB_TIPO { get; set; }
        public string ESPECIE_DOC { get; set; }
        /// <summary>
        /// Nullable int; code that reads it must handle null before doing arithmetic on it.
        /// </summary>
        public Nullable<int> seq_remessa { get; set; }
        public string varcarteira { get; set; }
    
        public virtual cep cep { get; set; }
        public virtual ICollection<cntReceber> cntReceber { get; set; }
        public virtual loja loja { get; set; }
        public virtual ICollection<CntCobBanco> CntCobBanco { get; set; }
        public virtual ICollection<cartao> cartao { get; set; }
        public virtual Banco Banco { get; set; }
        public virtual ICollection<ConfiguracoesSite> ConfiguracoesSite { get; set; }
    }
}
