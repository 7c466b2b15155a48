/*
 * Looks up cliente rows in the given context: a deferred query of all clients, or the first client
 * matching the id, CNPJ/CPF or client code.
 */
using System.Linq;
using Mod_Core.Mapeamento;
using System.Linq.Expressions;

namespace Mod_Core.Dal
{
    public class ClienteDal
    {
        public static IQueryable<cliente> GetAll(Entities db)
        {
            var result = from c in db.cliente
                         select c;

            return result;
        }

        public static cliente GetById(int clienteId, Entities db)
        {
            var result = (from c in db.cliente
                          where c.clienteId == clienteId
                          select c).FirstOrDefault();

            return result;
        }

        public static cliente GetByCnpj(string cnpj_cpf, Entities db)
        {
            // CNPJ_CPF is compared exactly, so the caller must pass it in the stored format; no
            // match gives null.
            var result = (from c in db.cliente
                          where c.CNPJ_CPF == cnpj_cpf
                          select c).FirstOrDefault();
            return result;
        }

        public static cliente GetByCdCliente(string cd_cliente, Entities db)
        {
            var result = (from c in db.cliente
                          where c.cd_cliente == cd_cliente
                          select c).FirstOrDefault();
            return result;
        }
    }
}
