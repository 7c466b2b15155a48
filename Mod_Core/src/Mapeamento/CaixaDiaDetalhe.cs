/*
 * Data class for one line under a CaixaDia: a ModalidadeId with a required decimal Valor and an
 * optional qtd.
 */
namespace Mod_Core.Mapeamento
{
    using System;
    
    public partial class CaixaDiaDetalhe
    {
        public int CaixaDiaDetalheId { get; set; }
        public int CaixaDiaId { get; set; }
        public int ModalidadeId { get; set; }
        public decimal Valor { get; set; }
        public Nullable<int> qtd { get; set; }
    
        public virtual CaixaDia CaixaDia { get; set; }
        public virtual Modalidade Modalidade { get; set; }
    }
}
