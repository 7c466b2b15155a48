/*
 * Returns every Unidade row as a deferred query on the caller's context.
 */
namespace Mod_Core.Dal;

using Mod_Core.Mapeamento;

using System.Linq;

public class UnidadeDal
{
    public static IQueryable<Unidade> GetUnidades(Entities db)
    {
        var unidades = from u in db.Unidade select u;
        return unidades;
    }
}
