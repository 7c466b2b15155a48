/*
 * A join record linking one cliente to one telefone; both ids are required ints, so each row names
 * both.
 */
namespace Mod_Core.Mapeamento
{
    public class clientetelefone
    {
        public int clientetelefoneid { get; set; }
        public int telefoneid { get; set; }
        public int clienteid { get; set; }
    
        public virtual cliente cliente { get; set; }
        public virtual telefone telefone { get; set; }
    }
}
