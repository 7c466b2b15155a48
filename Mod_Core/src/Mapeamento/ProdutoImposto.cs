/*
 * Holds rates for one Ncm: AliqNacFed, AliqImpFed, AliqEst and AliqMun, each nullable, with a
 * Vigencia_Ini to Vigencia_Fim window, Fonte, Chave and Dt_Alt. It has no typed references, so the
 * only link shown is the Ncm string.
 */
using System;

namespace Mod_Core.Mapeamento
{
    public class ProdutoImposto
    {
        public int ProdutoImpostoId { get; set; }
        public string Ncm { get; set; }
        public Nullable<decimal> AliqNacFed { get; set; }
        public Nullable<decimal> AliqImpFed { get; set; }
        public Nullable<decimal> AliqEst { get; set; }
        public Nullable<decimal> AliqMun { get; set; }
        public Nullable<System.DateTime> Vigencia_Ini { get; set; }
        public Nullable<System.DateTime> Vigencia_Fim { get; set; }
        public string Fonte { get; set; }
        public string Chave { get; set; }
        public Nullable<System.DateTime> Dt_Alt { get; set; }
    }
}
