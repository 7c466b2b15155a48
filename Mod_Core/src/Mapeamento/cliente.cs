/*
 * Holds one client: identity and documents, contact data, postal code addresses, employment and
 * family details, credit limits, a photo and flags. Its collections gather the records that point
 * at the client, such as sale and pre-sale notes, receivables, invoices, cheques, service orders,
 * billing addresses and vendor links. The constructor starts each collection empty, so code can
 * add to them without a null check.
 */
using System;
using System.Collections.Generic;

namespace Mod_Core.Mapeamento
{
    public class cliente
    {
        /// <summary>
        /// With no Equals override in this class, each set compares entries by reference: adding
        /// the same instance twice stores it once, while two distinct instances with the same id
        /// are both kept.
        /// </summary>
        public cliente()
        {
            this.clientetelefone = new HashSet<clientetelefone>();
            this.PreVendaNota = new HashSet<PreVendaNota>();
            // PreVendaNota1 and NotaVenda1 are second sets of the same types; the trailing 1 alone
            // does not show which relationship each one follows.
            this.PreVendaNota1 = new HashSet<PreVendaNota>();
            this.cntReceber = new HashSet<cntReceber>();
            this.Fatura = new HashSet<Fatura>();
            this.LoteRec = new HashSet<LoteRec>();
            this.NotaVenda = new HashSet<NotaVenda>();
            this.NotaVenda1 = new HashSet<NotaVenda>();
            this.cheque = new HashSet<cheque>();
            this.Os = new HashSet<Os>();
            this.NotaFiscal = new HashSet<NotaFiscal>();
            this.Endereco_Cobranca = new HashSet<Endereco_Cobranca>();
            this.NotaFiscal_Preview = new HashSet<NotaFiscal_Preview>();
            this.Cliente_Vendedor = new HashSet<Cliente_Vendedor>();
        }

        public int clienteId { get; set; }
        public string cd_cliente { get; set; }
        public string Nome { get; set; }
        /// <summary>
        /// ME and ContribuinteEstadual are nullable, so null is a state of its own besides true and
        /// false.
        /// </summary>
        public Nullable<bool> ME { get; set; }
        public Nullable<bool> ContribuinteEstadual { get; set; }
        public string CNPJ_CPF { get; set; }
        public string InscricaoEstadual { get; set; }
        public string Telefones { get; set; }
        public string Email { get; set; }
        public string HomePage { get; set; }
        /// <summary>
        /// pessoaFisica and Ativo are plain bool, so a newly built client reads false for both
        /// until they are assigned.
        /// </summary>
        public bool pessoaFisica { get; set; }
        public string End_Complemento { get; set; }
        /// <summary>
        /// cepID and the cep reference are independent auto-properties, so setting one leaves the
        /// other unchanged.
        /// </summary>
        public Nullable<int> cepID { get; set; }
        public Nullable<int> convenioID { get; set; }
        public string Obs { get; set; }
        public bool Ativo { get; set; }
        public Nullable<System.DateTime> dt_nasc { get; set; }
        public Nullable<System.DateTime> dt_alt { get; set; }
        /// <summary>
        /// limite_credito and limcred_cheque are nullable, so null is not the same as a limit of
        /// 0m.
        /// </summary>
        public Nullable<decimal> limite_credito { get; set; }
        public Nullable<int> CliAreaId { get; set; }
        public Nullable<int> CliTipoId { get; set; }
        public string fantasia { get; set; }
        public string rg { get; set; }
        public string rg_orgao { get; set; }
        public Nullable<System.DateTime> rg_data { get; set; }
        public string ref_end { get; set; }
        /// <summary>
        /// dt_cadastro is a non-nullable DateTime and holds DateTime.MinValue when it is never set.
        /// </summary>
        public System.DateTime dt_cadastro { get; set; }
        public string rg_tipo { get; set; }
        public string rg_uf { get; set; }
        public string Celular { get; set; }
        public string TelComercial { get; set; }
        public Nullable<bool> Indicacao { get; set; }
        public Nullable<decimal> limcred_cheque { get; set; }
        public string Sexo { get; set; }
        public string Nome_mae { get; set; }
        public string Nome_pai { get; set; }
        public string Insc_Municipal { get; set; }
        public string Empresa { get; set; }
        public string Cargo { get; set; }
        public Nullable<decimal> Salario { get; set; }
        /// <summary>
        /// Cepid_emp and GrupoEconId are plain nullable values with no matching reference property
        /// in this class.
        /// </summary>
        public Nullable<int> Cepid_emp { get; set; }
        public string Tel_emp { get; set; }
        public string Endcomp_emp { get; set; }
        public string Refend_emp { get; set; }
        public string Est_civil { get; set; }
        public string Conjuge { get; set; }
        public string Con_trab { get; set; }
        public string Cont_tel { get; set; }
        public string Con_cargo { get; set; }
        /// <summary>
        /// fotoCliente is null by default, not an empty array.
        /// </summary>
        public byte[] fotoCliente { get; set; }
        public string contato1 { get; set; }
        public string contato2 { get; set; }
        public string Obs_Financeira { get; set; }
        public Nullable<System.DateTime> Dt_Spc { get; set; }
        public Nullable<int> GrupoEconId { get; set; }
    
        public virtual cep cep { get; set; }
        public virtual ICollection<clientetelefone> clientetelefone { get; set; }
        public virtual ICollection<PreVendaNota> PreVendaNota { get; set; }
        public virtual ICollection<PreVendaNota> PreVendaNota1 { get; set; }
        public virtual ICollection<cntReceber> cntReceber { get; set; }
        public virtual ICollection<Fatura> Fatura { get; set; }
        public virtual ICollection<LoteRec> LoteRec { get; set; }
        public virtual ICollection<NotaVenda> NotaVenda { get; set; }
        public virtual ICollection<NotaVenda> NotaVenda1 { get; set; }
        public virtual ICollection<cheque> cheque { get; set; }
        public virtual ICollection<Os> Os { get; set; }
        public virtual ICollection<NotaFiscal> NotaFiscal { get; set; }
        public virtual CliArea CliArea { get; set; }
        public virtual convenio convenio { get; set; }
        public virtual CliTipo CliTipo { get; set; }
        public virtual ICollection<Endereco_Cobranca> Endereco_Cobranca { get; set; }
        public virtual ICollection<NotaFiscal_Preview> NotaFiscal_Preview { get; set; }
        public virtual ICollection<Cliente_Vendedor> Cliente_Vendedor { get; set; }
    }
}
