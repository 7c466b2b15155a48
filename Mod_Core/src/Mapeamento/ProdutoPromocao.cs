/*
 * Ties a PreVendaProd to a produto_grade with a precode and precopor pair. Both prices are
 * non-nullable decimals, so they read 0 when unset.
 */
namespace Mod_Core.Mapeamento
{
    public class ProdutoPromocao
    {
    
        public int produtopromoid { get; set; }
        public int prevendaprodid { get; set; }
        public decimal precode { get; set; }
        public decimal precopor { get; set; }
        public int produto_gradeid { get; set; }
    
        public virtual PreVendaProd PreVendaProd { get; set; }
        public virtual produto_grade produto_grade { get; set; }
    }
}
