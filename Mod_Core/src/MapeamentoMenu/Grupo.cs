/*
 * Represents one user group and gathers its UsuarioGrupo memberships, GrupoMenu entries and
 * GrupoOperacao entries. The constructor starts all three as empty HashSets, so they can be filled
 * on a new instance without null checks.
 */
namespace Mod_Core.MapeamentoMenu
{
    using System.Collections.Generic;
    
    public class Grupo
    {
        public Grupo()
        {
            this.UsuarioGrupo = new HashSet<UsuarioGrupo>();
            this.GrupoMenu = new HashSet<GrupoMenu>();
            this.GrupoOperacao = new HashSet<GrupoOperacao>();
        }
    
        public int GrupoId { get; set; }
        public string Ds_Grupo { get; set; }
        public string Site { get; set; }
    
        public virtual ICollection<UsuarioGrupo> UsuarioGrupo { get; set; }
        public virtual ICollection<GrupoMenu> GrupoMenu { get; set; }
        public virtual ICollection<GrupoOperacao> GrupoOperacao { get; set; }
    }
}
