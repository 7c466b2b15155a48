/*
 * Looks up an area code for a state and city with a raw parameterised SQL query on the ddd table.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Mod_Core.Mapeamento;
using System.Data.Entity;
using System.Data.SqlClient;
using System.Linq.Expressions;

namespace Mod_Core.Dal
{
    public class DddDal
    {
        public static string GetDDD(string estado, string cidade, Entities db)
        {
            // Null arguments are sent as empty strings.
            SqlParameter[] parameters = { new SqlParameter("cidade", (object)cidade ?? ""), new SqlParameter("estado", (object)estado ?? "") };
            string sql = "SELECT ISNULL(ddd, '') FROM ddd WHERE estado = @estado AND cidade = @cidade";
            var result = db.Database.SqlQuery<string>(sql, parameters);

            List<string> retorno = result.ToList<string>();

            // Only the first row is used, trimmed; no row gives an empty string, and a null ddd
            // also becomes empty through ISNULL.
            if (retorno.Count > 0)
                return retorno[0].ToString().Trim();
            else
                return "";
        }
    }
}
