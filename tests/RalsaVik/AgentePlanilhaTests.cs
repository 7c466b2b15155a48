using System;
using System.IO;
using System.Threading;
using Integracao.Stub;
using RalsaVik.Domain;
using Xunit;

namespace Enterprise.Tests.RalsaVik
{
	public class AgentePlanilhaTests
	{
		[Fact]
		public void Watch_SendsTheLinesOfANewFileToTheService()
		{
			// PlanilhaWatcher reads the settings from its folder's parent: Servidor is the folder watched.
			string chave = AgenteServico.NovaChave(new DadosChave());
			string agente = AgenteServico.PastaAgente(chave);
			string planilhas = Path.Combine(agente, "Planilhas");
			string dir = Path.Combine(agente, "Watcher");
			Directory.CreateDirectory(planilhas);
			Directory.CreateDirectory(dir);
			// PastaAgente already wrote a Configuracao.cfg here with Servidor=localhost; this
			// overwrites it so that Servidor names the Planilhas folder.
			File.WriteAllText(Path.Combine(agente, "Configuracao.cfg"), "Servidor=" + planilhas + "\nChave=" + chave + "\n");
			new PlanilhaWatcher(dir).Watch();

			// The file is written outside the watched folder and then moved in, so the watched
			// folder only ever holds it with all its lines.
			string temp = Path.Combine(agente, "vendas.csv");
			File.WriteAllLines(temp, new[] { "loja;valor", "1;10,50", "2;7,25" });
			File.Move(temp, Path.Combine(planilhas, "vendas.csv"));

			string log = Path.Combine(dir, "Log.txt");
			// Polls at most 100 times, 200 ms apart (about 20 seconds), until the log reports the
			// send.
			for (int i = 0; i < 100 && !File.ReadAllText(log).Contains("Enviado"); i++)
				Thread.Sleep(200);
			Assert.Contains("Enviado: " + Path.Combine(planilhas, "vendas.csv"), File.ReadAllText(log));
			Assert.Equal(new[] { "loja;valor", "1;10,50", "2;7,25" }, File.ReadAllLines(Path.Combine(AgenteServico.Pasta, chave + ".arquivos.txt")));
		}
	}
}
