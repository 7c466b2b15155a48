/*
 * ParametroEstacao stores one string Valor for a Parametro at one Estacao. Both ids are
 * non-nullable ints, kept apart from their references.
 */
namespace Mod_Core.Mapeamento
{
    public class ParametroEstacao
    {
        public int ParametroEstacaoId { get; set; }
        public int EstacaoId { get; set; }
        public int ParametroId { get; set; }
        public string Valor { get; set; }
    
        public virtual Estacao Estacao { get; set; }
        public virtual Parametro Parametro { get; set; }
    }
}
