namespace Mod_Core.Mapeamento
{
    using System;
    
    public class viewcaixaoperador
    {
        public int NumeroCaixa { get; set; }
        public int lojaID { get; set; }
        public Nullable<bool> Centralizador { get; set; }
        public Nullable<int> Vendedorid { get; set; }
        public string NomeLogin { get; set; }
        public Nullable<int> CaixaDiaId { get; set; }
        public string cd_vendedor { get; set; }
        public string ds_nome { get; set; }
        /// <summary>
        /// vl_saldo is nullable, so a register with no balance value gives null, not 0.
        /// </summary>
        public Nullable<decimal> vl_saldo { get; set; }
        public int caixaId { get; set; }
        public string cd_loja { get; set; }
        public string ds_loja { get; set; }
        /// <summary>
        /// ValorMaximoDiario and ValorMxDiferenca are nullable decimals. Comparisons against null
        /// in C# return false, so a null limit never reads as exceeded.
        /// </summary>
        public Nullable<decimal> ValorMaximoDiario { get; set; }
        public Nullable<decimal> ValorMxDiferenca { get; set; }
        /// <summary>
        /// ImpDif_Positiva, ImpDif_Negativa and TransfNegativa are three-state nullable bools.
        /// </summary>
        public Nullable<bool> ImpDif_Positiva { get; set; }
        public Nullable<bool> ImpDif_Negativa { get; set; }
        public Nullable<bool> TransfNegativa { get; set; }
        public Nullable<System.DateTime> dt_trab { get; set; }
    }
}
