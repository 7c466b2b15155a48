/*
 * Gives the application its Entity Framework 6 database context: one DbSet per mapped entity type
 * for LINQ queries and change tracking, plus typed wrappers that run stored procedures through the
 * underlying ObjectContext. The constructor chosen decides the connection and whether the longer
 * command timeout applies. The model must come from mapping metadata reached through the
 * connection, not from conventions over the classes. Each procedure wrapper turns its nullable
 * arguments into ObjectParameter objects, passes caller-built ObjectParameter instances through
 * unchanged, and returns either an affected-row count or a sequence of result rows.
 */
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Infrastructure;

namespace Mod_Core.Mapeamento
{
    /// <summary>
    /// One instance holds its own change tracker and connection, so entities loaded through one
    /// instance are not tracked by another. Because DbContext is IDisposable, callers are expected
    /// to dispose it when done.
    /// </summary>
    public class Entities : DbContext
    {
        /// <summary>
        /// strConn goes to DbContext unchanged, so it may be a full connection string or a
        /// "name=..." lookup. The cast to IObjectContextAdapter exposes the ObjectContext
        /// underneath, whose CommandTimeout is in seconds: queries, SaveChanges and the procedure
        /// wrappers below all get 180 seconds before the command fails. Only this constructor sets
        /// the timeout.
        /// </summary>
        public Entities(string strConn)
            : base(strConn)
        {
            ((IObjectContextAdapter)this).ObjectContext.CommandTimeout = 180;
        }

        /// <summary>
        /// Looks up the connection string named Entities in the application configuration and fails
        /// if no such entry exists. No timeout is set here, so commands keep the underlying
        /// provider's default.
        /// </summary>
        public Entities()
            : base("name=Entities")
        {
        }

        /// <summary>
        /// DbContext calls this only when it has to build the model from the classes by convention.
        /// With mapping metadata supplied through the connection, this method is never reached.
        /// </summary>
        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            // Throwing here stops EF from silently inferring a different model from the classes,
            // which could map tables and columns differently from the database. If this is raised,
            // the connection string in use lacks the model metadata.
            throw new UnintentionalCodeFirstException();
        }

        /// <summary>
        /// DbContext fills every public DbSet property with a setter when the context is built, so
        /// these are never null on a live instance. Marking them virtual lets a test double
        /// override any set with an in-memory one. Queries against a set are not run until
        /// enumerated, and added or changed entities reach the database only on SaveChanges.
        /// </summary>
        public virtual DbSet<NotaFiscalFpgt> NotaFiscalFpgt { get; set; }
        public virtual DbSet<produto_grade> produto_grade { get; set; }
        public virtual DbSet<ProdutoEan> ProdutoEan { get; set; }
        public virtual DbSet<produtoEstoque> produtoEstoque { get; set; }
        public virtual DbSet<viewCep> viewCep { get; set; }
        public virtual DbSet<Estacao> Estacao { get; set; }
        public virtual DbSet<Parametro> Parametro { get; set; }
        public virtual DbSet<ParametroEstacao> ParametroEstacao { get; set; }
        public virtual DbSet<ParametroGlobal> ParametroGlobal { get; set; }
        public virtual DbSet<ParametroLoja> ParametroLoja { get; set; }
        public virtual DbSet<Bairro> Bairro { get; set; }
        public virtual DbSet<cep> cep { get; set; }
        public virtual DbSet<NotaCompraProduto> NotaCompraProduto { get; set; }
        public virtual DbSet<UF> UF { get; set; }
        public virtual DbSet<NFe> NFe { get; set; }
        public virtual DbSet<NotaCompraFP> NotaCompraFP { get; set; }
        public virtual DbSet<NotaCompra> NotaCompra { get; set; }
        public virtual DbSet<BaseAuxiliar> BaseAuxiliar { get; set; }
        public virtual DbSet<cfNcm> cfNcm { get; set; }
        public virtual DbSet<Cofins> Cofins { get; set; }
        public virtual DbSet<Ipi> Ipi { get; set; }
        public virtual DbSet<Pis> Pis { get; set; }
        public virtual DbSet<produto_cf> produto_cf { get; set; }
        public virtual DbSet<IbgeResumida> IbgeResumida { get; set; }
        public virtual DbSet<ProdutoFornecedor> ProdutoFornecedor { get; set; }
        public virtual DbSet<produto_preco> produto_preco { get; set; }
        public virtual DbSet<SituacaoSefaz> SituacaoSefaz { get; set; }
        public virtual DbSet<Produto> Produto { get; set; }
        public virtual DbSet<cliente> cliente { get; set; }
        public virtual DbSet<familia> familia { get; set; }
        public virtual DbSet<linha> linha { get; set; }
        public virtual DbSet<Marca> Marca { get; set; }
        public virtual DbSet<PrecoTabela> PrecoTabela { get; set; }
        public virtual DbSet<cfop> cfop { get; set; }
        public virtual DbSet<EstoqueHistorico> EstoqueHistorico { get; set; }
        public virtual DbSet<PedCompra> PedCompra { get; set; }
        public virtual DbSet<PedCompraCotacao> PedCompraCotacao { get; set; }
        public virtual DbSet<PedCompraFP> PedCompraFP { get; set; }
        public virtual DbSet<PedCompraPrd> PedCompraPrd { get; set; }
        public virtual DbSet<inventario> inventario { get; set; }
        public virtual DbSet<inventarioPrd> inventarioPrd { get; set; }
        public virtual DbSet<PreVendaPgto> PreVendaPgto { get; set; }
        public virtual DbSet<Reserva> Reserva { get; set; }
        public virtual DbSet<ReservaPrd> ReservaPrd { get; set; }
        public virtual DbSet<status> status { get; set; }
        public virtual DbSet<EnvioStatus> EnvioStatus { get; set; }
        public virtual DbSet<EnvioStatusPedido> EnvioStatusPedido { get; set; }
        public virtual DbSet<clientetelefone> clientetelefone { get; set; }
        public virtual DbSet<telefone> telefone { get; set; }
        public virtual DbSet<DescontoOrigem> DescontoOrigem { get; set; }
        public virtual DbSet<StatusSite> StatusSite { get; set; }
        public virtual DbSet<PreVendaNota> PreVendaNota { get; set; }
        public virtual DbSet<cntReceber> cntReceber { get; set; }
        public virtual DbSet<duplicata> duplicata { get; set; }
        public virtual DbSet<Fatura> Fatura { get; set; }
        public virtual DbSet<FaturaNotas> FaturaNotas { get; set; }
        public virtual DbSet<BancoMov> BancoMov { get; set; }
        public virtual DbSet<FebrabanTipoLan> FebrabanTipoLan { get; set; }
        public virtual DbSet<FluxoFinanceiro> FluxoFinanceiro { get; set; }
        public virtual DbSet<LoteRec> LoteRec { get; set; }
        public virtual DbSet<LoteRecPgto> LoteRecPgto { get; set; }
        public virtual DbSet<LoteRecTitulo> LoteRecTitulo { get; set; }
        public virtual DbSet<BancoConta> BancoConta { get; set; }
        public virtual DbSet<ClassificacaoFiscal> ClassificacaoFiscal { get; set; }
        public virtual DbSet<Grupo> Grupo { get; set; }
        public virtual DbSet<loja> loja { get; set; }
        public virtual DbSet<Natureza> Natureza { get; set; }
        public virtual DbSet<NotaFiscalPrd> NotaFiscalPrd { get; set; }
        public virtual DbSet<RegistraColeta> RegistraColeta { get; set; }
        public virtual DbSet<Grade> Grade { get; set; }
        public virtual DbSet<GradeItem> GradeItem { get; set; }
        public virtual DbSet<ProdutoGradeDetalhe> ProdutoGradeDetalhe { get; set; }
        public virtual DbSet<RastreamentoSite> RastreamentoSite { get; set; }
        public virtual DbSet<StatusTotal> StatusTotal { get; set; }
        public virtual DbSet<ConfigColeta> ConfigColeta { get; set; }
        public virtual DbSet<vendedor> vendedor { get; set; }
        public virtual DbSet<PreVendaProd> PreVendaProd { get; set; }
        public virtual DbSet<NotaVenda> NotaVenda { get; set; }
        public virtual DbSet<NotaVendaPgto> NotaVendaPgto { get; set; }
        public virtual DbSet<NotaVendaProd> NotaVendaProd { get; set; }
        public virtual DbSet<ProdutoPromocao> ProdutoPromocao { get; set; }
        public virtual DbSet<ProdutoCst> ProdutoCst { get; set; }
        public virtual DbSet<viewProdutoCF> viewProdutoCF { get; set; }
        public virtual DbSet<Protocolo> Protocolo { get; set; }
        public virtual DbSet<viewnotavendafaturareceber> viewnotavendafaturareceber { get; set; }
        public virtual DbSet<Entrega> Entrega { get; set; }
        public virtual DbSet<EntregaNota> EntregaNota { get; set; }
        public virtual DbSet<viewListaPreVendaReserva> viewListaPreVendaReserva { get; set; }
        public virtual DbSet<viewListaPreVenda> viewListaPreVenda { get; set; }
        public virtual DbSet<viewListaPreVendaDev> viewListaPreVendaDev { get; set; }
        public virtual DbSet<viewContasReceber2> viewContasReceber2 { get; set; }
        public virtual DbSet<BancoPreMov> BancoPreMov { get; set; }
        public virtual DbSet<UF_ICMS> UF_ICMS { get; set; }
        public virtual DbSet<cfCfop> cfCfop { get; set; }
        public virtual DbSet<PreVendaEntrega> PreVendaEntrega { get; set; }
        public virtual DbSet<cheque> cheque { get; set; }
        public virtual DbSet<CxTransfereCheque> CxTransfereCheque { get; set; }
        public virtual DbSet<Os> Os { get; set; }
        public virtual DbSet<ProdMovDoc> ProdMovDoc { get; set; }
        public virtual DbSet<ProdutoMov> ProdutoMov { get; set; }
        public virtual DbSet<viewcaixaoperador> viewcaixaoperador { get; set; }
        public virtual DbSet<CaixaDia> CaixaDia { get; set; }
        public virtual DbSet<Transferencia> Transferencia { get; set; }
        public virtual DbSet<CntCobBanco> CntCobBanco { get; set; }
        public virtual DbSet<CntCobBancoTitulo> CntCobBancoTitulo { get; set; }
        public virtual DbSet<NotaFiscal> NotaFiscal { get; set; }
        public virtual DbSet<PrecoHistorico> PrecoHistorico { get; set; }
        public virtual DbSet<cartao> cartao { get; set; }
        public virtual DbSet<CartaoBandeira> CartaoBandeira { get; set; }
        public virtual DbSet<Representante> Representante { get; set; }
        public virtual DbSet<CliArea> CliArea { get; set; }
        public virtual DbSet<CliTipo> CliTipo { get; set; }
        public virtual DbSet<convenio> convenio { get; set; }
        public virtual DbSet<Nf_Numero> Nf_Numero { get; set; }
        public virtual DbSet<Unidade> Unidade { get; set; }
        public virtual DbSet<Endereco_Cobranca> Endereco_Cobranca { get; set; }
        public virtual DbSet<Funcao> Funcao { get; set; }
        public virtual DbSet<Modalidade_prazo> Modalidade_prazo { get; set; }
        public virtual DbSet<DetalheSite> DetalheSite { get; set; }
        public virtual DbSet<cidade> cidade { get; set; }
        public virtual DbSet<RastreamentoItemSite> RastreamentoItemSite { get; set; }
        public virtual DbSet<NotaFiscalHist> NotaFiscalHist { get; set; }
        public virtual DbSet<cartaoVenda> cartaoVenda { get; set; }
        public virtual DbSet<viewCartaoVendaCaixa> viewCartaoVendaCaixa { get; set; }
        public virtual DbSet<RegAnp> RegAnp { get; set; }
        public virtual DbSet<NotaFiscal_Ref> NotaFiscal_Ref { get; set; }
        public virtual DbSet<TransferenciaHistorico> TransferenciaHistorico { get; set; }
        public virtual DbSet<TransferenciaPrd> TransferenciaPrd { get; set; }
        public virtual DbSet<TransferenciaSeq> TransferenciaSeq { get; set; }
        public virtual DbSet<TransfOnLine> TransfOnLine { get; set; }
        public virtual DbSet<fornecedor> fornecedor { get; set; }
        public virtual DbSet<CaixaMov> CaixaMov { get; set; }
        public virtual DbSet<CaixaDiaDetalhe> CaixaDiaDetalhe { get; set; }
        public virtual DbSet<cntPagar> cntPagar { get; set; }
        /// <summary>
        /// The _Preview sets are separate entity types with their own mapping, so rows written
        /// through them do not appear in the NotaFiscal, NotaFiscalFpgt, NotaFiscalPrd or
        /// NotaFiscal_Ref sets.
        /// </summary>
        public virtual DbSet<NotaFiscal_Preview> NotaFiscal_Preview { get; set; }
        public virtual DbSet<contas> contas { get; set; }
        public virtual DbSet<NotaFiscalFpgt_Preview> NotaFiscalFpgt_Preview { get; set; }
        public virtual DbSet<NotaFiscalPrd_Preview> NotaFiscalPrd_Preview { get; set; }
        public virtual DbSet<NumeroNota> NumeroNota { get; set; }
        public virtual DbSet<titulo_local> titulo_local { get; set; }
        public virtual DbSet<RegistraImpExp> RegistraImpExp { get; set; }
        public virtual DbSet<Juros> Juros { get; set; }
        public virtual DbSet<NotaFiscal_Ref_Preview> NotaFiscal_Ref_Preview { get; set; }
        public virtual DbSet<viewModalidadeLoja> viewModalidadeLoja { get; set; }
        public virtual DbSet<Cliente_Vendedor> Cliente_Vendedor { get; set; }
        public virtual DbSet<Banco> Banco { get; set; }
        public virtual DbSet<caixa> caixa { get; set; }
        public virtual DbSet<CartaoLoja> CartaoLoja { get; set; }
        public virtual DbSet<CartaoMov> CartaoMov { get; set; }
        public virtual DbSet<CartaoTaxa> CartaoTaxa { get; set; }
        public virtual DbSet<CentroCusto> CentroCusto { get; set; }
        public virtual DbSet<CadSiTef> CadSiTef { get; set; }
        public virtual DbSet<Modalidade_Tabela> Modalidade_Tabela { get; set; }
        public virtual DbSet<ContaGrupo> ContaGrupo { get; set; }
        public virtual DbSet<TabelaLoja> TabelaLoja { get; set; }
        public virtual DbSet<RegAtualizao> RegAtualizao { get; set; }
        public virtual DbSet<imp_mov> imp_mov { get; set; }
        public virtual DbSet<ProdutoImposto> ProdutoImposto { get; set; }
        public virtual DbSet<Periodicidade> Periodicidade { get; set; }
        public virtual DbSet<ConfigAtualizacao> ConfigAtualizacao { get; set; }
        public virtual DbSet<AtualizacaoLog> AtualizacaoLog { get; set; }
        public virtual DbSet<CxTransfere> CxTransfere { get; set; }
        public virtual DbSet<CxTransfereCartao> CxTransfereCartao { get; set; }
        public virtual DbSet<CxTransfereModalidade> CxTransfereModalidade { get; set; }
        public virtual DbSet<NotaVendaItemCan> NotaVendaItemCan { get; set; }
        public virtual DbSet<cst_cofins> cst_cofins { get; set; }
        public virtual DbSet<cst_ipi> cst_ipi { get; set; }
        public virtual DbSet<cst_pis> cst_pis { get; set; }
        public virtual DbSet<FaixaBrinde> FaixaBrinde { get; set; }
        public virtual DbSet<ProdutoBrinde> ProdutoBrinde { get; set; }
        public virtual DbSet<ConfigStatus> ConfigStatus { get; set; }
        public virtual DbSet<ConfiguracoesSite> ConfiguracoesSite { get; set; }
        public virtual DbSet<CadPdvNfce> CadPdvNfce { get; set; }
        public virtual DbSet<Modalidade> Modalidade { get; set; }

        /// <summary>
        /// Each of the three arguments becomes a named ObjectParameter. A value gives a parameter
        /// carrying that value, while null gives a parameter that has only a type, which EF sends
        /// as a database NULL. The type is required because with no value EF cannot infer one.
        /// Names must match those declared for the function import in the model.
        /// </summary>
        public virtual int SpAtuMovEstInv(int? idInventario, int? idHistorico, string historico)
        {
            // Example: idInventario = 12 yields IdInventario carrying 12, while idInventario =
            // null yields IdInventario typed as int with no value, so the procedure receives NULL
            // rather than zero.
            var idInventarioParameter = idInventario.HasValue ?
                new ObjectParameter("IdInventario", idInventario) :
                new ObjectParameter("IdInventario", typeof(int));

            var idHistoricoParameter = idHistorico.HasValue ?
                new ObjectParameter("IdHistorico", idHistorico) :
                new ObjectParameter("IdHistorico", typeof(int));

            // Strings are reference types, so the test is against null instead of HasValue; an
            // empty string is still sent as a value, not as NULL.
            var historicoParameter = historico != null ?
                new ObjectParameter("Historico", historico) :
                new ObjectParameter("Historico", typeof(string));

            // ExecuteFunction runs the procedure at once, with no SaveChanges needed, and returns
            // the count of rows affected as reported by the database. Entities already tracked by
            // this context are not refreshed by what the procedure changes.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("SpAtuMovEstInv", idInventarioParameter, idHistoricoParameter, historicoParameter);
        }

        /// <summary>
        /// notaVendaId and erroMsg are ObjectParameter instances the caller builds, so the caller
        /// picks their names and types and reads their Value after the call to get whatever the
        /// procedure wrote back. The other six arguments follow the usual pattern: a value is sent
        /// as given, and null is sent as a typed NULL.
        /// </summary>
        public virtual int sp_geraVenda(int? preVendaNotaId, System.DateTime? dataAtual, int? lojaidEstoque, int? estoqueHistoricoId, string serie, ObjectParameter notaVendaId, int? statusID, ObjectParameter erroMsg)
        {
            var preVendaNotaIdParameter = preVendaNotaId.HasValue ?
                new ObjectParameter("PreVendaNotaId", preVendaNotaId) :
                new ObjectParameter("PreVendaNotaId", typeof(int));

            // A null date is sent as NULL; the method does not substitute the current time.
            var dataAtualParameter = dataAtual.HasValue ?
                new ObjectParameter("DataAtual", dataAtual) :
                new ObjectParameter("DataAtual", typeof(System.DateTime));

            var lojaidEstoqueParameter = lojaidEstoque.HasValue ?
                new ObjectParameter("LojaidEstoque", lojaidEstoque) :
                new ObjectParameter("LojaidEstoque", typeof(int));

            var estoqueHistoricoIdParameter = estoqueHistoricoId.HasValue ?
                new ObjectParameter("EstoqueHistoricoId", estoqueHistoricoId) :
                new ObjectParameter("EstoqueHistoricoId", typeof(int));

            // An empty serie is passed through as an empty string; only null becomes NULL.
            var serieParameter = serie != null ?
                new ObjectParameter("Serie", serie) :
                new ObjectParameter("Serie", typeof(string));

            var statusIDParameter = statusID.HasValue ?
                new ObjectParameter("StatusID", statusID) :
                new ObjectParameter("StatusID", typeof(int));

            // The caller's notaVendaId and erroMsg objects go in as they are, not copied, which is
            // why their Value can be read after the call returns.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("sp_geraVenda", preVendaNotaIdParameter, dataAtualParameter, lojaidEstoqueParameter, estoqueHistoricoIdParameter, serieParameter, notaVendaId, statusIDParameter, erroMsg);
        }

        /// <summary>
        /// Sends two ints, each one NULL when its argument is null, and returns the affected-row
        /// count. Nothing in the context is reloaded afterwards, so a tracked PreVendaNota keeps
        /// its old values until requeried.
        /// </summary>
        public virtual int sp_alteraStatusPreVenda(int? prevendaNotaId, int? statusId)
        {
            var prevendaNotaIdParameter = prevendaNotaId.HasValue ?
                new ObjectParameter("PrevendaNotaId", prevendaNotaId) :
                new ObjectParameter("PrevendaNotaId", typeof(int));

            var statusIdParameter = statusId.HasValue ?
                new ObjectParameter("StatusId", statusId) :
                new ObjectParameter("StatusId", typeof(int));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("sp_alteraStatusPreVenda", prevendaNotaIdParameter, statusIdParameter);
        }

        /// <summary>
        /// Mixes int, string, two DateTime and bool parameters, each sent as a typed NULL when
        /// null. A null atualizaDataLote is sent as NULL and not as false, so the procedure sees
        /// three possible states.
        /// </summary>
        public virtual int SP_AtualizaEstoqueLote(int? produtoMovId, string lote, System.DateTime? dt_fabricacao, System.DateTime? dt_validade, bool? atualizaDataLote)
        {
            var produtoMovIdParameter = produtoMovId.HasValue ?
                new ObjectParameter("ProdutoMovId", produtoMovId) :
                new ObjectParameter("ProdutoMovId", typeof(int));

            var loteParameter = lote != null ?
                new ObjectParameter("Lote", lote) :
                new ObjectParameter("Lote", typeof(string));

            var dt_fabricacaoParameter = dt_fabricacao.HasValue ?
                new ObjectParameter("Dt_fabricacao", dt_fabricacao) :
                new ObjectParameter("Dt_fabricacao", typeof(System.DateTime));

            var dt_validadeParameter = dt_validade.HasValue ?
                new ObjectParameter("Dt_validade", dt_validade) :
                new ObjectParameter("Dt_validade", typeof(System.DateTime));

            // bool? becomes a parameter typed bool; when HasValue is false nothing but the type is
            // set.
            var atualizaDataLoteParameter = atualizaDataLote.HasValue ?
                new ObjectParameter("AtualizaDataLote", atualizaDataLote) :
                new ObjectParameter("AtualizaDataLote", typeof(bool));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("SP_AtualizaEstoqueLote", produtoMovIdParameter, loteParameter, dt_fabricacaoParameter, dt_validadeParameter, atualizaDataLoteParameter);
        }

        /// <summary>
        /// Parameter names keep the prefixes the function import declares (nNotaVendaId, cMotivo,
        /// nHistoricoId), since EF looks parameters up by name. Renaming a C# argument is harmless,
        /// but changing the string inside an ObjectParameter breaks the call.
        /// </summary>
        public virtual int spCancelaNotaFiscal(int? nNotaVendaId, System.DateTime? data, string cMotivo, int? nHistoricoId, int? caixaid)
        {
            var nNotaVendaIdParameter = nNotaVendaId.HasValue ?
                new ObjectParameter("nNotaVendaId", nNotaVendaId) :
                new ObjectParameter("nNotaVendaId", typeof(int));

            var dataParameter = data.HasValue ?
                new ObjectParameter("data", data) :
                new ObjectParameter("data", typeof(System.DateTime));

            var cMotivoParameter = cMotivo != null ?
                new ObjectParameter("cMotivo", cMotivo) :
                new ObjectParameter("cMotivo", typeof(string));

            var nHistoricoIdParameter = nHistoricoId.HasValue ?
                new ObjectParameter("nHistoricoId", nHistoricoId) :
                new ObjectParameter("nHistoricoId", typeof(int));

            // caixaid is optional here in the same way as the others: null reaches the procedure
            // as NULL.
            var caixaidParameter = caixaid.HasValue ?
                new ObjectParameter("caixaid", caixaid) :
                new ObjectParameter("caixaid", typeof(int));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("spCancelaNotaFiscal", nNotaVendaIdParameter, dataParameter, cMotivoParameter, nHistoricoIdParameter, caixaidParameter);
        }

        /// <summary>
        /// Four inputs and no outputs; a null encomenda is sent as a typed NULL, as in
        /// SP_AtualizaEstoqueLote.
        /// </summary>
        public virtual int spCancelaReserva(int? reservaId, string cMotivo, int? nHistoricoId, bool? encomenda)
        {
            var reservaIdParameter = reservaId.HasValue ?
                new ObjectParameter("ReservaId", reservaId) :
                new ObjectParameter("ReservaId", typeof(int));

            var cMotivoParameter = cMotivo != null ?
                new ObjectParameter("cMotivo", cMotivo) :
                new ObjectParameter("cMotivo", typeof(string));

            var nHistoricoIdParameter = nHistoricoId.HasValue ?
                new ObjectParameter("nHistoricoId", nHistoricoId) :
                new ObjectParameter("nHistoricoId", typeof(int));

            var encomendaParameter = encomenda.HasValue ?
                new ObjectParameter("Encomenda", encomenda) :
                new ObjectParameter("Encomenda", typeof(bool));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("spCancelaReserva", reservaIdParameter, cMotivoParameter, nHistoricoIdParameter, encomendaParameter);
        }

        /// <summary>
        /// Ten plain arguments become parameters in the usual way, while caixa and caixaMovid come
        /// in already built. The caller owns those two and decides their type and starting value,
        /// and after the call their Value holds what the procedure left there.
        /// </summary>
        public virtual int sp_AtuCaixaMov1(System.DateTime? data, string documento, string dc, decimal? valorLanca, ObjectParameter caixa, string historico, int? contasId, int? lojaid, int? operadorid, int? modalidadeid, int? lojaFluxoId, ObjectParameter caixaMovid)
        {
            var dataParameter = data.HasValue ?
                new ObjectParameter("data", data) :
                new ObjectParameter("data", typeof(System.DateTime));

            var documentoParameter = documento != null ?
                new ObjectParameter("documento", documento) :
                new ObjectParameter("documento", typeof(string));

            // dc is a string, so any text, including an empty one, is sent as given; only null
            // becomes NULL.
            var dcParameter = dc != null ?
                new ObjectParameter("dc", dc) :
                new ObjectParameter("dc", typeof(string));

            // decimal? becomes a parameter typed decimal; the value is passed as it is, with no
            // rounding.
            var valorLancaParameter = valorLanca.HasValue ?
                new ObjectParameter("valorLanca", valorLanca) :
                new ObjectParameter("valorLanca", typeof(decimal));

            var historicoParameter = historico != null ?
                new ObjectParameter("historico", historico) :
                new ObjectParameter("historico", typeof(string));

            var contasIdParameter = contasId.HasValue ?
                new ObjectParameter("contasId", contasId) :
                new ObjectParameter("contasId", typeof(int));

            var lojaidParameter = lojaid.HasValue ?
                new ObjectParameter("lojaid", lojaid) :
                new ObjectParameter("lojaid", typeof(int));

            var operadoridParameter = operadorid.HasValue ?
                new ObjectParameter("operadorid", operadorid) :
                new ObjectParameter("operadorid", typeof(int));

            var modalidadeidParameter = modalidadeid.HasValue ?
                new ObjectParameter("modalidadeid", modalidadeid) :
                new ObjectParameter("modalidadeid", typeof(int));

            // The name here starts with a capital L (LojaFluxoId), unlike lojaid above, and must
            // match the function import exactly.
            var lojaFluxoIdParameter = lojaFluxoId.HasValue ?
                new ObjectParameter("LojaFluxoId", lojaFluxoId) :
                new ObjectParameter("LojaFluxoId", typeof(int));

            // The argument order lists caixa fifth and caixaMovid last, matching the method's own
            // parameter order. Each ObjectParameter is found by its name, so its position in this
            // list does not decide which procedure parameter it fills.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("sp_AtuCaixaMov1", dataParameter, documentoParameter, dcParameter, valorLancaParameter, caixa, historicoParameter, contasIdParameter, lojaidParameter, operadoridParameter, modalidadeidParameter, lojaFluxoIdParameter, caixaMovid);
        }

        /// <summary>
        /// The where text is passed unchanged as one string parameter named where; the @ prefix
        /// only lets the C# keyword serve as an identifier. Null sends a typed NULL.
        /// </summary>
        public virtual int sp_movimentoCaixa(string @where)
        {
            var whereParameter = @where != null ?
                new ObjectParameter("where", @where) :
                new ObjectParameter("where", typeof(string));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("sp_movimentoCaixa", whereParameter);
        }

        /// <summary>
        /// Unlike the others, this wrapper returns rows: ExecuteFunction&lt;T&gt; turns each row of
        /// the procedure's result into an sp_retornaSaldoAbertura_Result object.
        /// </summary>
        public virtual ObjectResult<sp_retornaSaldoAbertura_Result> sp_retornaSaldoAbertura(int? caixaid, int? caixaDiaId, System.DateTime? dATA)
        {
            var caixaidParameter = caixaid.HasValue ?
                new ObjectParameter("Caixaid", caixaid) :
                new ObjectParameter("Caixaid", typeof(int));

            var caixaDiaIdParameter = caixaDiaId.HasValue ?
                new ObjectParameter("CaixaDiaId", caixaDiaId) :
                new ObjectParameter("CaixaDiaId", typeof(int));

            // The parameter name dATA is used as it stands and must match the function import's
            // declared name.
            var dATAParameter = dATA.HasValue ?
                new ObjectParameter("dATA", dATA) :
                new ObjectParameter("dATA", typeof(System.DateTime));

            // The ObjectResult reads from an open data reader, so it can be enumerated only once,
            // and it keeps the connection busy until it is fully read or disposed. Calling
            // ToList() right away gives a list that can be read again and frees the reader.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<sp_retornaSaldoAbertura_Result>("sp_retornaSaldoAbertura", caixaidParameter, caixaDiaIdParameter, dATAParameter);
        }
    }
}
