/*
 * Finds purchase order items, either one by id or all that match an order number, store, supplier
 * and grade.
 */
using System.Collections.Generic;
using System.Linq;
using Mod_Core.Mapeamento;

namespace Mod_Core.Dal
{
    public class PedidoCompraPrdDal
    {
        public static PedCompraPrd GetById(int pedCompraPrdId, Entities db)
        {
            PedCompraPrd pedCompraPrd = db.PedCompraPrd.Where(p => p.PedCompraPrdID == pedCompraPrdId).FirstOrDefault();
            return pedCompraPrd;
        }
        public static IEnumerable<PedCompraPrd> GetByNumero(string numero, int lojaId, int fornecedorId, int pgId, Entities db)
        {
            // The number matches if it equals either the order's internal number or the supplier's
            // number; the result is a deferred query.
            var pedidos = db.PedCompraPrd.Where(p => (p.PedCompra.NumeroInterno == numero || p.PedCompra.NumeroFornecedor == numero) && p.LojaId == lojaId && p.PedCompra.fornecedorID == fornecedorId && p.produto_gradeID == pgId);
            return pedidos;
        }

    }
}
