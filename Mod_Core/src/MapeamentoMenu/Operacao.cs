/*
 * Represents one operation that groups can be granted through GrupoOperacao, with its Auditoria
 * records, its Mapeamento rows and a required TipoAuditoria link. The constructor starts the three
 * collections as empty HashSets, so children can be added to a new instance without null checks.
 */
namespace Mod_Core.MapeamentoMenu
{
    using System.Collections.Generic;
    
    public class Operacao
    {
        public Operacao()
        {
            this.Auditoria = new HashSet<Auditoria>();
            this.GrupoOperacao = new HashSet<GrupoOperacao>();
            this.Mapeamento = new HashSet<Mapeamento>();
        }
    
        public int OperacaoId { get; set; }
        public string Ds_Operacao { get; set; }
        public bool Enumeracao { get; set; }
        public int TipoAuditoriaId { get; set; }
        public bool Ativo { get; set; }
    
        public virtual ICollection<Auditoria> Auditoria { get; set; }
        public virtual ICollection<GrupoOperacao> GrupoOperacao { get; set; }
        public virtual ICollection<Mapeamento> Mapeamento { get; set; }
        public virtual TipoAuditoria TipoAuditoria { get; set; }
    }
}
