namespace Mod_Core.Mapeamento
{
    using System;
    
    public class TransfOnLine
    {
        public int TransfOnLineId { get; set; }
        public int Produto_Gradeid { get; set; }
        public int transferenciaid { get; set; }
        public Nullable<decimal> Qtd { get; set; }
        public Nullable<decimal> CustoUnitario { get; set; }
        public int lojaid { get; set; }
        public int lojadestinoid { get; set; }
        /// <summary>
        /// integrado is a nullable bool, so null, false and true are three distinct states.
        /// </summary>
        public Nullable<bool> integrado { get; set; }
        public string motivo { get; set; }
    }
}
