/*
 * Runs one SQL text against a Firebird database reached through the given server, database and
 * credentials, opening a pooled connection per call, and returns either all rows or a single
 * scaled number, as ret chooses.
 */
using System;
using System.Collections.Generic;
using System.Data;
using FirebirdSql.Data.FirebirdClient;

namespace RalsaVik.Domain.Dominio
{
    /*
     * Consultas das bases Firebird_Java e Firebird_Delphi
     *  ret "file": os registros, cada um com os valores na ordem das colunas (nulos como null).
     *  ret "memo": o valor da primeira coluna do primeiro registro vezes 10, arredondado para
     *  inteiro (nulo ou sem registro dá 0); quem chama divide por 10.
     */

    public class DbToolsHelper
    {
        public static object RunQuery(String servidor, String db, String usuario, String senha,
            String sql, String ret, String sgbd)
        {
            // Checked before anything else, so any other sgbd fails without connecting.
            if (sgbd != "Firebird_Java" && sgbd != "Firebird_Delphi")
                throw new NotImplementedException(sgbd);

            // Colon, semicolon and comma all separate host from port: "srv:3051" gives DataSource
            // srv and Port 3051, a bare "srv" keeps port 3050, and parts after the second are
            // ignored.
            String sv = servidor.Replace(":", ",").Replace(";", ",").Trim();
            String[] tst = sv.Split(',');
            String por = "3050";
            if (tst.Length > 1) por = tst[1];
            String strConn = "User=" + usuario + ";Password=" + senha +
                             ";Database=" + db + ";DataSource=" + tst[0] +
                             ";Port=" + por + ";Dialect=3;Charset=NONE;Role=;" +
                             "Connection lifetime=15;Pooling=true;MinPoolSize=0;" +
                             "MaxPoolSize=50;Packet Size=8192;ServerType=0";

            using (FbConnection conn = new FbConnection(strConn))
            {
                conn.Open();
                using (FbCommand cmd = new FbCommand(sql, conn))
                {
                    // Any ret other than "file", not only "memo", takes the scalar path below.
                    if (ret == "file")
                    {
                        List<List<object>> linhas = new List<List<object>>();
                        using (IDataReader reader = cmd.ExecuteReader())
                        {
                            while (reader.Read())
                            {
                                List<object> linha = new List<object>();
                                for (int i = 0; i < reader.FieldCount; i++)
                                    linha.Add(reader.IsDBNull(i) ? null : reader.GetValue(i));
                                linhas.Add(linha);
                            }
                        }
                        return linhas;
                    }

                    object valor = cmd.ExecuteScalar();
                    if (valor == null || valor == DBNull.Value) return 0;
                    // Math.Round on decimal rounds halves to even: 12.34 gives 123, 12.35 gives
                    // 124 and 12.25 gives 122; non-numeric values or results beyond the int range
                    // throw.
                    return Convert.ToInt32(Math.Round(Convert.ToDecimal(valor) * 10));
                }
            }
        }
    }
}
