/*
 * Describes one conta by code and description, with a required ContaGrupoID, an optional
 * CentroCustoId, virtual collections of the records linked to it, and references to its ContaGrupo
 * and CentroCusto.
 */
namespace Mod_Core.Mapeamento
{
    using System;
    using System.Collections.Generic;
    
    public partial class contas
    {
        public contas()
        {
            // Every collection starts as an empty HashSet, so a new instance can take related
            // items at once, while CentroCusto and ContaGrupo stay null until they are assigned.
            this.cartao = new HashSet<cartao>();
            this.cntPagar = new HashSet<cntPagar>();
            // cntPagar and cntPagar1 are two separate collections of the same element type, so an
            // item added to one does not appear in the other.
            this.cntPagar1 = new HashSet<cntPagar>();
            this.cntReceber = new HashSet<cntReceber>();
            this.FebrabanTipoLan = new HashSet<FebrabanTipoLan>();
            this.FluxoFinanceiro = new HashSet<FluxoFinanceiro>();
            this.NotaVendaPgto = new HashSet<NotaVendaPgto>();
            this.LoteRecPgto = new HashSet<LoteRecPgto>();
            this.PreVendaPgto = new HashSet<PreVendaPgto>();
            this.CartaoMov = new HashSet<CartaoMov>();
            // CartaoMov and CartaoMov1 are likewise two separate collections of one type.
            this.CartaoMov1 = new HashSet<CartaoMov>();
            this.Modalidade = new HashSet<Modalidade>();
        }
    
        public int contasId { get; set; }
        public string cd_conta { get; set; }
        public string ds_conta { get; set; }
        /// <summary>
        /// Because this is a non-nullable int, a conta whose group was never set carries 0 here
        /// rather than null, unlike CentroCustoId.
        /// </summary>
        public int ContaGrupoID { get; set; }
        public Nullable<int> CentroCustoId { get; set; }
    
        public virtual ICollection<cartao> cartao { get; set; }
        public virtual ICollection<cntPagar> cntPagar { get; set; }
        public virtual ICollection<cntPagar> cntPagar1 { get; set; }
        public virtual ICollection<cntReceber> cntReceber { get; set; }
        public virtual ICollection<FebrabanTipoLan> FebrabanTipoLan { get; set; }
        public virtual ICollection<FluxoFinanceiro> FluxoFinanceiro { get; set; }
        public virtual ICollection<NotaVendaPgto> NotaVendaPgto { get; set; }
        public virtual ICollection<LoteRecPgto> LoteRecPgto { get; set; }
        public virtual ICollection<PreVendaPgto> PreVendaPgto { get; set; }
        public virtual ICollection<CartaoMov> CartaoMov { get; set; }
        public virtual ICollection<CartaoMov> CartaoMov1 { get; set; }
        public virtual CentroCusto CentroCusto { get; set; }
        public virtual ContaGrupo ContaGrupo { get; set; }
        public virtual ICollection<Modalidade> Modalidade { get; set; }
    }
}
