/*
 * Holds one produto_preco row for a produto_grade in a PrecoTabela. It stores preco with precoDt,
 * DescontoMaximo, Markup, PromocaoPreco with PromocaoValidade and QtdPromo, usuario, and the
 * required DataLoja.
 */
using System;

namespace Mod_Core.Mapeamento
{
    public class produto_preco
    {
        public int produto_PrecoID { get; set; }
        public Nullable<decimal> preco { get; set; }
        public Nullable<System.DateTime> precoDt { get; set; }
        public Nullable<decimal> DescontoMaximo { get; set; }
        public Nullable<decimal> Markup { get; set; }
        public Nullable<decimal> PromocaoPreco { get; set; }
        public Nullable<System.DateTime> PromocaoValidade { get; set; }
        public string usuario { get; set; }
        public int PrecoTabelaId { get; set; }
        public int produto_gradeID { get; set; }
        public Nullable<int> QtdPromo { get; set; }
        public System.DateTime DataLoja { get; set; }
        /// <summary>
        /// A nullable bool, and Atumarkup below is a string, so both start as null on a new
        /// instance.
        /// </summary>
        public Nullable<bool> BloqueiaDescontoTotalVenda { get; set; }
        public string Atumarkup { get; set; }
    
        public virtual produto_grade produto_grade { get; set; }
        public virtual PrecoTabela PrecoTabela { get; set; }
    }
}
