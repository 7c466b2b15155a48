/*
 * Records one ProdutoMov line of a ProdMovDoc for a produto_grade and a produtoEstoque. It stores
 * QtdLanca and CustoLanca, balance and cost before and after, PcVenda, PcCompra, OutrasDespesas,
 * lot data and Localizacao. The constructor creates five empty sets: inventarioPrd,
 * NotaCompraProduto, NotaVendaProd, and two of TransferenciaPrd.
 */
using System;
using System.Collections.Generic;

namespace Mod_Core.Mapeamento
{
    public class ProdutoMov
    {
        public ProdutoMov()
        {
            this.inventarioPrd = new HashSet<inventarioPrd>();
            this.NotaCompraProduto = new HashSet<NotaCompraProduto>();
            this.NotaVendaProd = new HashSet<NotaVendaProd>();
            this.TransferenciaPrd = new HashSet<TransferenciaPrd>();
            // TransferenciaPrd and TransferenciaPrd1 are two separate sets of the same type, and
            // this class never copies a row from one into the other.
            this.TransferenciaPrd1 = new HashSet<TransferenciaPrd>();
        }
    
        public int ProdutoMovId { get; set; }
        public Nullable<decimal> QtdLanca { get; set; }
        public Nullable<decimal> CustoLanca { get; set; }
        /// <summary>
        /// The before and after values are stored, not computed. Nothing here relates
        /// SaldoAntesLacto, QtdLanca and SaldoAposLcto, or CustoAntesLcto and CustoAposLcto, so
        /// each holds whatever was assigned.
        /// </summary>
        public Nullable<decimal> SaldoAposLcto { get; set; }
        public Nullable<decimal> SaldoAntesLacto { get; set; }
        public Nullable<int> produtoEstoqueId { get; set; }
        public Nullable<int> ProdMovDocId { get; set; }
        public Nullable<int> produto_gradeID { get; set; }
        public Nullable<decimal> CustoAntesLcto { get; set; }
        public Nullable<decimal> CustoAposLcto { get; set; }
        public Nullable<decimal> OutrasDespesas { get; set; }
        public Nullable<decimal> PcVenda { get; set; }
        public Nullable<decimal> PcCompra { get; set; }
        public string Lote { get; set; }
        public Nullable<System.DateTime> Dt_Fabricacao { get; set; }
        public Nullable<System.DateTime> Dt_Validade { get; set; }
        public Nullable<int> ProdutoEstoqueLoteId { get; set; }
        public string Localizacao { get; set; }
    
        public virtual ICollection<inventarioPrd> inventarioPrd { get; set; }
        public virtual ICollection<NotaCompraProduto> NotaCompraProduto { get; set; }
        public virtual ICollection<NotaVendaProd> NotaVendaProd { get; set; }
        public virtual ProdMovDoc ProdMovDoc { get; set; }
        public virtual produto_grade produto_grade { get; set; }
        public virtual produtoEstoque produtoEstoque { get; set; }
        public virtual ICollection<TransferenciaPrd> TransferenciaPrd { get; set; }
        public virtual ICollection<TransferenciaPrd> TransferenciaPrd1 { get; set; }
    }
}
