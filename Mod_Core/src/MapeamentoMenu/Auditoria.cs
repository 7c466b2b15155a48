/*
 * Records one audit entry: the acting user, the gerente, the operation, TipoAuditoriaId and
 * status, the moment, the place and the Historico text. Usuario and Gerente both point to Usuario
 * and resolve through UsuarioId and GerenteId.
 */
namespace Mod_Core.MapeamentoMenu
{
    using System;
    
    public class Auditoria
    {
        public int AuditoriaId { get; set; }
        public int UsuarioId { get; set; }
        public int GerenteId { get; set; }
        public int TipoAuditoriaId { get; set; }
        public int StatusId { get; set; }
        public System.DateTime Momento { get; set; }
        public string LocalAuditoria { get; set; }
        public string Historico { get; set; }
        public int OperacaoId { get; set; }
    
        public virtual Usuario Gerente { get; set; }
        public virtual Operacao Operacao { get; set; }
        public virtual Usuario Usuario { get; set; }
        public virtual Status Status { get; set; }
    }
}
