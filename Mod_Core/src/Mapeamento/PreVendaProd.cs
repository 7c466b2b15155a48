/*
 * Holds one PreVendaProd line of a PreVendaNota for a produto_grade. It stores Qtd,
 * Valor_Unitario, the discounts, optional Lote and dates, the Embalagem values and a
 * DescontoOrigem, and it collects ReservaPrd and ProdutoPromocao rows.
 */
using System;
using System.Collections.Generic;

namespace Mod_Core.Mapeamento
{
    public class PreVendaProd
    {
        public PreVendaProd()
        {
            // Both sets start empty, so ReservaPrd and ProdutoPromocao entries can be attached to
            // a new instance without a null check.
            this.ReservaPrd = new HashSet<ReservaPrd>();
            this.ProdutoPromocao = new HashSet<ProdutoPromocao>();
        }
    
        public int PreVendaProdID { get; set; }
        public Nullable<decimal> Qtd { get; set; }
        public Nullable<decimal> Valor_Unitario { get; set; }
        public Nullable<decimal> Desconto_unitario { get; set; }
        /// <summary>
        /// Stored rather than worked out here from Qtd, Valor_Unitario and the discounts, so
        /// changing those leaves it unchanged.
        /// </summary>
        public Nullable<decimal> ValorLiquido { get; set; }
        public Nullable<int> PreVendaNotaID { get; set; }
        public Nullable<int> produto_gradeID { get; set; }
        public Nullable<decimal> DescontoUnitarioNota { get; set; }
        public string Obs { get; set; }
        public Nullable<bool> EmbalagemPresente { get; set; }
        public string Lote { get; set; }
        public Nullable<System.DateTime> Dt_Fabricacao { get; set; }
        public Nullable<System.DateTime> Dt_Validade { get; set; }
        public Nullable<decimal> PrecoPedidoCliente { get; set; }
        public Nullable<int> EmbalagemQtd { get; set; }
        public Nullable<decimal> EmbalagemValor { get; set; }
        public Nullable<int> DescontoOrigemId { get; set; }
    
        public virtual DescontoOrigem DescontoOrigem { get; set; }
        public virtual PreVendaNota PreVendaNota { get; set; }
        public virtual produto_grade produto_grade { get; set; }
        public virtual ICollection<ReservaPrd> ReservaPrd { get; set; }
        public virtual ICollection<ProdutoPromocao> ProdutoPromocao { get; set; }
    }
}
