/*
 * Settings of one named connection. ConexaoAmbiente matches entries by Nome and reads Sgbd,
 * StringConexao, MapEF and TimeOutComando from them.
 */
namespace LibBase.Ambiente
{
    public interface IConexaoInfo
    {
        string Nome { get; }
        string Servidor { get; }
        string Base { get; }
        string Usuario { get; }
        string Senha { get; }
        string MapNamespace { get; }
        int TimeOutConexao { get; }
        int TimeOutComando { get; }
        eSGBD Sgbd { get; }
        string MapEF { get; }
        string StringConexao { get; }

        void SetConexaoInfo(string nome, string servidor, string baseDados, string usuario, string senha, int timeOutConexao, int timeOutComando);
        void SetConexaoInfo(string nome, string servidor, string baseDados, string usuario, string senha, int timeOutConexao, int timeOutComando, string mapNamespace);
        /// <summary>
        /// The shorter setters fill in the missing values and end up here, replacing every field.
        /// </summary>
        void SetConexaoInfo(string nome, string servidor, string baseDados, string usuario, string senha, int timeOutConexao, int timeOutComando, string mapNamespace, eSGBD sgbd);
    }
}
