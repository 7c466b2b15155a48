/*
 * ParametroLoja stores one string Valor of a Parametro for one loja, keyed by the two int ids.
 */
namespace Mod_Core.Mapeamento
{
    public class ParametroLoja
    {
        public int ParametroLojaID { get; set; }
        public string Valor { get; set; }
        public int ParametroID { get; set; }
        public int LojaID { get; set; }
    
        public virtual Parametro Parametro { get; set; }
        public virtual loja loja { get; set; }
    }
}
