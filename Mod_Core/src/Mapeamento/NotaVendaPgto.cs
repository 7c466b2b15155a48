/*
 * NotaVendaPgto is one payment form on a NotaVenda, with due date, amount, discount, change and
 * paid flag, and optional links to contas, Modalidade and CaixaMov. The cheques and card
 * transactions used in this payment sit in two child collections.
 */
namespace Mod_Core.Mapeamento
{
    using System;
    using System.Collections.Generic;

    public class NotaVendaPgto
    {
        /// <summary>
        /// The cheque and cartaoVenda sets start empty, so a payment can collect them right after
        /// construction. They use reference equality because neither class overrides Equals here.
        /// </summary>
        public NotaVendaPgto()
        {
            this.cheque = new HashSet<cheque>();
            this.cartaoVenda = new HashSet<cartaoVenda>();
        }
    
        public int NotaVendaPgtoId { get; set; }
        public Nullable<System.DateTime> dt_vcto { get; set; }
        public Nullable<decimal> vl_forma { get; set; }
        public Nullable<decimal> DescontoModalidade { get; set; }
        public string ds_modalidade { get; set; }
        /// <summary>
        /// Every foreign key here is nullable, so a payment row can be built before it is attached
        /// to a NotaVenda, account, modalidade or cash movement.
        /// </summary>
        public Nullable<int> NotaVendaId { get; set; }
        public Nullable<int> contasId { get; set; }
        public Nullable<int> ModalidadeID { get; set; }
        /// <summary>
        /// Troco and vl_forma are stored independently; nothing in this class subtracts one from
        /// the other.
        /// </summary>
        public Nullable<decimal> Troco { get; set; }
        public Nullable<bool> Pago { get; set; }
        public Nullable<int> CaixaMovId { get; set; }
        public Nullable<bool> Seguradora { get; set; }
    
        public virtual NotaVenda NotaVenda { get; set; }
        public virtual ICollection<cheque> cheque { get; set; }
        public virtual ICollection<cartaoVenda> cartaoVenda { get; set; }
        public virtual CaixaMov CaixaMov { get; set; }
        public virtual contas contas { get; set; }
        public virtual Modalidade Modalidade { get; set; }
    }
}
