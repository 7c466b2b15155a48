/*
 * Holds one produtoEstoque row for a produto_grade in a loja. It stores Qtd, CustoMedio,
 * CustoUltimaCompra with DataUltCompra, QtdMin, QtdMax, GiroMes, OutrasDespesas, Reservas,
 * Localizacao and ABC, with a ProdutoMov collection created empty.
 */
using System;
using System.Collections.Generic;

namespace Mod_Core.Mapeamento
{
    public class produtoEstoque
    {
        public produtoEstoque()
        {
            this.ProdutoMov = new HashSet<ProdutoMov>();
        }
    
        public int produtoEstoqueId { get; set; }
        /// <summary>
        /// Qtd and CustoMedio are stored values, and nothing here recomputes them from ProdutoMov
        /// or subtracts Reservas from Qtd.
        /// </summary>
        public Nullable<decimal> Qtd { get; set; }
        public Nullable<decimal> CustoMedio { get; set; }
        public Nullable<decimal> CustoUltimaCompra { get; set; }
        public Nullable<System.DateTime> DataAlteracao { get; set; }
        public Nullable<System.DateTime> DataUltCompra { get; set; }
        public Nullable<decimal> QtdMin { get; set; }
        public Nullable<decimal> QtdMax { get; set; }
        public Nullable<decimal> GiroMes { get; set; }
        public int lojaID { get; set; }
        public int produto_gradeID { get; set; }
        public Nullable<decimal> OutrasDespesas { get; set; }
        public Nullable<decimal> Reservas { get; set; }
        public string Localizacao { get; set; }
        public string ABC { get; set; }
    
        public virtual produto_grade produto_grade { get; set; }
        public virtual loja loja { get; set; }
        public virtual ICollection<ProdutoMov> ProdutoMov { get; set; }
    }
}
