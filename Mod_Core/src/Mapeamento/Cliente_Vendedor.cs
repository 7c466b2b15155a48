/*
 * A join record pairing one cliente with one vendedor through two required ids and matching
 * reference properties.
 */
namespace Mod_Core.Mapeamento
{
    public class Cliente_Vendedor
    {
        public int Cliente_VendedorId { get; set; }
        public int ClienteId { get; set; }
        public int VendedorId { get; set; }
    
        public virtual cliente cliente { get; set; }
        public virtual vendedor vendedor { get; set; }
    }
}
