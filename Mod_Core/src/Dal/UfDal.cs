/*
 * Returns all UF rows as a deferred query on a context from Ambiente.GetDb.
 */
namespace Mod_Core.Dal;

using Mod_Core.Mapeamento;

using System.Linq;

public class UfDal
{
    public static IQueryable<UF> GetAll()
    {
        Entities db = Ambiente.GetDb();
        var ufs = (from uf in db.UF select uf );
        return ufs;
    }
}
