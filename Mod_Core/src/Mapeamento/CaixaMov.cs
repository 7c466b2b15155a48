/*
 * Data class for one movement in a caixa: date, document number, a dc marker, an optional amount,
 * the required caixaId and ModalidadeId, and optional links to a FluxoFinanceiro, BancoMov,
 * operator and CaixaDia. The constructor fills all ten collections with empty sets, including
 * three pairs of same-typed sets whose names differ only by the suffix 1. Single references start
 * null until set.
 */
namespace Mod_Core.Mapeamento
{
    using System;
    using System.Collections.Generic;
    
    public partial class CaixaMov
    {
        public CaixaMov()
        {
            this.CxTransfereCheque = new HashSet<CxTransfereCheque>();
            // CxTransfereCheque and CxTransfereCheque1 hold the same type, and the suffix is the
            // only thing that tells the two links apart, so pick by name when navigating; the
            // Cartao and Modalidade pairs below follow the same pattern.
            this.CxTransfereCheque1 = new HashSet<CxTransfereCheque>();
            this.FluxoFinanceiro = new HashSet<FluxoFinanceiro>();
            this.LoteRecPgto = new HashSet<LoteRecPgto>();
            this.NotaVendaPgto = new HashSet<NotaVendaPgto>();
            this.PreVendaPgto = new HashSet<PreVendaPgto>();
            this.CxTransfereCartao = new HashSet<CxTransfereCartao>();
            this.CxTransfereCartao1 = new HashSet<CxTransfereCartao>();
            this.CxTransfereModalidade = new HashSet<CxTransfereModalidade>();
            this.CxTransfereModalidade1 = new HashSet<CxTransfereModalidade>();
        }
        
        public int CaixaMovId { get; set; }
        public Nullable<System.DateTime> Data { get; set; }
        public string NumDoc { get; set; }
        public string dc { get; set; }
        /// <summary>
        /// Vl_lancamento is nullable, so sums over these rows must treat null separately from 0.
        /// </summary>
        public Nullable<decimal> Vl_lancamento { get; set; }
        public int caixaId { get; set; }
        public Nullable<int> FluxoFinanceiroId { get; set; }
        public Nullable<int> BancoMovId { get; set; }
        /// <summary>
        /// OperadorId has no reference named after it; the only vendedor-typed reference on this
        /// class is vendedor.
        /// </summary>
        public Nullable<int> OperadorId { get; set; }
        public int ModalidadeId { get; set; }
        public string Historico { get; set; }
        /// <summary>
        /// CaixaDiaId is nullable, so a movement may exist with no CaixaDia session attached.
        /// </summary>
        public Nullable<int> CaixaDiaId { get; set; }
    
        public virtual BancoMov BancoMov { get; set; }
        public virtual CaixaDia CaixaDia { get; set; }
        public virtual vendedor vendedor { get; set; }
        public virtual ICollection<CxTransfereCheque> CxTransfereCheque { get; set; }
        public virtual ICollection<CxTransfereCheque> CxTransfereCheque1 { get; set; }
        public virtual ICollection<FluxoFinanceiro> FluxoFinanceiro { get; set; }
        public virtual ICollection<LoteRecPgto> LoteRecPgto { get; set; }
        public virtual ICollection<NotaVendaPgto> NotaVendaPgto { get; set; }
        public virtual ICollection<PreVendaPgto> PreVendaPgto { get; set; }
        /// <summary>
        /// FluxoFinanceiro1 is the single reference of that type, while FluxoFinanceiro above is
        /// the collection.
        /// </summary>
        public virtual FluxoFinanceiro FluxoFinanceiro1 { get; set; }
        public virtual caixa caixa { get; set; }
        public virtual ICollection<CxTransfereCartao> CxTransfereCartao { get; set; }
        public virtual ICollection<CxTransfereCartao> CxTransfereCartao1 { get; set; }
        public virtual ICollection<CxTransfereModalidade> CxTransfereModalidade { get; set; }
        public virtual ICollection<CxTransfereModalidade> CxTransfereModalidade1 { get; set; }
        public virtual Modalidade Modalidade { get; set; }
    }
}
