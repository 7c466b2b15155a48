/*
 * Checks LibBase's helpers by their results: DeCripta applied twice with one key character, the
 * check digits and lengths of CPF, CNPJ and EAN, how RatearDespesas splits an amount to the cent,
 * and how ApagarEGravarArquivoDisponivel treats numbered copies of a file.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using LibBase.Uteis;
using Xunit;

namespace Enterprise.Tests.BaseLib
{
	/// <summary>
	/// Decoding, document checks, sharing of expenses and file helpers.
	/// </summary>
	public class UteisTests
	{
		private class Item
		{
			public decimal Valor { get; set; }
			public decimal Frete { get; set; }
		}

		[Fact]
		public void Cripta_DeCriptaVoltaOTextoComAMesmaChave()
		{
			string gravado = Cripta.DeCripta("senha-do-servidor", 'G');
			Assert.NotEqual("senha-do-servidor", gravado);
			Assert.Equal("senha-do-servidor", Cripta.DeCripta(gravado, 'G'));
			// The nine-character key starts over on the tenth character.
			Assert.Equal('G', gravado[0] ^ 's');
			Assert.Equal('G', gravado[9] ^ 's');
			Assert.NotEqual("senha-do-servidor", Cripta.DeCripta(gravado, 'H'));
		}

		[Fact]
		public void Validador_DigitosDeCpfCnpjETamanhoDoEan()
		{
			Assert.True(Validador.ValidarCpf("529.982.247-25"));
			Assert.False(Validador.ValidarCpf("529.982.247-24"));
			Assert.True(Validador.ValidarCnpj("11.222.333/0001-81"));
			Assert.False(Validador.ValidarCnpj("11.222.333/0001-80"));
			Assert.True(Validador.ValidarCpfCnpj("52998224725"));
			Assert.True(Validador.ValidarCpfCnpj("11222333000181"));
			Assert.True(Validador.ValidarCpfCnpj("529.982.247-25"));
			Assert.True(Validador.ValidarEan("7891234567895"));
			Assert.False(Validador.ValidarEan("789123456789"));
		}

		[Fact]
		public void RatearDespesas_CentavosQueSobramVaoParaOsPrimeiros()
		{
			var itens = new List<Item> { new Item { Valor = 1 }, new Item { Valor = 1 }, new Item { Valor = 1 } };
			FuncoesUteis.RatearDespesas(itens, "Valor", 10m);
			// Equal weights of 1 split 10 into 3.33 each, 9.99 in all; the cent left over goes to
			// the first item.
			Assert.Equal(new[] { 3.34m, 3.33m, 3.33m }, itens.Select(i => i.Valor));

			itens = new List<Item> { new Item { Valor = 30 }, new Item { Valor = 70 }, new Item { Valor = 0 } };
			// With a fourth argument the weights come from Valor and the shares go to Frete, so
			// Valor stays as it was and the item worth 0 gets nothing.
			FuncoesUteis.RatearDespesas(itens, "Valor", "Frete", 0.05m);
			Assert.Equal(0.05m, itens.Sum(i => i.Frete));
			Assert.Equal(new[] { 30m, 70m, 0m }, itens.Select(i => i.Valor));
			Assert.Equal(0m, itens[2].Frete);

			var semValor = new List<Item> { new Item(), new Item() };
			// When every weight is zero there is nothing to split by, and the call throws.
			Assert.Throws<ApplicationException>(() => FuncoesUteis.RatearDespesas(semValor, "Valor", "Frete", 1m));
		}

		[Fact]
		public void Arquivo_ApagaOsNumeradosEGravaNoPrimeiro()
		{
			// A fresh folder per run keeps other files out of the listing checked below.
			string pasta = Path.Combine(Path.GetTempPath(), "libbase_" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(pasta);
			try
			{
				string nota = Path.Combine(pasta, "nota.pdf");
				File.WriteAllText(Path.Combine(pasta, "nota2.pdf"), "anterior");
				// With nota2.pdf already there, the call is expected to remove it and write the
				// bytes to nota0.pdf, the only file left.
				string gravado = Arquivo.ApagarEGravarArquivoDisponivel(3, nota, new byte[] { 2, 3 });

				Assert.Equal(Path.Combine(pasta, "nota0.pdf"), gravado);
				Assert.Equal(new byte[] { 2, 3 }, Arquivo.LerArquivo(gravado));
				Assert.Equal(new[] { "nota0.pdf" }, Directory.GetFiles(pasta).Select(Path.GetFileName));
			}
			finally
			{
				Directory.Delete(pasta, true);
			}
		}
	}
}
