/*
 * Reads purchase orders from the given context: all of them, one by id (null if absent), or those
 * whose ids appear in a list.
 */
using System.Collections.Generic;
using System.Linq;
using Mod_Core.Mapeamento;
namespace Mod_Core.Dal
{
    public class PedidoCompraDal
    {
        public static IQueryable<PedCompra> GetAll(Entities db)
        {
            IQueryable<PedCompra> pedidos = db.PedCompra.Select(n => n);
            return pedidos;
        }
        public static PedCompra GetById(int pedidoId, Entities db)
        {
            PedCompra pedido = db.PedCompra.Where(n => n.PedCompraId == pedidoId).FirstOrDefault();
            return pedido;
        }
        public static IQueryable<PedCompra> GetByIds(IEnumerable<int> pedidosIds, Entities db)
        {
            // The id list becomes a SQL IN filter when the query runs, and an empty list yields no
            // orders.
            IQueryable<PedCompra> pedidos = db.PedCompra.Where(n => pedidosIds.Contains(n.PedCompraId));
            return pedidos;
        }

    }
}
