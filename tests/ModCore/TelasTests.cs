/*
 * Drives the module's WinForms screens and controllers with no reachable database server. Each
 * test acts through Dialogos.Executar, and the texts it returns are compared with validation
 * messages or searched for the SqlClient exception name. Any extra lambdas passed to it receive a
 * form f to fill, click or close. Sharing the "Telas" collection with InicioTests keeps xUnit from
 * running these classes in parallel.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using LibBase.Ambiente;
using LibBase.Controles.Layout;
using Mod_Core;
using Mod_Core.Base;
using Mod_Core.Controles;
using Mod_Core.Dominio;
using Mod_Core.Forms;
using Mod_Core.Forms.Script;
using Mod_Core.Forms.Vendas;
using Mod_Core.Mapeamento;
using Xunit;

namespace Enterprise.Tests.ModCore
{
	/// <summary>
	/// The screens open and their own checks answer; where SQL Server is needed, the first query
	/// goes as far as SqlClient.
	/// </summary>
	[Collection("Telas")]
	public class TelasTests
	{
		/// <summary>
		/// Matched against the exception's ToString(), which includes inner exceptions, so the
		/// SqlException is found however deeply it is wrapped.
		/// </summary>
		private const string SqlClient = "System.Data.SqlClient.SqlException";

		public TelasTests()
		{
			// xUnit creates a new instance for every test, so Conectar runs before each one.
			Dialogos.Conectar();
		}

		[Fact]
		public void CadastraCepGw_ChecaCepEDadosEGravaAteOSqlClient()
		{
			int retorno = -1;
			// Three saves are made. With every field empty the expected text is "Cep inválido",
			// and after the CEP is filled it is "Dados não preenchidos". With all fields filled
			// the save reaches SqlClient; the last handler closes the form, and IniciarMenu is
			// expected to return 0.
			var textos = Dialogos.Executar(() => retorno = new Inicializador().IniciarMenu("cadastracepgw"),
				f => Dialogos.Clicar(f, "btGravar1"),
				f =>
				{
					// The CEP written with dot and hyphen is expected to pass the CEP check, so
					// the next save stops at the empty fields.
					Dialogos.Controle<TextBox>(f, "txtCep").Text = "12.345-678";
					Dialogos.Clicar(f, "btGravar1");
				},
				f =>
				{
					foreach (var nome in new[] { "txtUf", "txtCidade", "txtBairro", "txtLogradouro" })
						Dialogos.Controle<TextBox>(f, nome).Text = "SP";
					Dialogos.Clicar(f, "btGravar1");
				},
				f => f.Close());

			Assert.Equal(0, retorno);
			Assert.Equal(new[] { "Cep inválido", "Dados não preenchidos" }, textos.Take(2));
			Assert.Contains(SqlClient, textos[2]);
		}

		[Fact]
		public void PreParcelamentoVenda_AbreEConsultaAsModalidadesAteOSqlClient()
		{
			int retorno = -1;
			// The menu string holds the screen name and its arguments separated by ';'. The only
			// captured text is the modalities query failing at SqlClient.
			var textos = Dialogos.Executar(() => retorno = new Inicializador().IniciarMenu("preparcelamentovenda;1;100.50"));

			Assert.Equal(1, retorno);
			Assert.Contains(SqlClient, Assert.Single(textos));
		}

		[Fact]
		public void ModalidadesPgto_AsTelasDePagamentoConsultamAteOSqlClient()
		{
			// These calls throw straight to the test instead of showing a message, so the
			// SqlException is read from the thrown exception.
			Assert.Contains(SqlClient, Assert.ThrowsAny<Exception>(() => ModalidadesPgtoController.SolicitarModalidaesPgto(100m, null)).ToString());
			Assert.Contains(SqlClient, Assert.ThrowsAny<Exception>(() => new FrmCheque("CHEQUE", null, 100m)).ToString());
			Assert.Contains(SqlClient, Assert.ThrowsAny<Exception>(() => new FrmCartao(1, 100m)).ToString());
		}

		[Fact]
		public void Auditoria_ConsultaAsPermissoesEFrmAuditoriaConfereOSupervisor()
		{
			var substituicoes = new Dictionary<string, string>();
			Assert.Contains(SqlClient, Assert.ThrowsAny<Exception>(() => Auditoria.ValidaAuditoria("frmPreParcelamentoVenda.btIncluirReduzido", 5m, 10m, substituicoes)).ToString());

			var pendentes = new List<DadosAuditoria> { new DadosAuditoria { Tipo = "Venda", Descricao = "Entrada menor que a mínima", Historico = "Valor auditado: 5,00" } };
			// With a single pending entry the form shows its Descricao and hides btProximo. The
			// save checks the supervisor, fails at SqlClient and leaves Gravar false.
			using (var frm = new FrmAuditoria(new Auditoria(3), pendentes))
			{
				frm.Show();
				var textos = Dialogos.Executar(() => Dialogos.Clicar(frm, "btGravar1"));

				Assert.Equal("Entrada menor que a mínima", Dialogos.Controle<TextBox>(frm, "txtOperacao").Text);
				Assert.False(Dialogos.Controle<Button>(frm, "btProximo").Visible);
				Assert.Contains(SqlClient, Assert.Single(textos));
				Assert.False(frm.Gravar);
			}
		}

		[Fact]
		public void PesqCepPadrao_LimpaSemConsultaEAbreFrmBuscaCepAteOSqlClient()
		{
			using (var janela = new Form())
			{
				var pesq = new PesqCepPadrao();
				janela.Controls.Add(pesq);
				int mudancas = 0;
				pesq.CepChanged += (s, e) => mudancas++;
				var textos = Dialogos.Executar(() =>
				{
					janela.Show();
					// An empty CEP clears the control. Together with the search click, CepChanged
					// is expected to fire twice and CepId to end at 0.
					pesq.GetCepByCep("");
					Dialogos.Clicar(pesq, "btPesquisa");
				});

				Assert.Contains(SqlClient, Assert.Single(textos));
				Assert.Equal(2, mudancas);
				Assert.Equal(0, pesq.CepId);
			}
		}

		[Fact]
		public void PesqGwPadrao_AbreFrmPesqGwComOsCamposEPesquisaAteOSqlClient()
		{
			using (var janela = new Form())
			{
				var pesq = new PesqGwPadrao();
				janela.Controls.Add(pesq);
				object[] campos = null;
				var textos = Dialogos.Executar(() =>
				{
					janela.Show();
					Dialogos.Clicar(pesq, "btPesquisa");
				},
				f =>
				{
					// The combo's items are read before listing, so the field captions FrmPesqGw
					// offers can be compared.
					campos = Dialogos.Controle<ComboBox>(f, "cmbCampos").Items.Cast<object>().ToArray();
					Dialogos.Clicar(f, "btListar1");
				},
				f => f.Close());

				Assert.Equal(new object[] { "Código", "Razão Social" }, campos);
				Assert.Contains(SqlClient, Assert.Single(textos));
			}
		}

		[Fact]
		public void CadBaseAuxiliar_MostraAConexaoDaLojaEFrmCriaBaseConfereOsDados()
		{
			using (var frm = new FrmCadBaseAuxiliar(eNomeConexao.Outros, "Mapeamento.ModeloGw"))
			{
				var cmbBase = Dialogos.Controle<ComboBox>(frm, "cmbBase");
				var textos = Dialogos.Executar(() =>
				{
					frm.Show();
					// Esperar holds until cmbBase is enabled. By then two texts are expected: the
					// SqlClient error, then the server and base of the connection.
					Dialogos.Esperar(() => cmbBase.Enabled);
				});

				Assert.Contains(SqlClient, textos[0]);
				Assert.Equal("Servidor: 127.0.0.1\nBase: Gw", textos[1]);
			}

			using (var frm = new FrmCriaBase(eNomeConexao.Outros, "/bases", false, "outro", null))
			{
				var textos = Dialogos.Executar(() =>
				{
					frm.Show();
					// Each save yields one message: the first for the missing name, the second,
					// after a name is typed, for the folder. TipoGravacao stays 0 since neither
					// save went ahead.
					Dialogos.Clicar(frm, "btGravar");
					Dialogos.Controle<TextBox>(frm, "txtNomeBase").Text = "GwOutros";
					Dialogos.Clicar(frm, "btGravar");
				});

				Assert.Equal(new[] { "Informe o nome da base", "Informe a pasta onde a base será criada" }, textos);
				Assert.Equal(0, frm.TipoGravacao);
			}
		}

		[Fact]
		public void Scripts_AsTelasListamEOsControllersExecutamAteOSqlClient()
		{
			var scripts = new List<Script> { new Script("Criar_Tabela", "CREATE TABLE Teste (Id int)") };
			using (var frm = new FrmScriptsV2(scripts))
				Assert.Equal("Criar_Tabela", Dialogos.Controle<ListBox>(frm, "lbScripts").Items[0]);
			using (var frm = new FrmExibeScript(scripts[0]))
				Assert.Equal("CREATE TABLE Teste (Id int)", Dialogos.Controle<TextBox>(frm, "txtScript").Text);
			// The title is expected to show the GwNet connection's server in parentheses, followed
			// by its base.
			using (var frm = new FrmScripts(eNomeConexao.GwNet, scripts))
				Assert.Contains("(127.0.0.1) Gw", frm.Text);

			Assert.Contains(SqlClient, Assert.ThrowsAny<Exception>(() => ScriptController.ExecutarScripts(scripts, eNomeConexao.GwNet)).ToString());
			using (var db = Ambiente.GetDb())
				Assert.Contains(SqlClient, Assert.ThrowsAny<Exception>(() => ScriptControllerV2.ExecutarScripts(typeof(Ambiente).Assembly, "Mod_Core.Scripts", db)).ToString());
		}

		[Fact]
		public void VendaDetalhes_MostraEnderecoItensEPagamentos()
		{
			// Trailing spaces test trimming. "CAMISA  AZUL" keeps the product's trailing space
			// before the item while dropping the item's own, and "DINHEIRO " shows as "DINHEIRO".
			var grade = new produto_grade { cd_grade = "123 ", Produto = new Produto { ds_completa = "CAMISA " } };
			grade.ProdutoGradeDetalhe.Add(new ProdutoGradeDetalhe { GradeItem = new GradeItem { ds_item = "AZUL " } });
			var venda = new NotaVenda
			{
				Data = new DateTime(2024, 3, 5), End_Complemento = "10", vl_nota = 90m,
				cep = new cep { cep1 = "13010000", Logradouro = "Rua A", Bairro = new Bairro { Bairro1 = "Centro", cidade = new cidade { ds_cidade = "Campinas", UF = new UF { cd_uf = "SP" } } } }
			};
			// Cell 4 is expected to hold 10, the unit discount 5 times the quantity 2.
			venda.NotaVendaProd.Add(new NotaVendaProd { produto_grade = grade, qtd = 2, valor_unitario = 50m, Desconto_unitario = 5m, valor_total = 90m });
			venda.NotaVendaPgto.Add(new NotaVendaPgto { ds_modalidade = "DINHEIRO ", vl_forma = 90m });

			using (var frm = new FrmVendaDetalhes(venda, null))
			{
				var produto = Dialogos.Controle<DataGridView>(frm, "dtGridProd").Rows[0];
				// The address is upper-cased as street, complement, district, city and state;
				// StartsWith allows text after the state.
				Assert.StartsWith("RUA A, 10 - CENTRO - CAMPINAS - SP", Dialogos.Controle<TextBox>(frm, "txtEndereco").Text);
				Assert.Equal("CAMISA  AZUL", produto.Cells[1].Value);
				Assert.Equal(10m, produto.Cells[4].Value);
				Assert.Equal("DINHEIRO", Dialogos.Controle<DataGridView>(frm, "dtGridPgto").Rows[0].Cells[0].Value);
			}
		}

		[Fact]
		public void AlteraLayout_FrmPrincipalGravaERecuperaOLayout()
		{
			// The layout file path is relative to the working directory, and GetInstance() returns
			// the settings object whose Layout is checked after each click.
			var arquivo = Path.Combine("Cfg", "LayoutPrincipal.cfg");
			var ambiente = ConfiguracoesAmbiente.GetInstance();
			using (new FrmPrincipal())
			using (var frm = new FrmAlteraLayout())
			{
				frm.Show();
				Dialogos.Clicar(frm, "btUserBlue");
				Assert.Equal(eLayout.Azul, ambiente.Layout);
				// The file bytes saved after choosing blue are kept, so they can be restored after
				// black overwrites them and read back by a new FrmPrincipal.
				var azul = File.ReadAllBytes(arquivo);
				Dialogos.Clicar(frm, "btUserBlack");
				Assert.Equal(eLayout.Padrao, ambiente.Layout);

				// A new main window takes the layout saved last.
				File.WriteAllBytes(arquivo, azul);
				using (new FrmPrincipal())
					Assert.Equal(eLayout.Azul, ambiente.Layout);
			}
		}
	}
}
