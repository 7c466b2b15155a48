using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using System.Linq.Expressions;
using Mod_Core.Mapeamento;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;

namespace Mod_Core.Dal
{
    /// <summary>
    /// Classe de banco de dados para a tabela IBGE resumida
    /// </summary>
    public class IbgeResumidaDal
    {
        /// <summary>
        /// Retorna todas as informações da tabela IBGE resumida
        /// </summary>
        /// <returns>Retorna uma lista com todas as informações da tabela</returns>
        public static IQueryable<IbgeResumida> GetAll()
        {
            // The context is created here and never disposed, and it must stay alive while the
            // returned query is enumerated.
            var db = Ambiente.GetDb();

            var result = from ib in db.IbgeResumida
                         select ib;

            return result;
        }

        /// <summary>
        /// Recebe o Cidade e UF e retorna o IBGE correspondente a ela, usando somente a conexao do banco de dados
        /// </summary>
        /// <param name="cidade">nome da cidade</param>
        /// <param name="uf">sigla da UF</param>
        /// <returns>Retorna o IBGE da cidade</returns>
        public static string GetCodigo(string cidade, string uf)
        {
            // Opens its own context and delegates to the raw SQL overload, so it returns null when
            // nothing matches.
            Entities db = Ambiente.GetDb();
            return GetCodigo(db, cidade, uf);
        }

        /// <summary>
        /// Recebe o Cidade e UF e retorna o IBGE correspondente a ela
        /// </summary>
        /// <param name="cidadeId">código identificador da cidade</param>
        /// <param name="dsCidade">nome da cidade</param>
        /// <param name="uf">sigla da UF</param>
        /// <returns>Retorna o IBGE da cidade</returns>
        public static string GetCodigo(Entities db, int cidadeId, string dsCidade, string uf)
        {
            string lcCodIbge = "";

            // An id of 0 means the city is unknown, so the search falls back to the name and UF.
            if (cidadeId == 0) // não encontrou o cidade, vai buscar pela uf e dsCidade.
                lcCodIbge = retornaIbge(db, dsCidade, uf, lcCodIbge);
            else
            {
                IbgeResumida cc = db.cidade.Where(cid => cid.cidadeID == cidadeId)
                                           .Select(cid => cid.IbgeResumida).ToList()
                                           .FirstOrDefault();

                // The code is the state code followed by the municipality code. A city with no
                // IbgeResumida row yields an empty string, which also triggers the fallback.
                if (cc != null) // se não tiver o código Ibge será retornado vazio.
                    lcCodIbge = (cc.Cuf + cc.CMunicipio).Trim();

                if (lcCodIbge.Length == 0)
                    lcCodIbge = retornaIbge(db, dsCidade, uf, lcCodIbge);
            }


            return lcCodIbge;
        }

        /// <summary>
        /// Returns lcCodIbge unchanged when there is no match. The name is stripped of apostrophes
        /// and uppercased so it matches DMunicipio.
        /// </summary>
        private static string retornaIbge(Entities db, string dsCidade, string uf, string lcCodIbge)
        {
            var lcDsCidade = RemoverAcentos(dsCidade).Replace("'", "").Trim().ToUpper();                                     
            IbgeResumida ibgeResumida = db.IbgeResumida.Where(ib => ib.DMunicipio == lcDsCidade && ib.Suf == uf).ToList().FirstOrDefault();

            // retornar o IBGE na primeira necessidade
            if (ibgeResumida != null)
                lcCodIbge = ibgeResumida.Cuf.Trim() + ibgeResumida.CMunicipio.Trim();
            return lcCodIbge;
        }


        /// <summary>
        /// Recebe o Cidade e UF e retorna o IBGE correspondente a ela
        /// </summary>
        /// <param name="cidade">nome da cidade</param>
        /// <param name="uf">sigla da UF</param>
        /// <returns>Retorna o IBGE da cidade</returns>
        public static string GetCodigo(Entities db, string cidade, string uf)
        {
            // Also tries a variant with á replaced by a, so both spellings match. Returns null,
            // not an empty string, when nothing matches.
            SqlParameter[] parameters = {
                                         new SqlParameter("cidade", cidade),
                                         new SqlParameter("uf", uf),
                                         new SqlParameter("cidade2", cidade.Replace("á", "a").Replace("Á", "A"))
                                     };
            var result = db.Database.SqlQuery<string>("select cuf+cmunicipio as codigo from ibgeresumida where suf= @uf AND (dmunicipio = @cidade or dmunicipio = @cidade2)", parameters);
            List<string> retorno = result.ToList<string>();

            if (retorno.Count > 0)
                return retorno[0].ToString().Trim();
            else
                return null;
        }

        /// <summary>
        /// Returns an empty string for null or empty input.
        /// </summary>
        private static string RemoverAcentos(string cidade)
        {
            if (string.IsNullOrEmpty(cidade))
                return string.Empty;

            byte[] bytes = System.Text.Encoding.GetEncoding("iso-8859-8").GetBytes(cidade);
            return System.Text.Encoding.UTF8.GetString(bytes);
        }
    }
}
