/*
 * Data class pairing a CartaoId and a Parcela number with an optional Taxa decimal, without
 * navigation references.
 */
namespace Mod_Core.Mapeamento
{
    using System;
    
    public partial class CartaoTaxa
    {
        public int CartaoTaxaId { get; set; }
        public int CartaoId { get; set; }
        public int Parcela { get; set; }
        public Nullable<decimal> Taxa { get; set; }
    }
}
