namespace Mod_Core.Mapeamento
{
    using System;
    using System.Collections.Generic;
    
    public partial class Modalidade
    {
        /// <summary>
        /// Filling every collection here lets callers Add to any of them at once; assigning a set
        /// to null later through its public setter undoes that.
        /// </summary>
        public Modalidade()
        {
            this.CaixaDiaDetalhe = new HashSet<CaixaDiaDetalhe>();
            this.CaixaMov = new HashSet<CaixaMov>();
            this.cartaoVenda = new HashSet<cartaoVenda>();
            this.cheque1 = new HashSet<cheque>();
            this.convenio1 = new HashSet<convenio>();
            this.CxTransfereModalidade = new HashSet<CxTransfereModalidade>();
            this.LoteRecPgto = new HashSet<LoteRecPgto>();
            this.Modalidade_Tabela = new HashSet<Modalidade_Tabela>();
            this.Modalidade_prazo = new HashSet<Modalidade_prazo>();
            this.NotaVendaPgto = new HashSet<NotaVendaPgto>();
            this.PreVendaPgto = new HashSet<PreVendaPgto>();
        }
    
        public int ModalidadeID { get; set; }
        public string cd_modalidade { get; set; }
        public string ds_modalidade { get; set; }
        /// <summary>
        /// Each Nullable&lt;bool&gt; has three states; GetValueOrDefault() reads null as false,
        /// while .Value throws on null.
        /// </summary>
        public Nullable<bool> Troco { get; set; }
        /// <summary>
        /// The bool cartao is a flag, distinct from cartao1, the cartao reference, and from
        /// cartaoID; the same split holds for cheque against cheque1 and Convenio against
        /// convenio1.
        /// </summary>
        public Nullable<bool> cartao { get; set; }
        public Nullable<bool> Dinheiro { get; set; }
        public Nullable<bool> Faturado { get; set; }
        public Nullable<bool> Convenio { get; set; }
        public Nullable<bool> Vale { get; set; }
        public Nullable<bool> Tef { get; set; }
        public Nullable<bool> cheque { get; set; }
        /// <summary>
        /// Desconto and Cred_Acrescimo are nullable decimals, so null means no value and is
        /// distinct from 0.
        /// </summary>
        public Nullable<decimal> Desconto { get; set; }
        public Nullable<bool> Automatico { get; set; }
        public Nullable<bool> BloqueiaPromocao { get; set; }
        public Nullable<bool> BloqueiaConvenio { get; set; }
        public Nullable<bool> BloqueiaProduto { get; set; }
        /// <summary>
        /// cartaoID is nullable while contasId is a plain int, so every Modalidade carries a
        /// contasId value, 0 if never set.
        /// </summary>
        public Nullable<int> cartaoID { get; set; }
        public int contasId { get; set; }
        public string Caracter_ecf { get; set; }
        public Nullable<bool> BloqueiaClienteInativo { get; set; }
        public Nullable<int> titulo_localid { get; set; }
        public Nullable<bool> Ativo { get; set; }
        public string id_ModalidadeSite { get; set; }
        public Nullable<bool> Credito { get; set; }
        public Nullable<bool> Cred_Parcela { get; set; }
        public Nullable<bool> Cred_Entrada { get; set; }
        public Nullable<bool> Cred_Abate { get; set; }
        public Nullable<decimal> Cred_Acrescimo { get; set; }
        public Nullable<System.DateTime> Dt_Alt { get; set; }
        public Nullable<bool> ModalidadeNfce { get; set; }
        public string AtalhoTecla { get; set; }
        public string Cd_ModNfce { get; set; }
    
        public virtual ICollection<CaixaDiaDetalhe> CaixaDiaDetalhe { get; set; }
        public virtual ICollection<CaixaMov> CaixaMov { get; set; }
        public virtual cartao cartao1 { get; set; }
        public virtual ICollection<cartaoVenda> cartaoVenda { get; set; }
        public virtual ICollection<cheque> cheque1 { get; set; }
        public virtual contas contas { get; set; }
        public virtual ICollection<convenio> convenio1 { get; set; }
        public virtual ICollection<CxTransfereModalidade> CxTransfereModalidade { get; set; }
        public virtual ICollection<LoteRecPgto> LoteRecPgto { get; set; }
        public virtual ICollection<Modalidade_Tabela> Modalidade_Tabela { get; set; }
        public virtual titulo_local titulo_local { get; set; }
        public virtual ICollection<Modalidade_prazo> Modalidade_prazo { get; set; }
        public virtual ICollection<NotaVendaPgto> NotaVendaPgto { get; set; }
        public virtual ICollection<PreVendaPgto> PreVendaPgto { get; set; }
    }
}
