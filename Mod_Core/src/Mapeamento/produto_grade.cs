/*
 * Describes one produto_grade of a Produto, with cd_grade, an active flag, weights, pricing and
 * movement factors, and nineteen collections of related rows. It implements IComparable, so lists
 * of grades sort by produto_gradeID alone; the non-generic CompareTo forwards to the typed
 * overload, which places null and any non-grade object before this instance.
 */
namespace Mod_Core.Mapeamento
{
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;

    public class produto_grade : IComparable
    {
        /// <summary>
        /// The as cast turns any argument that is not a produto_grade into null, so both null and a
        /// foreign type return 1 instead of throwing.
        /// </summary>
        public int CompareTo(object obj)
        {
            return this.CompareTo(obj as produto_grade);
        }

        /// <summary>
        /// Returns 1 for null, placing this instance after it; otherwise returns the sign of
        /// comparing the two IDs.
        /// </summary>
        public int CompareTo(produto_grade other)
        {
            if (other == null)
            {
                return 1;
            }

            // Example: IDs 5 and 9 give a negative result, 9 and 5 a positive one, and equal IDs
            // give 0, even when every other field differs.
            return this.produto_gradeID.CompareTo(other.produto_gradeID);
        }

        /// <summary>
        /// Starts all 19 related collections as empty HashSets, so rows can be added to a new grade
        /// without null checks.
        /// </summary>
        public produto_grade()
        {
            this.ProdutoEan = new HashSet<ProdutoEan>();
            this.produtoEstoque = new HashSet<produtoEstoque>();
            this.NotaCompraProduto = new HashSet<NotaCompraProduto>();
            this.ProdutoFornecedor = new HashSet<ProdutoFornecedor>();
            this.produto_preco = new HashSet<produto_preco>();
            this.PedCompraPrd = new HashSet<PedCompraPrd>();
            this.inventarioPrd = new HashSet<inventarioPrd>();
            this.ReservaPrd = new HashSet<ReservaPrd>();
            this.NotaFiscalPrd = new HashSet<NotaFiscalPrd>();
            this.ProdutoGradeDetalhe = new HashSet<ProdutoGradeDetalhe>();
            this.PreVendaProd = new HashSet<PreVendaProd>();
            this.NotaVendaProd = new HashSet<NotaVendaProd>();
            this.ProdutoPromocao = new HashSet<ProdutoPromocao>();
            this.ProdutoMov = new HashSet<ProdutoMov>();
            this.PrecoHistorico = new HashSet<PrecoHistorico>();
            this.TransferenciaPrd = new HashSet<TransferenciaPrd>();
            this.NotaFiscalPrd_Preview = new HashSet<NotaFiscalPrd_Preview>();
            this.NotaVendaItemCan = new HashSet<NotaVendaItemCan>();
            this.ProdutoBrinde = new HashSet<ProdutoBrinde>();
        }

        /// <summary>
        /// This is the only field that affects ordering.
        /// </summary>
        public int produto_gradeID { get; set; }
        public string cd_grade { get; set; }
        public int produtoID { get; set; }
        /// <summary>
        /// Ativo is a nullable bool, so a grade can be true, false or unset.
        /// </summary>
        public Nullable<bool> Ativo { get; set; }
        public Nullable<double> peso_bruto { get; set; }
        public Nullable<double> peso_liquido { get; set; }
        public Nullable<decimal> CoeficientePrecoBase { get; set; }
        public Nullable<System.DateTime> dt_alt { get; set; }
        /// <summary>
        /// Fator, Producao and qtd_min_mov are required decimals that read 0 until set, unlike the
        /// nullable weights and CoeficientePrecoBase.
        /// </summary>
        public decimal Fator { get; set; }
        public decimal Producao { get; set; }
        public decimal qtd_min_mov { get; set; }
        public Nullable<bool> Agregado { get; set; }
        public Nullable<int> produto_GradeIdGw { get; set; }

        public virtual ICollection<ProdutoEan> ProdutoEan { get; set; }
        public virtual ICollection<produtoEstoque> produtoEstoque { get; set; }
        public virtual ICollection<NotaCompraProduto> NotaCompraProduto { get; set; }
        public virtual ICollection<ProdutoFornecedor> ProdutoFornecedor { get; set; }
        public virtual ICollection<produto_preco> produto_preco { get; set; }
        public virtual Produto Produto { get; set; }
        public virtual ICollection<PedCompraPrd> PedCompraPrd { get; set; }
        public virtual ICollection<inventarioPrd> inventarioPrd { get; set; }
        public virtual ICollection<ReservaPrd> ReservaPrd { get; set; }
        public virtual ICollection<NotaFiscalPrd> NotaFiscalPrd { get; set; }
        public virtual ICollection<ProdutoGradeDetalhe> ProdutoGradeDetalhe { get; set; }
        public virtual ICollection<PreVendaProd> PreVendaProd { get; set; }
        public virtual ICollection<NotaVendaProd> NotaVendaProd { get; set; }
        public virtual ICollection<ProdutoPromocao> ProdutoPromocao { get; set; }
        public virtual ICollection<ProdutoMov> ProdutoMov { get; set; }
        public virtual ICollection<PrecoHistorico> PrecoHistorico { get; set; }
        public virtual ICollection<TransferenciaPrd> TransferenciaPrd { get; set; }
        public virtual ICollection<NotaFiscalPrd_Preview> NotaFiscalPrd_Preview { get; set; }
        public virtual ICollection<NotaVendaItemCan> NotaVendaItemCan { get; set; }
        public virtual ICollection<ProdutoBrinde> ProdutoBrinde { get; set; }
    }
}
