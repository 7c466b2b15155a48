/*
 * Flat data class of strings for terminal and pin pad settings, with an integer id and no
 * navigation references.
 */
namespace Mod_Core.Mapeamento
{
    public partial class CadSiTef
    {
        public int CadSiTefId { get; set; }
        public string IpTerminal { get; set; }
        public string Terminal { get; set; }
        public string Loja { get; set; }
        public string MsgPinPad { get; set; }
        public string PortaPinPad { get; set; }
    }
}
