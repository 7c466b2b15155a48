namespace Mod_Core.Mapeamento
{
    using System;
    using System.Collections.Generic;
    
    public class Unidade
    {
        public Unidade()
        {
            // Both sets start empty. A duplicate instance added twice is stored once.
            this.Produto = new HashSet<Produto>();
            this.ProdutoFornecedor = new HashSet<ProdutoFornecedor>();
        }
    
        public int UnidadeID { get; set; }
        public string cd_unidade { get; set; }
        public string ds_unidade { get; set; }
        /// <summary>
        /// litros is nullable, so null and 0 are distinct values.
        /// </summary>
        public Nullable<decimal> litros { get; set; }
        public Nullable<bool> Rateio { get; set; }
        public Nullable<System.DateTime> Dt_Alt { get; set; }
    
        public virtual ICollection<Produto> Produto { get; set; }
        public virtual ICollection<ProdutoFornecedor> ProdutoFornecedor { get; set; }
    }
}
