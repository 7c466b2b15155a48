/*
 * Joins one Usuario to one Grupo by UsuarioId and GrupoId as a single membership row.
 */
namespace Mod_Core.MapeamentoMenu
{
    public class UsuarioGrupo
    {
        public int UsuarioGrupoId { get; set; }
        public int UsuarioId { get; set; }
        public int GrupoId { get; set; }
    
        public virtual Grupo Grupo { get; set; }
        public virtual Usuario Usuario { get; set; }
    }
}
