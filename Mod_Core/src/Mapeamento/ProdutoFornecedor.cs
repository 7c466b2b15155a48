/*
 * Ties a Produto to a fornecedor with cd_ProdutoFornecedor, QtdPedMin, Preco with dt_preco, IPI, a
 * Unidade with Uni_Conv, and Qtd_Compra. It has an optional produto_grade and carries a
 * NotaCompraProduto collection that the constructor creates empty.
 */
using System;
using System.Collections.Generic;

namespace Mod_Core.Mapeamento
{
    public class ProdutoFornecedor
    {
        public ProdutoFornecedor()
        {
            this.NotaCompraProduto = new HashSet<NotaCompraProduto>();
        }
    
        public int ProdutoFornecedorId { get; set; }
        public string cd_ProdutoFornecedor { get; set; }
        public Nullable<int> QtdPedMin { get; set; }
        public Nullable<decimal> Preco { get; set; }
        public Nullable<System.DateTime> dt_preco { get; set; }
        public Nullable<decimal> IPI { get; set; }
        /// <summary>
        /// produtoID and FornecedorId are required ints, while UnidadeId and Produto_Gradeid are
        /// nullable. A row can therefore name the Produto without naming a produto_grade.
        /// </summary>
        public int produtoID { get; set; }
        public int FornecedorId { get; set; }
        public Nullable<int> UnidadeId { get; set; }
        public Nullable<decimal> Uni_Conv { get; set; }
        public Nullable<int> Produto_Gradeid { get; set; }
        public Nullable<decimal> Qtd_Compra { get; set; }
    
        public virtual ICollection<NotaCompraProduto> NotaCompraProduto { get; set; }
        public virtual produto_grade produto_grade { get; set; }
        public virtual Produto Produto { get; set; }
        public virtual Unidade Unidade { get; set; }
        public virtual fornecedor fornecedor { get; set; }
    }
}
