/*
 * Joins a Grupo to an Operacao by GrupoId and OperacaoId, storing a decimal Permite value for that
 * pairing.
 */
namespace Mod_Core.MapeamentoMenu
{
    public class GrupoOperacao
    {
        public int GrupoOperacaoId { get; set; }
        public int GrupoId { get; set; }
        public int OperacaoId { get; set; }
        public decimal Permite { get; set; }
    
        public virtual Grupo Grupo { get; set; }
        public virtual Operacao Operacao { get; set; }
    }
}
