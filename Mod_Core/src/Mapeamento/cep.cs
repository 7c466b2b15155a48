/*
 * Holds one postal code with its street, number range and type, belonging to a required Bairro.
 * Ten collections hold the records that point at this postal code, including clients, phones,
 * stores, suppliers, bank accounts and several note types. The constructor creates each of them as
 * an empty set.
 */
using System;
using System.Collections.Generic;

namespace Mod_Core.Mapeamento
{
    public class cep
    {
        public cep()
        {
            this.cliente = new HashSet<cliente>();
            this.telefone = new HashSet<telefone>();
            this.PreVendaNota = new HashSet<PreVendaNota>();
            this.BancoConta = new HashSet<BancoConta>();
            this.loja = new HashSet<loja>();
            this.NotaVenda = new HashSet<NotaVenda>();
            this.Representante = new HashSet<Representante>();
            this.Endereco_Cobranca = new HashSet<Endereco_Cobranca>();
            this.fornecedor = new HashSet<fornecedor>();
            this.NotaFiscal_Preview = new HashSet<NotaFiscal_Preview>();
        }

        public int cepID { get; set; }
        public string cep1 { get; set; }
        public string Logradouro { get; set; }
        /// <summary>
        /// NumeroIni and NumeroFim are strings, so an ordinal comparison puts "9" after "10";
        /// convert them to numbers before any range check.
        /// </summary>
        public string NumeroIni { get; set; }
        public string NumeroFim { get; set; }
        public int bairroId { get; set; }
        public string tipo { get; set; }
        /// <summary>
        /// paisId is a nullable value with no matching reference property in this class.
        /// </summary>
        public Nullable<int> paisId { get; set; }
    
        public virtual Bairro Bairro { get; set; }
        public virtual ICollection<cliente> cliente { get; set; }
        public virtual ICollection<telefone> telefone { get; set; }
        public virtual ICollection<PreVendaNota> PreVendaNota { get; set; }
        public virtual ICollection<BancoConta> BancoConta { get; set; }
        public virtual ICollection<loja> loja { get; set; }
        public virtual ICollection<NotaVenda> NotaVenda { get; set; }
        public virtual ICollection<Representante> Representante { get; set; }
        public virtual ICollection<Endereco_Cobranca> Endereco_Cobranca { get; set; }
        public virtual ICollection<fornecedor> fornecedor { get; set; }
        public virtual ICollection<NotaFiscal_Preview> NotaFiscal_Preview { get; set; }
    }
}
