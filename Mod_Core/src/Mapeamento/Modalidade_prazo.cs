namespace Mod_Core.Mapeamento
{
    using System;
    
    public partial class Modalidade_prazo
    {
        /// <summary>
        /// Each row is one term for a payment method. Dias and PerValor are nullable and have no
        /// range check here.
        /// </summary>
        public int Modalidade_prazoID { get; set; }
        public Nullable<bool> Prazo { get; set; }
        public Nullable<int> Dias { get; set; }
        public Nullable<decimal> PerValor { get; set; }
        public int ModalidadeID { get; set; }
    
        public virtual Modalidade Modalidade { get; set; }
    }
}
