/*
 * Holds one RastreamentoItemSite row under a RastreamentoSite, tied to a NotaFiscal and a
 * StatusTotal. It stores CodRetorno, CodPedido, CodObjeto, link_Rastreio and DataImportacao.
 * Integrado is nullable, so it can be true, false or unset.
 */
using System;

namespace Mod_Core.Mapeamento
{
    public class RastreamentoItemSite
    {
        public int RastreamentoItemSiteId { get; set; }
        public string CodRetorno { get; set; }
        public string CodPedido { get; set; }
        public string CodObjeto { get; set; }
        public int RastreamentoSiteId { get; set; }
        public int NotaFiscalId { get; set; }
        public int StatusTotalId { get; set; }
        public Nullable<System.DateTime> DataImportacao { get; set; }
        public string link_Rastreio { get; set; }
        public Nullable<bool> Integrado { get; set; }
    
        public virtual NotaFiscal NotaFiscal { get; set; }
        public virtual RastreamentoSite RastreamentoSite { get; set; }
        public virtual StatusTotal StatusTotal { get; set; }
    }
}
