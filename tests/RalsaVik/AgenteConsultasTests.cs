/*
 * Runs CustomQueryController against real databases. Ad-hoc queries go to the database that the
 * request's Sgbd names, or, when Sgbd is absent, to the one that matches the client. A query that
 * writes is refused. The cash-register reports come back as JSON, which is parsed into
 * dictionaries so the tests can check their ids, values and account fields.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Script.Serialization;
using PrireLor.Domain;
using RalsaVik.Domain;
using RalsaVik.Domain.Dominio;
using Xunit;

namespace Enterprise.Tests.RalsaVik
{
	// Ad-hoc queries and reports on the loopback databases that .ci/run starts (.ci/bancos).
	public class AgenteConsultasTests
	{
		/// <summary>
		/// Reading AgenteServico's fields runs its static constructor, which hosts the central
		/// service and sets the process's default proxy before any controller is built.
		/// </summary>
		static CustomQueryController Controller(string db)
		{
			return new CustomQueryController(eCliente.TorteTra, AgenteServico.Servidor, AgenteServico.Usuario, AgenteServico.Senha, db);
		}

		/// <summary>
		/// Each row gives the Sgbd name, the database, the product expected on the first row, and
		/// the number of rows.
		/// </summary>
		[Theory]
		[InlineData("MySql", AgenteServico.DbMySql, "ARROZ", 3)]
		[InlineData("Postgre", AgenteServico.DbPostgre, "LEITE", 2)]
		[InlineData("Firebird", AgenteServico.DbFirebird, "SABAO", 4)]
		public void RunQuery_ReadsTheRowsOfTheChosenDatabase(string sgbd, string db, string primeiro, int linhas)
		{
			QueryResponse resp = Controller(db).RunQuery(new QueryRequest { Query = "select produto, valor from vendas order by id", Sgbd = sgbd });

			Assert.Null(resp.Erro);
			Assert.Equal(linhas, resp.Rows.Count);
			Assert.Equal(primeiro, resp.Rows[0].Values.First());
		}

		[Fact]
		public void RunQuery_RefusesAQueryThatWrites()
		{
			// A write query is refused with an error, and no rows are returned.
			QueryResponse resp = Controller(AgenteServico.DbMySql).RunQuery(new QueryRequest { Query = "delete from vendas", Sgbd = "MySql" });

			Assert.Equal("Consulta inválida", resp.Erro);
			Assert.Null(resp.Rows);
		}

		[Fact]
		public void WithoutSgbd_EachCallUsesTheDatabaseItsClientIsNamedFor()
		{
			// No Sgbd is set here, so each client's own database type decides the reader: this
			// client reads the Firebird file and the next one reads MySQL.
			var firebird = new CustomQueryController(eCliente.ZenraRix, AgenteServico.Servidor, AgenteServico.Usuario, AgenteServico.Senha, AgenteServico.DbFirebird);
			QueryResponse resp = firebird.RunQuery(new QueryRequest { Query = "select produto from vendas order by id" });
			Assert.Null(resp.Erro);
			Assert.Equal("SABAO", resp.Rows[0].Values.First());

			var mySql = new CustomQueryController(eCliente.BrilaRel, AgenteServico.Servidor, AgenteServico.Usuario, AgenteServico.Senha, AgenteServico.DbMySql);
			string json = mySql.GetMovDetSys(new MovSysRequest {
				origem = "caixa", dtIni = new DateTime(2024, 5, 2), dtFim = new DateTime(2024, 5, 3),
				idEmpresa = 1, idPlanoAvista = 7, idPlanoQuebraCaixa = 8 });
			Assert.Equal(4, new JavaScriptSerializer().Deserialize<List<Dictionary<string, object>>>(json).Count);
		}

		[Fact]
		public void GetMovDetSys_GivesTheClosedCashRegisters_WithShortfallAndMovements()
		{
			string json = Controller(AgenteServico.DbMySql).GetMovDetSys(new MovSysRequest {
				origem = "caixa", dtIni = new DateTime(2024, 5, 2), dtFim = new DateTime(2024, 5, 3),
				idEmpresa = 1, idPlanoAvista = 7, idPlanoQuebraCaixa = 8 });

			var movs = new JavaScriptSerializer().Deserialize<List<Dictionary<string, object>>>(json);
			// The first two entries take their IdPlanoConta from the request's idPlanoAvista (7)
			// and idPlanoQuebraCaixa (8). The movements get null there and carry their own
			// CdPlanoConta, such as "3.01".
			Assert.Equal(new[] { "CX_10_1_DIN", "QB_10_1", "MOV_1_1", "MOV_1_2" }, movs.Select(m => (string)m["Id"]));
			Assert.Equal(new[] { 640m, 10m, -100m, -50m }, movs.Select(m => Convert.ToDecimal(m["Valor"])));
			Assert.Equal(new object[] { 7, 8, null, null }, movs.Select(m => m["IdPlanoConta"]));
			Assert.Equal("3.01", movs[2]["CdPlanoConta"]);

			// The other point-of-sale base: the shortfall comes beside the cash register.
			json = Controller(AgenteServico.DbMySql).GetMovDetSysfar(new MovSysRequest {
				origem = "caixa", dtIni = new DateTime(2024, 5, 2), dtFim = new DateTime(2024, 5, 2) });

			movs = new JavaScriptSerializer().Deserialize<List<Dictionary<string, object>>>(json);
			// In this report the shortfall comes first, as a separate entry of -5 described as a
			// cash shortfall, followed by the register and an expense.
			Assert.Equal(new[] { "20", "CX_20", "DESP_1" }, movs.Select(m => (string)m["Id"]));
			Assert.Equal(new[] { -5m, 700m, -100m }, movs.Select(m => Convert.ToDecimal(m["Valor"])));
			Assert.Equal("QUEBRA DE CAIXA", movs[0]["Descricao"]);
		}
	}
}
