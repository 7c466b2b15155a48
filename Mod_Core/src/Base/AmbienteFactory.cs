using LibBase.Ambiente;

namespace Mod_Core.Base
{
    /// <summary>
    /// Classe responsável por criar as factories de cada um dos componentes do sistema.
    /// </summary>
    public class AmbienteFactory 
    {
        public static IConfiguracoesAmbienteGw CreateConfigAmbiente()
        {
            // The shared settings instance gets a fresh OutrosDados map on every call, dropping
            // any earlier values.
            ConfiguracoesAmbienteGw oConfigAmbienteGw = ConfiguracoesAmbienteGw.GetInstanceGw();
            oConfigAmbienteGw.OutrosDados = new LibBase.Base.AtributosMap();
            return oConfigAmbienteGw;
        }
    }
}
