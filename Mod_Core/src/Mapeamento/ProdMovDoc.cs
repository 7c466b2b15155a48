/*
 * Heads one ProdMovDoc for a loja with Data, Historico, CustoTotal, QtdItens, and the EntSai and
 * Tipo strings. It belongs to an EstoqueHistorico, has optional Transferencia and Os links, and
 * carries inventario, NotaCompra, NotaVenda and ProdutoMov collections created empty.
 */
using System;
using System.Collections.Generic;

namespace Mod_Core.Mapeamento
{
    public class ProdMovDoc
    {
        public ProdMovDoc()
        {
            this.inventario = new HashSet<inventario>();
            this.NotaCompra = new HashSet<NotaCompra>();
            this.NotaVenda = new HashSet<NotaVenda>();
            this.ProdutoMov = new HashSet<ProdutoMov>();
        }
    
        public int ProdMovDocId { get; set; }
        public System.DateTime Data { get; set; }
        public string Historico { get; set; }
        /// <summary>
        /// CustoTotal and QtdItens are stored values, and nothing here sums them from ProdutoMov,
        /// so they can differ from it.
        /// </summary>
        public Nullable<decimal> CustoTotal { get; set; }
        public Nullable<int> QtdItens { get; set; }
        public string EntSai { get; set; }
        public int lojaID { get; set; }
        /// <summary>
        /// A required int, while TransferenciaId and OsId are nullable, so an unset value reads 0
        /// rather than null.
        /// </summary>
        public int EstoqueHistoricoId { get; set; }
        public Nullable<int> TransferenciaId { get; set; }
        public string NumDoc { get; set; }
        public string Tipo { get; set; }
        public Nullable<int> OsId { get; set; }
    
        public virtual EstoqueHistorico EstoqueHistorico { get; set; }
        public virtual ICollection<inventario> inventario { get; set; }
        public virtual loja loja { get; set; }
        public virtual ICollection<NotaCompra> NotaCompra { get; set; }
        public virtual ICollection<NotaVenda> NotaVenda { get; set; }
        public virtual Os Os { get; set; }
        public virtual ICollection<ProdutoMov> ProdutoMov { get; set; }
        public virtual Transferencia Transferencia { get; set; }
    }
}
