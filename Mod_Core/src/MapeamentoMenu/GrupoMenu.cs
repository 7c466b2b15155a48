/*
 * Joins a Grupo to a Menu by GrupoId and MenuId, with a Visivel flag for that pairing.
 */
namespace Mod_Core.MapeamentoMenu
{
    public class GrupoMenu
    {
        public int GrupoMenuId { get; set; }
        public int GrupoId { get; set; }
        public int MenuId { get; set; }
        public bool Visivel { get; set; }
    
        public virtual Grupo Grupo { get; set; }
        public virtual Menu Menu { get; set; }
    }
}
