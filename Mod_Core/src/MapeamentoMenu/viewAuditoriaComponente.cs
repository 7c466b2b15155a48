/*
 * Carries one row with an OperacaoId, TipoAuditoriaId, MsgHistorico, Ds_Operacao, evento and
 * ObjMap, plus the Ativo and Enumeracao flags that Operacao also has.
 */
namespace Mod_Core.MapeamentoMenu
{
    public class viewAuditoriaComponente
    {
        public int OperacaoId { get; set; }
        public int TipoAuditoriaId { get; set; }
        public string MsgHistorico { get; set; }
        public string Ds_Operacao { get; set; }
        public string evento { get; set; }
        public string ObjMap { get; set; }
        public bool Ativo { get; set; }
        public bool Enumeracao { get; set; }
    }
}
