/*
 * Holds one Ambiente row: an AmbienteId and its ds_Ambiente text.
 */
namespace Mod_Core.MapeamentoMenu
{
    public class Ambiente
    {
        public int AmbienteId { get; set; }
        public string ds_Ambiente { get; set; }
    }
}
