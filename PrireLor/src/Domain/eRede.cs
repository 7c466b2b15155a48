/*
 * Values are numbered implicitly from zero; NaoIdentificado is the default.
 */
namespace PrireLor.Domain
{
	public enum eRede
	{
		NaoIdentificado,
		RedeConceito,
		RedeLansaTec,
		RedeRendaNor,
	}
}
