/*
 * Contract that AmbienteFactory.CreateConexao returns for registering named database connections
 * and obtaining connection strings, open connections and commands from them. The overloads come in
 * pairs: one takes an eNomeConexao, whose name becomes the key, and the other takes a raw string.
 * The getter forms without a name use the GwNet entry. CriarConexao rejects a name that is already
 * registered, while CriarOuAlterarConexao updates that entry instead.
 */
using System;
using System.Data;
using System.Data.Common;

namespace LibBase.Ambiente
{
    public interface IConexaoAmbiente
    {
        /// <summary>
        /// mapeamento is the Entity Framework mapping namespace that the entry later turns into
        /// MapEF.
        /// </summary>
        void CriarOuAlterarConexao(eNomeConexao nomeConexao, string servidor, string baseDados, string usuario, string senha, int timeOutConexao, int timeOutComando, string mapeamento);
        void CriarOuAlterarConexao(eNomeConexao nomeConexao, string servidor, string baseDados, string usuario, string senha, int timeOutConexao, int timeOutComando);

        void CriarConexao(eNomeConexao nomeConexao, string servidor, string baseDados, string usuario, string senha, int timeOutConexao, int timeOutComando);
        void CriarConexao(string nomeConexao, string servidor, string baseDados, string usuario, string senha, int timeOutConexao, int timeOutComando);

        void CriarConexao(eNomeConexao nomeConexao, string servidor, string baseDados, string usuario, string senha, int timeOutConexao, int timeOutComando, string mapNamespace);
        void CriarConexao(string nomeConexao, string servidor, string baseDados, string usuario, string senha, int timeOutConexao, int timeOutComando, string mapNamespace);

        void CriarConexao(eNomeConexao nomeConexao, string servidor, string baseDados, string usuario, string senha, int timeOutConexao, int timeOutComando, string mapNamespace, eSGBD sgbd);
        void CriarConexao(string nomeConexao, string servidor, string baseDados, string usuario, string senha, int timeOutConexao, int timeOutComando, string mapNamespace, eSGBD sgbd);

        void AdcionarParametro(String nome, Object valor, IDbCommand cmd);

        string GetStringConexaoEF();
        string GetStringConexaoEF(eNomeConexao nomeConexao);
        string GetStringConexaoEF(string nomeConexao);

        string GetStringConexao();
        string GetStringConexao(eNomeConexao nomeConexao);
        string GetStringConexao(string nomeConexao);

        IConexaoInfo GetConexaoInfo();
        IConexaoInfo GetConexaoInfo(eNomeConexao nomeConexao);
        IConexaoInfo GetConexaoInfo(string nomeConexao);

        /// <summary>
        /// ConexaoAmbiente returns these already opened, and the caller disposes them.
        /// </summary>
        IDbConnection GetConnection();
        IDbConnection GetConnection(eNomeConexao nomeConexao);
        IDbConnection GetConnection(string nomeConexao);

        IDbCommand GetCommand(string lcCmdSql);
        /// <summary>
        /// The command gets the GwNet entry's provider and timeout and is bound to the connection
        /// passed in.
        /// </summary>
        IDbCommand GetCommand(string lcCmdSql, IDbConnection con);
        IDbCommand GetCommand(eNomeConexao nomeConexao, string lcCmdSql);
        IDbCommand GetCommand(string nomeConexao, string lcCmdSql);
    }
}
