/*
 * Reads Modalidade rows from a caller-supplied context: all rows, one by id or one by code, with
 * each single lookup returning null when nothing matches.
 */
using System.Linq;
using Mod_Core.Mapeamento;

namespace Mod_Core.Dal
{
    public class ModalidadeDal
    {
        public static IQueryable<Modalidade> GetAll(Entities db)
        {
            IQueryable<Modalidade> modalidade = db.Modalidade.Select(r => r);
            return modalidade;
        }
        public static Modalidade GetById(int modalidadeId, Entities db)
        {
            Modalidade modalidade = db.Modalidade.Where(r => r.ModalidadeID == modalidadeId).FirstOrDefault();
            return modalidade;
        }
        public static Modalidade GetByCodigo(string codigo, Entities db)
        {
            // Only the stored code is trimmed, so the argument must be passed without surrounding
            // spaces to match.
            Modalidade modalidade = db.Modalidade.Where(r => r.cd_modalidade.Trim() == codigo).FirstOrDefault();
            return modalidade;
        }
    }
}
