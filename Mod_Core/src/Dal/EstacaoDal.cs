/*
 * Returns every Estacao row as a deferred query the caller can filter further.
 */
namespace Mod_Core.Dal;

using Mod_Core.Mapeamento;

using System.Linq;

public class EstacaoDal
{
    public static IQueryable<Estacao> GetAll(Entities db)
    {
        var estacoes = from c in db.Estacao select c;
        return estacoes;
    }
}
