/*
 * Returns deferred DetalheSite queries filtered by order id or customer order code, comparing the
 * trimmed stored value with the argument as given.
 */
using System;
using System.Linq;
using Mod_Core.Mapeamento;
using System.Linq.Expressions;

namespace Mod_Core.Dal
{
    public class DetalheSiteDal
    {
        public static IQueryable<DetalheSite> GetById(int pedidoSiteId, string ecommerce, Entities db)
        {
            // The numeric id becomes text before the query, so 123 matches rows whose trimmed
            // id_Order is "123".
            string pedidoIdAux = pedidoSiteId.ToString();

            var result = db.DetalheSite.Where(c => c.id_Order.Trim() == pedidoIdAux);

            return result;
        }

        public static IQueryable<DetalheSite> GetById_Order(string id_Order, Entities db)
        {
            var result = db.DetalheSite.Where(c => c.id_Order.Trim() == id_Order);

            return result;
        }

        public static IQueryable<DetalheSite> GetByCodigoPedidoCliente(string cdPedCli, Entities db)
        {
            var result = db.DetalheSite.Where(c => c.CodigoPedidoCliente.Trim() == cdPedCli);

            return result;
        }
    }
}
