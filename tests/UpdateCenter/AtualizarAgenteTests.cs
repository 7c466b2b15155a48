using System;
using System.IO;
using RalsaVik.Domain;
using Xunit;

namespace Enterprise.Tests.UpdateCenter
{
	[Collection("PastaDoPrograma")]
	public class AtualizarAgenteTests
	{
		[Fact]
		public void AtualizarAgente_ReplacesTheDomainDllFromACompleteUpdate()
		{
			// The agent's folder, with the LibUpdateCenter.dll it loads and an update that is complete.
			string dir = Path.Combine(Path.GetTempPath(), "agente_" + Guid.NewGuid().ToString("N"));
			string update = Path.Combine(dir, "Update");
			Directory.CreateDirectory(update);
			try
			{
				File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "LibUpdateCenter.dll"), Path.Combine(dir, "LibUpdateCenter.dll"));
				File.WriteAllText(Path.Combine(dir, "RalsaVik.Domain.dll"), "anterior");
				File.WriteAllText(Path.Combine(update, "RalsaVik.Domain.dll"), "nova");
				File.WriteAllText(Path.Combine(update, "AtualizacaoConcluida.dat"), "");

				// The agent first asks the service (at the address RalsaVik.Domain forces) for a newer version.
				using (ControllerTests.Hospedar(ControllerTests.Endereco))
					new UpdateCenterController(dir).AtualizarAgente();

				Assert.Equal("nova", File.ReadAllText(Path.Combine(dir, "RalsaVik.Domain.dll")));
				Assert.Empty(Directory.GetFiles(update));
			}
			finally
			{
				Directory.Delete(dir, true);
				if (Directory.Exists(ControllerTests.PastaUpdate))
					Directory.Delete(ControllerTests.PastaUpdate, true);
			}
		}
	}
}
