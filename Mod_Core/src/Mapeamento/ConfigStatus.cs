/*
 * Links a StatusSite to flags for separation and cancellation, optionally scoped to a loja and a
 * vendedor, with user, machine and IP fields.
 */
using System;

namespace Mod_Core.Mapeamento
{
    public class ConfigStatus
    {
        public int configstatusid { get; set; }
        public int statussiteid { get; set; }
        /// <summary>
        /// Both flags are nullable bool, so null is a third state besides true and false.
        /// </summary>
        public Nullable<bool> separacao { get; set; }
        public Nullable<bool> cancelamento { get; set; }
        public Nullable<int> lojaid { get; set; }
        public string usuario { get; set; }
        public Nullable<int> vendedorid { get; set; }
        public string maquina_usuariosql { get; set; }
        public string ip { get; set; }
    
        public virtual loja loja { get; set; }
        public virtual StatusSite StatusSite { get; set; }
        public virtual vendedor vendedor { get; set; }
    }
}
