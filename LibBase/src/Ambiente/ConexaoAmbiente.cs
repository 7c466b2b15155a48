/*
 * Keeps a registry of named database connection settings and turns each entry into connection
 * strings, open ADO.NET connections, commands and parameters. A single static instance, returned
 * by GetInstance, holds a list of IConexaoInfo entries looked up by exact name. Overloads that
 * take an eNomeConexao pass its ToString name to the string overloads, and overloads without any
 * name use GwNet. New entries are built by reflection from TipoConexaoInfo, so that property must
 * be set before the first CriarConexao call, as AmbienteFactory.CreateConexao does. GetConnection
 * and GetCommand choose the provider from the entry's Sgbd.
 */
using LibBase.Controles;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.EntityClient;
using System.Data.SqlClient;
using System.Linq;

namespace LibBase.Ambiente
{
    public class ConexaoAmbiente : IConexaoAmbiente
    {
        /// <summary>
        /// Filled on the first GetInstance call and returned by every later one. The constructor is
        /// protected, so code outside this class and its subclasses gets the object only through
        /// GetInstance.
        /// </summary>
        private static ConexaoAmbiente conexaoAmbiente;

        /// <summary>
        /// Entries keyed by Nome. CriarConexao keeps names unique, and every lookup matches Nome
        /// with plain string equality, which is case-sensitive.
        /// </summary>
        protected List<IConexaoInfo> Conexoes;

        /// <summary>
        /// Activator.CreateInstance needs a type with a public parameterless constructor, and the
        /// cast to IConexaoInfo needs the type to implement it. A null value makes CriarConexao
        /// throw when it creates the entry.
        /// </summary>
        public Type TipoConexaoInfo { get; set; }

        protected ConexaoAmbiente()
        {
            Conexoes = new List<IConexaoInfo>();
        }

        public void CriarOuAlterarConexao(eNomeConexao nomeConexao, string servidor, string baseDados, string usuario, string senha, int timeOutConexao, int timeOutComando)
        {
            CriarOuAlterarConexao(nomeConexao, servidor, baseDados, usuario, senha, timeOutConexao, timeOutComando, "");
        }

        /// <summary>
        /// An existing entry is overwritten in place and keeps its name; otherwise a new entry is
        /// added. Both paths go through the eight-argument setters, which in ConexaoInfo set Sgbd
        /// to SqlServer, so an entry created as MySql becomes SqlServer after an update here.
        /// </summary>
        public void CriarOuAlterarConexao(eNomeConexao nomeConexao, string servidor, string baseDados, string usuario, string senha, int timeOutConexao, int timeOutComando, string mapeamento)
        {
            string lcNomeConexao = nomeConexao.ToString();
            IConexaoInfo confAlterar = Conexoes.Where(x => x.Nome == lcNomeConexao).FirstOrDefault();

            if (confAlterar == null)
                CriarConexao(lcNomeConexao, servidor, baseDados, usuario, senha, timeOutConexao, timeOutComando, mapeamento);
            else
                confAlterar.SetConexaoInfo(confAlterar.Nome, servidor, baseDados, usuario, senha, timeOutConexao, timeOutComando, mapeamento);
        }

        public void CriarConexao(eNomeConexao nomeConexao, string servidor, string baseDados, string usuario, string senha, int timeOutConexao, int timeOutComando)
        {
            string lcNomeConexao = nomeConexao.ToString();
            CriarConexao(lcNomeConexao, servidor, baseDados, usuario, senha, timeOutConexao, timeOutComando);
        }

        /// <summary>
        /// Passes null as the mapping namespace, while CriarOuAlterarConexao passes an empty
        /// string; MapEF formats both to the same text.
        /// </summary>
        public void CriarConexao(string nomeConexao, string servidor, string baseDados, string usuario, string senha, int timeOutConexao, int timeOutComando)
        {
            CriarConexao(nomeConexao, servidor, baseDados, usuario, senha, timeOutConexao, timeOutComando, null);
        }

        public void CriarConexao(eNomeConexao nomeConexao, string servidor, string baseDados, string usuario, string senha, int timeOutConexao, int timeOutComando, string mapNamespace)
        {
            string lcNomeConexao = nomeConexao.ToString();
            CriarConexao(lcNomeConexao, servidor, baseDados, usuario, senha, timeOutConexao, timeOutComando, mapNamespace);
        }

        /// <summary>
        /// When no engine is given, the engine defaults to SqlServer.
        /// </summary>
        public void CriarConexao(string nomeConexao, string servidor, string baseDados, string usuario, string senha, int timeOutConexao, int timeOutComando, string mapNamespace)
        {
            CriarConexao(nomeConexao, servidor, baseDados, usuario, senha, timeOutConexao, timeOutComando, mapNamespace, eSGBD.SqlServer);
        }

        public void CriarConexao(eNomeConexao nomeConexao, string servidor, string baseDados, string usuario, string senha, int timeOutConexao, int timeOutComando, string mapNamespace, eSGBD sgbd)
        {
            string lcNomeConexao = nomeConexao.ToString();
            CriarConexao(lcNomeConexao, servidor, baseDados, usuario, senha, timeOutConexao, timeOutComando, mapNamespace, sgbd);
        }

        /// <summary>
        /// The duplicate check runs before the entry is created, so a rejected name leaves the list
        /// unchanged. The new entry is appended, and GetConexaoInfo returns it for that name from
        /// then on.
        /// </summary>
        public void CriarConexao(string nomeConexao, string servidor, string baseDados, string usuario, string senha, int timeOutConexao, int timeOutComando, string mapNamespace, eSGBD sgbd)
        {
            string lcNomeConexao = nomeConexao;

            if (Conexoes.Where(x => x.Nome == lcNomeConexao).Count() != 0)
                throw new ApplicationException("Já existe uma conexão com esse mesmo nome");

            IConexaoInfo conInfo = (IConexaoInfo)Activator.CreateInstance(TipoConexaoInfo);
            conInfo.SetConexaoInfo(lcNomeConexao, servidor, baseDados, usuario, senha, timeOutConexao, timeOutComando, mapNamespace, sgbd);

            Conexoes.Add(conInfo);
        }

        public IConexaoInfo GetConexaoInfo()
        {
            return GetConexaoInfo(eNomeConexao.GwNet);
        }

        public IConexaoInfo GetConexaoInfo(eNomeConexao nomeConexao)
        {
            return GetConexaoInfo(nomeConexao.ToString());
        }

        /// <summary>
        /// Returns null when no entry has exactly this name. GetConnection, GetCommand,
        /// GetStringConexao and GetStringConexaoEF read properties of the result without a check,
        /// so they throw for a name that was never registered.
        /// </summary>
        public IConexaoInfo GetConexaoInfo(string nomeConexao)
        {
            string lcNomeConexao = nomeConexao;

            IConexaoInfo conInfo = Conexoes.Where(x => x.Nome == lcNomeConexao).FirstOrDefault();

            return conInfo;
        }

        public IDbConnection GetConnection()
        {
            return GetConnection(eNomeConexao.GwNet);
        }

        public IDbConnection GetConnection(eNomeConexao nomeConexao)
        {
            return GetConnection(nomeConexao.ToString());
        }

        /// <summary>
        /// The connection is built from the entry's StringConexao and opened before it is returned,
        /// so the caller receives a live connection and must close or dispose it. Any Sgbd value
        /// outside the listed cases throws NotImplementedException, with the requested name in the
        /// message.
        /// </summary>
        public IDbConnection GetConnection(string nomeConexao)
        {
            IConexaoInfo conInfo = GetConexaoInfo(nomeConexao);

            IDbConnection conn = null;
            switch (conInfo.Sgbd)
            {
                case eSGBD.SqlServer:
                    conn = new SqlConnection(conInfo.StringConexao);
                    break;
                case eSGBD.MySql:
                    break;
                default:
                    throw new NotImplementedException("Conexão " + nomeConexao + " não implementada");
            }

            // Because the connection is opened here, login and network failures surface from this
            // call, bounded by the Connection Timeout written into StringConexao.
            conn.Open();

            return conn;
        }

        /// <summary>
        /// Obtem um comando para a conexão atual (GwNet)
        /// </summary>
        /// <param name="lcCmdSql">Comando</param>
        /// <returns>Comando Sql</returns>
        public IDbCommand GetCommand(string lcCmdSql)
        {
            return GetCommand(eNomeConexao.GwNet, lcCmdSql);
        }

        /// <summary>
        /// Obtem um comando para a conexão atual (GwNet)
        /// </summary>
        /// <param name="lcCmdSql">Comando</param>
        /// <returns>Comando Sql</returns>
        public IDbCommand GetCommand(string lcCmdSql, IDbConnection con)
        {
            // The provider and CommandTimeout always come from the GwNet entry, whichever
            // connection is passed in.
            IDbCommand cmd = GetCommand(eNomeConexao.GwNet, lcCmdSql);
            cmd.Connection = con;
            return cmd;
        }

        public IDbCommand GetCommand(eNomeConexao nomeConexao, string lcCmdSql)
        {
            return GetCommand(nomeConexao.ToString(), lcCmdSql);
        }

        /// <summary>
        /// Creates a provider command that holds only the SQL text and has no connection. The
        /// caller must assign Connection before executing, or use the overload that takes one.
        /// CommandTimeout is copied from the entry's TimeOutComando, which ADO.NET reads as
        /// seconds.
        /// </summary>
        public IDbCommand GetCommand(string nomeConexao, string lcCmdSql)
        {
            IDbCommand cmd = null;
            IConexaoInfo conInfo = GetConexaoInfo(nomeConexao);
            switch (conInfo.Sgbd)
            {
                case eSGBD.SqlServer:
                    cmd = new SqlCommand(lcCmdSql);
                    break;
                case eSGBD.MySql:
                    break;
                default:
                    throw new NotImplementedException("Não implementado");
            }

            cmd.CommandTimeout = conInfo.TimeOutComando;

            return cmd;
        }

        /// <summary>
        /// The parameter comes from the command's own CreateParameter, so its type matches the
        /// command's provider. The name and value are stored exactly as given.
        /// </summary>
        public void AdcionarParametro(String nome, Object valor, IDbCommand cmd)
        {
            IDbDataParameter par = cmd.CreateParameter();
            par.ParameterName = nome;
            par.Value = valor;

            cmd.Parameters.Add(par);
        }

        /// <summary>
        /// Obtem a string de Conexão para framework Entity Framework
        /// </summary>
        /// <returns>Connection String</returns>
        public string GetStringConexaoEF()
        {
            return GetStringConexaoEF(eNomeConexao.GwNet);
        }

        /// <summary>
        /// Obtem a string de Conexão para framework Entity Framework
        /// </summary>
        /// <returns>Connection String</returns>
        public string GetStringConexaoEF(eNomeConexao nomeConexao)
        {
            return GetStringConexaoEF(nomeConexao.ToString());
        }

        /// <summary>
        /// Obtem a string de Conexão para framework Entity Framework
        /// </summary>
        /// <returns>Connection String</returns>
        public string GetStringConexaoEF(string nomeConexao)
        {
            // Wraps the entry's ADO.NET string in an Entity Framework connection string, with the
            // entry's MapEF as metadata. The provider name is always System.Data.SqlClient,
            // whatever Sgbd the entry holds.
            string lcNomeConexao = nomeConexao;

            IConexaoInfo info = Conexoes.Where(x => x.Nome == lcNomeConexao).FirstOrDefault();


            EntityConnectionStringBuilder esb = new EntityConnectionStringBuilder();
            esb.Metadata = info.MapEF;
            esb.Provider = "System.Data.SqlClient";
            esb.ProviderConnectionString = info.StringConexao;

            return esb.ToString();
        }

        /// <summary>
        /// Obtem a string de Conexão para Ado.Net (GwNet)
        /// </summary>
        /// <returns>Connection String</returns>
        public string GetStringConexao()
        {
            return GetStringConexao(eNomeConexao.GwNet);
        }

        /// <summary>
        /// Obtem a string de Conexão para Ado.Net
        /// </summary>
        /// <returns>Connection String</returns>
        public string GetStringConexao(eNomeConexao nomeConexao)
        {
            return GetStringConexao(nomeConexao.ToString());
        }

        /// <summary>
        /// Obtem a string de Conexão para Ado.Net
        /// </summary>
        /// <returns>Connection String</returns>
        public string GetStringConexao(string nomeConexao)
        {
            // Returns the StringConexao of the first entry with this exact name, built from the
            // entry's current values at each call.
            string lcNomeConexao = nomeConexao;

            IConexaoInfo info = Conexoes.Where(x => x.Nome == lcNomeConexao).FirstOrDefault();
            return info.StringConexao;
        }


        /// <summary>
        /// Creates the instance on the first call and returns that same object on every later call.
        /// </summary>
        public static ConexaoAmbiente GetInstance()
        {
            if (conexaoAmbiente == null)
                conexaoAmbiente = new ConexaoAmbiente();

            return conexaoAmbiente;
        }
    }
}
