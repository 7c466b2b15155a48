/*
 * Sender party, identical to Emitente, including the address created by the base constructor.
 */
namespace Mod_Core.XmlCte
{
	public class Remetente : Emitente
	{
		public Remetente()
		{
		}
	}
}
