/*
 * Static query helpers over the Usuario set of a caller-supplied Menu Entities context; GetAll is
 * deferred, so the context must stay open while it is enumerated.
 */
using System.Collections.Generic;
using System.Linq;
using Mod_Core.MapeamentoMenu;

namespace Mod_Core.DalMenu
{
    public class UsuarioDal
    {

        public static IEnumerable<Usuario> GetAll(Entities db)
        {
            var result =
                from r in db.Usuario
                select r;
            return result;
        }

        /// <summary>
        /// Returns null when no user has this id.
        /// </summary>
        public static Usuario GetById(int usuarioId, Entities db)
        {
            var result =
                (from r in db.Usuario
                        where r.UsuarioId == usuarioId
                        select r).FirstOrDefault();
            return result;
        }
    }
}
