using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Runtime.Serialization;
using System.Transactions;
using System.Web.Script.Serialization;
using Integracao.Stub;
using RalsaVik.Domain.WsVeldaLio;

namespace Enterprise.Tests.RalsaVik
{
	// The central service's stand-in (stubs/Integracao), hosted once for the agent's tests on a free
	// loopback port. IntegracaoUteis.GetWs forces http://dados.example/...: as http_proxy does for
	// the agent's program, this process's proxy setting sends that name (and only it) to the stand-in.
	public static class AgenteServico
	{
		public static readonly string Servidor = "localhost";
		public static readonly string Usuario = "agente";
		public static readonly string Senha = "agente";
		public const string DbMySql = "ralsavik";
		public const string DbPostgre = "ralsavik_pg";
		public const string DbFirebird = "/var/lib/firebird/3.0/data/ralsavik.fdb";

		public static readonly string Pasta = Path.Combine(Path.GetTempPath(), "integracao_" + Guid.NewGuid().ToString("N"));

		static AgenteServico()
		{
			Directory.CreateDirectory(Pasta);
			TcpListener livre = new TcpListener(IPAddress.Loopback, 0);
			livre.Start();
			int porta = ((IPEndPoint)livre.LocalEndpoint).Port;
			livre.Stop();
			// Mono's ServiceHost.Open leaves a transaction of its own as this thread's Transaction.Current.
			Transaction antes = Transaction.Current;
			IntegracaoStub.Abrir(porta, Pasta, int.MaxValue);
			Transaction.Current = antes;
			WebRequest.DefaultWebProxy = new Proxy { Endereco = new Uri("http://localhost:" + porta + "/") };
		}

		class Proxy : IWebProxy
		{
			public Uri Endereco;
			public ICredentials Credentials { get; set; }
			public Uri GetProxy(Uri destination) { return IsBypassed(destination) ? destination : Endereco; }
			public bool IsBypassed(Uri host) { return host.Host != "dados.example"; }
		}

		// A new key whose data the stand-in serves; the agent's folder with its settings file.
		public static string NovaChave(DadosChave dados)
		{
			string chave = Guid.NewGuid().ToString();
			File.WriteAllText(Path.Combine(Pasta, chave + ".json"), new JavaScriptSerializer().Serialize(dados));
			return chave;
		}

		public static string PastaAgente(string chave)
		{
			string dir = Path.Combine(Pasta, "agente_" + chave);
			Directory.CreateDirectory(dir);
			File.WriteAllLines(Path.Combine(dir, "Configuracao.cfg"), new[] {
				"Servidor=" + Servidor, "Usuario=" + Usuario, "Senha=" + Senha, "Db=" + DbMySql, "Chave=" + chave, "Alias=LOJA01" });
			return dir;
		}

		public static ConsultaModel[] Resultados(string chave)
		{
			using (FileStream f = File.OpenRead(Path.Combine(Pasta, chave + ".resultados.xml")))
				return (ConsultaModel[])new DataContractSerializer(typeof(ConsultaModel[])).ReadObject(f);
		}
	}
}
