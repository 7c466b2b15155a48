/*
 * Checks start-up through InterfaceController.Iniciar and Inicializador.IniciarMenu. The first
 * test runs Iniciar in a fresh AppDomain. There, IniciarPeloMenu stores its return value, the
 * logged-in store and user ids, and each DAL's exception text in the domain's data slots, which
 * the test reads back with GetData before unloading the domain. The second test calls IniciarMenu
 * directly and inspects the texts Dialogos.Executar returns.
 */
using System;
using System.IO;
using LibBase.Ambiente;
using Mod_Core;
using Mod_Core.Dal;
using Mod_Core.Dominio;
using Mod_Core.Interface;
using Xunit;

namespace Enterprise.Tests.ModCore
{
	[Collection("Telas")]
	public class InicioTests
	{
		/// <summary>
		/// Iniciar registers the connections once per process, so it runs in a domain of its own.
		/// </summary>
		[Fact]
		public void Iniciar_ModuloAusenteDevolveMenos999_EOsDalsAchamAsConexoes()
		{
			var pasta = AppDomain.CurrentDomain.BaseDirectory;
			// The new domain gets the same base directory and configuration file, so it loads the
			// same assemblies and settings as the test runner.
			var dominio = AppDomain.CreateDomain("Menu", null, new AppDomainSetup { ApplicationBase = pasta, ConfigurationFile = AppDomain.CurrentDomain.SetupInformation.ConfigurationFile });
			try
			{
				dominio.DoCallBack(IniciarPeloMenu);
				Assert.Equal(-999, dominio.GetData("retorno"));
				// "2/3" is the ninth and tenth arguments of Iniciar joined by '/', so the login
				// ids are expected to come from them.
				Assert.Equal("2/3", dominio.GetData("lojaUsuario"));
				// Each DAL finds the connection by the name registered and goes as far as SqlClient.
				foreach (var dal in new[] { "Gw", "GwAdo", "Menu", "Cep" })
					Assert.True(((string)dominio.GetData(dal)).Contains("System.Data.SqlClient.SqlException"), dal + ": " + dominio.GetData(dal));
			}
			finally
			{
				// Unloading in finally drops everything Iniciar set inside the domain, even when
				// an assertion fails.
				AppDomain.Unload(dominio);
			}
		}

		private static void IniciarPeloMenu()
		{
			var dominio = AppDomain.CurrentDomain;
			dominio.SetData("retorno", new InterfaceController().Iniciar("127.0.0.1", "Gw", "Menu", "Cep", "sa", "x", "1", "30", "2", "3",
				"ModuloInexistente", "Inicializador", "IniciarMenu", "cadastracepgw"));
			dominio.SetData("lojaUsuario", Ambiente.oLogin.Loja.LojaId + "/" + Ambiente.oLogin.Usuario.UsuarioId);
			// Erro turns each DAL call into a plain string, empty when nothing is thrown, so only
			// strings cross back through SetData.
			dominio.SetData("Gw", Erro(() => ParametrosDal.ReadStr("LOJAPADRAOID")));
			dominio.SetData("GwAdo", Erro(() => UteisDal.GetDate()));
			dominio.SetData("Menu", Erro(() => UsuarioMenu.GetUsuarioById(3)));
			dominio.SetData("Cep", Erro(() => CepDal.ExisteCep("01001000")));
		}

		private static string Erro(Action acao)
		{
			try { acao(); return ""; }
			catch (Exception ex) { return ex.ToString(); }
		}

		[Fact]
		public void IniciarMenu_ErroNoFormMostraFormExcecaoEDevolve1()
		{
			int retorno = 0;
			// The "x" field, where the other menu test passes a number, is expected to yield one
			// captured FormatException text and a return of 1.
			var textos = Dialogos.Executar(() => retorno = new Inicializador().IniciarMenu("preparcelamentovenda;x;1"));

			Assert.Equal(1, retorno);
			Assert.Contains("FormatException", Assert.Single(textos));
		}
	}
}
