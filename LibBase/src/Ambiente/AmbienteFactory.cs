using LibBase.Base;

namespace LibBase.Ambiente
{
    /// <summary>
    /// Factory para a parte de Ambiente
    /// </summary>
    public class AmbienteFactory
    {
        /// <summary>
        /// Método responsável por retornar uma instância de ConexaoAmbiente como é obtido tem sempre uma implementação única
        /// </summary>
        /// <returns></returns>
        public static IConexaoAmbiente CreateConexao()
        {
            ConexaoAmbiente conexao = ConexaoAmbiente.GetInstance();
            // CriarConexao instantiates TipoConexaoInfo by reflection, so it must be set before
            // any connection is created.
            conexao.TipoConexaoInfo = typeof(ConexaoInfo);

            return conexao;
        }

        public static IConfiguracoesAmbiente CreateConfiguracoes()
        {
            ConfiguracoesAmbiente conf = ConfiguracoesAmbiente.GetInstance();
            // Each call replaces OutrosDados with an empty map, discarding anything already stored
            // on the shared instance.
            conf.OutrosDados = new AtributosMap();

            return conf;
        }
    }
}
