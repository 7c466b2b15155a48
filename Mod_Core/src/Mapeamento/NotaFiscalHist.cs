/*
 * NotaFiscalHist records an event for a NotaFiscal in a loja, holding a number, a series,
 * cancellation date and reason, and the user and station strings.
 */
namespace Mod_Core.Mapeamento
{
    using System;

    public class NotaFiscalHist
    {
        public int NotaFiscalHistId { get; set; }
        public int NotaFiscalId { get; set; }
        public int LojaId { get; set; }
        /// <summary>
        /// Data and Dt_Cancela are both nullable, so a history row can exist with neither date
        /// filled in.
        /// </summary>
        public Nullable<System.DateTime> Data { get; set; }
        public string Numero { get; set; }
        public string Serie { get; set; }
        public Nullable<System.DateTime> Dt_Cancela { get; set; }
        public string Mt_Cancela { get; set; }
        public string Usuario { get; set; }
        public string Estacao { get; set; }
    
        public virtual loja loja { get; set; }
        public virtual NotaFiscal NotaFiscal { get; set; }
    }
}
