using System.Data.Entity;
using System.Linq;
using LibBase.Ambiente;
using LibBase.Uteis;
using Mod_Core;
using Mod_Core.Dal;
using Mod_Core.DalCep;
using Mod_Core.DalMenu;
using Mod_Core.Mapeamento;
using Xunit;

namespace Enterprise.Tests.ModCore
{
	/// <summary>
	/// The three database-first models load from Mod_Core's resources through the connections that
	/// ControllerPrincipal registers, and the jobs' queries translate to SQL. ToString() on a query
	/// needs no server: the SSDL carries the provider manifest token.
	/// </summary>
	public class ModelosTests
	{
		public ModelosTests()
		{
			new ControllerPrincipal().ConfigurarAlterarConexaoGw("127.0.0.1", "Gw", "Menu", "Cep", "sa", "x", 1, 30);
		}

		[Fact]
		public void ModeloGw_SetsDosJobsTraduzemParaSuasTabelas()
		{
			string[] sets = { "cep", "Bairro", "cidade", "UF", "IbgeResumida", "viewCep", "Modalidade", "Modalidade_prazo",
				"cartao", "CartaoBandeira", "loja", "Parametro", "ParametroGlobal", "ParametroLoja", "ParametroEstacao",
				"Estacao", "viewContasReceber2", "cheque", "cntReceber", "BaseAuxiliar", "vendedor", "cliente",
				"PreVendaNota", "PreVendaProd", "PreVendaPgto", "NotaVenda", "NotaVendaProd", "NotaVendaPgto",
				"produto_grade", "Produto", "ProdutoGradeDetalhe", "GradeItem", "cfNcm", "cfCfop", "cfop", "DetalheSite",
				"EstoqueHistorico", "fornecedor", "NFe", "Natureza", "Nf_Numero", "NotaCompra", "NotaCompraProduto",
				"NotaFiscal", "PedCompra", "PedCompraPrd", "ProdutoEan", "produtoEstoque", "ProdutoFornecedor",
				"Unidade", "viewProdutoCF" };

			using (var db = Ambiente.GetDb())
			{
				foreach (var set in sets)
				{
					var query = (IQueryable)db.GetType().GetProperty(set).GetValue(db);
					Assert.Contains("FROM [dbo].[" + set + "]", query.ToString());
				}

				// Columns whose property EF renamed after its entity keep their own name.
				Assert.Contains("= [Extent1].[cep]", db.cep.Where(c => c.cep1 == "01001000").ToString());
				Assert.Contains("= [Extent1].[cheque]", db.cheque.Where(c => c.cheque1 == "1").ToString());
				Assert.Contains("[PedCompra]", PedidoCompraPrdDal.GetByNumero("1", 1, 1, 1, db).ToString());
			}
		}

		[Fact]
		public void ModeloGw_NavegacoesQueOsJobsSeguem()
		{
			using (var db = Ambiente.GetDb())
			{
				// FrmCheque, FuncoesUteis.GetEndereco and CepDal go from the customer or store to the state.
				var cliente = db.cliente.Select(c => c.cep.Bairro.cidade.UF.cd_uf).ToString();
				Assert.Contains("[dbo].[UF]", cliente);
				Assert.Contains("[dbo].[cidade]", db.loja.Select(l => l.cep.Bairro.cidade.IbgeResumida.Cuf).ToString());
				Assert.Contains("[dbo].[Bairro]", db.UF.Select(u => u.cidade.SelectMany(c => c.Bairro).Count()).ToString());

				// FrmCartao, FrmNfModalidades and FrmPreParcelamentoVenda read the card brand and the terms.
				var modalidade = db.Modalidade.Include(m => m.cartao1.CartaoBandeira).Include(m => m.Modalidade_prazo).ToString();
				Assert.Contains("[dbo].[CartaoBandeira]", modalidade);
				Assert.Contains("[dbo].[Modalidade_prazo]", modalidade);

				// FrmVendaDetalhes walks a sale's and a pre-sale's lines and payments.
				var venda = db.NotaVenda.Include(n => n.NotaVendaProd.Select(p => p.produto_grade.ProdutoGradeDetalhe.Select(d => d.GradeItem)))
					.Include(n => n.NotaVendaProd.Select(p => p.produto_grade.Produto))
					.Include(n => n.NotaVendaPgto.Select(p => p.Modalidade)).Include(n => n.vendedor).Include(n => n.cliente).Include(n => n.cep).ToString();
				foreach (var tabela in new[] { "NotaVendaProd", "GradeItem", "Produto", "NotaVendaPgto", "Modalidade", "vendedor", "cliente", "cep" })
					Assert.Contains("[dbo].[" + tabela + "]", venda);
				var preVenda = db.PreVendaNota.Include(n => n.PreVendaProd.Select(p => p.produto_grade)).Include(n => n.PreVendaPgto)
					.Include(n => n.vendedor).Include(n => n.cliente).Include(n => n.cep).ToString();
				Assert.Contains("[dbo].[PreVendaProd]", preVenda);
				Assert.Contains("[dbo].[PreVendaPgto]", preVenda);

				// ParametrosDal reads the global, station and store values of a setting.
				var parametro = db.Parametro.Include(p => p.ParametroGlobal).Include(p => p.ParametroEstacao).Include(p => p.ParametroLoja).ToString();
				Assert.Contains("[dbo].[ParametroEstacao]", parametro);
				Assert.Contains("[dbo].[ParametroLoja]", parametro);
				Assert.Contains("[dbo].[cfop]", db.cfCfop.Select(c => c.cfop.CFOP1).ToString());
			}
		}

		[Fact]
		public void ModelosMenuECep_CarregamPelasConexoesMenuECep()
		{
			using (var db = Ambiente.GetDb<Mod_Core.MapeamentoMenu.Entities>(eNomeConexao.Menu))
			{
				Assert.Contains("FROM [dbo].[Usuario]", UsuarioDal.GetAll(db).ToString());
				Assert.Contains("FROM [dbo].[Auditoria]", db.Auditoria.ToString());
			}

			using (var db = Ambiente.GetDb<Mod_Core.MapeamentoCep.Entities>(eNomeConexao.Cep))
			{
				Assert.Contains("FROM [dbo].[viewCep]", ViewCepDal.GetAll(db).ToString());
				// FrmCadNovoCep takes the next sequence numbers of the three tables.
				Assert.Contains("FROM [dbo].[Logradouro]", db.Logradouro.OrderByDescending(x => x.LOG_NU_SEQUENCIAL).ToString());
				Assert.Contains("FROM [dbo].[Localidade]", db.Localidade.OrderByDescending(x => x.LOC_NU_SEQUENCIAL).ToString());
				Assert.Contains("FROM [dbo].[Bairro]", db.Bairro.OrderByDescending(x => x.BAI_NU_SEQUENCIAL).ToString());
			}
		}

		[Fact]
		public void ModeloDav_CarregaPelaConexaoDaLoja()
		{
			// The store keeps its connection string encrypted; the routine is symmetric.
			var lj = new loja { cd_loja = "07 ", Conexao = Cripta.DeCripta("Data Source=127.0.0.1;Initial Catalog=Dav07;User ID=sa;Password=x;TimeOutComando=45", '\t') };

			using (var db = Ambiente.GetDbDav(lj))
			{
				Assert.Equal(45, db.Database.CommandTimeout);
				foreach (var set in new[] { "Dav", "Dav_Cancelado", "Dav_Ccf", "Dav_Prd", "Ecf", "PreVenda", "PreVenda_Cancelada", "PreVenda_Ccf", "PreVenda_Numero", "PreVenda_Prd" })
					Assert.Contains("FROM [dbo].[" + set + "]", ((IQueryable)db.GetType().GetProperty(set).GetValue(db)).ToString());
				Assert.Contains("[Extent1].[prevenda_numero]", db.PreVenda_Numero.Select(n => n.prevenda_numero1).ToString());
			}
		}
	}
}
