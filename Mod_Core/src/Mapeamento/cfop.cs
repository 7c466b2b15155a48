/*
 * Holds one CFOP code with its description and nullable flags for entry, exit, state scope,
 * foreign trade, ST products and services. Purchase note products and classification rules point
 * at it, and both sets start empty.
 */
using System;
using System.Collections.Generic;

namespace Mod_Core.Mapeamento
{
    public class cfop
    {
        public cfop()
        {
            this.NotaCompraProduto = new HashSet<NotaCompraProduto>();
            this.cfCfop = new HashSet<cfCfop>();
        }

        public int cfopId { get; set; }
        public string CFOP1 { get; set; }
        public string Descricao { get; set; }
        /// <summary>
        /// Each flag is nullable, so null leaves the category unstated rather than false.
        /// </summary>
        public Nullable<bool> Entrada { get; set; }
        public Nullable<bool> Saida { get; set; }
        public Nullable<bool> Estadual { get; set; }
        public Nullable<bool> InteEstadual { get; set; }
        public Nullable<bool> ComercioExterior { get; set; }
        public Nullable<bool> ProdutoST { get; set; }
        public Nullable<bool> Servicos { get; set; }
        public string obs { get; set; }
        public Nullable<System.DateTime> Dt_Alt { get; set; }
    
        public virtual ICollection<NotaCompraProduto> NotaCompraProduto { get; set; }
        public virtual ICollection<cfCfop> cfCfop { get; set; }
    }
}
