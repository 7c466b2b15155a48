/*
 * Holds the audit switches for one optional SistemaId: Ligado, PedeSenha and SempreAudita are
 * plain bools, while Percentual is nullable.
 */
namespace Mod_Core.MapeamentoMenu
{
    using System;
    
    public class ConfiguracaoAuditoria
    {
        public int ConfiguracaoAuditoriaId { get; set; }
        public Nullable<int> SistemaId { get; set; }
        public bool Ligado { get; set; }
        public bool PedeSenha { get; set; }
        public bool SempreAudita { get; set; }
        public Nullable<bool> Percentual { get; set; }
    }
}
