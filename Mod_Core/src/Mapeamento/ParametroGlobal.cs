/*
 * ParametroGlobal stores one string Valor for a Parametro, with no loja or station scope.
 */
namespace Mod_Core.Mapeamento
{
    public class ParametroGlobal
    {
        public int ParametroGlobalID { get; set; }
        public string Valor { get; set; }
        public int ParametroID { get; set; }
    
        public virtual Parametro Parametro { get; set; }
    }
}
