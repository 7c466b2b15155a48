using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Web.Script.Serialization;
using Integracao.Stub;
using RalsaVik.Domain;
using RalsaVik.Domain.WsVeldaLio;
using Xunit;

namespace Enterprise.Tests.RalsaVik
{
	// Rounds of the agent against the central service's stand-in and the loopback databases that
	// .ci/run starts (.ci/bancos).
	public class AgenteRodadaTests
	{
		/// <summary>
		/// Builds one model: the DBMS and database it runs on, and its queries.
		/// </summary>
		static ConsultaModel Modelo(string dbms, string db, params ConsultaDadosModel[] consultas)
		{
			return new ConsultaModel { Dbms = dbms, Db = db, Consultas = consultas };
		}

		static ConsultaDadosModel Consulta(string nome, string modelo, string sql)
		{
			return new ConsultaDadosModel { Nome = nome, Modelo = modelo, Sql = sql };
		}

		/// <summary>
		/// One query for each result model: null returns a single value, SumDecimal sums a column,
		/// List sends each row, and ListStr gathers a column into Valores. Every database gets the
		/// same set, so their results can be compared one by one.
		/// </summary>
		static ConsultaDadosModel[] ConsultasVendas()
		{
			return new[] {
				Consulta("QtdeVendas", null, "select count(*) from vendas"),
				Consulta("TotalVendas", "SumDecimal", "select valor from vendas"),
				Consulta("Vendas", "List", "select produto, valor from vendas order by id"),
				Consulta("Produtos", "ListStr", "select produto from vendas order by id"),
			};
		}

		[Fact]
		public void Start_RunsEachModelOnItsOwnDatabase_AndTheServiceRecordsTheResults()
		{
			// Configuracao.cfg names the MySql database only, so results from Postgre and Firebird
			// show that each model uses its own Dbms and Db.
			string chave = AgenteServico.NovaChave(new DadosChave {
				Intervalo = "00:07:00",
				Consultas = new[] {
					Modelo("MySql", AgenteServico.DbMySql, ConsultasVendas()),
					Modelo("Postgre", AgenteServico.DbPostgre, ConsultasVendas()),
					Modelo("Firebird", AgenteServico.DbFirebird, ConsultasVendas()),
				},
			});
			Atualizador atualizador = new Atualizador(AgenteServico.PastaAgente(chave));
			var status = new List<string>();
			atualizador.AtualizarStatus += status.Add;

			// Start returns the key's Intervalo: "00:07:00" becomes 7 minutes.
			TimeSpan intervalo = atualizador.Start();

			Assert.Equal(TimeSpan.FromMinutes(7), intervalo);
			// The count is 3, the number of models, not the 12 queries they hold.
			Assert.Contains("3 consultas retornadas", status);
			ConsultaModel[] resultados = AgenteServico.Resultados(chave);
			// Results come back in the order the models were given.
			Assert.Equal(new[] { "MySql", "Postgre", "Firebird" }, resultados.Select(m => m.Dbms));
			var esperados = new[] {
				new { Total = 45.75m, Produtos = new[] { "ARROZ", "FEIJAO", "CAFE" } },
				new { Total = 12.50m, Produtos = new[] { "LEITE", "PAO" } },
				new { Total = 18.00m, Produtos = new[] { "SABAO", "OLEO", "SAL", "ACUCAR" } },
			};
			for (int i = 0; i < 3; i++)
			{
				ConsultaDadosModel[] cs = resultados[i].Consultas;
				Assert.All(cs, c => Assert.Null(c.Erro));
				Assert.Equal(esperados[i].Produtos.Length, Convert.ToInt32(cs.Single(c => c.Nome == "QtdeVendas").Valor));
				Assert.Equal(esperados[i].Total, Convert.ToDecimal(cs.Single(c => c.Nome == "TotalVendas").Valor));
				// List yields several entries named Vendas, one per row, each holding the row as a
				// serialized array; MySql's three rows give ARROZ, FEIJAO, CAFE, whose values add
				// up to 45.75.
				object[][] linhas = cs.Where(c => c.Nome == "Vendas")
					.Select(c => new JavaScriptSerializer().Deserialize<object[]>((string)c.Valor)).ToArray();
				Assert.Equal(esperados[i].Produtos, linhas.Select(l => (string)l[0]));
				Assert.Equal(esperados[i].Total, linhas.Sum(l => Convert.ToDecimal(l[1])));
				// ListStr delivers the column as a string array in Valores rather than in Valor.
				Assert.Equal(esperados[i].Produtos, (string[])cs.Single(c => c.Nome == "Produtos").Valores);
			}
		}

		[Fact]
		public void ManualStart_RunsTheChosenQueriesForThePeriod_AndThrowsTheErrorOfAQuery()
		{
			// VendasPeriodo takes the period through @dtIni and @dtFim inside its quotes; Quebrada
			// reads a table that does not exist.
			string chave = AgenteServico.NovaChave(new DadosChave {
				Intervalo = "00:05:00",
				Consultas = new[] {
					Modelo("MySql", AgenteServico.DbMySql,
						Consulta("VendasPeriodo", "SumDecimal", "select valor from vendas where data between '@dtIni' and '@dtFim'"),
						Consulta("Quebrada", null, "select valor from vendas_inexistente")),
				},
			});
			Atualizador atualizador = new Atualizador(AgenteServico.PastaAgente(chave));
			DateTime dia = new DateTime(2024, 5, 2);

			// SetConsultas limits the next round to the named queries.
			atualizador.SetConsultas(new List<string> { "VendasPeriodo" });
			// Start and end are the same day, so only that day's sales are summed, giving 30.75.
			atualizador.Start(dia, dia, "Manual", null);

			// Single shows that Quebrada was not run with VendasPeriodo.
			ConsultaDadosModel c = AgenteServico.Resultados(chave).Single().Consultas.Single();
			Assert.Equal("VendasPeriodo", c.Nome);
			Assert.Equal(30.75m, Convert.ToDecimal(c.Valor));

			atualizador.SetConsultas(new List<string> { "Quebrada" });
			// A failing query surfaces as an ApplicationException carrying its name.
			ApplicationException ex = Assert.Throws<ApplicationException>(() => atualizador.Start(dia, dia, "Manual", null));
			Assert.Equal("Erro ao realizar a consulta 'Quebrada'", ex.Message);
			// After the failure, the results recorded for the key are empty.
			Assert.Empty(AgenteServico.Resultados(chave));
		}
	}
}
