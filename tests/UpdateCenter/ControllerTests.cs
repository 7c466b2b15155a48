using System;
using System.IO;
using System.Linq;
using System.ServiceModel;
using System.Transactions;
using System.Xml.Linq;
using LibUpdateCenter;
using UpdateCenter;
using Xunit;

namespace Enterprise.Tests.UpdateCenter
{
	// The Controller keeps updates in the program's folder (Update/) and the licence in the working
	// folder: these tests run one at a time and leave neither behind.
	[CollectionDefinition("PastaDoPrograma", DisableParallelization = true)]
	public class PastaDoPrograma
	{
	}

	[Collection("PastaDoPrograma")]
	public class ControllerTests : IDisposable
	{
		// LibUpdateCenter's proxy calls the service by its name, www.servidor-atualizacao.example, which
		// /etc/hosts points at this machine (.ci/run adds the line).
		public const string Endereco = "http://127.0.0.1/updatecenter/service1.svc";

		// Served by the FTP server that .ci/ftp/iniciar.sh starts, with the user the service hands out.
		const string Ftp = "ftp://127.0.0.1/";
		const string FtpUsuario = "ftp-user-001";
		const string FtpSenha = "<ftp-password>";

		public static readonly string PastaUpdate = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Update");
		readonly string arquivoLicenca = Path.GetFullPath("Licença.xml");
		readonly string arquivoAtualizado = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "AtualizacaoTeste.txt");

		public ControllerTests()
		{
			Limpar();
		}

		public void Dispose()
		{
			Limpar();
		}

		void Limpar()
		{
			if (Directory.Exists(PastaUpdate))
				Directory.Delete(PastaUpdate, true);
			File.Delete(arquivoLicenca);
			File.Delete(arquivoAtualizado);
		}

		// Does IIS's part, as UpdateCenter.Host does.
		public static ServiceHost Hospedar(string endereco)
		{
			ServiceHost host = new ServiceHost(typeof(SrvUpdate), new Uri(endereco));
			host.AddServiceEndpoint(typeof(IService1), new BasicHttpBinding(), "");
			// Mono's ServiceHost.Open leaves a transaction of its own as this thread's
			// Transaction.Current (Close then completes its scope), which later database calls on the
			// thread would meet: the thread's own is put back.
			Transaction antes = Transaction.Current;
			host.Open();
			Transaction.Current = antes;
			return host;
		}

		[Fact]
		public void VerifyLicense_ServiceUp_SavesTheLicenceEncryptedAndValidatesIt()
		{
			using (Hospedar(Endereco))
				Assert.True(new Controller().VerifyLicense("ceo", "000123", ""));

			XElement dados = XElement.Load(arquivoLicenca).Element("parametro");
			Assert.NotEqual(Environment.MachineName, dados.Element("dados1").Value);
			Assert.DoesNotContain(DateTime.Today.AddDays(30).Year.ToString(), dados.Element("dados2").Value);
		}

		[Fact]
		public void VerifyLicense_ServiceDown_FallsBackToTheSavedLicence()
		{
			using (Hospedar(Endereco))
				new Controller().VerifyLicense("ceo", "000123", "");

			Assert.True(File.Exists(arquivoLicenca));
			Assert.True(new Controller().VerifyLicense("ceo", "000123", ""));
		}

		[Fact]
		public void VerifyLicense_NoServiceAndNoSavedLicence_Refuses()
		{
			Assert.False(new Controller().VerifyLicense("ceo", "000123", ""));
		}

		[Fact]
		public void Atualizar_CopiesToTheProgramFolderOnlyOnceTheUpdateIsComplete()
		{
			Controller controller = new Controller();
			Assert.False(controller.AtualizacaoDisponivel());

			Directory.CreateDirectory(PastaUpdate);
			File.WriteAllText(Path.Combine(PastaUpdate, "AtualizacaoTeste.txt"), "nova");
			Assert.True(controller.AtualizacaoDisponivel());

			controller.Atualizar();
			Assert.False(File.Exists(arquivoAtualizado));

			File.WriteAllText(Path.Combine(PastaUpdate, "AtualizacaoConcluida.dat"), "");
			controller.Atualizar();

			Assert.Equal("nova", File.ReadAllText(arquivoAtualizado));
			Assert.False(File.Exists(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "AtualizacaoConcluida.dat")));
			Assert.False(controller.AtualizacaoDisponivel());
		}

		[Fact]
		public void Atualizar_SameVersionAsTheService_DownloadsNothing()
		{
			Directory.CreateDirectory(PastaUpdate);
			File.WriteAllText(Path.Combine(PastaUpdate, "anterior.txt"), "");

			using (Hospedar(Endereco))
				new Controller().Atualizar("000123", "ceo", "2.0.4.36");

			Assert.Empty(Directory.GetFiles(PastaUpdate));
		}

		[Fact]
		public void DownloadAll_BringsTheFolderIntoUpdate_AndAnEmptyFolderGivesFalse()
		{
			FtpController ftp = new FtpController(Ftp + "veldalio/data/UpdateCenter/VeldalioInt/Default/", FtpUsuario, FtpSenha);

			Assert.True(ftp.DownloadAll(PastaUpdate));
			Assert.Equal(ftp.GetFileList().OrderBy(f => f), Directory.GetFiles(PastaUpdate).Select(Path.GetFileName).OrderBy(f => f));

			string pastaVazia = Path.Combine(PastaUpdate, "vazia");
			Assert.False(new FtpController(Ftp + "talrerex/data/UpdateCenter/Ceo/Test/", FtpUsuario, FtpSenha).DownloadAll(pastaVazia));
			Assert.False(Directory.Exists(pastaVazia));
		}
	}
}
