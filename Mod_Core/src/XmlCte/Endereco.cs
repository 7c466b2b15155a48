/*
 * Address record in which every field is a string, including the municipality, postal and country
 * codes, so leading zeros are kept. Nothing is created or checked here.
 */
namespace Mod_Core.XmlCte
{
	public class Endereco
	{
		public string Logradouro { get; set; }
		public string Numero { get; set; }
		public string Complemento { get; set; }
		public string Bairro { get; set; }
		public string CodigoMunicipioIbge { get; set; }
		public string Cidade { get; set; }
		public string Cep { get; set; }
		public string Uf { get; set; }
		public string Telefone { get; set; }
		public string Pais { get; set; }
		public string CodigoPais { get; set; }
	}
}
