/*
 * Pairs two PreVendaNota ids, PreVendaNotaID and PreVendaNotaOrigemID, and has two PreVendaNota
 * references. Sequencia is kept as a string.
 */
namespace Mod_Core.Mapeamento
{
    public class PreVendaEntrega
    {
        public int PreVendaEntregaID { get; set; }
        public string Sequencia { get; set; }    
        public int PreVendaNotaID { get; set; }
        public int PreVendaNotaOrigemID { get; set; }

        public virtual PreVendaNota PreVendaNota { get; set; }
        public virtual PreVendaNota PreVendaNota1 { get; set; }
    }
}
