using System;
using System.Linq;
using Mod_Core.Mapeamento;
using System.Linq.Expressions;

namespace Mod_Core.Dal
{
    /// <summary>
    /// Classe de conexão com o banco de dados para a tabela cf_cfop
    /// </summary>
    public class CfCfopDal
    {
        /// <summary>
        /// Traz todos as informações da tabela cf_cfop
        /// </summary>
        /// <param name="db">Conexão com o banco de dados</param>
        /// <returns>Retorna as informações da tabela cf_cfop</returns>
        public static IQueryable<cfCfop> GetAll(Entities db)
        {
            var result = from r in db.cfCfop
                         select r;

            return result;
        }

        public static cfCfop Get(int cfId, string operacao, Entities db)
        {
            // The stored operation is trimmed, so operacao must arrive trimmed.
            var result = (from r in db.cfCfop
                          where r.cfId == cfId && r.Operacao.Trim() == operacao
                          select r).FirstOrDefault();

            return result;
        }

        /// <summary>
        /// Returns the trimmed CFOP code for the operation and interstate flag, or null when none
        /// matches or the code is null.
        /// </summary>
        public static string GetCfop(int cfId, string operacao, bool interEstadual, Entities db)
        {
            var result = (from r in db.cfCfop
                          where r.cfId == cfId && r.Operacao.Trim() == operacao && 
                                r.cfop.InteEstadual == interEstadual && r.cfop.CFOP1 != null
                          select r.cfop.CFOP1.Trim()).FirstOrDefault();

            return result;
        }
    }
}
