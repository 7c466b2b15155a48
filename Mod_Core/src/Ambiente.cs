/*
 * Holds static state shared by the whole module: the connection environment and login settings set
 * through SetConexao and SetOLogin, and a keyed bag of extra values. GetDb, GetDb<T> and GetDbDav
 * build Entity Framework contexts from connection strings taken from Conexao, then apply that
 * connection's command timeout. Conexao must be set before any of them is called. GetDbDav
 * registers a connection for each store the first time that store is asked for, using the
 * connection text stored on the store record, and later calls reuse it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using LibBase.Ambiente;
using Mod_Core.Mapeamento;
using Mod_Core.MapeamentoDav;
using LibBase.Uteis;
using Mod_Core.Base;

namespace Mod_Core
{
    /// <summary>
    /// Classe para guardar dados do Ambiente da DLL
    /// </summary>
    public class Ambiente
    {
        /// <summary>
        /// Created on the first AddOutrosDados call, so it stays null until then. Keys are always
        /// stored lowercased.
        /// </summary>
        private static Dictionary<string, object> OutrosDados { get; set; }

        public static IConexaoAmbiente Conexao { get; private set; }

        public static IConfiguracoesAmbienteGw oLogin { get; private set; }

        /// <summary>
        /// Retorna o contexto do banco de dados
        /// </summary>
        /// <returns></returns>
        public static Mapeamento.Entities GetDb()
        {
            IConexaoInfo objInfo = Conexao.GetConexaoInfo();
            string strCon = Conexao.GetStringConexaoEF();

            var _db = new Mapeamento.Entities(strCon);
            _db.Database.CommandTimeout = objInfo.TimeOutComando;
            return _db;
        }
        public static T GetDb<T>(eNomeConexao nomeConexao) where T : System.Data.Entity.DbContext
        {
            IConexaoInfo objInfo = Conexao.GetConexaoInfo(nomeConexao);
            string strCon = Conexao.GetStringConexaoEF(nomeConexao);

            // Activator needs T to have a public constructor taking one string, so a context type
            // without one fails here at run time.
            var _db = (T)Activator.CreateInstance(typeof(T), strCon);
            _db.Database.CommandTimeout = objInfo.TimeOutComando;
            return _db;
        }
        /// <summary>
        /// Retorna banco de dados Dav da loja especificada.
        /// </summary>
        /// <param name="lj">Loja que se quer o banco de dados</param>
        /// <returns></returns>
        public static MapeamentoDav.Entities GetDbDav(loja lj)
        {
            // The store code is trimmed, so a cd_loja of " 01 " gives the connection name "Dav01".
            string strNomeConexao = "Dav" + lj.cd_loja.Trim();
            IConexaoInfo objInfo = Conexao.GetConexaoInfo(strNomeConexao);

            // A null result means no connection with this name is registered yet. The branch
            // registers it once, and later calls for the same store skip straight to building the
            // context.
            if (objInfo == null)
            {
                // The store's Conexao field is decrypted with a tab separator, and the result is
                // read as semicolon-separated key=value pairs.
                string strConDesCript = Cripta.DeCripta(lj.Conexao, '\t');
                string[] strParametros = strConDesCript.Split(';');
                string strServidor = "";
                string strBase = "";
                string strUsuario = "";
                string strSenha = "";
                int iTimeOutConexao = 0;
                int iTimeOutComando = 0;
                foreach (string s in strParametros)
                {
                    string strParam = "";
                    string strValorParam = "";
                    // Only the first '=' splits a pair, so "Password=a=b" yields "a=b". A segment
                    // without '=' leaves strParam empty, matches no key below and is ignored.
                    int iPos = s.IndexOf('=');
                    if (iPos >= 0)
                    {
                        // Keys are trimmed and lowercased, so "Data Source" and "data source" both
                        // match.
                        strParam = s.Substring(0, iPos).Trim().ToLower();
                        strValorParam = s.Substring((iPos + 1), (s.Count() - (iPos + 1))).Trim();
                    }

                    if (strParam == "data source") strServidor = strValorParam;
                    if (strParam == "initial catalog") strBase = strValorParam;
                    if (strParam == "user id") strUsuario = strValorParam;
                    if (strParam == "password") strSenha = strValorParam;
                    // Convert.ToInt32 throws on a non-numeric value. A key that is absent leaves
                    // its text empty or its timeout at 0.
                    if (strParam == "timeoutconexao") iTimeOutConexao = Convert.ToInt32(strValorParam);
                    if (strParam == "timeoutcomando") iTimeOutComando = Convert.ToInt32(strValorParam);
                }
                Conexao.CriarConexao(strNomeConexao, strServidor, strBase, strUsuario, strSenha, iTimeOutConexao, iTimeOutComando, "MapeamentoDav.ModeloDav");
                // Reads the connection info again after registering it, so objInfo is set when the
                // timeout is applied below.
                objInfo = Conexao.GetConexaoInfo(strNomeConexao);
            }

            string strCon = Conexao.GetStringConexaoEF(strNomeConexao);

            var _db = new MapeamentoDav.Entities(strCon);
            _db.Database.CommandTimeout = objInfo.TimeOutComando;
            return _db;
        }

        public static void SetConexao(IConexaoAmbiente con)
        {
            Conexao = con;
        }

        public static void SetOLogin(IConfiguracoesAmbienteGw amb)
        {
            oLogin = amb;
        }

        public static void AddOutrosDados(string key, object value)
        {
            if (OutrosDados == null)
                OutrosDados = new Dictionary<string, object>();

            // Lowercasing makes "Loja" and "LOJA" refer to the same entry. An existing key is
            // overwritten, not duplicated.
            key = key.ToLower();
            if (OutrosDados.ContainsKey(key))
                OutrosDados[key] = value;
            else
                OutrosDados.Add(key, value);
        }

        /// <summary>
        /// Returns null both for a missing key and for a key stored with a null value, so callers
        /// cannot tell the two apart.
        /// </summary>
        public static object GetOutrosDados(string key)
        {
            if (OutrosDados == null)
                return null;
            key = key.ToLower();
            if (OutrosDados.ContainsKey(key))
                return OutrosDados[key];
            else
                return null;
        }

    }
}
