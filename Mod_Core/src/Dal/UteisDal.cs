/*
 * Runs small scalar queries against SQL Server catalog views and functions through ADO.NET
 * connections from Ambiente.Conexao, choosing the connection by eNomeConexao. Each call opens its
 * own connection and command inside using blocks, and the overloads without a connection argument
 * route to the GwNet connection.
 */
namespace Mod_Core.Dal;

using Mod_Core.Mapeamento;

using System;
using System.Data;

public class UteisDal
{
    public static string GetDiretorioLogico(LibBase.Ambiente.eNomeConexao eCon)
    {
        using (IDbConnection conn = Ambiente.Conexao.GetConnection(eCon))
        {
            // Returns the operating-system path of one file of the connected database.
            using (IDbCommand cmd = Ambiente.Conexao.GetCommand("SELECT TOP 1 physical_name FROM sys.database_files", conn))
            {
                string ret = cmd.ExecuteScalar().ToString().Trim();
                return ret;
            }
        }
    }

    public static DateTime GetDate()
    {
        return GetDate(LibBase.Ambiente.eNomeConexao.GwNet);
    }

    public static DateTime GetDate(LibBase.Ambiente.eNomeConexao eCon)
    {
        using (IDbConnection conn = Ambiente.Conexao.GetConnection(eCon))
        {
            // Takes the time from the database server's clock, not the local machine's.
            using (IDbCommand cmd = Ambiente.Conexao.GetCommand("SELECT GETDATE()", conn))
            {

                DateTime ret = Convert.ToDateTime(cmd.ExecuteScalar());
                return ret;
            }
        }
    }

    public static int GetColumnMaxLenght(string coluna, string tabela)
    {
        return GetColumnMaxLenght(coluna, tabela, LibBase.Ambiente.eNomeConexao.GwNet);
    }

    public static int GetColumnMaxLenght(string coluna, string tabela, LibBase.Ambiente.eNomeConexao eCon)
    {
        // sys.columns.max_length counts bytes, so nvarchar(50) yields 100, and it is -1 for
        // max-length types.
        string query = @"SELECT 
                                c.max_length 'Max Length'
                            FROM    
                                sys.columns c
                            INNER JOIN 
                                sys.types t ON c.system_type_id = t.system_type_id
                            WHERE
                                c.object_id = OBJECT_ID(@tabela) AND  c.name = @coluna";

        using (IDbConnection conn = Ambiente.Conexao.GetConnection(eCon))
        {
            using (IDbCommand cmd = Ambiente.Conexao.GetCommand(query, conn))
            {
                AddParametro(cmd, "@tabela", tabela);
                AddParametro(cmd, "@coluna", coluna);
                // ExecuteScalar returns null when no column matches, and that null becomes 0.
                int length = Convert.ToInt32(cmd.ExecuteScalar() ?? 0);
                return length;
            }
        }
    }

    private static void AddParametro(IDbCommand cmd, string nome, object valor)
    {
        IDbDataParameter par = cmd.CreateParameter();
        par.ParameterName = nome;
        // ADO.NET sends SQL NULL only as DBNull.Value, so a null value is swapped for it.
        par.Value = valor ?? DBNull.Value;
        cmd.Parameters.Add(par);
    }
}
