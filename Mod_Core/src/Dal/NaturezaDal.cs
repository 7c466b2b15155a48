/*
 * Finds one Natureza row by code or by id in the given context, returning null when none matches.
 */
using System.Linq;
using Mod_Core.Mapeamento;

namespace Mod_Core.Dal
{
    public class NaturezaDal
    {
        public static Natureza GetByCodigo(string cdNatureza, Entities db)
        {
            // The code is compared exactly, with no trimming on either side.
            Natureza natureza = db.Natureza.Where(n => n.Cd_natureza == cdNatureza).FirstOrDefault();
            return natureza;
        }
        public static Natureza GetById(int naturezaId, Entities db)
        {
            Natureza natureza = db.Natureza.Where(n => n.NaturezaId == naturezaId).FirstOrDefault();
            return natureza;
        }
    }
}
