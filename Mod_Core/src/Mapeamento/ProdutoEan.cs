/*
 * Holds one EAN string for a produto_grade, with an optional UnidadeConversao and Etiqueta flag.
 * Nothing here stops several rows from sharing one produto_gradeID.
 */
using System;

namespace Mod_Core.Mapeamento
{
    public class ProdutoEan
    {
        public int ProdutoEanID { get; set; }
        public string EAN { get; set; }
        public int produto_gradeID { get; set; }
        public Nullable<decimal> UnidadeConversao { get; set; }
        public Nullable<bool> Etiqueta { get; set; }
    
        public virtual produto_grade produto_grade { get; set; }
    }
}
