/*
 * Os is a service order record for a loja and an optional cliente and vendedor. It has open and
 * close dates, separate labour and product values and discounts, an optional NotaVenda link,
 * several nullable mode flags, and a collection of ProdMovDoc rows. The class does no calculation,
 * so valor_os is stored apart from valor_mo, valor_prd and the two discounts.
 */
namespace Mod_Core.Mapeamento
{
    using System;
    using System.Collections.Generic;
    
    public class Os
    {
        /// <summary>
        /// ProdMovDoc starts as an empty HashSet, so an order can receive its rows right after
        /// construction.
        /// </summary>
        public Os()
        {
            this.ProdMovDoc = new HashSet<ProdMovDoc>();
        }
    
        public int Osid { get; set; }
        public System.DateTime DataAbre { get; set; }
        public Nullable<System.DateTime> DataFecha { get; set; }
        public string Obs_Os { get; set; }
        /// <summary>
        /// Interna is a plain bool while OsGarantia, OsOrcamento, OsCliente and OSSEGURADORA are
        /// nullable. A new Os reads Interna as false, but the other flags read as null.
        /// </summary>
        public bool Interna { get; set; }
        public Nullable<bool> OsGarantia { get; set; }
        /// <summary>
        /// valor_mo and valor_prd are non-nullable and start at 0, while desconto_mo, desconto_prd
        /// and valor_os are nullable. Code that totals them must handle null on one side only.
        /// </summary>
        public decimal valor_mo { get; set; }
        public decimal valor_prd { get; set; }
        public Nullable<int> Clienteid { get; set; }
        public Nullable<int> OsEquipamentoID { get; set; }
        public Nullable<int> NotaVendaID { get; set; }
        public Nullable<int> LojaId { get; set; }
        public Nullable<decimal> desconto_mo { get; set; }
        public Nullable<decimal> desconto_prd { get; set; }
        public Nullable<decimal> valor_os { get; set; }
        public Nullable<int> Vendedorid { get; set; }
        /// <summary>
        /// A non-null dt_Cancela next to a null DataFecha is a combination the class allows;
        /// nothing orders or restricts the dates.
        /// </summary>
        public Nullable<System.DateTime> dt_Cancela { get; set; }
        public Nullable<bool> OsOrcamento { get; set; }
        public Nullable<bool> OsCliente { get; set; }
        public Nullable<bool> OSSEGURADORA { get; set; }
        public Nullable<int> ClienteSeguradoraId { get; set; }
        public Nullable<decimal> Valor_Franquia { get; set; }
        public Nullable<System.DateTime> DataEntrega { get; set; }
        public Nullable<bool> Sinal { get; set; }
        public Nullable<decimal> val_Sinal { get; set; }
    
        public virtual cliente cliente { get; set; }
        public virtual loja loja { get; set; }
        public virtual NotaVenda NotaVenda { get; set; }
        public virtual vendedor vendedor { get; set; }
        public virtual ICollection<ProdMovDoc> ProdMovDoc { get; set; }
    }
}
