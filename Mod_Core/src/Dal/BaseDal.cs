/*
 * Opens short-lived SQL Server connections from a server, database, user and password. It uses
 * them either to confirm that a named database exists or to list the database names in
 * sys.databases, sorted by name. Both methods build the same connection string and dispose the
 * connection and command before returning.
 */
#region

using System.Collections.Generic;
using System.Data.SqlClient;

#endregion

namespace Mod_Core.Dal{
	public class BaseDal{
		/// <summary>
		/// Returns true when sys.databases has a row named Base. TimeOutConexao limits opening the
		/// connection and TimeOutComando limits the query; connection or query failures propagate
		/// as exceptions.
		/// </summary>
		public static bool TestarConexaoSql(string Servidor, string Base, string Usuario, string Senha, int TimeOutConexao,
		                                    int TimeOutComando){
			var ConnStringBase = "Persist Security Info=True;" +
			                     "Data Source=" + Servidor + ";" +
			                     "User ID=" + Usuario + ";" +
			                     "Password=" + Senha + ";";
			var ConnString =
				ConnStringBase + "Initial Catalog=" + Base + ";";
			ConnString = ConnString + "Connection Timeout= " + TimeOutConexao + ";";

			using (var Conexao = new SqlConnection(ConnString)){
				using (var Comando = new SqlCommand("SELECT COUNT(*) FROM sys.DATABASES WHERE name = @base", Conexao)){
					Comando.Parameters.AddWithValue("@base", Base);
					Comando.CommandTimeout = TimeOutComando;

					Conexao.Open();

					// COUNT(*) comes back as int, so the cast holds; any count above zero means
					// the database was found.
					var Retorno = (int) Comando.ExecuteScalar();
					if (Retorno > 0)
						return true;
					return false;
				}
			}
		}

		/// <summary>
		/// Connects with basedados as the initial catalog and returns every name the query yields;
		/// timeout applies only to opening the connection.
		/// </summary>
		public static List<string> GetTodasBasesSql(string servidor, string basedados, string usuario, string senha,
		                                            int timeout){
			var lista = new List<string>();
			var ConnStringBase = "Persist Security Info=True;" +
			                     "Data Source=" + servidor + ";" +
			                     "User ID=" + usuario + ";" +
			                     "Password=" + senha + ";";
			var ConnString =
				ConnStringBase + "Initial Catalog=" + basedados + ";";
			ConnString = ConnString + "Connection Timeout= " + timeout + ";";

			using (var Conexao = new SqlConnection(ConnString)){
				var sql = "SELECT name FROM sys.DATABASES ORDER BY name";
				using (var Comando = new SqlCommand(sql, Conexao)){
					Comando.Connection = Conexao;
					Conexao.Open();

					var Ler = Comando.ExecuteReader();
					while (Ler.Read()){
						lista.Add(Ler[0].ToString());
					}
				}
			}
			return lista;
		}
	}
}
