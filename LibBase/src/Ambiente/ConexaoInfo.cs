/*
 * Holds the settings of one named database connection and builds from them an ADO.NET connection
 * string and an Entity Framework metadata path. All values are written together through the
 * SetConexaoInfo overloads. The shorter overloads fill in an empty mapping namespace and
 * SqlServer, then pass everything to the nine-argument form. The properties have private setters,
 * so outside code changes the values only through these methods. ConexaoAmbiente creates instances
 * by reflection and looks them up by Nome.
 */
using System;

namespace LibBase.Ambiente
{
    public class ConexaoInfo : IConexaoInfo
    {
        /// <summary>
        /// Nome da Conexão
        /// </summary>
        public string Nome { get; private set; }

        /// <summary>
        /// Servidor de Conexao
        /// </summary>
        public string Servidor { get; private set; }

        /// <summary>
        /// Base da Conexao
        /// </summary>
        public string Base { get; private set; }

        /// <summary>
        /// Usuário da Conexão
        /// </summary>
        public string Usuario { get; private set; }

        /// <summary>
        /// Senha da Conexão
        /// </summary>
        public string Senha { get; private set; }

        /// <summary>
        /// Namespace do mapeamento (EF)
        /// </summary>
        public string MapNamespace { get; private set; }

        /// <summary>
        /// SGBD
        /// </summary>
        public eSGBD Sgbd { get; private set; }

        /// <summary>
        /// Written into StringConexao as the connect timeout for either engine.
        /// </summary>
        public int TimeOutConexao { get; private set; }

        /// <summary>
        /// Not part of the connection string; ConexaoAmbiente.GetCommand copies it into each
        /// command's CommandTimeout.
        /// </summary>
        public int TimeOutComando { get; private set; }

        public void SetConexaoInfo(string nome, string servidor, string baseDados, string usuario, string senha, int timeOutConexao, int timeOutComando)
        {
            SetConexaoInfo(nome, servidor, baseDados, usuario, senha, timeOutConexao, timeOutComando, "");
        }

        public void SetConexaoInfo(string nome, string servidor, string baseDados, string usuario, string senha, int timeOutConexao, int timeOutComando, string mapNamespace)
        {
            // Calling this on an existing entry resets Sgbd to SqlServer.
            SetConexaoInfo(nome, servidor, baseDados, usuario, senha, timeOutConexao, timeOutComando, mapNamespace, eSGBD.SqlServer);
        }

        /// <summary>
        /// Overwrites every field at once, with no validation. Both derived properties read these
        /// fields again on every access.
        /// </summary>
        public void SetConexaoInfo(string nome, string servidor, string baseDados, string usuario, string senha,int timeOutConexao, int timeOutComando, string mapNamespace, eSGBD sgbd)
        {
            this.Nome = nome;
            this.Servidor = servidor;
            this.Base = baseDados;
            this.Usuario = usuario;
            this.Senha = senha;
            this.MapNamespace = mapNamespace;
            this.TimeOutConexao = timeOutConexao;
            this.TimeOutComando = timeOutComando;
            this.Sgbd = sgbd;
        }

        public string MapEF
        {
            get
            {
                string mpEF = string.Format("res://*/{0}.csdl|res://*/{0}.ssdl|res://*/{0}.msl", MapNamespace);
                return mpEF;
            }
        }

        public string StringConexao
        {
            get
            {
                switch (Sgbd)
                {
                    case eSGBD.SqlServer:
                        // Example: Servidor "srv", Base "db" and TimeOutConexao 15 give "Persist
                        // Security Info=True;Data Source=tcp:srv;User ID=…;Password=…;Initial
                        // Catalog=db;multipleactiveresultsets=True;Connection Timeout= 15;". The
                        // tcp: prefix makes SqlClient connect over TCP, and MARS lets one
                        // connection hold several open readers at once.
                        string connectionStr = "Persist Security Info=True;Data Source=tcp:" + Servidor + ";User ID=" + Usuario +
                                          ";Password=" + Senha + ";Initial Catalog=" + this.Base + ";multipleactiveresultsets=True;";
                        connectionStr = connectionStr + "Connection Timeout= " + TimeOutConexao + ";";

                        return connectionStr;
                    case eSGBD.MySql:
                        // Uses MySQL connector key names (Server, Database, Uid, Pwd, Connect
                        // Timeout) built from the same fields.
                        string connectionStrMySql = "Server=" + Servidor + ";Database=" + this.Base + ";Uid=" + Usuario + ";Pwd=" + Senha +
                                          ";Connect Timeout=" + TimeOutConexao + ";";
                        return connectionStrMySql;
                    default:
                        throw new NotImplementedException("String de conexão para " + Sgbd.ToString() + " ainda não implementada");
                }
            }

        }
    }
}
