/*
 * Recipient party that adds nothing to Emitente, so it has the same fields and address.
 */
namespace Mod_Core.XmlCte
{
	public class Destinatario : Emitente
	{
		public Destinatario()
		{
		}
	}
}
