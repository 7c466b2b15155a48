/*
 * Nf_Numero holds one invoice numbering row for a loja: the current int number, the series, the
 * date, and option flags and strings for that numbering.
 */
namespace Mod_Core.Mapeamento
{
    using System;

    public class Nf_Numero
    {
        public int Nf_NumeroId { get; set; }
        public int NumeroNota { get; set; }
        public int Lojaid { get; set; }
        public System.DateTime Data { get; set; }
        public string Serie { get; set; }
        public Nullable<bool> Fatura { get; set; }
        public Nullable<int> NumeroOrca { get; set; }
        public string prg_nf { get; set; }
        public string prg_fatura { get; set; }
        public Nullable<bool> nfe { get; set; }
        public string obs_procon { get; set; }
        public Nullable<bool> nfe_producao { get; set; }
        /// <summary>
        /// tipodanfe is a non-nullable int, so an unset instance carries 0, which a reader cannot
        /// tell apart from a deliberate 0.
        /// </summary>
        public int tipodanfe { get; set; }
        public Nullable<bool> nfce { get; set; }
        public Nullable<int> naturezaid { get; set; }
    
        public virtual loja loja { get; set; }
    }
}
