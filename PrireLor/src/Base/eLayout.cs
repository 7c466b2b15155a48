/*
 * Implicit numbering starts at zero, so NaoIdentificado is every unset field's default.
 */
namespace PrireLor.Base
{
	public enum eLayout
	{
		NaoIdentificado,
		veldaLio,
		Elvirix,
		Eac,
		Avanco,
		GarriVio,
		Linear,
		Solrilix,
		LansaTec,
		Conceito,
		RendaNor,
		LannoVan,
		Rca,
		Rca2,
		NovaRede,
		CalreLia,
		BelbeTec,
		MelleTia,
		FullScreen,
	}
}
