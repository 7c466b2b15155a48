/*
 * Records an amount of one Modalidade inside a CxTransfere, with two optional CaixaMov links.
 */
namespace Mod_Core.Mapeamento
{
    using System;
    using System.Windows.Forms;

    public class CxTransfereModalidade
    {
        public int CxTransfereModalidadeId { get; set; }
        public decimal Valor { get; set; }
        /// <summary>
        /// Valor is required and starts at 0, while ValorRecebido is nullable, so no recorded value
        /// stays distinct from a value of zero.
        /// </summary>
        public Nullable<decimal> ValorRecebido { get; set; }
        public int CxTransfereId { get; set; }
        public int ModalidadeId { get; set; }
        public Nullable<int> CaixaMovOrigemId { get; set; }
        public Nullable<int> CaixaMovDestinoId { get; set; }

        public virtual CaixaMov CaixaMov { get; set; }
        public virtual CaixaMov CaixaMov1 { get; set; }
        public virtual CxTransfere CxTransfere { get; set; }
        public virtual Modalidade Modalidade { get; set; }
    }
}
