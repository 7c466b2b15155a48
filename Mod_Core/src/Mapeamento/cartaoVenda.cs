/*
 * Data class for one card sale with amount, document, authorization, installments and a DC marker,
 * and nullable ids that can tie it to a NotaVendaPgto, PreVendaPgto, LoteRec, NotaFiscalFpgt,
 * caixa, Modalidade or cartao; CxTransfereCartao starts as an empty set.
 */
namespace Mod_Core.Mapeamento
{
    using System;
    using System.Collections.Generic;
    
    public partial class cartaoVenda
    {
        public cartaoVenda()
        {
            this.CxTransfereCartao = new HashSet<CxTransfereCartao>();
        }
        
        public int cartaoVendaID { get; set; }
        public Nullable<decimal> Valor { get; set; }
        public string Documento { get; set; }
        public string Autorizacao { get; set; }
        /// <summary>
        /// Every link id here is nullable and the class puts no restriction on them, so one row may
        /// carry any combination of links, including none.
        /// </summary>
        public Nullable<int> NotaVendaPgtoId { get; set; }
        public Nullable<int> Parcelas { get; set; }
        public string Historico { get; set; }
        public Nullable<int> cartaoid { get; set; }
        public Nullable<int> PreVendaPgtoid { get; set; }
        public string DC { get; set; }
        public Nullable<int> CaixaId { get; set; }
        public Nullable<int> ResumoOperacaoId { get; set; }
        public Nullable<int> LoteRecId { get; set; }
        public Nullable<int> ModalidadeId { get; set; }
        /// <summary>
        /// OsPgtoID and ResumoOperacaoId have no matching reference on this class, so navigation
        /// through them needs a separate lookup.
        /// </summary>
        public Nullable<int> OsPgtoID { get; set; }
        public Nullable<int> NotaFiscalFpgtId { get; set; }
    
        public virtual cartao cartao { get; set; }
        public virtual LoteRec LoteRec { get; set; }
        public virtual NotaFiscalFpgt NotaFiscalFpgt { get; set; }
        public virtual PreVendaPgto PreVendaPgto { get; set; }
        public virtual NotaVendaPgto NotaVendaPgto { get; set; }
        public virtual caixa caixa { get; set; }
        public virtual ICollection<CxTransfereCartao> CxTransfereCartao { get; set; }
        public virtual Modalidade Modalidade { get; set; }
    }
}
