/*
 * NotaVendaItemCan records a cancelled item for a produto_grade: quantity, total value, date and
 * operator, with an optional link to a NotaVenda.
 */
namespace Mod_Core.Mapeamento
{
    using System;

    public class NotaVendaItemCan
    {
        public int NotaVendaItemCanID { get; set; }
        public int produto_gradeid { get; set; }
        public decimal qtd { get; set; }
        public decimal valor_total { get; set; }
        public System.DateTime Data { get; set; }
        /// <summary>
        /// Operadorid is an int, while the reference beside it is typed vendedor. Notavendaid is
        /// nullable, so a cancellation can exist without a NotaVenda.
        /// </summary>
        public int Operadorid { get; set; }
        public Nullable<int> Notavendaid { get; set; }
    
        public virtual NotaVenda NotaVenda { get; set; }
        public virtual produto_grade produto_grade { get; set; }
        public virtual vendedor vendedor { get; set; }
    }
}
