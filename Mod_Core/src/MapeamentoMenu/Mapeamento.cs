/*
 * Ties an Operacao and a TipoAuditoria to an ObjMap string and a MsgHistorico text, with an
 * optional EventoObjetoId. The two references resolve through OperacaoId and TipoAuditoriaId.
 */
namespace Mod_Core.MapeamentoMenu
{
    using System;
    
    public class Mapeamento
    {
        public int MapeamentoId { get; set; }
        public int OperacaoId { get; set; }
        public int TipoAuditoriaId { get; set; }
        public Nullable<int> EventoObjetoId { get; set; }
        public string ObjMap { get; set; }
        public string MsgHistorico { get; set; }
    
        public virtual Operacao Operacao { get; set; }
        public virtual TipoAuditoria TipoAuditoria { get; set; }
    }
}
