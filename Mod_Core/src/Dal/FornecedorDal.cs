using System.Linq;
using Mod_Core.Mapeamento;
using System.Linq.Expressions;

namespace Mod_Core.Dal
{
    /// <summary>
    /// Classe de conexão com o banco de dados para a tabela fornecedor
    /// </summary>
    public class FornecedorDal
    {
        /// <summary>
        ///  Busca todas as informações da tabela fornecedor
        /// </summary>
        /// <param name="db">Conexão com o banco de dados</param>
        /// <returns>Retorna as informações da tabela fornecedor</returns>
        public static IQueryable<fornecedor> GetAll(Entities db)
        {
            var result = from f in db.fornecedor
                         select f;

            return result;
        }
        /// <summary>
        /// Busca as informações da tabela fornecedor com base no seu código identificador
        /// </summary>
        /// <param name="fornecedorId">Código identificador do fornecedor</param>
        /// <param name="db">Conexão com o banco de dados</param>
        /// <returns>Retorna as informações do fornecedor com base no código passado</returns>
        public static fornecedor GetById(int fornecedorId, Entities db)
        {
            var result = (from f in db.fornecedor
                          where f.fornecedorID == fornecedorId
                          select f).FirstOrDefault();

            return result;
        }

        /// <summary>
        /// Busca as informações da tabela fornecedor com base no seu CNPJ
        /// </summary>
        /// <param name="cnpj">CNPJ do fornecedor</param>
        /// <param name="db">Conexão com o banco de dados</param>
        /// <returns>Retorna as informações do fornecedor com base no CNPJ passado</returns>
        public static fornecedor GetByCnpj(string cnpj, Entities db)
        {
            var result = (from f in db.fornecedor
                          where f.cnpj == cnpj
                          select f).FirstOrDefault();

            return result;
        }
    }
}
