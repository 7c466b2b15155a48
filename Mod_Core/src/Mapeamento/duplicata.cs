/*
 * Holds one duplicata with issue, due and payment dates, a codbarraCobranca, amount, daily
 * interest and discount, an optional Fatura link and the cntReceber rows under it.
 */
namespace Mod_Core.Mapeamento
{
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;

    public class duplicata
    {
        public duplicata()
        {
            this.cntReceber = new HashSet<cntReceber>();
        }

        public int DuplicataId { get; set; }
        /// <summary>
        /// Fatura is a string, while the Fatura1 reference holds the related Fatura object.
        /// </summary>
        public string Fatura { get; set; }
        /// <summary>
        /// C# forbids a member with its enclosing type's name, so this field cannot be called
        /// duplicata.
        /// </summary>
        public Nullable<int> duplicata1 { get; set; }
        public Nullable<System.DateTime> dt_emissao { get; set; }
        public Nullable<System.DateTime> dt_vencto { get; set; }
        public Nullable<System.DateTime> dt_pagamento { get; set; }
        public string codbarraCobranca { get; set; }
        public Nullable<decimal> vl_duplicata { get; set; }
        public Nullable<decimal> Vl_JurosDia { get; set; }
        public Nullable<decimal> vl_Desconto { get; set; }
        public Nullable<int> FaturaId { get; set; }

        public virtual ICollection<cntReceber> cntReceber { get; set; }
        public virtual Fatura Fatura1 { get; set; }
    }
}
