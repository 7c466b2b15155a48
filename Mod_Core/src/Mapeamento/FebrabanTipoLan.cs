/*
 * Defines one FebrabanTipoLan code with cd_tipo, ds_tipo and a Debito flag, optionally tied to
 * contas, and lists the BancoMov and BancoPreMov rows that use it.
 */
namespace Mod_Core.Mapeamento
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Windows.Forms;

    public class FebrabanTipoLan
    {
        public FebrabanTipoLan()
        {
            this.BancoMov = new HashSet<BancoMov>();
            this.BancoPreMov = new HashSet<BancoPreMov>();
        }

        public int FebrabanTipoLanID { get; set; }
        public string cd_tipo { get; set; }
        public string ds_tipo { get; set; }
        /// <summary>
        /// Debito is a plain bool, so a new instance reads false until set.
        /// </summary>
        public bool Debito { get; set; }
        public Nullable<int> contasId { get; set; }

        public virtual ICollection<BancoMov> BancoMov { get; set; }
        public virtual ICollection<BancoPreMov> BancoPreMov { get; set; }
        public virtual contas contas { get; set; }
    }
}
