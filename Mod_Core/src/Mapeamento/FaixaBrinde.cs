/*
 * Defines a FaixaBrinde with a required qtd and optional faixa_inicio and faixa_termino bounds,
 * and lists its ProdutoBrinde rows.
 */
namespace Mod_Core.Mapeamento
{
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;

    public class FaixaBrinde
    {
        public FaixaBrinde()
        {
            ProdutoBrinde = new HashSet<ProdutoBrinde>();
        }

        public int faixaid { get; set; }
        public string cd_faixa { get; set; }
        public string ds_faixa { get; set; }
        public decimal qtd { get; set; }
        /// <summary>
        /// Neither bound is checked against the other here, and either may be null.
        /// </summary>
        public Nullable<decimal> faixa_inicio { get; set; }
        public Nullable<decimal> faixa_termino { get; set; }

        public virtual ICollection<ProdutoBrinde> ProdutoBrinde { get; set; }
    }
}
