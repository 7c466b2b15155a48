/*
 * Finds the BaseAuxiliar row for a system name, either on a context from Ambiente.GetDb or on a
 * context the caller passes in.
 */
#region

using System.Linq;

#endregion

namespace Mod_Core.Dal{
	public class BaseAuxiliarDal{
		public static Mapeamento.BaseAuxiliar GetBaseAux(string sistema){
			Mapeamento.Entities Db = Ambiente.GetDb();
			return GetBaseAux(Db, sistema);
		}

		public static Mapeamento.BaseAuxiliar GetBaseAux(Mapeamento.Entities db, string sistema){
			// Matches case-insensitively and returns null when no row matches.
			Mapeamento.BaseAuxiliar baseAux = db.BaseAuxiliar
			                                    .Where(ba => ba.Sistema.ToUpper() == sistema.ToUpper())
			                                    .FirstOrDefault();

			return baseAux;
		}
	}
}
