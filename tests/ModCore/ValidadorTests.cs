using Mod_Core.Uteis;
using Xunit;

namespace Enterprise.Tests.ModCore
{
	public class ValidadorTests
	{
		[Fact]
		public void Validador_ChaveCnpjCpfCst()
		{
			Assert.True(Validador.ValidarChaveNfe("35240311222333000181550010000001231000001234"));
			Assert.False(Validador.ValidarChaveNfe("3524031122233300018155001000000123100000123"));
			Assert.True(Validador.ValidarCnpj("11.222.333/0001-81"));
			Assert.False(Validador.ValidarCnpj("11.222.333/0001-82"));
			Assert.True(Validador.ValidarCpf("529.982.247-25"));
			Assert.False(Validador.ValidarCpf("529.982.247-52"));
			Assert.True(Validador.ValidarCst("060"));
			Assert.False(Validador.ValidarCst("080"));
		}

		[Fact]
		public void ValidarCnpj_RegrasDeFormato()
		{
			Assert.True(Validador.ValidarCnpj(" 11222333000181 "));
			// Seven equal digits in a row are refused before the check digits are computed.
			Assert.False(Validador.ValidarCnpj("00000000000000"));
			// A wrong length, or a character other than '.', '-' or '/', is refused.
			Assert.False(Validador.ValidarCnpj("1122233300018"));
			Assert.False(Validador.ValidarCnpj("11 222 333 0001 81"));
			Assert.False(Validador.ValidarCnpj("1122233300018A"));
			// The second check digit is computed over the first one too.
			Assert.False(Validador.ValidarCnpj("11222333000191"));
		}

		[Fact]
		public void ValidarCpf_RegrasDeFormato()
		{
			Assert.True(Validador.ValidarCpf("12345678909"));
			Assert.False(Validador.ValidarCpf("11111111111"));
			Assert.False(Validador.ValidarCpf("1234567890"));
			Assert.False(Validador.ValidarCpf("123/456/789-09"));
			Assert.False(Validador.ValidarCpf("12345678919"));
		}

		[Fact]
		public void ValidarCst_ExigeOrigemETresDigitos()
		{
			Assert.True(Validador.ValidarCst("000"));
			Assert.True(Validador.ValidarCst("290"));
			// Simples Nacional codes (CSOSN) are accepted in the same list.
			Assert.True(Validador.ValidarCst("102"));
			Assert.False(Validador.ValidarCst("00"));
			Assert.False(Validador.ValidarCst(" 000"));
			Assert.False(Validador.ValidarCst("300 "));
		}
	}
}
