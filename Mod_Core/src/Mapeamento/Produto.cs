/*
 * Holds one Produto master row with codes, descriptions, qt_unidade_conversao, weights,
 * fotoProduto bytes, flags and tax fields. It links to familia, Grupo, linha, Marca, Unidade and
 * RegAnp1. It carries collections of produto_cf, produto_grade and ProdutoFornecedor rows, so one
 * Produto can have many produto_grade entries, fiscal classifications per UF, and
 * ProdutoFornecedor rows.
 */
using System;
using System.Collections.Generic;

namespace Mod_Core.Mapeamento
{
    public class Produto
    {
        public Produto()
        {
            // The collections start empty. produto_cf and ProdutoFornecedor do not override
            // Equals, so their sets tell members apart by reference only.
            this.produto_cf = new HashSet<produto_cf>();
            this.produto_grade = new HashSet<produto_grade>();
            this.ProdutoFornecedor = new HashSet<ProdutoFornecedor>();
        }
    
        public int produtoID { get; set; }
        public string cd_ref { get; set; }
        public string ds_completa { get; set; }
        public string ds_resumida { get; set; }
        /// <summary>
        /// A double, unlike the decimal weights, so arithmetic with it can pick up binary rounding;
        /// for example, 0.1 is not held exactly.
        /// </summary>
        public double qt_unidade_conversao { get; set; }
        public System.DateTime dt_cadastro { get; set; }
        public Nullable<System.DateTime> Dt_Alteracao { get; set; }
        public bool ativo { get; set; }
        public Nullable<decimal> peso { get; set; }
        public Nullable<decimal> peso_bruto { get; set; }
        public string filtro { get; set; }
        public string min_max { get; set; }
        public string nbm_sh { get; set; }
        public byte[] fotoProduto { get; set; }
        /// <summary>
        /// familiaID is a required int that reads 0 when unset. GrupoID, linhaID, MarcaID,
        /// GrupoSimID and UnidadeID are nullable, and GrupoSimID has no typed reference.
        /// </summary>
        public int familiaID { get; set; }
        public Nullable<int> GrupoID { get; set; }
        public Nullable<int> linhaID { get; set; }
        public Nullable<int> MarcaID { get; set; }
        public Nullable<int> GrupoSimID { get; set; }
        public Nullable<int> UnidadeID { get; set; }
        public string Ref { get; set; }
        public string RegistroGoverno { get; set; }
        public bool ControleLote { get; set; }
        public int VendaProducao { get; set; }
        public string Obs { get; set; }
        public Nullable<bool> ProdutoSite { get; set; }
        public string ds_NotaFiscal { get; set; }
        public Nullable<bool> Franquia { get; set; }
        public string REGANP { get; set; }
        public Nullable<decimal> ALIQ_NACIONAL { get; set; }
        /// <summary>
        /// Sits beside the REGANP string and the RegAnp1 reference, and this class does not keep
        /// the three in step.
        /// </summary>
        public Nullable<int> reganpid { get; set; }
    
        public virtual ICollection<produto_cf> produto_cf { get; set; }
        public virtual ICollection<produto_grade> produto_grade { get; set; }
        public virtual ICollection<ProdutoFornecedor> ProdutoFornecedor { get; set; }
        public virtual familia familia { get; set; }
        public virtual linha linha { get; set; }
        public virtual Marca Marca { get; set; }
        public virtual Grupo Grupo { get; set; }
        public virtual Unidade Unidade { get; set; }
        public virtual RegAnp RegAnp1 { get; set; }
    }
}
