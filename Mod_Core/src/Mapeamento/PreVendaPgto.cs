/*
 * Holds one PreVendaPgto row of a PreVendaNota with Valor, ValorDesconto, ValorLiquido, the
 * Modalidade, dt_vcto and troco. It has optional links to contas and CaixaMov and carries cheque
 * and cartaoVenda collections that the constructor creates empty.
 */
using System;
using System.Collections.Generic;

namespace Mod_Core.Mapeamento
{
    public class PreVendaPgto
    {
        public PreVendaPgto()
        {
            this.cheque = new HashSet<cheque>();
            this.cartaoVenda = new HashSet<cartaoVenda>();
        }
    
        public int PreVendaPgtoID { get; set; }
        public Nullable<decimal> Valor { get; set; }
        public Nullable<decimal> ValorDesconto { get; set; }
        /// <summary>
        /// Stored rather than derived here, so changing Valor or ValorDesconto leaves it as it was.
        /// </summary>
        public Nullable<decimal> ValorLiquido { get; set; }
        public int PreVendaNotaID { get; set; }
        public int ModalidadeID { get; set; }
        public Nullable<bool> Pago { get; set; }
        public Nullable<System.DateTime> dt_vcto { get; set; }
        public Nullable<decimal> troco { get; set; }
        public Nullable<int> contasid { get; set; }
        /// <summary>
        /// A text value kept beside ModalidadeID; this class does not refresh it when ModalidadeID
        /// changes.
        /// </summary>
        public string ds_modalidade { get; set; }
        public Nullable<int> CaixaMovId { get; set; }
    
        public virtual PreVendaNota PreVendaNota { get; set; }
        public virtual ICollection<cheque> cheque { get; set; }
        public virtual ICollection<cartaoVenda> cartaoVenda { get; set; }
        public virtual CaixaMov CaixaMov { get; set; }
        public virtual contas contas { get; set; }
        public virtual Modalidade Modalidade { get; set; }
    }
}
