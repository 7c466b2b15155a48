/*
 * Holds one Fatura with number, issue date and total, required cliente and loja keys, and the
 * duplicata and FaturaNotas rows under it.
 */
namespace Mod_Core.Mapeamento
{
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;

    public class Fatura
    {
        public Fatura()
        {
            this.duplicata = new HashSet<duplicata>();
            this.FaturaNotas = new HashSet<FaturaNotas>();
        }

        public int FaturaId { get; set; }
        public string NumeroFatura { get; set; }
        public Nullable<System.DateTime> dt_Emissao { get; set; }
        /// <summary>
        /// Vl_fatura is a stored nullable total, not summed from duplicata here; imp_fatura is a
        /// three-state nullable bool.
        /// </summary>
        public Nullable<decimal> Vl_fatura { get; set; }
        public int clienteId { get; set; }
        public int lojaID { get; set; }
        public Nullable<bool> imp_fatura { get; set; }

        public virtual cliente cliente { get; set; }
        public virtual ICollection<duplicata> duplicata { get; set; }
        public virtual ICollection<FaturaNotas> FaturaNotas { get; set; }
        public virtual loja loja { get; set; }
    }
}
