/*
 * Checks that a PastaController lists only the files directly in its folder, with their
 * modification time, and that Get returns a file's lines.
 */
using System;
using System.IO;
using PrireLor.Domain;
using RalsaVik.Domain;
using Xunit;

namespace Enterprise.Tests.RalsaVik
{
	public class PastaControllerTests
	{
		[Fact]
		public void Listar_GivesTheTopLevelFiles_AndGet_TheirLines()
		{
			string dir = Path.Combine(Path.GetTempPath(), "pasta_" + Guid.NewGuid().ToString("N"));
			// The subfolder and its file show that Listar does not go into subfolders.
			Directory.CreateDirectory(Path.Combine(dir, "sub"));
			try
			{
				string arquivo = Path.Combine(dir, "vendas.csv");
				File.WriteAllLines(arquivo, new[] { "loja;valor", "1;10,50" });
				File.WriteAllText(Path.Combine(dir, "sub", "outro.csv"), "x");
				// A fixed modification time lets the listing's date format be checked exactly.
				File.SetLastWriteTime(arquivo, new DateTime(2024, 3, 5, 14, 7, 9));
				var pasta = new PastaController(eCliente.Arquivo, dir);

				string lista = pasta.Listar();

				Assert.Contains("vendas.csv", lista);
				Assert.Contains("05/03/2024 14:07:09", lista);
				Assert.DoesNotContain("outro.csv", lista);
				// Get returns the lines as a serialized array of strings.
				Assert.Equal("[\"loja;valor\",\"1;10,50\"]", pasta.Get(arquivo));
			}
			finally
			{
				Directory.Delete(dir, true);
			}
		}
	}
}
