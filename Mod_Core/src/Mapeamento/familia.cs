/*
 * Defines one familia with code, description, a filhos flag and Dt_Alt, and lists the Produto and
 * Grupo rows tied to it.
 */
namespace Mod_Core.Mapeamento
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Windows.Forms;

    public class familia
    {
        /// <summary>
        /// Both collections start empty on new instances.
        /// </summary>
        public familia()
        {
            this.Produto = new HashSet<Produto>();
            this.Grupo = new HashSet<Grupo>();
        }

        public int familiaID { get; set; }
        public string cd_familia { get; set; }
        public string ds_familia { get; set; }
        public bool filhos { get; set; }
        public Nullable<System.DateTime> Dt_Alt { get; set; }

        public virtual ICollection<Produto> Produto { get; set; }
        public virtual ICollection<Grupo> Grupo { get; set; }
    }
}
