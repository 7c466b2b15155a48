/*
 * Holds one CxTransfere record: two money amounts, optional keys to CaixaDia rows, a caixa, a
 * BancoMov and another CxTransfere, plus the card, cheque and modality rows that belong to it.
 * Virtual reference and collection properties expose the related rows, and the constructor starts
 * every collection empty.
 */
namespace Mod_Core.Mapeamento
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Windows.Forms;

    public class CxTransfere
    {
        /// <summary>
        /// New instances get empty HashSet collections, so detail rows can be added straight away;
        /// a setter can still replace a collection, including with null.
        /// </summary>
        public CxTransfere()
        {
            this.CxTransfere1 = new HashSet<CxTransfere>();
            this.CxTransfereCartao = new HashSet<CxTransfereCartao>();
            this.CxTransfereCheque = new HashSet<CxTransfereCheque>();
            this.CxTransfereModalidade = new HashSet<CxTransfereModalidade>();
        }

        public int CxTransfereId { get; set; } 
        public Nullable<int> NumDocCaixa { get; set; }
        /// <summary>
        /// ValorLote and ValorRecebido are non-nullable decimals, so both read 0 until they are
        /// set.
        /// </summary>
        public decimal ValorLote { get; set; }
        public Nullable<int> CaixaDiaOrigemId { get; set; }
        public Nullable<int> CaixaDiaDestinoId { get; set; }
        public Nullable<int> CxDestinoId { get; set; }
        public Nullable<int> BancoMovId { get; set; }
        public string Obs { get; set; }
        public decimal ValorRecebido { get; set; }
        public Nullable<int> CxTransferePaiId { get; set; }
        public Nullable<bool> CxFechamento { get; set; }

        public virtual BancoMov BancoMov { get; set; }
        public virtual caixa caixa { get; set; }
        public virtual CaixaDia CaixaDia { get; set; }
        public virtual CaixaDia CaixaDia1 { get; set; }
        public virtual ICollection<CxTransfere> CxTransfere1 { get; set; }
        public virtual CxTransfere CxTransfere2 { get; set; }
        public virtual ICollection<CxTransfereCartao> CxTransfereCartao { get; set; }
        public virtual ICollection<CxTransfereCheque> CxTransfereCheque { get; set; }
        public virtual ICollection<CxTransfereModalidade> CxTransfereModalidade { get; set; }
    }
}
