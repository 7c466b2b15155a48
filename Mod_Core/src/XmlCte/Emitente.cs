/*
 * Party record with names, tax ids and an address. End is created in the constructor, so a new
 * instance, or any derived party, never starts with a null address.
 */
namespace Mod_Core.XmlCte
{
	public class Emitente
	{
		public Emitente()
		{
			End = new Endereco();
		}

		public string Nome { get; set; }
		public string Fantasia { get; set; }
		public string Cpf { get; set; }
		public string Cnpj { get; set; }
		public string IE { get; set; }
		public Endereco End { get; set; }
	}
}
