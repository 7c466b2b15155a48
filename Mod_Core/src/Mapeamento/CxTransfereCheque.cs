/*
 * Links one cheque to a CxTransfere, with optional keys to two CaixaMov rows.
 */
namespace Mod_Core.Mapeamento
{
    using System;
    using System.Windows.Forms;

    public class CxTransfereCheque
    {
        public int CxTransfereChequeID { get; set; }
        public int ChequeId { get; set; }
        public int CxTransfereId { get; set; }
        /// <summary>
        /// Unlike the card link, Recebido here is a plain bool, so it reads false rather than
        /// unknown until set.
        /// </summary>
        public bool Recebido { get; set; }
        public Nullable<int> CaixaMovId { get; set; }
        public Nullable<int> CaixaMovOrigemId { get; set; }

        public virtual cheque cheque { get; set; }
        public virtual CaixaMov CaixaMov { get; set; }
        public virtual CaixaMov CaixaMov1 { get; set; }
        public virtual CxTransfere CxTransfere { get; set; }
    }
}
