/*
 * Tests the agent's configuration: reading Configuracao.cfg, matching a key to a client, and the
 * switch that turns file import on. The last test compiles a small program and runs it in an
 * AppDomain of its own, because the switch depends on the folder of the running executable.
 */
using System;
using System.CodeDom.Compiler;
using System.IO;
using Microsoft.CSharp;
using PrireLor.Domain;
using RalsaVik.Domain;
using VeldaLioBase.Domain;
using Xunit;

namespace Enterprise.Tests.RalsaVik
{
	public class ConfiguracaoTests
	{
		[Fact]
		public void Load_ReadsTheAgentsSettingsFile()
		{
			string dir = Path.Combine(Path.GetTempPath(), "agente_" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(dir);
			try
			{
				// Covers the parser's rules: a line starting with # is skipped, spaces around =
				// are trimmed, a value is split only at its first =, and Alias, being absent,
				// comes back null.
				File.WriteAllLines(Path.Combine(dir, "Configuracao.cfg"), new[] {
					"# agente da loja 1",
					"Servidor=127.0.0.1:3307",
					"Usuario = integra",
					"Senha=a=b",
					"Db=loja",
					"Chave=00000000-0000-0000-0000-000000000000",
				});

				DadosConfiguracao d = ConfiguracaoController.Load(dir);

				Assert.Equal("127.0.0.1:3307", d.Servidor);
				Assert.Equal("integra", d.Usuario);
				Assert.Equal("a=b", d.Senha);
				Assert.Equal("loja", d.Db);
				Assert.Equal("00000000-0000-0000-0000-000000000000", d.Chave);
				Assert.Null(d.Alias);
			}
			finally
			{
				Directory.Delete(dir, true);
			}
		}

		[Fact]
		public void GetCliente_FindsTheShippedKey_AndAnUnknownKeyIsNaoIdentificado()
		{
			Assert.Equal(eCliente.Teste, FuncoesUteis.GetCliente("00000000-0000-0000-0000-000000000000"));
			// A freshly generated key matches no client.
			Assert.Equal(eCliente.NaoIdentificado, FuncoesUteis.GetCliente(Guid.NewGuid().ToString()));
		}

		// ImportacaoArquivo looks for ImpArquivo.cfg beside the program's executable, and a test
		// has none: it runs here inside a small program made for it, in a folder of its own.
		[Fact]
		public void ImportacaoArquivo_IsOnlyOnWithImpArquivoCfgBesideTheProgram()
		{
			string dir = Path.Combine(Path.GetTempPath(), "imparq_" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(dir);
			try
			{
				string exe = Path.Combine(dir, "Agente.exe");
				// The executable is built into the temporary folder, so that folder becomes the
				// program's own; it references the assembly that holds IntegracaoUteis.
				var parametros = new CompilerParameters(new[] { typeof(IntegracaoUteis).Assembly.Location }, exe) { GenerateExecutable = true };
				CompilerResults compilado = new CSharpCodeProvider().CompileAssemblyFromSource(parametros,
					"class Agente { static int Main(string[] a) { return RalsaVik.Domain.IntegracaoUteis.ImportacaoArquivo(a[0]) ? 1 : 0; } }");
				Assert.False(compilado.Errors.HasErrors);
				// ApplicationBase is the test's directory, so the referenced assemblies resolve
				// from there even though Agente.exe sits elsewhere.
				AppDomain programa = AppDomain.CreateDomain("Agente", null, new AppDomainSetup { ApplicationBase = AppDomain.CurrentDomain.BaseDirectory });
				try
				{
					string chave = Guid.NewGuid().ToString();
					Assert.Equal(0, programa.ExecuteAssembly(exe, new[] { chave }));
					File.WriteAllText(Path.Combine(dir, "ImpArquivo.cfg"), "");
					// The same program and key, run again with ImpArquivo.cfg present, now returns
					// 1.
					Assert.Equal(1, programa.ExecuteAssembly(exe, new[] { chave }));
				}
				finally
				{
					// The domain is unloaded before the folder holding Agente.exe is deleted.
					AppDomain.Unload(programa);
				}
			}
			finally
			{
				Directory.Delete(dir, true);
			}
		}
	}
}
