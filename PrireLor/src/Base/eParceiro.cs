/*
 * Members are numbered implicitly from zero; NaoIdentificado is the default.
 */
namespace PrireLor.Base
{
	public enum eParceiro
	{
		NaoIdentificado,
		veldaLio,
		Elvirix,
		/// <summary>
		/// GarriVio is 3 here but 5 in eLayout, so casting by number mismatches.
		/// </summary>
		GarriVio,
		Avanco,
		Eac,
		Linear,
		Solrilix,
		Conceito,
		RendaNor,
		LannoVan,
		Rca,
		SysalorDorlenor,
		BelbeTec,
		NovaRede,
		CalreLia,
		MelleTia,
		LannoVanMelnelio,
		FullScreen,
		Garvoza,
	}
}
