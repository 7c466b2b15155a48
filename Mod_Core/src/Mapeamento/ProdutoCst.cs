/*
 * Maps a produto_gradeid to optional pisid, cofinsid and ipiid values, which are bare ids with no
 * typed references.
 */
using System;

namespace Mod_Core.Mapeamento
{
    public class ProdutoCst
    {
        public int produtocstid { get; set; }
        public int produto_gradeid { get; set; }
        public Nullable<int> pisid { get; set; }
        public Nullable<int> cofinsid { get; set; }
        public Nullable<int> ipiid { get; set; }
    }
}
