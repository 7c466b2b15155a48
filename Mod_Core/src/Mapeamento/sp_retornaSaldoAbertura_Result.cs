namespace Mod_Core.Mapeamento
{
    using System;
    
    /// <summary>
    /// Result shape of a stored procedure that returns the opening balance per payment modality for
    /// a cash day.
    /// </summary>
    public class sp_retornaSaldoAbertura_Result
    {
        public int CaixaDiaId { get; set; }
        /// <summary>
        /// Nullable, unlike valor, so rows can carry an amount without a count.
        /// </summary>
        public Nullable<int> qtd { get; set; }
        public decimal valor { get; set; }
        public int Modalidadeid { get; set; }
    }
}
