/*
 * Links a Produto to a ClassificacaoFiscal through produtoID and cfID, with an optional ufID and
 * UF reference and a ds_NFobs text. An unset ufID is null.
 */
using System;

namespace Mod_Core.Mapeamento
{
    public class produto_cf
    {

        public int produto_cfID { get; set; }
        public string ds_NFobs { get; set; }
        public int cfID { get; set; }
        public int produtoID { get; set; }
        public Nullable<int> ufID { get; set; }

        public virtual UF UF { get; set; }
        public virtual Produto Produto { get; set; }
        public virtual ClassificacaoFiscal ClassificacaoFiscal { get; set; }
    }
}
