/*
 * Represents one user with Nome and Senha and gathers UsuarioGrupo memberships plus two Auditoria
 * collections, all started as empty HashSets. Auditoria refers to Usuario twice, as Usuario and as
 * Gerente, and the collection names do not show which reference each one follows.
 */
namespace Mod_Core.MapeamentoMenu
{
    using System.Collections.Generic;
    
    public class Usuario
    {
        public Usuario()
        {
            this.Auditoria = new HashSet<Auditoria>();
            this.Auditoria1 = new HashSet<Auditoria>();
            this.UsuarioGrupo = new HashSet<UsuarioGrupo>();
        }
    
        public int UsuarioId { get; set; }
        public string Nome { get; set; }
        public string Senha { get; set; }
    
        public virtual ICollection<Auditoria> Auditoria { get; set; }
        public virtual ICollection<Auditoria> Auditoria1 { get; set; }
        public virtual ICollection<UsuarioGrupo> UsuarioGrupo { get; set; }
    }
}
