/*
 * Names one audit type and gathers the Mapeamento and Operacao rows that refer to it; the
 * constructor starts both collections as empty HashSets.
 */
namespace Mod_Core.MapeamentoMenu
{
    using System.Collections.Generic;
    
    public class TipoAuditoria
    {
        public TipoAuditoria()
        {
            this.Mapeamento = new HashSet<Mapeamento>();
            this.Operacao = new HashSet<Operacao>();
        }
    
        public int TipoAuditoriaId { get; set; }
        public string ds_TipoAuditoria { get; set; }
    
        public virtual ICollection<Mapeamento> Mapeamento { get; set; }
        public virtual ICollection<Operacao> Operacao { get; set; }
    }
}
