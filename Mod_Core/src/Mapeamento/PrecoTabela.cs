/*
 * Holds one PrecoTabela with cd_tabela, ds_tabela, data_Vigencia, per_comi and Dt_Alt. It carries
 * seven collections of related rows: produto_preco, NotaVenda, NotaVendaProd, PrecoHistorico,
 * Modalidade_Tabela, TabelaLoja and ConfiguracoesSite.
 */
using System;
using System.Collections.Generic;

namespace Mod_Core.Mapeamento
{
    public class PrecoTabela
    {
        public PrecoTabela()
        {
            // All seven start as empty HashSets, so a new instance can take related rows at once.
            // A set replaced through its public setter can still be null.
            this.produto_preco = new HashSet<produto_preco>();
            this.NotaVenda = new HashSet<NotaVenda>();
            this.NotaVendaProd = new HashSet<NotaVendaProd>();
            this.PrecoHistorico = new HashSet<PrecoHistorico>();
            this.Modalidade_Tabela = new HashSet<Modalidade_Tabela>();
            this.TabelaLoja = new HashSet<TabelaLoja>();
            this.ConfiguracoesSite = new HashSet<ConfiguracoesSite>();
        }
    
        public int PrecoTabelaId { get; set; }
        public string cd_tabela { get; set; }
        public string ds_tabela { get; set; }
        public Nullable<System.DateTime> data_Vigencia { get; set; }
        public Nullable<decimal> per_comi { get; set; }
        public Nullable<System.DateTime> Dt_Alt { get; set; }
    
        public virtual ICollection<produto_preco> produto_preco { get; set; }
        public virtual ICollection<NotaVenda> NotaVenda { get; set; }
        public virtual ICollection<NotaVendaProd> NotaVendaProd { get; set; }
        public virtual ICollection<PrecoHistorico> PrecoHistorico { get; set; }
        public virtual ICollection<Modalidade_Tabela> Modalidade_Tabela { get; set; }
        public virtual ICollection<TabelaLoja> TabelaLoja { get; set; }
        public virtual ICollection<ConfiguracoesSite> ConfiguracoesSite { get; set; }
    }
}
