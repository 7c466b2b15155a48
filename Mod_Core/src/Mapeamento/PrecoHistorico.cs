/*
 * Holds one PrecoHistorico row for a produto_grade and a PrecoTabela. It stores preco, Markup,
 * DescontoMaximo, PromocaoPreco with PromocaoValidade, usuario and a Historico text.
 */
using System;

namespace Mod_Core.Mapeamento
{
    public class PrecoHistorico
    {
        public int PrecoHistoricoID { get; set; }
        public Nullable<decimal> preco { get; set; }
        public Nullable<System.DateTime> PrecoDt { get; set; }
        public string usuario { get; set; }
        public Nullable<decimal> Markup { get; set; }
        public Nullable<decimal> DescontoMaximo { get; set; }
        public Nullable<decimal> PromocaoPreco { get; set; }
        public Nullable<System.DateTime> PromocaoValidade { get; set; }
        public string Historico { get; set; }
        public Nullable<int> produto_gradeID { get; set; }
        public Nullable<int> PrecoTabelaId { get; set; }
        /// <summary>
        /// Alterado and DataLoja are non-nullable, so an instance that was never filled in carries
        /// DateTime.MinValue rather than null.
        /// </summary>
        public System.DateTime Alterado { get; set; }
        public System.DateTime DataLoja { get; set; }
    
        public virtual PrecoTabela PrecoTabela { get; set; }
        public virtual produto_grade produto_grade { get; set; }
    }
}
