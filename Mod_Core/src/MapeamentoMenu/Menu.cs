/*
 * Represents one menu entry of a Sistema, with order, caption, shortcut, hint, action and version
 * fields, and reaches the groups that see it through GrupoMenu. Menu1 and Menu2 both refer back to
 * Menu, so entries form a self-referencing structure. The constructor starts GrupoMenu and Menu1
 * as empty HashSets, and MenuPaiId is nullable, so an entry can have no value there.
 */
namespace Mod_Core.MapeamentoMenu
{
    using System;
    using System.Collections.Generic;
    
    public class Menu
    {
        public Menu()
        {
            this.GrupoMenu = new HashSet<GrupoMenu>();
            this.Menu1 = new HashSet<Menu>();
        }
    
        public int MenuId { get; set; }
        public Nullable<int> MenuPaiId { get; set; }
        public int SistemaId { get; set; }
        public Nullable<int> FiguraId { get; set; }
        public int Ordem { get; set; }
        public string Caption { get; set; }
        public string Atalho { get; set; }
        public bool Separa { get; set; }
        public string Dica { get; set; }
        public string Acao { get; set; }
        public string Versao { get; set; }
        public System.DateTime Data { get; set; }
    
        public virtual ICollection<GrupoMenu> GrupoMenu { get; set; }
        public virtual ICollection<Menu> Menu1 { get; set; }
        public virtual Menu Menu2 { get; set; }
        public virtual Sistema Sistema { get; set; }
    }
}
