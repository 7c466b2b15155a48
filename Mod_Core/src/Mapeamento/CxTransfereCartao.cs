/*
 * Links one cartaoVenda to a CxTransfere, with an optional Recebido flag and references to two
 * CaixaMov rows.
 */
namespace Mod_Core.Mapeamento
{
    using System;
    using System.Windows.Forms;

    public class CxTransfereCartao
    {
        public int CxTransfereCartaoId { get; set; }
        public int CartaoVendaId { get; set; }
        public int CxTransfereId { get; set; }
        /// <summary>
        /// Nullable bool, so it has three states: true, false, or null when no value was recorded.
        /// </summary>
        public Nullable<bool> Recebido { get; set; }
        public Nullable<int> CaixaMovId { get; set; }
        public Nullable<int> CaixaMovOrigemId { get; set; }

        public virtual CaixaMov CaixaMov { get; set; }
        public virtual CaixaMov CaixaMov1 { get; set; }
        public virtual cartaoVenda cartaoVenda { get; set; }
        public virtual CxTransfere CxTransfere { get; set; }
    }
}
