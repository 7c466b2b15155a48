namespace Mod_Core.Mapeamento
{
    using System;
    using System.Collections.Generic;
    
    public partial class fornecedor
    {
        public fornecedor()
        {
            this.DetalheSite = new HashSet<DetalheSite>();
            this.NotaCompra = new HashSet<NotaCompra>();
            this.PedCompra = new HashSet<PedCompra>();
            // PedCompra and PedCompra1 are two separate sets of the same type; an order added to
            // one does not appear in the other, and the class does not say which link each
            // follows.
            this.PedCompra1 = new HashSet<PedCompra>();
            this.ProdutoFornecedor = new HashSet<ProdutoFornecedor>();
            this.cntPagar = new HashSet<cntPagar>();
        }
    
        public int fornecedorID { get; set; }
        public string cd_fornecedor { get; set; }
        public string razao_social { get; set; }
        public string cnpj { get; set; }
        public string InscricaoEstadual { get; set; }
        public Nullable<bool> ME { get; set; }
        public string Telefones { get; set; }
        public string End_complemento { get; set; }
        public Nullable<bool> Transportadora { get; set; }
        /// <summary>
        /// cepID and Representanteid are plain ints, so a new fornecedor reads 0 in both until
        /// assigned, even while cep and Representante are null.
        /// </summary>
        public int cepID { get; set; }
        public int Representanteid { get; set; }
        public string Obs { get; set; }
        public Nullable<System.DateTime> dt_alt { get; set; }
        public string fantasia { get; set; }
        public string Email { get; set; }
        public string Contato { get; set; }
        public string HomePage { get; set; }
        public string InscricaoMunicipal { get; set; }
        public string Fax { get; set; }
        public string Celular { get; set; }
        public string id_TransportadoraSite { get; set; }
        /// <summary>
        /// pessoaFisica is a required bool defaulting to false, unlike the nullable ME and
        /// Transportadora flags.
        /// </summary>
        public bool pessoaFisica { get; set; }
        public string ddd_celular { get; set; }
        public string ddd_fax { get; set; }
        /// <summary>
        /// ContasId has no matching reference property in this class, so it is only a number here.
        /// </summary>
        public Nullable<int> ContasId { get; set; }
        public string ref_end { get; set; }
    
        public virtual cep cep { get; set; }
        public virtual ICollection<DetalheSite> DetalheSite { get; set; }
        public virtual ICollection<NotaCompra> NotaCompra { get; set; }
        public virtual ICollection<PedCompra> PedCompra { get; set; }
        public virtual ICollection<PedCompra> PedCompra1 { get; set; }
        public virtual ICollection<ProdutoFornecedor> ProdutoFornecedor { get; set; }
        public virtual Representante Representante { get; set; }
        public virtual ICollection<cntPagar> cntPagar { get; set; }
    }
}
