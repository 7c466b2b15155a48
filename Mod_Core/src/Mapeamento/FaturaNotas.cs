/*
 * Joins a Fatura to note rows through nullable keys for NotaVenda, PreVendaNota and NotaFiscal.
 */
namespace Mod_Core.Mapeamento
{
    using System;
    using System.Windows.Forms;

    public class FaturaNotas
    {
        public int FaturaNotasId { get; set; }
        /// <summary>
        /// Every key here is nullable, so any of the links may be absent on a given row.
        /// </summary>
        public Nullable<int> FaturaId { get; set; }
        public Nullable<int> NotaVendaId { get; set; }
        public Nullable<int> PreVendaNotaId { get; set; }
        public Nullable<int> NotaFiscalId { get; set; }

        public virtual Fatura Fatura { get; set; }
        public virtual PreVendaNota PreVendaNota { get; set; }
        public virtual NotaVenda NotaVenda { get; set; }
        public virtual NotaFiscal NotaFiscal { get; set; }
    }
}
