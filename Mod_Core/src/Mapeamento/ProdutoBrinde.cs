/*
 * Links a produto_grade to a FaixaBrinde with the brindesite and brindeml flags and a dt_ini to
 * dt_fim window. ativo is nullable, so it can be true, false or unset.
 */
using System;

namespace Mod_Core.Mapeamento
{
    public class ProdutoBrinde
    {
        public int produtobrindeid { get; set; }
        public int produto_gradeid { get; set; }
        public int faixaid { get; set; }
        public bool brindesite { get; set; }
        public bool brindeml { get; set; }
        public System.DateTime dt_ini { get; set; }
        public System.DateTime dt_fim { get; set; }
        public Nullable<bool> ativo { get; set; }
    
        public virtual FaixaBrinde FaixaBrinde { get; set; }
        public virtual produto_grade produto_grade { get; set; }
    }
}
