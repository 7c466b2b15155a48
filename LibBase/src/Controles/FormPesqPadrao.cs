/*
 * Lets a user search one of many database tables, chosen by an ePesqPadrao value, and hands back
 * the chosen row's id, code and description, either from the dialog or from a direct lookup with
 * no dialog shown. A constructor stores the table and connection name, calls Atualizar to set the
 * caption and the list of search fields, then fills and selects the search box. Each search pads a
 * typed code in CompletarCodigo, then runs Pesquisar, which picks a column from the cmbCampos
 * index, calls the table's query method and lays the rows out in dtGridPadrao1. Confirmar reads
 * cells 0 to 2 of the selection into Ids, codigoSelecionado and descricaoSelecionada and hides the
 * form. Atualizar, Pesquisar, CompletarCodigo and Confirmar must agree on two orders: the order of
 * the combo entries, and the id, code, description order of the first grid columns.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace LibBase.Controles
{
    public partial class FormPesqPadrao : FormPadrao
    {
        #region ATRIBUTOS

        /// <summary>
        /// Shared instance that supplies connections, commands and parameters for nomeConexao.
        /// </summary>
        private Ambiente.IConexaoAmbiente config;
        /// <summary>
        /// Chooses the caption, the cmbCampos entries, the grid layout and the query used by every
        /// search in this form.
        /// </summary>
        private ePesqPadrao tabela;
        /// <summary>
        /// Name handed to config for every connection and command this form creates.
        /// </summary>
        private string nomeConexao;
        /// <summary>
        /// When true, a search that finds rows from a non-empty text confirms the first row at
        /// once.
        /// </summary>
        private bool fecharAposEncontrado = false;
        /// <summary>
        /// Set by Confirmar, PesquisarPorCodigo and PesquisarPorId, and replaced with an empty list
        /// on exit. It stays null until one of these runs.
        /// </summary>
        public List<int> Ids { get; set; }
        /// <summary>
        /// Text of the code column (cell 1) of the chosen row, or campo1 of the first row found by
        /// PesquisarPorCodigo or PesquisarPorId.
        /// </summary>
        public string codigoSelecionado { get; set; }
        /// <summary>
        /// Text of the description column (cell 2) of the chosen row, or campo2 of the first row
        /// found by a direct lookup.
        /// </summary>
        public string descricaoSelecionada { get; set; }
        /// <summary>
        /// Extra SQL condition the caller can supply, appended through GetFiltro. See GetFiltro for
        /// the rule and for the searches that do not use it.
        /// </summary>
        public string Where { get; set; }

        #endregion

        #region METODOS CONSTRUTORES
        /// <summary>
        /// InitializeComponent must run before Atualizar, which writes to cmbCampos and the caption
        /// that the designer creates. The search text is set before focus and SelectAll, so the
        /// initial value comes up selected and typing replaces it.
        /// </summary>
        public FormPesqPadrao(String conexao, ePesqPadrao tabela, Boolean multiSelect, String lcValorPesquisa, string where)
        {
            // tabela is stored before Atualizar runs because Atualizar's switch reads it.
            // nomeConexao is stored before any query, because every query method gets its
            // connection and command through it.
            this.nomeConexao = conexao;
            this.tabela = tabela;
            this.Where = where;
            // config comes from ConexaoAmbiente.GetInstance, and every constructor fetches it the
            // same way. Nothing in this form creates or disposes the object it returns.
            config = Ambiente.ConexaoAmbiente.GetInstance();
            InitializeComponent();

            // The caption, field list and initial combo index are fixed here, before the search
            // text is set. When the user first searches, Pesquisar already finds cmbCampos
            // populated.
            Atualizar();

            // Applied after Atualizar has adjusted the form width for the chosen table.
            this.dtGridPadrao1.MultiSelect = multiSelect;
            // Both directions replace the vertical-only setting from the designer. Wide layouts,
            // such as Cliente with eighteen columns, can then scroll sideways.
            this.dtGridPadrao1.ScrollBars = ScrollBars.Both;
            // lcValorPesquisa only fills the text box. It reaches a query when btPesquisar_Click
            // reads the box, after the button, Enter or Tab.
            this.txtPesquisa.Text = lcValorPesquisa;
            // Runs after Atualizar and after the initial text is set, so anything it applies to
            // the form comes on top of those defaults.
            RecuperarDadosTratado(tabela.ToString());
            this.txtPesquisa.Focus();
            this.txtPesquisa.Select();
            this.txtPesquisa.SelectAll();
        }

        /// <summary>
        /// Same setup as the first constructor. fecharAposEncontrado turns on auto-confirm after a
        /// search that finds rows.
        /// </summary>
        public FormPesqPadrao(String conexao, ePesqPadrao tabela, Boolean multiSelect, String lcValorPesquisa, string where, bool fecharAposEncontrado)
        {
            // Same steps in the same order as the first constructor. The only addition is storing
            // fecharAposEncontrado further down.
            this.nomeConexao = conexao;
            this.tabela = tabela;
            this.Where = where;
            config = Ambiente.ConexaoAmbiente.GetInstance();
            InitializeComponent();

            Atualizar();

            this.dtGridPadrao1.MultiSelect = multiSelect;
            this.dtGridPadrao1.ScrollBars = ScrollBars.Both;
            this.txtPesquisa.Text = lcValorPesquisa;
            RecuperarDadosTratado(tabela.ToString());
            // Stored here, but read only in btPesquisar_Click. The constructor itself therefore
            // never confirms a row, even when the initial text would match.
            this.fecharAposEncontrado = fecharAposEncontrado;
            this.txtPesquisa.Focus();
            this.txtPesquisa.Select();
            this.txtPesquisa.SelectAll();
        }

        /// <summary>
        /// Same setup again. desabilita hides the Confirm button, leaving double-click, Enter in
        /// the grid or fecharAposEncontrado as the ways to return a row.
        /// </summary>
        public FormPesqPadrao(String conexao, ePesqPadrao tabela, Boolean multiSelect, String lcValorPesquisa, string where, bool desabilita, bool fecharAposEncontrado)
        {

            // Same order again: state, config, designer controls, Atualizar, grid settings,
            // initial text, then the extra flags.
            this.nomeConexao = conexao;
            this.tabela = tabela;
            this.Where = where;
            config = Ambiente.ConexaoAmbiente.GetInstance();
            InitializeComponent();

            Atualizar();

            this.dtGridPadrao1.MultiSelect = multiSelect;
            this.dtGridPadrao1.ScrollBars = ScrollBars.Both;
            this.txtPesquisa.Text = lcValorPesquisa;
            RecuperarDadosTratado(tabela.ToString());
            this.fecharAposEncontrado = fecharAposEncontrado;
            this.txtPesquisa.Focus();
            this.txtPesquisa.Select();
            this.txtPesquisa.SelectAll();
            // Only the button is hidden. btPesquisar_Click calls btConfirmar_Click directly when
            // fecharAposEncontrado is on, and a direct call is not blocked by the button's Visible
            // setting.
            this.btConfirmar.Visible = !desabilita;

        }

        #endregion

        #region METODOS PUBLICOS
        
        /// <summary>
        /// Sets the caption suffix, the list of search fields and, for wide layouts, the form width
        /// for tabela. The order of each enumerador array is what Pesquisar reads through
        /// cmbCampos.SelectedIndex. An entry added or moved here must move with the matching
        /// campoPesquisa choice there, and with the padding rule in CompletarCodigo, which applies
        /// to index 0. The caption is appended with +=, so the designer text "Pesquisa da tabela
        /// de" becomes, for example, "Pesquisa da tabela de Loja".
        /// </summary>
        private void Atualizar()
        {
            // A tabela with no case below keeps this single empty entry, so the combo still has an
            // index 0 to select.
            string[] enumerador = { "" };

            // The caption and the width change only in the cases below. A tabela with no case
            // keeps the designer caption and width, as well as the single empty entry.
            switch (this.tabela)
            {
                case ePesqPadrao.Loja:
                    this.Text += " Loja";
                    enumerador = new String[] { "Código", "Loja" };
                    break;
                case ePesqPadrao.NaturezaOperacao:
                    this.Text += "Natureza de Operação";
                    enumerador = new String[] { "Código", "Descrição" };
                    break;
                case ePesqPadrao.Cfop:
                    this.Text += " CFOP";
                    enumerador = new String[] { "Código", "Descrição" };
                    break;
                case ePesqPadrao.Produto:
                    this.Text += " Produto";
                    // Product layouts have more columns than the designer width fits, so the form
                    // is widened.
                    this.Width = 730;
                    // Four entries: index 0 code, 1 description, 2 Ean, 3 Referencia. Pesquisar
                    // maps these indexes to CD_GRADE, ds_completa, ean and ref.
                    enumerador = new String[] { "Código", "Descrição", "Ean", "Referencia" };
                    break;
                // ProdutoPreco shares the caption, width and field list of Produto. Only tabela
                // tells the two apart, and it picks a different query and grid layout in
                // Pesquisar.
                case ePesqPadrao.ProdutoPreco:
                    this.Text += " Produto";
                    this.Width = 730;
                    enumerador = new String[] { "Código", "Descrição", "Ean", "Referencia" };
                    break;
                case ePesqPadrao.Fornecedor:
                    this.Text += " Fornecedor";
                    // Fornecedor and Transportadora both get width 800 for their hand-built
                    // layouts of eight columns, one of them the hidden id. Pesquisar maps index 2
                    // to cnpj for both.
                    this.Width = 800;
                    enumerador = new String[] { "Código", "Razão Social", "Cnpj" };
                    break;
                case ePesqPadrao.Cliente:
                    this.Text += " Cliente";
                    enumerador = new String[] { "Código", "Nome" };
                    break;
                case ePesqPadrao.Vendedor:
                    this.Text += " Vendedor";
                    enumerador = new String[] { "Código", "Nome" };
                    break;
                case ePesqPadrao.TabelaPreco:
                    this.Text += " Tabela de Preço";
                    enumerador = new String[] { "Código", "Descrição" };
                    break;
                case ePesqPadrao.Transportadora:
                    this.Text += " Transportadora";
                    this.Width = 800;
                    enumerador = new String[] { "Código", "Razão Social", "Cnpj" };
                    break;
                case ePesqPadrao.Banco:
                    this.Text += " Banco";
                    this.Width = 800;
                    // Here index 0 is the bank name, not a code. Pesquisar maps 0 to ds_banco, 1
                    // to cd_bacen and 2 to sigla.
                    enumerador = new String[] { "Banco", "Código", "Sigla" };
                    break;
                case ePesqPadrao.bancoconta:
                    this.Text += " Conta Bancária";
                    // Pesquisar maps index 0 to numeroConta and index 1 to bc.cedente. The alias
                    // is needed there because the query joins banco.
                    enumerador = new String[] { "Nº da Conta", "Cendente" };
                    break;
                case ePesqPadrao.FebrabanTipoLan:
                    this.Text += " Lançamento Bancário";
                    enumerador = new String[] { "Código", "Tipo de Lançamento" };
                    break;
                case ePesqPadrao.ModalidadePgtoVenda:
                    this.Text += " Modalidade de Pgto";
                    enumerador = new String[] { "Código", "Descrição" };
                    break;
                case ePesqPadrao.CaixaOperador:
                    this.Text += " Caixa";
                    enumerador = new String[] { "Caixa", "Nome" };
                    break;
                case ePesqPadrao.EstoqueHistorico:
                    this.Text += " Estoque Historico";
                    enumerador = new String[] { "Código", "Descrição" };
                    break;
                case ePesqPadrao.CntReceber:
                    this.Text += " Contas a Receber";
                    // Index 0 searches by title number and index 1 by the client code of the
                    // joined CLIENTE row, both as a prefix match.
                    enumerador = new String[] { "Título", "Código Cliente" };
                    break;
                case ePesqPadrao.IbgeResumida:
                    this.Text += " IBGE";
                    // Index 0 matches the city name and index 1 the state code. Both go through
                    // RemoverAcentos in PesquisarIbgeResumida before the trailing %.
                    enumerador = new String[] { "Cidade", "UF" };
                    break;
                case ePesqPadrao.Plano_Contas:
                    this.Text += " Plano de Contas";
                    // Seven entries, one for each searchable column of the joined account, group
                    // and cost-centre query. Their order is the order of the if chain in the
                    // Plano_Contas case of Pesquisar.
                    enumerador = new String[] { "Código da Conta", "Descrição da Conta", "Débito/Crédito", "Código do Grupo", "Grupo", "Código do Centro de Custos", "Centro de Custos" };
                    break;
                case ePesqPadrao.Representante:
                    this.Text += " Representante";
                    enumerador = new String[] { "Código", "Nome" };
                    break;
                case ePesqPadrao.Tributacao:
                    this.Text += " Tributação";
                    // With a single entry the combo can only hold index 0, which the Tributacao
                    // case of Pesquisar maps to descricao.
                    enumerador = new String[] { "descricao" };
                    break;
                case ePesqPadrao.Trib_pis:
                    this.Text += " Tributação PIS";
                    enumerador = new String[] { "descricao" };
                    break;
                case ePesqPadrao.Trib_confins:
                    this.Text += " Tributação COFINS";
                    enumerador = new String[] { "descricao" };
                    break;
                case ePesqPadrao.Marca:
                    this.Text += " Marca";
                    enumerador = new String[] { "Código", "Descrição" };
                    break;
                case ePesqPadrao.Grupo:
                    this.Text += " Marca";
                    enumerador = new String[] { "Código", "Descrição" };
                    break;
                case ePesqPadrao.Familia:
                    this.Text += " Família";
                    enumerador = new String[] { "Código", "Descrição" };
                    break;
                case ePesqPadrao.Linha:
                    this.Text += " Marca";
                    enumerador = new String[] { "Código", "Descrição" };
                    break;
            }

            // Binding the array makes each string one combo item. The switch below then sets
            // SelectedIndex explicitly, so the starting field does not depend on what binding
            // selects by default.
            cmbCampos.DataSource = enumerador;

            // Product searches open on index 2, the Ean entry. Every other table opens on index 0,
            // the field that CompletarCodigo pads.
            switch (tabela)
            {
                case ePesqPadrao.Produto:
                    cmbCampos.SelectedIndex = 2;
                    break;
                case ePesqPadrao.ProdutoPreco:
                    cmbCampos.SelectedIndex = 2;
                    break;
                default:
                    cmbCampos.SelectedIndex = 0;
                    break;
            }
        }

        /// <summary>
        /// Looks up one row by its code without showing the dialog, then fills codigoSelecionado,
        /// descricaoSelecionada and Ids from the first row found. valorPesquisa is used as given.
        /// The zero padding of CompletarCodigo applies only to typed searches, so callers must pass
        /// the code in its stored form. Throws ApplicationException when nothing matches, which
        /// also happens for a tabela without a case here because linhas stays empty.
        /// </summary>
        public void PesquisarPorCodigo(string valorPesquisa)
        {
            // campoPesquisa is a column name written into the SQL text by each query method. Only
            // valorPesquisa travels as the @valor parameter.
            string campoPesquisa;
            // Initialized here rather than left null, so the Count test below is reached for every
            // tabela.
            List<sPesquisa> linhas = new List<sPesquisa>();

            // Every case passes utilizarLike false except IbgeResumida. The query then compares
            // with = and the parameter carries no %, so the code must equal the stored text.
            switch (tabela)
            {
                case ePesqPadrao.Loja:
                    campoPesquisa = "cd_loja";
                    linhas = PesquisarLoja(campoPesquisa, valorPesquisa, false);
                    break;
                case ePesqPadrao.NaturezaOperacao:
                    campoPesquisa = "cd_natureza";
                    linhas = PesquisarNaturezaOperacao(campoPesquisa, valorPesquisa, false);
                    break;
                case ePesqPadrao.Cfop:
                    campoPesquisa = "cfop";
                    linhas = PesquisarCfop(campoPesquisa, valorPesquisa, false);
                    break;
                case ePesqPadrao.Cliente:
                    campoPesquisa = "cd_cliente";
                    linhas = PesquisarCliente(campoPesquisa, valorPesquisa, false);
                    break;
                case ePesqPadrao.Produto:
                    // Produto and ProdutoPreco are both looked up by cd_grade. The id kept is
                    // column 0 of each query, the grade's PRODUTO_GRADEID.
                    campoPesquisa = "cd_grade";
                    linhas = PesquisarProduto(campoPesquisa, valorPesquisa, false);
                    break;
                case ePesqPadrao.ProdutoPreco:
                    campoPesquisa = "cd_grade";
                    linhas = PesquisarProdutoPreco(campoPesquisa, valorPesquisa, false);
                    break;
                case ePesqPadrao.Fornecedor:
                    campoPesquisa = "cd_fornecedor";
                    linhas = PesquisarFornecedor(campoPesquisa, valorPesquisa, false);
                    break;
                case ePesqPadrao.Vendedor:
                    campoPesquisa = "cd_vendedor";
                    linhas = PesquisarVendedor(campoPesquisa, valorPesquisa, false);
                    break;
                case ePesqPadrao.TabelaPreco:
                    campoPesquisa = "cd_tabela";
                    linhas = PesquisarTabelaPreco(campoPesquisa, valorPesquisa, false);
                    break;
                case ePesqPadrao.Transportadora:
                    // Transportadora matches the same cd_fornecedor column as Fornecedor, but its
                    // query also requires transportadora = 1 and a complete address chain. A
                    // supplier code can therefore be found by one and not by the other.
                    campoPesquisa = "cd_fornecedor";
                    linhas = PesquisarTransportadora(campoPesquisa, valorPesquisa, false);
                    break;
                case ePesqPadrao.Banco:
                    campoPesquisa = "cd_bacen";
                    linhas = PesquisaBanco(campoPesquisa, valorPesquisa, false);
                    break;
                case ePesqPadrao.bancoconta:
                    // The bancoconta lookup compares NumeroAgencia, and campo1 of that query is
                    // also the agency number. codigoSelecionado therefore receives the agency.
                    campoPesquisa = "NumeroAgencia";
                    linhas = PesquisaContaBancaria(campoPesquisa, valorPesquisa, false);
                    break;
                case ePesqPadrao.FebrabanTipoLan:
                    campoPesquisa = "cd_tipo";
                    linhas = PesquisaLancamentoBancario(campoPesquisa, valorPesquisa, false);
                    break;
                case ePesqPadrao.ModalidadePgtoVenda:
                    campoPesquisa = "cd_modalidade";
                    linhas = PesquisarModalidadePgtoVenda(campoPesquisa, valorPesquisa, false);
                    break;
                case ePesqPadrao.CaixaOperador:
                    campoPesquisa = "numeroCaixa";
                    linhas = PesquisarCaixaOperador(campoPesquisa, valorPesquisa, false);
                    break;
                case ePesqPadrao.EstoqueHistorico:
                    campoPesquisa = "cd_historico";
                    linhas = PesquisarEstoqueHistorico(campoPesquisa, valorPesquisa, false);
                    break;
                case ePesqPadrao.CntReceber:
                    // For a title, campo2 is the client text that the query builds as code, " - "
                    // and name. That combined text becomes descricaoSelecionada.
                    campoPesquisa = "titulo";
                    linhas = PesquisarCntReceber(campoPesquisa, valorPesquisa, false);
                    break;
                // The city is matched by its name's start with LIKE and a trailing %, and the
                // first row the database returns is the one kept.
                case ePesqPadrao.IbgeResumida:
                    campoPesquisa = "dmunicipio";
                    linhas = PesquisarIbgeResumida(campoPesquisa, valorPesquisa, true);
                    break;
                case ePesqPadrao.Plano_Contas:
                    campoPesquisa = "CD_CONTA";
                    linhas = PesquisarPlano_Contas(campoPesquisa, valorPesquisa, false);
                    break;
                case ePesqPadrao.Representante:
                    campoPesquisa = "CD_REPRESENTANTE";
                    linhas = PesquisarRepresentante(campoPesquisa, valorPesquisa, false);
                    break;
                case ePesqPadrao.Tributacao:
                    // The three tax tables are matched on their key column here too, so
                    // PesquisarPorCodigo and PesquisarPorId behave the same for them. campo1 is
                    // descricao, so codigoSelecionado receives the description text.
                    campoPesquisa = "id_tributacao";
                    linhas = PesquisarTributacao(campoPesquisa, valorPesquisa, false);
                    break;
                case ePesqPadrao.Trib_pis:
                    campoPesquisa = "id_tribpis";
                    linhas = PesquisarTrib_PIS(campoPesquisa, valorPesquisa, false);
                    break;
                case ePesqPadrao.Trib_confins:
                    campoPesquisa = "id_tribcofins";
                    linhas = PesquisarTrib_COFINS(campoPesquisa, valorPesquisa, false);
                    break;
                case ePesqPadrao.Marca:
                    campoPesquisa = "cd_marca";
                    linhas = PesquisarMarca(campoPesquisa, valorPesquisa, false);
                    break;
                case ePesqPadrao.Grupo:
                    campoPesquisa = "cd_grupo";
                    linhas = PesquisarGrupo(campoPesquisa, valorPesquisa, false);
                    break;
                case ePesqPadrao.Familia:
                    campoPesquisa = "cd_familia";
                    linhas = PesquisarFamilia(campoPesquisa, valorPesquisa, false);
                    break;
                case ePesqPadrao.Linha:
                    campoPesquisa = "cd_linha";
                    linhas = PesquisarLinha(campoPesquisa, valorPesquisa, false);
                    break;
            }

            // Only the first row is used. With an exact match on a unique code that is the only
            // row.
            if (linhas.Count == 0) throw new ApplicationException("Código não encontrado");

            // ToString never meets null here, because every query method sets campo1 and campo2
            // from ToString().Trim() or from a string it built.
            this.codigoSelecionado = linhas.ElementAt(0).campo1.ToString();
            this.descricaoSelecionada = linhas.ElementAt(0).campo2.ToString();

            // A new list each time, so after a direct lookup Ids holds exactly one id, whatever an
            // earlier search or confirmation left in it.
            this.Ids = new List<int>();
            this.Ids.Add(linhas.ElementAt(0).id);
        }

        /// <summary>
        /// Same as PesquisarPorCodigo, but matched against the key column of each table. Any tabela
        /// without a case here leaves linhas empty and ends in the not-found exception.
        /// </summary>
        public void PesquisarPorId(string valorPesquisa)
        {
            string campoPesquisa;
            List<sPesquisa> linhas = new List<sPesquisa>();

            // Each case names the key column that the query also returns as id. A found row's id
            // therefore equals the value that was looked up.
            switch (tabela)
            {
                case ePesqPadrao.Loja:
                    campoPesquisa = "lojaId";
                    linhas = PesquisarLoja(campoPesquisa, valorPesquisa, false);
                    break;
                case ePesqPadrao.NaturezaOperacao:
                    campoPesquisa = "naturezaId";
                    linhas = PesquisarNaturezaOperacao(campoPesquisa, valorPesquisa, false);
                    break;
                case ePesqPadrao.Cfop:
                    campoPesquisa = "cfopId";
                    linhas = PesquisarCfop(campoPesquisa, valorPesquisa, false);
                    break;
                case ePesqPadrao.Cliente:
                    campoPesquisa = "clienteId";
                    linhas = PesquisarCliente(campoPesquisa, valorPesquisa, false);
                    break;
                case ePesqPadrao.Produto:
                    // Unqualified here, because Produto reads a single view. ProdutoPreco below
                    // has to qualify the same column.
                    campoPesquisa = "produto_gradeId";
                    linhas = PesquisarProduto(campoPesquisa, valorPesquisa, false);
                    break;
                case ePesqPadrao.ProdutoPreco:
                    // Qualified with the PG alias because the ProdutoPreco query joins
                    // PRODUTO_PRECO and PRODUTOEAN on PRODUTO_GRADEID. An unqualified name would
                    // be ambiguous in SQL Server.
                    campoPesquisa = "PG.PRODUTO_GRADEID";
                    linhas = PesquisarProdutoPreco(campoPesquisa, valorPesquisa, false);
                    break;
                case ePesqPadrao.Fornecedor:
                    campoPesquisa = "fornecedorId";
                    linhas = PesquisarFornecedor(campoPesquisa, valorPesquisa, false);
                    break;
                case ePesqPadrao.Vendedor:
                    campoPesquisa = "vendedorId";
                    linhas = PesquisarVendedor(campoPesquisa, valorPesquisa, false);
                    break;
                case ePesqPadrao.TabelaPreco:
                    campoPesquisa = "precoTabelaId";
                    linhas = PesquisarTabelaPreco(campoPesquisa, valorPesquisa, false);
                    break;
                case ePesqPadrao.Transportadora:
                    campoPesquisa = "fornecedorId";
                    linhas = PesquisarTransportadora(campoPesquisa, valorPesquisa, false);
                    break;
                case ePesqPadrao.Banco:
                    campoPesquisa = "BancoId";
                    linhas = PesquisaBanco(campoPesquisa, valorPesquisa, false);
                    break;
                case ePesqPadrao.bancoconta:
                    campoPesquisa = "BancoContaId";
                    linhas = PesquisaContaBancaria(campoPesquisa, valorPesquisa, false);
                    break;
                case ePesqPadrao.FebrabanTipoLan:
                    campoPesquisa = "FebrabanTipoLanID";
                    linhas = PesquisaLancamentoBancario(campoPesquisa, valorPesquisa, false);
                    break;
                case ePesqPadrao.ModalidadePgtoVenda:
                    campoPesquisa = "modalidadeId";
                    linhas = PesquisarModalidadePgtoVenda(campoPesquisa, valorPesquisa, false);
                    break;
                case ePesqPadrao.CaixaOperador:
                    campoPesquisa = "caixaId";
                    linhas = PesquisarCaixaOperador(campoPesquisa, valorPesquisa, false);
                    break;
                case ePesqPadrao.EstoqueHistorico:
                    campoPesquisa = "EstoqueHistoricoId";
                    linhas = PesquisarEstoqueHistorico(campoPesquisa, valorPesquisa, false);
                    break;
                case ePesqPadrao.IbgeResumida:
                    // The key lookup for cities uses = (utilizarLike false), unlike the code
                    // lookup, which matches the name with LIKE.
                    campoPesquisa = "IBGERESUMIDAID";
                    linhas = PesquisarIbgeResumida(campoPesquisa, valorPesquisa, false);
                    break;
                case ePesqPadrao.Plano_Contas:
                    campoPesquisa = "CONTASID";
                    linhas = PesquisarPlano_Contas(campoPesquisa, valorPesquisa, false);
                    break;
                case ePesqPadrao.Representante:
                    campoPesquisa = "RepresentanteId";
                    linhas = PesquisarRepresentante(campoPesquisa, valorPesquisa, false);
                    break;
                case ePesqPadrao.Tributacao:
                    campoPesquisa = "id_tributacao";
                    linhas = PesquisarTributacao(campoPesquisa, valorPesquisa, false);
                    break;
                case ePesqPadrao.Trib_pis:
                    campoPesquisa = "id_tribpis";
                    linhas = PesquisarTrib_PIS(campoPesquisa, valorPesquisa, false);
                    break;
                case ePesqPadrao.Trib_confins:
                    campoPesquisa = "id_tribcofins";
                    linhas = PesquisarTrib_COFINS(campoPesquisa, valorPesquisa, false);
                    break;
                case ePesqPadrao.Marca:
                    campoPesquisa = "marcaId";
                    linhas = PesquisarMarca(campoPesquisa, valorPesquisa, false);
                    break;
                case ePesqPadrao.Grupo:
                    campoPesquisa = "grupoId";
                    linhas = PesquisarGrupo(campoPesquisa, valorPesquisa, false);
                    break;
                case ePesqPadrao.Familia:
                    campoPesquisa = "familiaId";
                    linhas = PesquisarFamilia(campoPesquisa, valorPesquisa, false);
                    break;
                case ePesqPadrao.Linha:
                    campoPesquisa = "linhaId";
                    linhas = PesquisarLinha(campoPesquisa, valorPesquisa, false);
                    break;
            }

            // Same rule as PesquisarPorCodigo: the ApplicationException is not caught here and
            // reaches the caller.
            if (linhas.Count == 0) throw new ApplicationException("Código não encontrado");

            this.codigoSelecionado = linhas.ElementAt(0).campo1.ToString();
            this.descricaoSelecionada = linhas.ElementAt(0).campo2.ToString();

            this.Ids = new List<int>();
            this.Ids.Add(linhas.ElementAt(0).id);
        }

        #endregion

        #region METODOS PRIVADOS
        /// <summary>
        /// Runs one interactive search. It calls GravarDadosTratado, unbinds the grid, turns
        /// cmbCampos.SelectedIndex into a column name, calls the table's query with utilizarLike
        /// true and lays out the grid. Bound branches pass ToDataTable's result to DataSource and
        /// then adjust columns by index. The others clear the grid and add columns and rows
        /// themselves. Exceptions from the queries are not caught here; btPesquisar_Click catches
        /// them.
        /// </summary>
        private void Pesquisar(string valorPesquisa)
        {
            // The key is tabela.ToString(), the same key the constructors pass to
            // RecuperarDadosTratado. What is saved here and what is read back are therefore
            // matched per table type. Renaming an ePesqPadrao member changes that key.
            GravarDadosTratado(tabela.ToString());

            // For the bound branches this drops the previous rows and generated columns before the
            // new query runs. If the query then throws, none of the old bound result stays on
            // screen.
            dtGridPadrao1.DataSource = null;
            string campoPesquisa;
           
            switch (tabela)
            {
                #region case ePesqPadrao.IbgeResumida
                // Index 0 searches the city name and any other index the state code, following the
                // two entries set in Atualizar.
                case ePesqPadrao.IbgeResumida:
                    campoPesquisa = cmbCampos.SelectedIndex == 0 ? "DMUNICIPIO" : "SUF";
                    this.dtGridPadrao1.DataSource = ToDataTable(this.PesquisarIbgeResumida(campoPesquisa, valorPesquisa, true));
                    // In every bound branch, column 0 is the id from ToDataTable. Hiding it leaves
                    // the value in the row, where Confirmar reads it from cell 0.
                    dtGridPadrao1.Columns[0].Visible = false;
                    dtGridPadrao1.Columns[1].HeaderText = " Município";
                    dtGridPadrao1.Columns[1].Width = 420;
                    // With Fill, this column takes the width the fixed columns leave free. The
                    // Width set just above is then replaced by the fill calculation.
                    dtGridPadrao1.Columns[1].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                    dtGridPadrao1.Columns[2].HeaderText = "UF";
                    dtGridPadrao1.Columns[2].Width = 80;
                    // Column 3 is campo3 of PesquisarIbgeResumida, the CMUNICIPIO value.
                    dtGridPadrao1.Columns[3].HeaderText = "Código";
                    dtGridPadrao1.Columns[3].Width = 80;
                    
                    // The query fills only id and campo1 to campo3. The remaining sPesquisa
                    // properties arrive from ToDataTable as empty columns and are hidden. The
                    // other bound branches use the same loop with the index of their first unused
                    // column.
                    for (int i = 4; i < dtGridPadrao1.Columns.Count; i++)
                        dtGridPadrao1.Columns[i].Visible = false;

                    break;
                #endregion

                #region case ePesqPadrao.EstoqueHistorico
                case ePesqPadrao.EstoqueHistorico:
                    // A typed code at index 0 is first padded to three digits by CompletarCodigo,
                    // then matched as a prefix.
                    campoPesquisa = cmbCampos.SelectedIndex == 0 ? "cd_historico" : "ds_historico";
                    this.dtGridPadrao1.DataSource = ToDataTable(this.PesquisarEstoqueHistorico(campoPesquisa, valorPesquisa, true));
                    dtGridPadrao1.Columns[0].Visible = false;
                    dtGridPadrao1.Columns[1].HeaderText = "Código";
                    dtGridPadrao1.Columns[1].Width = 80;
                    dtGridPadrao1.Columns[2].HeaderText = "Historico";
                    dtGridPadrao1.Columns[2].Width = 400;
                    dtGridPadrao1.Columns[2].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                    dtGridPadrao1.Columns[3].HeaderText = "Entrada / Saída";
                    dtGridPadrao1.Columns[3].Width = 100;

                    for (int i = 4; i < dtGridPadrao1.Columns.Count; i++)
                        dtGridPadrao1.Columns[i].Visible = false;

                    break;
                #endregion

                #region case ePesqPadrao.CntReceber
                case ePesqPadrao.CntReceber:
                    // Index 1 matches cd_cliente of the joined client row as a prefix. CntReceber
                    // has no padding branch, so the client code is matched as typed.
                    campoPesquisa = cmbCampos.SelectedIndex == 0 ? "titulo" : "cd_cliente";
                    this.dtGridPadrao1.DataSource = ToDataTable(this.PesquisarCntReceber(campoPesquisa, valorPesquisa, true));
                    dtGridPadrao1.Columns[0].Visible = false;
                    // Column 1 is the title number, which Confirmar returns as codigoSelecionado.
                    // Column 2 is the client's code and name text, returned as
                    // descricaoSelecionada.
                    dtGridPadrao1.Columns[1].HeaderText = "Título";
                    dtGridPadrao1.Columns[1].Width = 100;
                    dtGridPadrao1.Columns[2].HeaderText = "Cliente";
                    dtGridPadrao1.Columns[2].Width = 160;
                    dtGridPadrao1.Columns[2].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                    // The three date columns arrive as text already formatted by
                    // PesquisarCntReceber, so no DefaultCellStyle.Format is set on them.
                    dtGridPadrao1.Columns[3].HeaderText = "Vencimento";
                    dtGridPadrao1.Columns[3].Width = 100;
                    dtGridPadrao1.Columns[4].HeaderText = "Emissão";
                    dtGridPadrao1.Columns[4].Width = 80;
                    dtGridPadrao1.Columns[5].HeaderText = "Pagamento";
                    dtGridPadrao1.Columns[5].Width = 80;
                    dtGridPadrao1.Columns[6].HeaderText = "Valr do Título";
                    dtGridPadrao1.Columns[6].Width = 100;
                    dtGridPadrao1.Columns[7].HeaderText = "Valor Pago";
                    dtGridPadrao1.Columns[7].Width = 100;
                    // The eight visible columns do not fit the designer width, so the form is
                    // widened on every CntReceber search.
                    this.Width = 800;

                    // Titles fill campo1 to campo7, so columns from index 8 on are hidden.
                    for (int i = 8; i < dtGridPadrao1.Columns.Count; i++)
                        dtGridPadrao1.Columns[i].Visible = false;

                    break;
                #endregion

                #region case ePesqPadrao.CaixaOperador
                case ePesqPadrao.CaixaOperador:
                    // Index 0 matches numeroCaixa after CompletarCodigo pads it to four digits.
                    // Any other index matches ds_nome.
                    campoPesquisa = cmbCampos.SelectedIndex == 0 ? "numeroCaixa" : "ds_nome";
                    this.dtGridPadrao1.DataSource = ToDataTable(this.PesquisarCaixaOperador(campoPesquisa, valorPesquisa, true));
                    dtGridPadrao1.Columns[0].Visible = false;
                    dtGridPadrao1.Columns[1].HeaderText = "Caixa";
                    dtGridPadrao1.Columns[1].Width = 80;
                    dtGridPadrao1.Columns[2].HeaderText = "Nome do Vendedor";
                    dtGridPadrao1.Columns[2].Width = 300;

                    for (int i = 3; i < dtGridPadrao1.Columns.Count; i++)
                        dtGridPadrao1.Columns[i].Visible = false;

                    break;
                #endregion

                #region case ePesqPadrao.bancoconta
                case ePesqPadrao.bancoconta:
                    // bc.cedente keeps its alias because the query joins banco. numeroConta is
                    // left unqualified.
                    campoPesquisa = cmbCampos.SelectedIndex == 0 ? "numeroConta" : "bc.cedente";
                    this.dtGridPadrao1.DataSource = ToDataTable(this.PesquisaContaBancaria(campoPesquisa, valorPesquisa, true));
                    dtGridPadrao1.Columns[0].Visible = false;
                    dtGridPadrao1.Columns[1].HeaderText = "Nº Agência";
                    dtGridPadrao1.Columns[1].Width = 95;
                    dtGridPadrao1.Columns[2].HeaderText = "Nº Conta";
                    dtGridPadrao1.Columns[2].Width = 100;
                    dtGridPadrao1.Columns[3].HeaderText = "DV Agência";
                    dtGridPadrao1.Columns[3].Width = 95;
                    dtGridPadrao1.Columns[3].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    dtGridPadrao1.Columns[4].HeaderText = "DV Conta";
                    dtGridPadrao1.Columns[4].Width = 95;
                    dtGridPadrao1.Columns[4].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    dtGridPadrao1.Columns[5].HeaderText = "Cedente";
                    dtGridPadrao1.Columns[5].Width = 200;
                    // Column 6 is b.ds_banco, the name of the bank the INNER JOIN found for the
                    // account.
                    dtGridPadrao1.Columns[6].HeaderText = "Banco";
                    dtGridPadrao1.Columns[6].Width = 200;

                    for (int i = 7; i < dtGridPadrao1.Columns.Count; i++)
                        dtGridPadrao1.Columns[i].Visible = false;

                    break;
                #endregion

                #region case ePesqPadrao.FebrabanTipoLan
                case ePesqPadrao.FebrabanTipoLan:
                    // Index 0 is padded to three digits by CompletarCodigo before it is matched as
                    // a prefix of cd_tipo.
                    campoPesquisa = cmbCampos.SelectedIndex == 0 ? "cd_tipo" : "ds_tipo";
                    this.dtGridPadrao1.DataSource = ToDataTable(this.PesquisaLancamentoBancario(campoPesquisa, valorPesquisa, true));
                    dtGridPadrao1.Columns[0].Visible = false;
                    dtGridPadrao1.Columns[1].HeaderText = "Código Lançamento";
                    dtGridPadrao1.Columns[1].Width = 150;
                    dtGridPadrao1.Columns[2].HeaderText = "Tipo de Lançamento";
                    dtGridPadrao1.Columns[2].Width = 300;
                    // D/C shows the text that the query's CASE produced, not the stored flag.
                    dtGridPadrao1.Columns[3].HeaderText = "D/C";
                    dtGridPadrao1.Columns[3].Width = 100;

                    for (int i = 4; i < dtGridPadrao1.Columns.Count; i++)
                        dtGridPadrao1.Columns[i].Visible = false;

                    break;
                #endregion

                #region case ePesqPadrao.Loja
                case ePesqPadrao.Loja:
                    // Index 0 is padded to two digits by CompletarCodigo. Any other index matches
                    // ds_loja as a prefix.
                    campoPesquisa = this.cmbCampos.SelectedIndex == 0 ? "cd_loja" : "ds_loja";
                    this.dtGridPadrao1.DataSource = ToDataTable(this.PesquisarLoja(campoPesquisa, valorPesquisa, true));
                    dtGridPadrao1.Columns[0].Visible = false;
                    dtGridPadrao1.Columns[1].HeaderText = "Código";
                    dtGridPadrao1.Columns[1].Width = 50;
                    dtGridPadrao1.Columns[1].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    // Column 4 is set again further down. The later assignments win, so it ends
                    // with header IE and width 100.
                    dtGridPadrao1.Columns[4].HeaderText = "Ativo";
                    dtGridPadrao1.Columns[4].Width = 30;
                    dtGridPadrao1.Columns[4].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    dtGridPadrao1.Columns[2].HeaderText = "Loja";
                    dtGridPadrao1.Columns[2].Width = 270;
                    dtGridPadrao1.Columns[3].HeaderText = "CNPJ";
                    dtGridPadrao1.Columns[3].Width = 100;
                    dtGridPadrao1.Columns[4].HeaderText = "IE";
                    dtGridPadrao1.Columns[4].Width = 100;
                    dtGridPadrao1.Columns[4].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    // Column 5 holds dt_trab as the short date text built in PesquisarLoja, and it
                    // takes the width left over.
                    dtGridPadrao1.Columns[5].HeaderText = "Data";
                    dtGridPadrao1.Columns[5].Width = 100;
                    dtGridPadrao1.Columns[5].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;

                    for (int i = 6; i < dtGridPadrao1.Columns.Count; i++)
                        dtGridPadrao1.Columns[i].Visible = false;

                    break;
                #endregion

                #region case ePesqPadrao.Produto

                case ePesqPadrao.Produto:

                    // Index 2 searches EAN, index 3 the reference, index 0 the grade code and any
                    // other index the full description. These follow the order of the Produto
                    // entries in Atualizar.
                    if (cmbCampos.SelectedIndex == 2) campoPesquisa = "ean";
                    else if (cmbCampos.SelectedIndex == 3) campoPesquisa = "ref";
                    else campoPesquisa = cmbCampos.SelectedIndex == 0 ? "CD_GRADE" : "ds_completa";

                    
                    // PesquisarProduto reads every row into the list and closes its connection
                    // before returning, so the grid below is filled from memory.
                    List<sPesquisa> linhasDesenharProduto = this.PesquisarProduto(campoPesquisa, valorPesquisa, true);

                    // Columns are rebuilt on each search. This is possible because the grid was
                    // unbound at the top of Pesquisar.
                    this.dtGridPadrao1.Columns.Clear();
                    // Removes rows left by the previous search with the same layout before the new
                    // ones are added.
                    this.dtGridPadrao1.Rows.Clear();

                    // A variable declared in one case is in scope for the whole switch block. The
                    // Fornecedor, Transportadora, NaturezaOperacao and Cliente cases assign and
                    // reuse this col without declaring it again.
                    DataGridViewColumn col = null;

                    // The hidden first column carries the id that Confirmar reads from cell 0. The
                    // next two must stay code and description for codigoSelecionado and
                    // descricaoSelecionada.
                    col = new DataGridViewTextBoxColumn();
                    col.Width = 80;
                    col.HeaderText = "Id";
                    col.ReadOnly = true;
                    col.Visible = false;
                    dtGridPadrao1.Columns.Add(col);

                    // Confirmar reads cell 1 of this column as codigoSelecionado, so it must stay
                    // second.
                    col = new DataGridViewTextBoxColumn();
                    col.Width = 70;
                    col.HeaderText = "Codigo";
                    col.ReadOnly = true;
                    dtGridPadrao1.Columns.Add(col);

                    col = new DataGridViewTextBoxColumn();
                    col.Width = 260;
                    col.HeaderText = "Descrição Completa";
                    col.ReadOnly = true;
                    dtGridPadrao1.Columns.Add(col);


                    col = new DataGridViewTextBoxColumn();
                    col.Width = 210;
                    col.HeaderText = "Descrição Resumida";
                    col.ReadOnly = true;
                    dtGridPadrao1.Columns.Add(col);

                    col = new DataGridViewCheckBoxColumn();
                    col.Width = 40;
                    col.HeaderText = "Ativo";
                    col.ReadOnly = true;
                    dtGridPadrao1.Columns.Add(col);


                    // Ean and Referencia both use Fill and share whatever width the fixed columns
                    // leave.
                    col = new DataGridViewTextBoxColumn();
                    col.Width = 120;
                    col.HeaderText = "Ean";
                    col.ReadOnly = true;
                    col.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                    dtGridPadrao1.Columns.Add(col);

                    col = new DataGridViewTextBoxColumn();
                    col.Width = 120;
                    col.HeaderText = "Referencia";
                    col.ReadOnly = true;
                    col.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                    dtGridPadrao1.Columns.Add(col);

                    

                    // The array fills the seven columns above in order, so its length and order
                    // must match them. campo4 is the bool shown by the Ativo checkbox. Rows.Add
                    // rejects more values than there are columns.
                    foreach (sPesquisa linha in linhasDesenharProduto)
                        this.dtGridPadrao1.Rows.Add(new Object[] { linha.id, linha.campo1, linha.campo2, linha.campo3, linha.campo4, linha.campo5, linha.campo6 });

                    break;

                #endregion

                #region case ePesqPadrao.ProdutoPreco

                case ePesqPadrao.ProdutoPreco:

                    // Same field mapping as Produto, matching the ProdutoPreco entries in
                    // Atualizar.
                    if (cmbCampos.SelectedIndex == 2) campoPesquisa = "ean";
                    else if (cmbCampos.SelectedIndex == 3) campoPesquisa = "ref";
                    else campoPesquisa = cmbCampos.SelectedIndex == 0 ? "CD_GRADE" : "ds_completa";


                    // As with Produto, the list is complete and the connection closed before the
                    // grid is rebuilt.
                    List<sPesquisa> linhasDesenhar = this.PesquisarProdutoPreco(campoPesquisa, valorPesquisa, true);

                    this.dtGridPadrao1.Columns.Clear();
                    this.dtGridPadrao1.Rows.Clear();

                    // A new name is needed because col is already declared in this switch's scope.
                    // Declaring col again here would not compile.
                    DataGridViewColumn col2 = null;

                    col2 = new DataGridViewTextBoxColumn();
                    col2.Width = 80;
                    col2.HeaderText = "Id";
                    col2.ReadOnly = true;
                    col2.Visible = false;
                    dtGridPadrao1.Columns.Add(col2);

                    col2 = new DataGridViewTextBoxColumn();
                    col2.Width = 70;
                    col2.HeaderText = "Codigo";
                    col2.ReadOnly = true;
                    dtGridPadrao1.Columns.Add(col2);

                    col2 = new DataGridViewTextBoxColumn();
                    col2.Width = 260;
                    col2.HeaderText = "Descrição";
                    col2.ReadOnly = true;
                    // Shows ISNULL(DS_COMPLETA, DS_RESUMIDA), so a product without a full
                    // description shows its short one.
                    dtGridPadrao1.Columns.Add(col2);

                    col2 = new DataGridViewCheckBoxColumn();
                    col2.Width = 40;
                    col2.HeaderText = "Ativo";
                    col2.ReadOnly = true;
                    dtGridPadrao1.Columns.Add(col2);

                    col2 = new DataGridViewTextBoxColumn();
                    col2.Width = 120;
                    // PE.EAN comes through a LEFT JOIN. A grade without an EAN row reads DBNull,
                    // whose ToString is empty, so the cell is blank.
                    col2.HeaderText = "Ean";
                    col2.ReadOnly = true;
                    col2.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                    dtGridPadrao1.Columns.Add(col2);

                    col2 = new DataGridViewTextBoxColumn();
                    col2.Width = 120;
                    col2.HeaderText = "Referência";
                    col2.ReadOnly = true;
                    col2.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                    dtGridPadrao1.Columns.Add(col2);

                    // Preço is campo6, the ToString of ISNULL(PP.PRECO, 0), shown without a
                    // Format. MiddleRight lines the text up like a number.
                    col2 = new DataGridViewTextBoxColumn();
                    col2.Width = 120;
                    col2.HeaderText = "Preço";
                    col2.ReadOnly = true;
                    col2.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    col2.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                    dtGridPadrao1.Columns.Add(col2);


                    // Here campo3 is the Ativo bool, so the checkbox is the fourth column rather
                    // than the fifth as in Produto. campo6 is the price text.
                    foreach (sPesquisa linha in linhasDesenhar)
                        this.dtGridPadrao1.Rows.Add(new Object[] { linha.id, linha.campo1, linha.campo2, linha.campo3, linha.campo4, linha.campo5, linha.campo6 });

                    break;

                #endregion

                #region case ePesqPadrao.Fornecedor
                case ePesqPadrao.Fornecedor:
                    // Index 2 searches the CNPJ, index 0 the supplier code and any other index the
                    // company name.
                    if (cmbCampos.SelectedIndex == 2) campoPesquisa = "cnpj";
                    else campoPesquisa = cmbCampos.SelectedIndex == 0 ? "cd_fornecedor" : "razao_social";

                    // As with the product cases, the whole result is read before the columns are
                    // rebuilt.
                    List<sPesquisa> linhasDesenharFornecedor = this.PesquisarFornecedor(campoPesquisa, valorPesquisa, true);

                    this.dtGridPadrao1.Columns.Clear();
                    this.dtGridPadrao1.Rows.Clear();

                    col = new DataGridViewTextBoxColumn();
                    col.Width = 80;
                    col.HeaderText = "Id";
                    col.ReadOnly = true;
                    col.Visible = false;
                    dtGridPadrao1.Columns.Add(col);

                    // Cell 1 is the supplier code that Confirmar returns. Cell 2, Razão Social,
                    // becomes the description.
                    col = new DataGridViewTextBoxColumn();
                    col.Width = 60;
                    col.HeaderText = "Código";
                    col.ReadOnly = true;
                    col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    dtGridPadrao1.Columns.Add(col);

                    col = new DataGridViewTextBoxColumn();
                    col.Width = 350;
                    col.HeaderText = "Razão Social";
                    col.ReadOnly = true;
                    dtGridPadrao1.Columns.Add(col);

                    col = new DataGridViewTextBoxColumn();
                    col.Width = 110;
                    col.HeaderText = "Cnpj";
                    col.ReadOnly = true;
                    dtGridPadrao1.Columns.Add(col);

                    col = new DataGridViewTextBoxColumn();
                    col.Width = 80;
                    col.HeaderText = "IE";
                    col.ReadOnly = true;
                    dtGridPadrao1.Columns.Add(col);

                    col = new DataGridViewCheckBoxColumn();
                    col.Width = 30;
                    col.HeaderText = "ME";
                    col.ReadOnly = true;
                    col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    dtGridPadrao1.Columns.Add(col);

                    col = new DataGridViewTextBoxColumn();
                    col.Width = 30;
                    col.HeaderText = "UF";
                    col.ReadOnly = true;
                    dtGridPadrao1.Columns.Add(col);

                    col = new DataGridViewTextBoxColumn();
                    col.Width = 115;
                    col.HeaderText = "Cidade";
                    col.ReadOnly = true;
                    dtGridPadrao1.Columns.Add(col);
                    // AutoSizeMode set after Add still applies, because col is the same column
                    // object the grid now holds.
                    col.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;


                    // Eight values, id plus campo1 to campo7, for the eight columns above. campo5
                    // is the bool for the ME checkbox.
                    foreach (sPesquisa linha in linhasDesenharFornecedor)
                    {
                        this.dtGridPadrao1.Rows.Add(new Object[] {   linha.id, linha.campo1, linha.campo2, linha.campo3, linha.campo4,
                                                                                linha.campo5, linha.campo6, linha.campo7});
                    }

                    break;
                #endregion

                #region case ePesqPadrao.Transportadora
                case ePesqPadrao.Transportadora:
                    // Same index mapping as Fornecedor: 2 is cnpj, 0 the padded supplier code,
                    // anything else razao_social.
                    if (cmbCampos.SelectedIndex == 2) campoPesquisa = "cnpj";
                    else campoPesquisa = cmbCampos.SelectedIndex == 0 ? "cd_fornecedor" : "razao_social";

                    // Only suppliers flagged transportadora = 1 that have a full CEP, bairro,
                    // cidade and UF chain come back, because that query uses INNER JOINs.
                    List<sPesquisa> linhasDesenharTransportadora = this.PesquisarTransportadora(campoPesquisa, valorPesquisa, true);

                    this.dtGridPadrao1.Columns.Clear();
                    this.dtGridPadrao1.Rows.Clear();

                    col = new DataGridViewTextBoxColumn();
                    col.Width = 80;
                    col.HeaderText = "Id";
                    col.ReadOnly = true;
                    col.Visible = false;
                    dtGridPadrao1.Columns.Add(col);

                    col = new DataGridViewTextBoxColumn();
                    col.Width = 60;
                    col.HeaderText = "Código";
                    col.ReadOnly = true;
                    col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    dtGridPadrao1.Columns.Add(col);

                    col = new DataGridViewTextBoxColumn();
                    col.Width = 350;
                    col.HeaderText = "Razão Social";
                    col.ReadOnly = true;
                    dtGridPadrao1.Columns.Add(col);

                    col = new DataGridViewTextBoxColumn();
                    col.Width = 110;
                    col.HeaderText = "Cnpj";
                    col.ReadOnly = true;
                    dtGridPadrao1.Columns.Add(col);

                    col = new DataGridViewTextBoxColumn();
                    col.Width = 80;
                    col.HeaderText = "IE";
                    col.ReadOnly = true;
                    dtGridPadrao1.Columns.Add(col);

                    col = new DataGridViewCheckBoxColumn();
                    col.Width = 30;
                    col.HeaderText = "ME";
                    col.ReadOnly = true;
                    col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    dtGridPadrao1.Columns.Add(col);

                    col = new DataGridViewTextBoxColumn();
                    col.Width = 30;
                    col.HeaderText = "UF";
                    col.ReadOnly = true;
                    dtGridPadrao1.Columns.Add(col);

                    col = new DataGridViewTextBoxColumn();
                    col.Width = 115;
                    col.HeaderText = "Cidade";
                    col.ReadOnly = true;
                    dtGridPadrao1.Columns.Add(col);
                    // As in Fornecedor, Cidade fills the width left over after the fixed columns.
                    col.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;

                    foreach (sPesquisa linha in linhasDesenharTransportadora)
                    {
                        this.dtGridPadrao1.Rows.Add(new Object[] {   linha.id, linha.campo1, linha.campo2, linha.campo3, linha.campo4,
                                                                                linha.campo5, linha.campo6, linha.campo7});
                    }

                    break;
                #endregion

                #region case ePesqPadrao.NaturezaOperacao
                case ePesqPadrao.NaturezaOperacao:
                    campoPesquisa = this.cmbCampos.SelectedIndex == 0 ? "cd_natureza" : "ds_natureza";
                    // Index 0 searches the nature code and any other index the description.
                    List<sPesquisa> linhasDesenharNatureza = this.PesquisarNaturezaOperacao(campoPesquisa, valorPesquisa, true);

                    this.dtGridPadrao1.Columns.Clear();
                    this.dtGridPadrao1.Rows.Clear();

                    // The hidden id comes first, as in the other hand-built layouts, so
                    // Confirmar's cell 0 read works here as well.
                    col = new DataGridViewTextBoxColumn();
                    col.Width = 80;
                    col.HeaderText = "Id";
                    col.ReadOnly = true;
                    col.Visible = false;
                    dtGridPadrao1.Columns.Add(col);

                    col = new DataGridViewTextBoxColumn();
                    col.Width = 60;
                    col.HeaderText = "Código";
                    col.ReadOnly = true;
                    col.Visible = true;
                    col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    dtGridPadrao1.Columns.Add(col);

                    col = new DataGridViewTextBoxColumn();
                    col.Width = 320;
                    col.HeaderText = "Natureza";
                    col.ReadOnly = true;
                    col.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                    col.Visible = true;
                    dtGridPadrao1.Columns.Add(col);

                    col = new DataGridViewTextBoxColumn();
                    col.Width = 100;
                    col.HeaderText = "Operação";
                    col.ReadOnly = true;
                    col.Visible = true;
                    dtGridPadrao1.Columns.Add(col);

                    // The two checkbox columns take campo4 and campo5. The query wraps both in
                    // ISNULL, so they are always bools.
                    var colBool = new DataGridViewCheckBoxColumn();
                    colBool.Width = 70;
                    colBool.HeaderText = "Mov Est";
                    // The tooltip shows the full meaning of the shortened header when the pointer
                    // rests on it.
                    colBool.ToolTipText = "Movimenta Estoque";
                    colBool.ReadOnly = true;
                    colBool.Visible = true;
                    dtGridPadrao1.Columns.Add(colBool);

                    colBool = new DataGridViewCheckBoxColumn();
                    colBool.Width = 70;
                    colBool.HeaderText = "Mov Caixa";
                    colBool.ToolTipText = "Movimento Caixa";
                    colBool.ReadOnly = true;
                    colBool.Visible = true;
                    dtGridPadrao1.Columns.Add(colBool);

                    // Six values for the six columns above. campo3 is the operation already
                    // expanded to its label.
                    foreach (sPesquisa linha in linhasDesenharNatureza)
                        this.dtGridPadrao1.Rows.Add(new Object[] { linha.id, linha.campo1, linha.campo2, linha.campo3, linha.campo4, linha.campo5 });
                    break;
                #endregion

                #region case ePesqPadrao.Cfop
                case ePesqPadrao.Cfop:
                    // Index 0 matches the cfop code as a plain prefix, because CompletarCodigo has
                    // no Cfop branch. Any other index matches the description.
                    campoPesquisa = this.cmbCampos.SelectedIndex == 0 ? "cfop" : "descricao";
                    this.dtGridPadrao1.DataSource = ToDataTable(this.PesquisarCfop(campoPesquisa, valorPesquisa, true));
                    dtGridPadrao1.Columns[0].Visible = false;
                    dtGridPadrao1.Columns[1].HeaderText = "Cfop";
                    dtGridPadrao1.Columns[1].Width = 100;
                    dtGridPadrao1.Columns[1].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    dtGridPadrao1.Columns[2].HeaderText = "Descrição";
                    dtGridPadrao1.Columns[2].Width = 520;
                    break;
                #endregion

                #region case ePesqPadrao.Cliente
                case ePesqPadrao.Cliente:
                    campoPesquisa = this.cmbCampos.SelectedIndex == 0 ? "cd_cliente" : "nome";
                    // Index 0 searches the client code and any other index the name.
                    List<sPesquisa> linhasClientes = this.PesquisarCliente(campoPesquisa, valorPesquisa, true);

                    this.dtGridPadrao1.Columns.Clear();
                    this.dtGridPadrao1.Rows.Clear();

                    col = new DataGridViewTextBoxColumn();
                    col.Width = 80;
                    col.HeaderText = "Id";
                    col.ReadOnly = true;
                    col.Visible = false;
                    dtGridPadrao1.Columns.Add(col);

                    // Cell 1 is the client code returned as codigoSelecionado. With index 0, that
                    // code was zero-padded to six digits before the search.
                    col = new DataGridViewTextBoxColumn();
                    col.Width = 80;
                    col.HeaderText = "Código";
                    col.ReadOnly = true;
                    dtGridPadrao1.Columns.Add(col);

                    col = new DataGridViewTextBoxColumn();
                    col.Width = 350;
                    col.HeaderText = "Nome";
                    col.ReadOnly = true;
                    dtGridPadrao1.Columns.Add(col);

                    col = new DataGridViewCheckBoxColumn();
                    col.Width = 40;
                    col.HeaderText = "Ativo";
                    col.ReadOnly = true;
                    dtGridPadrao1.Columns.Add(col);

                    col = new DataGridViewTextBoxColumn();
                    col.Width = 110;
                    col.HeaderText = "Cpf / Cnpj";
                    col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    col.ReadOnly = true;
                    dtGridPadrao1.Columns.Add(col);

                    col = new DataGridViewTextBoxColumn();
                    col.Width = 150;
                    col.HeaderText = "Email";
                    col.ReadOnly = true;
                    dtGridPadrao1.Columns.Add(col);

                    col = new DataGridViewTextBoxColumn();
                    col.Width = 100;
                    col.HeaderText = "Data Nasc";
                    col.DefaultCellStyle.Format = "d"; // Data
                    col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    col.ReadOnly = true;
                    dtGridPadrao1.Columns.Add(col);

                    col = new DataGridViewTextBoxColumn();
                    col.Width = 100;
                    col.HeaderText = "Tipo Cliente";
                    col.ReadOnly = true;
                    dtGridPadrao1.Columns.Add(col);

                    col = new DataGridViewTextBoxColumn();
                    col.Width = 120;
                    col.HeaderText = "IE";
                    col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    col.ReadOnly = true;
                    dtGridPadrao1.Columns.Add(col);

                    col = new DataGridViewCheckBoxColumn();
                    col.Width = 35;
                    col.HeaderText = "ME";
                    col.ReadOnly = true;
                    dtGridPadrao1.Columns.Add(col);

                    col = new DataGridViewTextBoxColumn();
                    col.Width = 110;
                    col.HeaderText = "Telefone";
                    col.ReadOnly = true;
                    dtGridPadrao1.Columns.Add(col);

                    col = new DataGridViewTextBoxColumn();
                    col.Width = 350;
                    col.HeaderText = "Nome Fantasia";
                    col.ReadOnly = true;
                    dtGridPadrao1.Columns.Add(col);

                    col = new DataGridViewTextBoxColumn();
                    col.Width = 90;
                    col.HeaderText = "Cep";
                    col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    col.ReadOnly = true;
                    dtGridPadrao1.Columns.Add(col);

                    col = new DataGridViewTextBoxColumn();
                    col.Width = 300;
                    col.HeaderText = "Logradouro";
                    col.ReadOnly = true;
                    dtGridPadrao1.Columns.Add(col);

                    col = new DataGridViewTextBoxColumn();
                    col.Width = 150;
                    col.HeaderText = "Complemento";
                    col.ReadOnly = true;
                    dtGridPadrao1.Columns.Add(col);

                    col = new DataGridViewTextBoxColumn();
                    col.Width = 200;
                    col.HeaderText = "Bairro";
                    col.ReadOnly = true;
                    dtGridPadrao1.Columns.Add(col);

                    col = new DataGridViewTextBoxColumn();
                    col.Width = 200;
                    col.HeaderText = "Cidade";
                    col.ReadOnly = true;
                    dtGridPadrao1.Columns.Add(col);

                    col = new DataGridViewTextBoxColumn();
                    col.Width = 200;
                    col.HeaderText = "Estado";
                    col.ReadOnly = true;
                    dtGridPadrao1.Columns.Add(col);

                    // Eighteen values, id plus campo1 to campo17, for the eighteen columns above.
                    // campo6 is the raw birth date, so the "d" format of that column applies.
                    // campo9 is the raw ME value drawn by the checkbox.
                    foreach (sPesquisa linha in linhasClientes)
                        this.dtGridPadrao1.Rows.Add(new Object[] { linha.id, linha.campo1, linha.campo2, linha.campo3, linha.campo4, linha.campo5, linha.campo6, linha.campo7,
                                linha.campo8, linha.campo9, linha.campo10, linha.campo11, linha.campo12, linha.campo13, linha.campo14, linha.campo15, linha.campo16, linha.campo17 });

                    // Sets the same Both value the constructor already gave the grid.
                    this.dtGridPadrao1.ScrollBars = ScrollBars.Both;
                    // These settings run after the columns were built and override the widths
                    // given there. Cpf / Cnpj ends at 150 instead of 110.
                    dtGridPadrao1.Columns[1].HeaderText = "Código";
                    dtGridPadrao1.Columns[1].Width = 80;
                    dtGridPadrao1.Columns[1].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    dtGridPadrao1.Columns[2].HeaderText = "Nome";
                    dtGridPadrao1.Columns[2].Width = 350;
                    dtGridPadrao1.Columns[3].HeaderText = "Ativo";
                    dtGridPadrao1.Columns[3].Width = 40;
                    dtGridPadrao1.Columns[3].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    dtGridPadrao1.Columns[4].HeaderText = "Cpf / Cnpj";
                    dtGridPadrao1.Columns[4].Width = 150;

                    break;
                #endregion

                #region case ePesqPadrao.Vendedor
                case ePesqPadrao.Vendedor:
                    // Index 0 is padded to four digits by CompletarCodigo. Any other index matches
                    // ds_nome as a prefix.
                    campoPesquisa = this.cmbCampos.SelectedIndex == 0 ? "cd_vendedor" : "ds_nome";
                    this.dtGridPadrao1.DataSource = ToDataTable(this.PesquisarVendedor(campoPesquisa, valorPesquisa, true));
                    dtGridPadrao1.Columns[0].Visible = false;
                    dtGridPadrao1.Columns[1].HeaderText = "Código";
                    dtGridPadrao1.Columns[1].Width = 100;
                    dtGridPadrao1.Columns[1].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    dtGridPadrao1.Columns[2].HeaderText = "Nome";
                    dtGridPadrao1.Columns[2].Width = 520;
                    break;
                #endregion

                #region case ePesqPadrao.TabelaPreco
                case ePesqPadrao.TabelaPreco:
                    // Index 0 is padded to ten digits before the search. For example, "15" is
                    // searched as "0000000015%".
                    campoPesquisa = this.cmbCampos.SelectedIndex == 0 ? "cd_tabela" : "ds_tabela";
                    this.dtGridPadrao1.DataSource = ToDataTable(this.PesquisarTabelaPreco(campoPesquisa, valorPesquisa, true));
                    dtGridPadrao1.Columns[0].Visible = false;
                    dtGridPadrao1.Columns[1].HeaderText = "Código";
                    dtGridPadrao1.Columns[1].Width = 100;
                    dtGridPadrao1.Columns[1].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    dtGridPadrao1.Columns[2].HeaderText = "Descrição da Tabela";
                    dtGridPadrao1.Columns[2].Width = 520;
                    break;
                #endregion

                #region case ePesqPadrao.ModalidadePgtoVenda
                case ePesqPadrao.ModalidadePgtoVenda:
                    // Index 0 is padded to six digits. The query also lists only rows with ativo =
                    // 1, whatever the caller's Where says.
                    campoPesquisa = this.cmbCampos.SelectedIndex == 0 ? "cd_modalidade" : "ds_modalidade";
                    this.dtGridPadrao1.DataSource = ToDataTable(this.PesquisarModalidadePgtoVenda(campoPesquisa, valorPesquisa, true));
                    dtGridPadrao1.Columns[0].Visible = false;
                    dtGridPadrao1.Columns[1].HeaderText = "Código";
                    dtGridPadrao1.Columns[1].Width = 100;
                    dtGridPadrao1.Columns[1].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    dtGridPadrao1.Columns[2].HeaderText = "Descricao";
                    dtGridPadrao1.Columns[2].Width = 520;
                    dtGridPadrao1.Columns[2].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;

                    for (int i = 3; i < dtGridPadrao1.Columns.Count; i++)
                        dtGridPadrao1.Columns[i].Visible = false;

                    break;
                #endregion

                #region case ePesqPadrao.Banco
                case ePesqPadrao.Banco:
                    // campoPesquisa starts as "" because the if chain below may assign nothing,
                    // and C# needs it assigned before use. The chains for Plano_Contas,
                    // Tributacao, Trib_pis and Trib_confins start the same way.
                    campoPesquisa = "";
                    // Index 0 searches the bank name, 1 the central bank code and 2 the short
                    // name, matching the three Banco entries in Atualizar.
                    if (cmbCampos.SelectedIndex == 0) campoPesquisa = "ds_banco";
                    else if (cmbCampos.SelectedIndex == 1) campoPesquisa = "cd_bacen";
                    else if (cmbCampos.SelectedIndex == 2) campoPesquisa = "sigla";
                    this.dtGridPadrao1.DataSource = ToDataTable(this.PesquisaBanco(campoPesquisa, valorPesquisa, true));
                    dtGridPadrao1.Columns[0].Visible = false;
                    dtGridPadrao1.Columns[1].HeaderText = "Código";
                    dtGridPadrao1.Columns[1].Width = 100;
                    dtGridPadrao1.Columns[1].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    dtGridPadrao1.Columns[2].HeaderText = "Banco";
                    dtGridPadrao1.Columns[2].Width = 520;
                    dtGridPadrao1.Columns[2].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                    dtGridPadrao1.Columns[3].HeaderText = "Sigla";
                    dtGridPadrao1.Columns[3].Width = 100;
                    for (int i = 4; i < dtGridPadrao1.Columns.Count; i++)
                        dtGridPadrao1.Columns[i].Visible = false;
                    break;
                #endregion

                #region case ePesqPadrao.Plano_Contas
                case ePesqPadrao.Plano_Contas:
                    campoPesquisa = "";
                    // The seven indexes follow the seven Plano_Contas entries in Atualizar.
                    if (cmbCampos.SelectedIndex == 0) campoPesquisa = "CD_CONTA";
                    else if (cmbCampos.SelectedIndex == 1) campoPesquisa = "DS_CONTA";
                    else if (cmbCampos.SelectedIndex == 2) campoPesquisa = "DC";
                    else if (cmbCampos.SelectedIndex == 3) campoPesquisa = "CD_GRUPOCONTA";
                    else if (cmbCampos.SelectedIndex == 4) campoPesquisa = "DS_GRUPOCONTA";
                    else if (cmbCampos.SelectedIndex == 5) campoPesquisa = "CD_CENTROCUSTO";
                    else if (cmbCampos.SelectedIndex == 6) campoPesquisa = "DS_CENTROCUSTO";
                    // Index 0 is padded to seven digits by CompletarCodigo. Index 2 filters on DC,
                    // the debit/credit column of the joined group. The value is also passed
                    // through RemoverAcentos.
                    this.dtGridPadrao1.DataSource = ToDataTable(this.PesquisarPlano_Contas(campoPesquisa, valorPesquisa, true));
                    dtGridPadrao1.Columns[0].Visible = false;
                    dtGridPadrao1.Columns[1].HeaderText = "Código da Conta";
                    dtGridPadrao1.Columns[1].Width = 50;
                    dtGridPadrao1.Columns[2].HeaderText = "Descrição da Conta";
                    dtGridPadrao1.Columns[2].Width = 100;
                    dtGridPadrao1.Columns[2].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                    dtGridPadrao1.Columns[3].HeaderText = "Débito/Crédito";
                    dtGridPadrao1.Columns[3].Width = 50;
                    dtGridPadrao1.Columns[4].HeaderText = "Código do Grupo";
                    dtGridPadrao1.Columns[4].Width = 100;
                    dtGridPadrao1.Columns[5].HeaderText = "Grupo";
                    dtGridPadrao1.Columns[5].Width = 100;
                    dtGridPadrao1.Columns[6].HeaderText = "Código do Centro de Custos";
                    dtGridPadrao1.Columns[6].Width = 50;
                    dtGridPadrao1.Columns[7].HeaderText = "Centro de Custos";
                    dtGridPadrao1.Columns[7].Width = 50;
                    for (int i = 8; i < dtGridPadrao1.Columns.Count; i++)
                        dtGridPadrao1.Columns[i].Visible = false;
                    break;
                #endregion

                #region case ePesqPadrao.Representante
                case ePesqPadrao.Representante:
                    // Index 0 is padded to four digits. Any other index matches nome, after
                    // RemoverAcentos uppercases and trims the value.
                    campoPesquisa = cmbCampos.SelectedIndex == 0 ? "CD_REPRESENTANTE" : "nome";
                    this.dtGridPadrao1.DataSource = ToDataTable(this.PesquisarRepresentante(campoPesquisa, valorPesquisa, true));
                    dtGridPadrao1.Columns[0].Visible = false;
                    dtGridPadrao1.Columns[1].HeaderText = "Código";
                    dtGridPadrao1.Columns[1].Width = 100;
                    dtGridPadrao1.Columns[1].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    dtGridPadrao1.Columns[2].HeaderText = "Nome";
                    dtGridPadrao1.Columns[2].Width = 520;
                    dtGridPadrao1.Columns[2].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                    for (int i = 3; i < dtGridPadrao1.Columns.Count; i++)
                        dtGridPadrao1.Columns[i].Visible = false;
                    break;
                #endregion

                #region case ePesqPadrao.Tributacao
                case ePesqPadrao.Tributacao:
                    campoPesquisa = "";
                    if (cmbCampos.SelectedIndex == 0) campoPesquisa = "descricao";
                    else if (cmbCampos.SelectedIndex == 1) campoPesquisa = "descricao";
                    else if (cmbCampos.SelectedIndex == 2) campoPesquisa = "caracter_ecf";
                    else if (cmbCampos.SelectedIndex == 3) campoPesquisa = "codtrib";
                    else if (cmbCampos.SelectedIndex == 4) campoPesquisa = "aliquota_icms";
                    else if (cmbCampos.SelectedIndex == 5) campoPesquisa = "aliquota_iss";
                    else if (cmbCampos.SelectedIndex == 6) campoPesquisa = "rd_base_icms";
                    else if (cmbCampos.SelectedIndex == 7) campoPesquisa = "cfop";
                    else if (cmbCampos.SelectedIndex == 8) campoPesquisa = "cst_icms";
                    else if (cmbCampos.SelectedIndex == 9) campoPesquisa = "situacao_tributaria";
                    // The value sent for descricao is RemoverAcentos of the text, so it is
                    // uppercased and trimmed before LIKE compares it.
                    this.dtGridPadrao1.DataSource = ToDataTable(this.PesquisarTributacao(campoPesquisa, valorPesquisa, true));
                    dtGridPadrao1.Columns[0].Visible = false;
                    dtGridPadrao1.Columns[1].HeaderText = "Descrição";
                    dtGridPadrao1.Columns[1].Width = 200;
                    dtGridPadrao1.Columns[2].HeaderText = "Caracter ECF";
                    dtGridPadrao1.Columns[2].Width = 95;
                    dtGridPadrao1.Columns[3].HeaderText = "Cod. Trib.";
                    dtGridPadrao1.Columns[3].Width = 80;
                    dtGridPadrao1.Columns[4].HeaderText = "ICMS";
                    dtGridPadrao1.Columns[4].Width = 50;
                    dtGridPadrao1.Columns[5].HeaderText = "ISS";
                    dtGridPadrao1.Columns[5].Width = 50;
                    dtGridPadrao1.Columns[6].HeaderText = "Red. Base ICMS";
                    dtGridPadrao1.Columns[6].Width = 110;
                    dtGridPadrao1.Columns[7].HeaderText = "CFOP";
                    dtGridPadrao1.Columns[7].Width = 50;
                    dtGridPadrao1.Columns[8].HeaderText = "CST ICMS";
                    dtGridPadrao1.Columns[8].Width = 90;
                    dtGridPadrao1.Columns[9].HeaderText = "Sit. Trib.";
                    dtGridPadrao1.Columns[9].Width = 70;
                    for (int i = 10; i < dtGridPadrao1.Columns.Count; i++)
                        dtGridPadrao1.Columns[i].Visible = false;
                    break;
                #endregion

                #region case ePesqPadrao.Trib_pis
                case ePesqPadrao.Trib_pis:
                    campoPesquisa = "";
                    if (cmbCampos.SelectedIndex == 0) campoPesquisa = "descricao";
                    else if (cmbCampos.SelectedIndex == 1) campoPesquisa = "descricao";
                    else if (cmbCampos.SelectedIndex == 2) campoPesquisa = "cst_pis";
                    else if (cmbCampos.SelectedIndex == 3) campoPesquisa = "tipo_calc";
                    else if (cmbCampos.SelectedIndex == 4) campoPesquisa = "per_pis";
                    else if (cmbCampos.SelectedIndex == 5) campoPesquisa = "valor_unid";
                    // PIS and COFINS use the same five visible columns: description, CST,
                    // calculation type, percentage and unit value.
                    this.dtGridPadrao1.DataSource = ToDataTable(this.PesquisarTrib_PIS(campoPesquisa, valorPesquisa, true));
                    dtGridPadrao1.Columns[0].Visible = false;
                    dtGridPadrao1.Columns[1].HeaderText = "Descrição";
                    dtGridPadrao1.Columns[1].Width = 200;
                    dtGridPadrao1.Columns[2].HeaderText = "CST";
                    dtGridPadrao1.Columns[2].Width = 45;
                    dtGridPadrao1.Columns[3].HeaderText = "Tipo Cálculo";
                    dtGridPadrao1.Columns[3].Width = 95;
                    dtGridPadrao1.Columns[4].HeaderText = "Percentual";
                    dtGridPadrao1.Columns[4].Width = 70;
                    dtGridPadrao1.Columns[5].HeaderText = "Valor Unitário";
                    dtGridPadrao1.Columns[5].Width = 95;
                    for (int i = 6; i < dtGridPadrao1.Columns.Count; i++)
                        dtGridPadrao1.Columns[i].Visible = false;
                    break;
                #endregion

                #region case ePesqPadrao.Trib_confins
                case ePesqPadrao.Trib_confins:
                    campoPesquisa = "";
                    if (cmbCampos.SelectedIndex == 0) campoPesquisa = "descricao";
                    else if (cmbCampos.SelectedIndex == 1) campoPesquisa = "descricao";
                    else if (cmbCampos.SelectedIndex == 2) campoPesquisa = "cst_cofins";
                    else if (cmbCampos.SelectedIndex == 3) campoPesquisa = "tipo_calc";
                    else if (cmbCampos.SelectedIndex == 4) campoPesquisa = "per_cofins";
                    else if (cmbCampos.SelectedIndex == 5) campoPesquisa = "valor_unid";
                    this.dtGridPadrao1.DataSource = ToDataTable(this.PesquisarTrib_COFINS(campoPesquisa, valorPesquisa, true));
                    dtGridPadrao1.Columns[0].Visible = false;
                    dtGridPadrao1.Columns[1].HeaderText = "Descrição";
                    dtGridPadrao1.Columns[1].Width = 200;
                    dtGridPadrao1.Columns[2].HeaderText = "CST";
                    dtGridPadrao1.Columns[2].Width = 45;
                    dtGridPadrao1.Columns[3].HeaderText = "Tipo Cálculo";
                    dtGridPadrao1.Columns[3].Width = 95;
                    dtGridPadrao1.Columns[4].HeaderText = "Percentual";
                    dtGridPadrao1.Columns[4].Width = 70;
                    dtGridPadrao1.Columns[5].HeaderText = "Valor Unitário";
                    dtGridPadrao1.Columns[5].Width = 95;
                    for (int i = 6; i < dtGridPadrao1.Columns.Count; i++)
                        dtGridPadrao1.Columns[i].Visible = false;
                    break;
                #endregion

                #region case ePesqPadrao.Marca
                case ePesqPadrao.Marca:
                    // Index 0 is padded to four digits. Any other index matches ds_marca after
                    // RemoverAcentos.
                    campoPesquisa = this.cmbCampos.SelectedIndex == 0 ? "cd_marca" : "ds_marca";
                    this.dtGridPadrao1.DataSource = ToDataTable(this.PesquisarMarca(campoPesquisa, valorPesquisa, true));
                    dtGridPadrao1.Columns[0].Visible = false;
                    dtGridPadrao1.Columns[1].HeaderText = "Código";
                    dtGridPadrao1.Columns[1].Width = 100;
                    dtGridPadrao1.Columns[1].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    dtGridPadrao1.Columns[2].HeaderText = "Descricao";
                    dtGridPadrao1.Columns[2].Width = 520;
                    dtGridPadrao1.Columns[2].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;

                    for (int i = 3; i < dtGridPadrao1.Columns.Count; i++)
                        dtGridPadrao1.Columns[i].Visible = false;

                    break;
                #endregion

                #region case ePesqPadrao.Grupo
                case ePesqPadrao.Grupo:
                    // Index 0 is padded to three digits. Any other index matches ds_grupo after
                    // RemoverAcentos.
                    campoPesquisa = this.cmbCampos.SelectedIndex == 0 ? "cd_grupo" : "ds_grupo";
                    this.dtGridPadrao1.DataSource = ToDataTable(this.PesquisarGrupo(campoPesquisa, valorPesquisa, true));
                    dtGridPadrao1.Columns[0].Visible = false;
                    dtGridPadrao1.Columns[1].HeaderText = "Código";
                    dtGridPadrao1.Columns[1].Width = 100;
                    dtGridPadrao1.Columns[1].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    dtGridPadrao1.Columns[2].HeaderText = "Descricao";
                    dtGridPadrao1.Columns[2].Width = 520;
                    dtGridPadrao1.Columns[2].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;

                    for (int i = 3; i < dtGridPadrao1.Columns.Count; i++)
                        dtGridPadrao1.Columns[i].Visible = false;

                    break;
                #endregion

                #region case ePesqPadrao.Familia
                case ePesqPadrao.Familia:
                    // Index 0 is padded to three digits. Any other index matches ds_familia after
                    // RemoverAcentos.
                    campoPesquisa = this.cmbCampos.SelectedIndex == 0 ? "cd_familia" : "ds_familia";
                    this.dtGridPadrao1.DataSource = ToDataTable(this.PesquisarFamilia(campoPesquisa, valorPesquisa, true));
                    dtGridPadrao1.Columns[0].Visible = false;
                    dtGridPadrao1.Columns[1].HeaderText = "Código";
                    dtGridPadrao1.Columns[1].Width = 100;
                    dtGridPadrao1.Columns[1].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    dtGridPadrao1.Columns[2].HeaderText = "Descricao";
                    dtGridPadrao1.Columns[2].Width = 520;
                    dtGridPadrao1.Columns[2].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;

                    for (int i = 3; i < dtGridPadrao1.Columns.Count; i++)
                        dtGridPadrao1.Columns[i].Visible = false;

                    break;
                #endregion

                #region case ePesqPadrao.Linha
                case ePesqPadrao.Linha:
                    // Index 0 is padded to three digits. Any other index matches ds_linha after
                    // RemoverAcentos.
                    campoPesquisa = this.cmbCampos.SelectedIndex == 0 ? "cd_linha" : "ds_linha";
                    this.dtGridPadrao1.DataSource = ToDataTable(this.PesquisarLinha(campoPesquisa, valorPesquisa, true));
                    dtGridPadrao1.Columns[0].Visible = false;
                    dtGridPadrao1.Columns[1].HeaderText = "Código";
                    dtGridPadrao1.Columns[1].Width = 100;
                    dtGridPadrao1.Columns[1].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    dtGridPadrao1.Columns[2].HeaderText = "Descricao";
                    dtGridPadrao1.Columns[2].Width = 520;
                    dtGridPadrao1.Columns[2].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;

                    for (int i = 3; i < dtGridPadrao1.Columns.Count; i++)
                        dtGridPadrao1.Columns[i].Visible = false;

                    break;
                #endregion

            }
        }

        /// <summary>
        /// Builds one DataTable column per property of T, in the order TypeDescriptor reports them,
        /// and one row per item. The bound branches of Pesquisar address grid columns by index, so
        /// they depend on id being column 0 and campo1, campo2 and so on following in order.
        /// Properties a query never fills come through as empty columns, which is why each branch
        /// hides the columns past the last one it shows. An empty list yields a table that has
        /// columns and no rows, so the index-based header code still finds its columns.
        /// </summary>
        private static DataTable ToDataTable<T>(IList<T> data)
        {
            // Only public properties of T are reported by TypeDescriptor. Public fields would not
            // become columns.
            PropertyDescriptorCollection properties = TypeDescriptor.GetProperties(typeof(T));
            DataTable table = new DataTable();

            for (int i = 0; i < properties.Count; i++)
            {
                PropertyDescriptor prop = properties[i];
                // The column takes the property's declared type. DataTable does not accept
                // Nullable<T> column types, so a nullable property on T would make this Add throw.
                table.Columns.Add(prop.Name, prop.PropertyType);
            }

            // One values array serves every item. Rows.Add copies the values into the new row, so
            // overwriting the array on the next pass leaves rows already added unchanged.
            object[] values = new object[properties.Count];
            foreach (T item in data)
            {
                for (int i = 0; i < values.Length; i++)
                {
                    // When a property returns null, the row gets the column's default, which is
                    // DBNull because no default is set.
                    values[i] = properties[i].GetValue(item);
                }
                table.Rows.Add(values);
            }

            return table;
        }

        private List<sPesquisa> PesquisaLancamentoBancario(string campoPesquisa, string valorPesquisa, bool utilizarLike)
        {
            List<sPesquisa> retorno = new List<sPesquisa>();

            using (IDbConnection connection = RetornarConexao())
            {
                // Debito 1 is shown as 'Débito'. Both 0 and NULL fall to the ELSE and are shown as
                // 'Crédito'.
                string sql = @"SELECT FebrabanTipoLanID,cd_tipo,ds_tipo
                                    ,case Debito
		                                when 1 then 'Débito'
		                                else 'Crédito'
	                                end as Debito
                                    FROM FebrabanTipoLan
                                    WHERE " + campoPesquisa + (utilizarLike ? " like " : " = ") + "@valor" + GetFiltro();

                // RetornarComando receives finished SQL, so campoPesquisa and the GetFiltro text
                // are already part of the command text.
                IDbCommand cmd = RetornarComando(sql);
                // The command comes from config, then takes the connection of this using block.
                // The reader therefore runs on the connection that is disposed when the block
                // ends.
                cmd.Connection = connection;
                // This method, PesquisaBanco, PesquisaContaBancaria, PesquisarFornecedor,
                // PesquisarTransportadora and PesquisarLoja add @valor through
                // config.AdcionarParametro. The rest add a SqlParameter to cmd.Parameters
                // themselves, so they rely on the command from config accepting one.
                config.AdcionarParametro("@valor", (valorPesquisa + (utilizarLike ? "%" : "")), cmd);
                // The reader is read to the end inside the using block, before the connection is
                // disposed.
                IDataReader dr = cmd.ExecuteReader();

                // Column 0 goes through Convert.ToInt32, so every key returned must be non-null
                // and fit in an int. Values are trimmed before they reach the grid or become the
                // returned code.
                while (dr != null && dr.Read())
                {
                    retorno.Add(new sPesquisa
                    {
                        id = Convert.ToInt32((dr)[0]),

                        campo1 = ((dr)[1]).ToString().Trim(),
                        campo2 = ((dr)[2]).ToString().Trim(),
                        campo3 = ((dr)[3]).ToString().Trim()
                    });
                }
            }

            return retorno;
        }
        /// <summary>
        /// Maps BancoId to id, then cd_bacen, ds_banco and sigla to campo1 to campo3. Confirmar
        /// therefore returns the central bank code as the code and the bank name as the
        /// description.
        /// </summary>
        private List<sPesquisa> PesquisaBanco(string campoPesquisa, string valorPesquisa, bool utilizarLike)
        {
            List<sPesquisa> retorno = new List<sPesquisa>();

            using (IDbConnection connection = RetornarConexao())
            {
                // The query is only the search predicate, with no extra condition from Where.
                string sql = @"SELECT BancoId, cd_bacen, ds_banco, sigla FROM banco
                                    WHERE " + campoPesquisa + (utilizarLike ? " like " : " = ") + "@valor";

                IDbCommand cmd = RetornarComando(sql);
                cmd.Connection = connection;
                config.AdcionarParametro("@valor", (valorPesquisa + (utilizarLike ? "%" : "")), cmd);
                IDataReader dr = cmd.ExecuteReader();

                while (dr != null && dr.Read())
                {
                    retorno.Add(new sPesquisa
                    {
                        id = Convert.ToInt32((dr)[0]),

                        campo1 = ((dr)[1]).ToString().Trim(),
                        campo2 = ((dr)[2]).ToString().Trim(),
                        campo3 = ((dr)[3]).ToString().Trim()
                    });
                }
            }

            return retorno;
        }

        /// <summary>
        /// campo1 to campo6 are the agency, the account, the two check digits, the cedente and the
        /// bank name, in the order the bancoconta grid labels them.
        /// </summary>
        private List<sPesquisa> PesquisaContaBancaria(string campoPesquisa, string valorPesquisa, bool utilizarLike)
        {
            List<sPesquisa> retorno = new List<sPesquisa>();

            using (IDbConnection connection = RetornarConexao())
            {
                // An account appears only when its BancoId matches a bank row, because of the
                // INNER JOIN. The bank name arrives as campo6.
                string sql = @"SELECT bc.BancoContaId,bc.NumeroAgencia,bc.NumeroConta,bc.DvAgencia,bc.DvConta,bc.cedente,b.ds_banco
                                    FROM BancoConta bc inner join banco b on bc.BancoId = b.BancoId
                                    WHERE " + campoPesquisa + (utilizarLike ? " like " : " = ") + "@valor";

                IDbCommand cmd = RetornarComando(sql);
                cmd.Connection = connection;
                config.AdcionarParametro("@valor", (valorPesquisa + (utilizarLike ? "%" : "")), cmd);
                IDataReader dr = cmd.ExecuteReader();

                while (dr != null && dr.Read())
                {
                    retorno.Add(new sPesquisa
                    {
                        id = Convert.ToInt32((dr)[0]),

                        campo1 = ((dr)[1]).ToString().Trim(),
                        campo2 = ((dr)[2]).ToString().Trim(),
                        campo3 = ((dr)[3]).ToString().Trim(),
                        campo4 = ((dr)[4]).ToString().Trim(),
                        campo5 = ((dr)[5]).ToString().Trim(),
                        campo6 = ((dr)[6]).ToString().Trim()
                    });
                }
            }

            return retorno;
        }

        /// <summary>
        /// No transportadora filter is applied, so carriers come back here too, together with other
        /// suppliers.
        /// </summary>
        private List<sPesquisa> PesquisarFornecedor(string campoPesquisa, string valorPesquisa, bool utilizarLike)
        {
            List<sPesquisa> retorno = new List<sPesquisa>();

            using (IDbConnection connection = RetornarConexao())
            {
                // ISNULL keeps every column non-null, so ToString and Convert.ToBoolean on ME
                // never see DBNull. The LEFT JOINs keep suppliers without an address, with blank
                // UF and city.
                string sql = @"SELECT	FORNECEDORID
		                                    ,ISNULL(CD_FORNECEDOR,'') AS CD_FORNECEDOR
		                                    ,ISNULL(RAZAO_SOCIAL,'') AS RAZAO_SOCIAL
		                                    ,ISNULL(CNPJ,'') AS CNPJ
		                                    ,ISNULL(INSCRICAOESTADUAL,'') AS INSCRICAOESTADUAL
		                                    ,ISNULL(ME,0) AS ME
		                                    ,ISNULL(CD_UF,'') AS CD_UF
		                                    ,ISNULL(DS_CIDADE,'') AS DS_CIDADE
                                    FROM FORNECEDOR F
                                    LEFT JOIN CEP C ON C.CEPID = F.CEPID
                                    LEFT JOIN BAIRRO B ON C.BAIRROID = B.BAIRROID
                                    LEFT JOIN CIDADE CI ON B.CIDADEID = CI.CIDADEID
                                    LEFT JOIN UF U ON CI.UFID = U.UFID
                            WHERE " + campoPesquisa + (utilizarLike ? " like " : " = ") + "@valor";

                IDbCommand cmd = RetornarComando(sql);
                cmd.Connection = connection;
                config.AdcionarParametro("@valor", (valorPesquisa + (utilizarLike ? "%" : "")), cmd);
                IDataReader dr = cmd.ExecuteReader();

                while (dr != null && dr.Read())
                {
                    retorno.Add(new sPesquisa
                    {
                        id = Convert.ToInt32((dr)[0]),

                        campo1 = ((dr)[1]).ToString().Trim(),
                        campo2 = ((dr)[2]).ToString().Trim(),
                        campo3 = ((dr)[3]).ToString().Trim(),
                        campo4 = ((dr)[4]).ToString().Trim(),
                        campo5 = Convert.ToBoolean((dr)[5]),
                        campo6 = ((dr)[6]).ToString().Trim(),
                        campo7 = ((dr)[7]).ToString().Trim()
                    });
                }
            }

            return retorno;
        }

        /// <summary>
        /// ME is read without ISNULL, so every carrier row must have a non-null ME for
        /// Convert.ToBoolean to succeed.
        /// </summary>
        private List<sPesquisa> PesquisarTransportadora(string campoPesquisa, string valorPesquisa, bool utilizarLike)
        {
            List<sPesquisa> retorno = new List<sPesquisa>();

            using (IDbConnection connection = RetornarConexao())
            {
                // INNER JOINs limit the result to carriers whose CEP resolves through bairro and
                // cidade to a UF.
                string sql = @"SELECT fornecedorId, cd_fornecedor, razao_social, cnpj, InscricaoEstadual, ME, cd_uf, ds_cidade
                                    FROM   dbo.cidade INNER JOIN
	                                       dbo.Bairro ON dbo.cidade.cidadeID = dbo.Bairro.cidadeID INNER JOIN
	                                       dbo.cep ON dbo.Bairro.bairroId = dbo.cep.bairroId INNER JOIN
	                                       dbo.fornecedor ON dbo.cep.cepID = dbo.fornecedor.cepID INNER JOIN
	                                       dbo.UF ON dbo.cidade.ufID = dbo.UF.ufID
                                    WHERE transportadora = 1 AND " + campoPesquisa + (utilizarLike ? " like " : " = ") + "@valor";

                IDbCommand cmd = RetornarComando(sql);
                cmd.Connection = connection;
                config.AdcionarParametro("@valor", (valorPesquisa + (utilizarLike ? "%" : "")), cmd);
                IDataReader dr = cmd.ExecuteReader();

                while (dr != null && dr.Read())
                {
                    retorno.Add(new sPesquisa
                    {
                        id = Convert.ToInt32((dr)[0]),

                        campo1 = ((dr)[1]).ToString().Trim(),
                        campo2 = ((dr)[2]).ToString().Trim(),
                        campo3 = ((dr)[3]).ToString().Trim(),
                        campo4 = ((dr)[4]).ToString().Trim(),
                        campo5 = Convert.ToBoolean((dr)[5]),
                        campo6 = ((dr)[6]).ToString().Trim(),
                        campo7 = ((dr)[7]).ToString().Trim()
                    });
                }
            }

            return retorno;
        }

        /// <summary>
        /// Convert.ToDateTime needs a non-null dt_trab in every row this query returns.
        /// </summary>
        private List<sPesquisa> PesquisarLoja(string campoPesquisa, string valorPesquisa, bool utilizarLike)
        {
            List<sPesquisa> retorno = new List<sPesquisa>();

            using (IDbConnection connection = RetornarConexao())
            {
                // dt_trab goes into campo5 as a short date string in the current culture format.
                string sql = @"SELECT lojaId, cd_loja, ds_loja, cgc, i_est, dt_trab FROM Loja WHERE " + campoPesquisa + (utilizarLike ? " like " : " = ") + "@valor";

                IDbCommand cmd = RetornarComando(sql);
                cmd.Connection = connection;
                config.AdcionarParametro("@valor", (valorPesquisa + (utilizarLike ? "%" : "")), cmd);
                IDataReader dr = cmd.ExecuteReader();

                while (dr != null && dr.Read())
                {
                    retorno.Add(new sPesquisa
                    {
                        id = Convert.ToInt32((dr)[0]),

                        campo1 = ((dr)[1]).ToString().Trim(),
                        campo2 = ((dr)[2]).ToString().Trim(),
                        campo3 = ((dr)[3]).ToString().Trim(),
                        campo4 = ((dr)[4]).ToString().Trim(),
                        campo5 = Convert.ToDateTime((dr)[5]).ToShortDateString().Trim()
                    });
                }
            }

            return retorno;
        }

        private List<sPesquisa> PesquisarNaturezaOperacao(string campoPesquisa, string valorPesquisa, bool utilizarLike)
        {
            List<sPesquisa> retorno = new List<sPesquisa>();

            using (IDbConnection connection = RetornarConexao())
            {
                string sql = @"SELECT naturezaId, cd_natureza, ds_natureza, operacao, ISNULL(movEstoque, 0) as movEstoque, ISNULL(movCaixa, 0) as movCaixa FROM Natureza WHERE " + campoPesquisa + (utilizarLike ? " like " : " = ") + "@valor" + GetFiltro();

                IDbCommand cmd = RetornarComando(sql);
                cmd.Connection = connection;
                // Apart from the trailing %, the value goes in exactly as typed, with no
                // RemoverAcentos. How case and accents compare is left to the database collation.
                cmd.Parameters.Add(new SqlParameter("@valor", (valorPesquisa + (utilizarLike ? "%" : ""))));
                IDataReader dr = cmd.ExecuteReader();

                while (dr != null && dr.Read())
                {
                    // A NULL operacao is read as DBNull, whose ToString is empty, so it reaches
                    // the grid as "". Codes other than V, T, D and E are shown as stored.
                    string operacao = ((dr)[3] ?? "").ToString().Trim();
                    // Exact comparisons after Trim. A stored "v" matches none of them and is shown
                    // as "v".
                    if (operacao == "V") operacao = "VENDA";
                    else if (operacao == "T") operacao = "TRANSFERÊNCIA";
                    else if (operacao == "D") operacao = "DEVOLUÇÃO";
                    else if (operacao == "E") operacao = "ENTRADA";

                    retorno.Add(new sPesquisa
                    {
                        id = Convert.ToInt32((dr)[0]),

                        campo1 = ((dr)[1]).ToString().Trim(),
                        campo2 = ((dr)[2]).ToString().Trim(),
                        campo3 = operacao,
                        campo4 = Convert.ToBoolean((dr)[4]),
                        campo5 = Convert.ToBoolean((dr)[5])
                    });
                }
            }

            return retorno;
        }

        /// <summary>
        /// Maps cfopId to id, the cfop code to campo1 and the uppercased description to campo2. The
        /// search value goes in unchanged apart from the %.
        /// </summary>
        private List<sPesquisa> PesquisarCfop(string campoPesquisa, string valorPesquisa, bool utilizarLike)
        {
            List<sPesquisa> retorno = new List<sPesquisa>();

            using (IDbConnection connection = RetornarConexao())
            {
                // Descriptions are uppercased in SQL, so the grid shows them in capitals whatever
                // the stored case.
                string sql = @"SELECT cfopId, cfop, UPPER(descricao) FROM cfop WHERE " + campoPesquisa + (utilizarLike ? " like " : " = ") + "@valor";

                IDbCommand cmd = RetornarComando(sql);
                cmd.Connection = connection;
                cmd.Parameters.Add(new SqlParameter("@valor", (valorPesquisa + (utilizarLike ? "%" : ""))));
                IDataReader dr = cmd.ExecuteReader();

                while (dr != null && dr.Read())
                {
                    retorno.Add(new sPesquisa
                    {
                        id = Convert.ToInt32((dr)[0]),

                        campo1 = ((dr)[1]).ToString().Trim(),
                        campo2 = ((dr)[2]).ToString().Trim()
                    });
                }
            }

            return retorno;
        }

        /// <summary>
        /// Reads from viewCliente, so campoPesquisa must name a column of that view: cd_cliente or
        /// nome from Pesquisar, clienteId from PesquisarPorId.
        /// </summary>
        private List<sPesquisa> PesquisarCliente(string campoPesquisa, string valorPesquisa, bool utilizarLike)
        {
            List<sPesquisa> retorno = new List<sPesquisa>();

            using (IDbConnection connection = RetornarConexao())
            {
                // The eighteen selected columns map in order onto id and campo1 to campo17,
                // matching the eighteen grid columns built in Pesquisar.
                string sql = @"SELECT clienteId, cd_cliente, nome, ativo, cnpj_cpf, Email, dt_nasc, ds_CliTipo, InscricaoEstadual, ME, 
                                        Telefones, fantasia, cep, Logradouro, End_Complemento, Bairro, ds_cidade, UF   
                                FROM viewCliente 
                                WHERE " + campoPesquisa + (utilizarLike ? " like " : " = ") + "@valor";

                IDbCommand cmd = RetornarComando(sql);
                cmd.Connection = connection;
                cmd.Parameters.Add(new SqlParameter("@valor", valorPesquisa + (utilizarLike ? "%" : "")));
                IDataReader dr = cmd.ExecuteReader();

                while (dr != null && dr.Read())
                {
                    // dt_nasc and ME stay raw in campo6 and campo9, so the grid can format the
                    // date and draw the checkbox. The rest become trimmed strings. ?? does not
                    // catch DBNull, but DBNull.ToString() is empty, so NULL text columns end up as
                    // "".
                    retorno.Add(new sPesquisa
                    {
                        id = Convert.ToInt32((dr)[0]),

                        campo1 = ((dr)[1]).ToString().Trim(),
                        campo2 = ((dr)[2]).ToString().Trim(),
                        campo3 = ((dr)[3]).ToString().Trim(),
                        campo4 = ((dr)[4]).ToString().Trim(),
                        campo5 = ((dr)[5] ?? "").ToString().Trim(),
                        campo6 = (dr)[6],
                        campo7 = ((dr)[7] ?? "").ToString().Trim(),
                        campo8 = ((dr)[8] ?? "").ToString().Trim(),
                        campo9 = (dr)[9],
                        campo10 = ((dr)[10] ?? "").ToString().Trim(),
                        campo11 = ((dr)[11] ?? "").ToString().Trim(),
                        campo12 = ((dr)[12] ?? "").ToString().Trim(),
                        campo13 = ((dr)[13] ?? "").ToString().Trim(),
                        campo14 = ((dr)[14] ?? "").ToString().Trim(),
                        campo15 = ((dr)[15] ?? "").ToString().Trim(),
                        campo16 = ((dr)[16] ?? "").ToString().Trim(),
                        campo17 = ((dr)[17] ?? "").ToString().Trim()
                    });
                }
            }

            return retorno;
        }

        /// <summary>
        /// campoPesquisa must be a column of VIEWPRODUTOEANUNIDADEGRADE: CD_GRADE, ds_completa,
        /// ean, ref, cd_grade or produto_gradeId, as the callers pass them.
        /// </summary>
        private List<sPesquisa> PesquisarProduto(string campoPesquisa, string valorPesquisa, bool utilizarLike)
        {

            List<sPesquisa> retorno = new List<sPesquisa>();

            using (IDbConnection connection = RetornarConexao())
            {
                // The seven columns feed the seven columns of the Produto grid layout. ATIVO is
                // converted to bool for its checkbox.
                string sql = @"SELECT PRODUTO_GRADEID
		                                   ,CD_GRADE
		                                   ,DS_COMPLETA
		                                   ,DS_RESUMIDA 
		                                   ,ATIVO
		                                   ,EAN
                                           ,ref
                                     FROM VIEWPRODUTOEANUNIDADEGRADE
                                     WHERE " + campoPesquisa + (utilizarLike ? " like " : " = ") + "@valor";

                IDbCommand cmd = RetornarComando(sql);
                cmd.Connection = connection;
                // Product searches with LIKE put % on both sides of the value. For example, "cola"
                // becomes "%cola%" and matches anywhere in the code, description, EAN or
                // reference. Every other table only appends %, which makes a prefix match. With
                // utilizarLike false both sides are empty and the value is compared with =, which
                // is what PesquisarPorCodigo and PesquisarPorId rely on.
                cmd.Parameters.Add(new SqlParameter("@valor", ((utilizarLike ? "%" : "") + valorPesquisa + (utilizarLike ? "%" : ""))));
                IDataReader dr = cmd.ExecuteReader();

                while (dr != null && dr.Read())
                {
                    // ATIVO has no ISNULL in the SELECT, so Convert.ToBoolean needs a non-null
                    // value in every row.
                    retorno.Add(new sPesquisa
                    {
                        id = Convert.ToInt32((dr)[0]),

                        campo1 = ((dr)[1]).ToString().Trim(),
                        campo2 = ((dr)[2]).ToString().Trim(),
                        campo3 = ((dr)[3]).ToString().Trim(),
                        campo4 = Convert.ToBoolean((dr)[4]),
                        campo5 = ((dr)[5]).ToString().Trim(),
                        campo6 = ((dr)[6]).ToString().Trim()
                    });
                }
            }
            return retorno;
        }
        
        /// <summary>
        /// Unlike PesquisarProduto, this query reads the tables directly and calls GetFiltro, so a
        /// caller's Where can use columns of PG, P, PP or PE through their aliases.
        /// </summary>
        private List<sPesquisa> PesquisarProdutoPreco(string campoPesquisa, string valorPesquisa, bool utilizarLike)
        {
            List<sPesquisa> retorno = new List<sPesquisa>();

            using (IDbConnection connection = RetornarConexao())
            {
                // The LEFT JOINs keep grades with no price or EAN row. The price then defaults to
                // 0, and the description falls back to DS_RESUMIDA when DS_COMPLETA is NULL. A
                // grade with several price or EAN rows comes back once per combination.
                string sql = @"SELECT   PG.PRODUTO_GRADEID
		                                    ,PG.CD_GRADE
		                                    ,ISNULL(P.DS_COMPLETA,P.DS_RESUMIDA)
		                                    ,P.ATIVO
		                                    ,PE.EAN
                                            ,P.REF
		                                    ,ISNULL(PP.PRECO,0) AS PRECO
                                    FROM PRODUTO_GRADE PG
                                    INNER JOIN PRODUTO P ON P.PRODUTOID = PG.PRODUTOID
                                    LEFT JOIN PRODUTO_PRECO PP ON PG.PRODUTO_GRADEID = PP.PRODUTO_GRADEID
                                    LEFT JOIN PRODUTOEAN PE ON PG.PRODUTO_GRADEID = PE.PRODUTO_GRADEID
                                    WHERE
                                     " + campoPesquisa + (utilizarLike ? " like " : " = ") + "@valor" + GetFiltro();

                IDbCommand cmd = RetornarComando(sql);
                cmd.Connection = connection;
                // Same two-sided wildcard as PesquisarProduto, so price searches also match inside
                // the text rather than only at the start.
                cmd.Parameters.Add(new SqlParameter("@valor", ((utilizarLike ? "%" : "") + valorPesquisa + (utilizarLike ? "%" : ""))));
                IDataReader dr = cmd.ExecuteReader();

                while (dr != null && dr.Read())
                {
                    // P.ATIVO is read without ISNULL, so every product returned must have a
                    // non-null ATIVO for Convert.ToBoolean. The price in campo6 is the ToString of
                    // the number.
                    retorno.Add(new sPesquisa
                    {
                        id = Convert.ToInt32((dr)[0]),

                        campo1 = ((dr)[1]).ToString().Trim(),
                        campo2 = ((dr)[2]).ToString().Trim(),
                        campo3 = Convert.ToBoolean((dr)[3]),
                        campo4 = ((dr)[4]).ToString().Trim(),
                        campo5 = ((dr)[5]).ToString().Trim(),
                        campo6 = ((dr)[6]).ToString().Trim()
                    });
                }
            }
            return retorno;
        }

        /// <summary>
        /// Maps vendedorId, cd_vendedor and ds_nome to id, campo1 and campo2.
        /// </summary>
        private List<sPesquisa> PesquisarVendedor(string campoPesquisa, string valorPesquisa, bool utilizarLike)
        {
            List<sPesquisa> retorno = new List<sPesquisa>();

            using (IDbConnection connection = RetornarConexao())
            {
                string sql = @"SELECT vendedorId, cd_vendedor, ds_nome FROM vendedor WHERE " + campoPesquisa + (utilizarLike ? " like " : " = ") + "@valor";

                IDbCommand cmd = RetornarComando(sql);
                cmd.Connection = connection;
                cmd.Parameters.Add(new SqlParameter("@valor", (valorPesquisa + (utilizarLike ? "%" : ""))));
                IDataReader dr = cmd.ExecuteReader();

                while (dr != null && dr.Read())
                {
                    retorno.Add(new sPesquisa
                    {
                        id = Convert.ToInt32((dr)[0]),

                        campo1 = ((dr)[1]).ToString().Trim(),
                        campo2 = ((dr)[2]).ToString().Trim()
                    });
                }
            }

            return retorno;
        }

        /// <summary>
        /// Maps precoTabelaId, cd_tabela and ds_tabela to id, campo1 and campo2.
        /// </summary>
        private List<sPesquisa> PesquisarTabelaPreco(string campoPesquisa, string valorPesquisa, bool utilizarLike)
        {
            List<sPesquisa> retorno = new List<sPesquisa>();

            using (IDbConnection connection = RetornarConexao())
            {
                string sql = @"SELECT precoTabelaId, cd_tabela, ds_tabela FROM PrecoTabela WHERE " + campoPesquisa + (utilizarLike ? " like " : " = ") + "@valor";

                IDbCommand cmd = RetornarComando(sql);
                cmd.Connection = connection;
                cmd.Parameters.Add(new SqlParameter("@valor", (valorPesquisa + (utilizarLike ? "%" : ""))));
                IDataReader dr = cmd.ExecuteReader();

                while (dr != null && dr.Read())
                {
                    retorno.Add(new sPesquisa
                    {
                        id = Convert.ToInt32((dr)[0]),

                        campo1 = ((dr)[1]).ToString().Trim(),
                        campo2 = ((dr)[2]).ToString().Trim()
                    });
                }
            }

            return retorno;
        }

        private List<sPesquisa> PesquisarModalidadePgtoVenda(string campoPesquisa, string valorPesquisa, bool utilizarLike)
        {
            List<sPesquisa> retorno = new List<sPesquisa>();

            using (IDbConnection connection = RetornarConexao())
            {
                // Only active modalities (ativo = 1) are listed, before any condition from Where.
                string sql = @"SELECT modalidadeId, cd_modalidade, ds_modalidade FROM modalidade WHERE ativo = 1 AND " + campoPesquisa + (utilizarLike ? " like " : " = ") + "@valor" + GetFiltro();

                IDbCommand cmd = RetornarComando(sql);
                cmd.Connection = connection;
                cmd.Parameters.Add(new SqlParameter("@valor", (valorPesquisa + (utilizarLike ? "%" : ""))));
                IDataReader dr = cmd.ExecuteReader();

                while (dr != null && dr.Read())
                {
                    retorno.Add(new sPesquisa
                    {
                        id = Convert.ToInt32((dr)[0]),

                        campo1 = ((dr)[1]).ToString().Trim(),
                        campo2 = ((dr)[2]).ToString().Trim()
                    });
                }
            }

            return retorno;
        }

        private List<sPesquisa> PesquisarCaixaOperador(string campoPesquisa, string valorPesquisa, bool utilizarLike)
        {
            List<sPesquisa> retorno = new List<sPesquisa>();

            using (IDbConnection connection = RetornarConexao())
            {
                // Only the first three columns are copied into the result.
                string sql = @"SELECT caixaid, numeroCaixa, ds_nome, cd_loja, ds_loja as loja FROM viewcaixaoperador WHERE " + campoPesquisa + (utilizarLike ? " like " : " = ") + "@valor" + GetFiltro();

                IDbCommand cmd = RetornarComando(sql);
                cmd.Connection = connection;
                // The value goes in as typed, plus the trailing % when utilizarLike is true.
                cmd.Parameters.Add(new SqlParameter("@valor", (valorPesquisa + (utilizarLike ? "%" : ""))));
                IDataReader dr = cmd.ExecuteReader();

                while (dr != null && dr.Read())
                {
                    retorno.Add(new sPesquisa
                    {
                        id = Convert.ToInt32((dr)[0]),

                        campo1 = ((dr)[1]).ToString().Trim(),
                        campo2 = ((dr)[2]).ToString().Trim()
                    });
                }
            }

            return retorno;
        }

        private List<sPesquisa> PesquisarEstoqueHistorico(string campoPesquisa, string valorPesquisa, bool utilizarLike)
        {
            List<sPesquisa> retorno = new List<sPesquisa>();

            using (IDbConnection connection = RetornarConexao())
            {
                // SELECT * makes the mapping depend on the column order of EstoqueHistorico: key
                // first, then code, description and the entry or exit flag shown as the fourth
                // grid column.
                string sql = @"SELECT * FROM EstoqueHistorico WHERE " + campoPesquisa + (utilizarLike ? " like " : " = ") + "@valor" + GetFiltro();

                IDbCommand cmd = RetornarComando(sql);
                cmd.Connection = connection;
                cmd.Parameters.Add(new SqlParameter("@valor", (valorPesquisa + (utilizarLike ? "%" : ""))));
                IDataReader dr = cmd.ExecuteReader();

                while (dr != null && dr.Read())
                {
                    retorno.Add(new sPesquisa
                    {
                        id = Convert.ToInt32((dr)[0]),

                        campo1 = ((dr)[1]).ToString().Trim(),
                        campo2 = ((dr)[2]).ToString().Trim(),
                        campo3 = ((dr)[3]).ToString().Trim()
                    });
                }
            }

            return retorno;
        }

        /// <summary>
        /// Serves both the typed search (LIKE on DMUNICIPIO or SUF) and PesquisarPorId (= on the
        /// key). Both paths pass the value through RemoverAcentos, which trims and uppercases it
        /// even when it is an id.
        /// </summary>
        private List<sPesquisa> PesquisarIbgeResumida(string campoPesquisa, string valorPesquisa, bool utilizarLike)
        {
            List<sPesquisa> retorno = new List<sPesquisa>();

            using (IDbConnection connection = RetornarConexao())
            {
                string sql = @"SELECT IBGERESUMIDAID, DMUNICIPIO,SUF,CMUNICIPIO FROM IBGERESUMIDA WHERE " + campoPesquisa + (utilizarLike ? " like " : " = ") + "@valor" + GetFiltro();

                IDbCommand cmd = RetornarComando(sql);
                cmd.Connection = connection;
                // The value passes through RemoverAcentos (trimmed, uppercased, apostrophes
                // removed) before the trailing % is added.
                cmd.Parameters.Add(new SqlParameter("@valor", RemoverAcentos(valorPesquisa) + (utilizarLike ? "%" : "")));
                IDataReader dr = cmd.ExecuteReader();

                while (dr != null && dr.Read())
                {
                    retorno.Add(new sPesquisa
                    {
                        id = Convert.ToInt32((dr)[0]),

                        campo1 = ((dr)[1]).ToString().Trim(),
                        campo2 = ((dr)[2]).ToString().Trim(),
                        campo3 = ((dr)[3]).ToString().Trim()
                    });
                }
                // The message is built only after an empty result and only while the connection
                // block is still open. A search that finds at least one city never reaches the UF
                // check.
                if (retorno.Count == 0)
                {
                    string searchSUFstring = "";

                    // The UF warning appears only when the caller's Where ends with a condition
                    // written exactly as "suf ='XX'". GetFiltro appends Where last, so that
                    // condition closes the SQL text. The two characters before the final quote are
                    // read as the state: with Where = "suf ='SP'" the SQL ends in "AND suf ='SP'",
                    // and Substring(Length - 3, 2) gives "SP". Any other spacing around the equals
                    // sign means Contains fails, searchSUFstring stays empty and no message is
                    // shown.
                    if (sql.Contains("AND suf ='"))
                        searchSUFstring = sql.Substring(sql.Length - 3, 2).Trim();

                    // The message shows the value after RemoverAcentos, the same trimmed,
                    // uppercased, apostrophe-free text that was searched.
                    if (searchSUFstring.Length > 0)
                        ExibirMensagem("A cidade " + RemoverAcentos(valorPesquisa) + " não foi encontrada na UF informada (" + searchSUFstring + ")");
                }
            }

            return retorno;
        }
        
        /// <summary>
        /// Because of the INNER JOIN on CLIENTE, a title whose CLIENTEID has no client row is not
        /// listed.
        /// </summary>
        private List<sPesquisa> PesquisarCntReceber(string campoPesquisa, string valorPesquisa, bool utilizarLike)
        {
            List<sPesquisa> retorno = new List<sPesquisa>();

            using (IDbConnection connection = RetornarConexao())
            {
                // The client column is built in SQL as code + " - " + name. A NULL VL_PAGO is
                // shown as 0.
                string sql = @"SELECT CNT.CNTRECEBERID
		                            ,CNT.TITULO
                                    ,C.CD_CLIENTE + ' - ' + C.NOME
		                            ,CNT.DT_VENC
		                            ,CNT.DT_EMI
		                            ,CNT.DT_PAGO
		                            ,CNT.VL_TITULO
		                            ,isnull(CNT.VL_PAGO,0)
                            FROM CNTRECEBER CNT
                            INNER JOIN CLIENTE C ON CNT.CLIENTEID = C.CLIENTEID 
                    WHERE " + campoPesquisa + (utilizarLike ? " like " : " = ") + "@valor" + GetFiltro();

                // If C.CD_CLIENTE or C.NOME is NULL, the concatenation in the SELECT yields NULL
                // under SQL Server's default setting. DBNull.ToString then leaves campo2 empty.
                IDbCommand cmd = RetornarComando(sql);
                cmd.Connection = connection;
                cmd.Parameters.Add(new SqlParameter("@valor", valorPesquisa + (utilizarLike ? "%" : "")));
                IDataReader dr = cmd.ExecuteReader();

                // Each date cell is checked against DBNull on its own, so a title can have, for
                // example, a due date and no payment date.
                while (dr != null && dr.Read())
                {
                    // NULL dates become empty strings instead of reaching Convert.ToDateTime. The
                    // others are formatted through Uteis.Formatter.DataParaDDMMAAAA.
                    retorno.Add(new sPesquisa
                    {
                        id = Convert.ToInt32((dr)[0]),

                        campo1 = ((dr)[1]).ToString().Trim(),
                        campo2 = ((dr)[2]).ToString().Trim(),
                        campo3 = !DBNull.Value.Equals((dr)[3]) ? Uteis.Formatter.DataParaDDMMAAAA(Convert.ToDateTime((dr)[3])).ToString() : "",
                        campo4 = !DBNull.Value.Equals((dr)[4]) ? Uteis.Formatter.DataParaDDMMAAAA(Convert.ToDateTime((dr)[4])).ToString() : "",
                        campo5 = !DBNull.Value.Equals((dr)[5]) ? Uteis.Formatter.DataParaDDMMAAAA(Convert.ToDateTime((dr)[5])).ToString() : "",
                        campo6 = ((dr)[6]).ToString().Trim(),
                        campo7 = ((dr)[7]).ToString().Trim()
                    });
                }
            }

            return retorno;
        }

        /// <summary>
        /// CG.DC has no ISNULL, but DBNull.ToString gives "", so an account without a group shows a
        /// blank debit/credit column.
        /// </summary>
        private List<sPesquisa> PesquisarPlano_Contas(string campoPesquisa, string valorPesquisa, bool utilizarLike)
        {
            List<sPesquisa> retorno = new List<sPesquisa>();

            using (IDbConnection connection = RetornarConexao())
            {
                // The LEFT JOINs keep accounts without a group or cost centre, and ISNULL turns
                // their codes and names into blanks.
                string sql = @"SELECT C.CONTASID
                                ,ISNULL(C.CD_CONTA,'') AS CD_CONTA
                                ,ISNULL(C.DS_CONTA,'') AS DS_CONTA
                                ,CG.DC
                                ,ISNULL(CG.CD_GRUPOCONTA,'') AS CD_GRUPOCONTA
                                ,ISNULL(CG.DS_GRUPOCONTA,'') AS DS_GRUPOCONTA
                                    ,ISNULL(CC.CD_CENTROCUSTO,'') AS CD_CENTROCUSTO
                                ,ISNULL(CC.DS_CENTROCUSTO,'') AS DS_CENTROCUSTO
                            FROM CONTAS C
                            LEFT JOIN CONTAGRUPO CG ON C.CONTAGRUPOID = CG.CONTAGRUPOID
                            LEFT JOIN CENTROCUSTO CC ON C.CENTROCUSTOID = CC.CENTROCUSTOID
                    WHERE " + campoPesquisa + (utilizarLike ? " like " : " = ") + "@valor" + GetFiltro();

                IDbCommand cmd = RetornarComando(sql);
                cmd.Connection = connection;
                // As in the Representante, Marca, Grupo, Familia, Linha and tax queries, the value
                // goes through RemoverAcentos before the trailing % is added.
                cmd.Parameters.Add(new SqlParameter("@valor", (RemoverAcentos(valorPesquisa) + (utilizarLike ? "%" : ""))));
                IDataReader dr = cmd.ExecuteReader();

                while (dr != null && dr.Read())
                {
                    retorno.Add(new sPesquisa
                    {
                        id = Convert.ToInt32((dr)[0]),

                        campo1 = ((dr)[1]).ToString().Trim(),
                        campo2 = ((dr)[2]).ToString().Trim(),
                        campo3 = ((dr)[3]).ToString().Trim(),
                        campo4 = ((dr)[4]).ToString().Trim(),
                        campo5 = ((dr)[5]).ToString().Trim(),
                        campo6 = ((dr)[6]).ToString().Trim(),
                        campo7 = ((dr)[7]).ToString().Trim()
                    });
                }
            }

            return retorno;
        }

        /// <summary>
        /// Maps REPRESENTANTEid, CD_REPRESENTANTE and NOME to id, campo1 and campo2.
        /// </summary>
        private List<sPesquisa> PesquisarRepresentante(string campoPesquisa, string valorPesquisa, bool utilizarLike)
        {
            List<sPesquisa> retorno = new List<sPesquisa>();

            using (IDbConnection connection = RetornarConexao())
            {
                string sql = @"SELECT r.REPRESENTANTEid
                                          ,R.CD_REPRESENTANTE
	                                      ,R.NOME
                                    FROM REPRESENTANTE R
                    WHERE " + campoPesquisa + (utilizarLike ? " like " : " = ") + "@valor" + GetFiltro();

                IDbCommand cmd = RetornarComando(sql);
                cmd.Connection = connection;
                cmd.Parameters.Add(new SqlParameter("@valor", (RemoverAcentos(valorPesquisa) + (utilizarLike ? "%" : ""))));
                IDataReader dr = cmd.ExecuteReader();

                while (dr != null && dr.Read())
                {
                    retorno.Add(new sPesquisa
                    {
                        id = Convert.ToInt32((dr)[0]),

                        campo1 = ((dr)[1]).ToString().Trim(),
                        campo2 = ((dr)[2]).ToString().Trim()
                    });
                }
            }

            return retorno;
        }

        /// <summary>
        /// Maps MARCAID, CD_MARCA and DS_MARCA to id, campo1 and campo2. The Grupo, Familia and
        /// Linha queries below have the same shape for their own tables.
        /// </summary>
        private List<sPesquisa> PesquisarMarca(string campoPesquisa, string valorPesquisa, bool utilizarLike)
        {
            List<sPesquisa> retorno = new List<sPesquisa>();

            using (IDbConnection connection = RetornarConexao())
            {
                string sql = @"SELECT MARCAID
	                                      ,CD_MARCA 
	                                      ,DS_MARCA
                                    FROM MARCA
                    WHERE " + campoPesquisa + (utilizarLike ? " like " : " = ") + "@valor" + GetFiltro();

                IDbCommand cmd = RetornarComando(sql);
                cmd.Connection = connection;
                cmd.Parameters.Add(new SqlParameter("@valor", (RemoverAcentos(valorPesquisa) + (utilizarLike ? "%" : ""))));
                IDataReader dr = cmd.ExecuteReader();

                while (dr != null && dr.Read())
                {
                    retorno.Add(new sPesquisa
                    {
                        id = Convert.ToInt32((dr)[0]),

                        campo1 = ((dr)[1]).ToString().Trim(),
                        campo2 = ((dr)[2]).ToString().Trim()
                    });
                }
            }

            return retorno;
        }

        /// <summary>
        /// Same shape as PesquisarMarca, over GRUPO.
        /// </summary>
        private List<sPesquisa> PesquisarGrupo(string campoPesquisa, string valorPesquisa, bool utilizarLike)
        {
            List<sPesquisa> retorno = new List<sPesquisa>();

            using (IDbConnection connection = RetornarConexao())
            {
                string sql = @"SELECT GRUPOID
	                                      ,CD_GRUPO 
	                                      ,DS_GRUPO
                                    FROM GRUPO
                    WHERE " + campoPesquisa + (utilizarLike ? " like " : " = ") + "@valor" + GetFiltro();

                IDbCommand cmd = RetornarComando(sql);
                cmd.Connection = connection;
                cmd.Parameters.Add(new SqlParameter("@valor", (RemoverAcentos(valorPesquisa) + (utilizarLike ? "%" : ""))));
                IDataReader dr = cmd.ExecuteReader();

                while (dr != null && dr.Read())
                {
                    retorno.Add(new sPesquisa
                    {
                        id = Convert.ToInt32((dr)[0]),

                        campo1 = ((dr)[1]).ToString().Trim(),
                        campo2 = ((dr)[2]).ToString().Trim()
                    });
                }
            }

            return retorno;
        }

        /// <summary>
        /// Same shape as PesquisarMarca, over FAMILIA.
        /// </summary>
        private List<sPesquisa> PesquisarFamilia(string campoPesquisa, string valorPesquisa, bool utilizarLike)
        {
            List<sPesquisa> retorno = new List<sPesquisa>();

            using (IDbConnection connection = RetornarConexao())
            {
                string sql = @"SELECT FAMILIAID
	                                      ,CD_FAMILIA 
	                                      ,DS_FAMILIA
                                    FROM FAMILIA
                    WHERE " + campoPesquisa + (utilizarLike ? " like " : " = ") + "@valor" + GetFiltro();

                IDbCommand cmd = RetornarComando(sql);
                cmd.Connection = connection;
                cmd.Parameters.Add(new SqlParameter("@valor", (RemoverAcentos(valorPesquisa) + (utilizarLike ? "%" : ""))));
                IDataReader dr = cmd.ExecuteReader();

                while (dr != null && dr.Read())
                {
                    retorno.Add(new sPesquisa
                    {
                        id = Convert.ToInt32((dr)[0]),

                        campo1 = ((dr)[1]).ToString().Trim(),
                        campo2 = ((dr)[2]).ToString().Trim()
                    });
                }
            }

            return retorno;
        }

        /// <summary>
        /// Same shape as PesquisarMarca, over LINHA.
        /// </summary>
        private List<sPesquisa> PesquisarLinha(string campoPesquisa, string valorPesquisa, bool utilizarLike)
        {
            List<sPesquisa> retorno = new List<sPesquisa>();

            using (IDbConnection connection = RetornarConexao())
            {
                string sql = @"SELECT LINHAID
	                                      ,CD_LINHA 
	                                      ,DS_LINHA
                                    FROM LINHA
                    WHERE " + campoPesquisa + (utilizarLike ? " like " : " = ") + "@valor" + GetFiltro();

                IDbCommand cmd = RetornarComando(sql);
                cmd.Connection = connection;
                cmd.Parameters.Add(new SqlParameter("@valor", (RemoverAcentos(valorPesquisa) + (utilizarLike ? "%" : ""))));
                IDataReader dr = cmd.ExecuteReader();

                while (dr != null && dr.Read())
                {
                    retorno.Add(new sPesquisa
                    {
                        id = Convert.ToInt32((dr)[0]),

                        campo1 = ((dr)[1]).ToString().Trim(),
                        campo2 = ((dr)[2]).ToString().Trim()
                    });
                }
            }

            return retorno;
        }

        /// <summary>
        /// campoPesquisa comes from the Tributacao case of Pesquisar, or is id_tributacao for the
        /// code and id lookups.
        /// </summary>
        private List<sPesquisa> PesquisarTributacao(string campoPesquisa, string valorPesquisa, bool utilizarLike)
        {
            List<sPesquisa> retorno = new List<sPesquisa>();

            using (IDbConnection connection = RetornarConexao())
            {
                // The ten selected columns map onto id and campo1 to campo9, which the Tributacao
                // grid shows in columns 1 to 9.
                string sql = @"SELECT id_tributacao, descricao, caracter_ecf, codtrib, aliquota_icms, aliquota_iss, rd_base_icms, cfop, cst_icms, situacao_tributaria
                                    FROM tributacao
                                    WHERE " + campoPesquisa + (utilizarLike ? " like " : " = ") + "@valor" + GetFiltro();

                IDbCommand cmd = RetornarComando(sql);
                cmd.Connection = connection;
                cmd.Parameters.Add(new SqlParameter("@valor", (RemoverAcentos(valorPesquisa) + (utilizarLike ? "%" : ""))));
                IDataReader dr = cmd.ExecuteReader();

                while (dr != null && dr.Read())
                {
                    retorno.Add(new sPesquisa
                    {
                        id = Convert.ToInt32((dr)[0]),

                        campo1 = ((dr)[1]).ToString().Trim(),
                        campo2 = ((dr)[2]).ToString().Trim(),
                        campo3 = ((dr)[3]).ToString().Trim(),
                        campo4 = ((dr)[4]).ToString().Trim(),
                        campo5 = ((dr)[5]).ToString().Trim(),
                        campo6 = ((dr)[6]).ToString().Trim(),
                        campo7 = ((dr)[7]).ToString().Trim(),
                        campo8 = ((dr)[8]).ToString().Trim(),
                        campo9 = ((dr)[9]).ToString().Trim()
                    });
                }
            }

            return retorno;
        }

        /// <summary>
        /// Used for both the typed search and the code and id lookups. Those lookups always match
        /// id_tribpis.
        /// </summary>
        private List<sPesquisa> PesquisarTrib_PIS(string campoPesquisa, string valorPesquisa, bool utilizarLike)
        {
            List<sPesquisa> retorno = new List<sPesquisa>();

            using (IDbConnection connection = RetornarConexao())
            {
                // Six columns map onto id and campo1 to campo5, shown in grid columns 1 to 5. The
                // COFINS query below has the same shape.
                string sql = @"SELECT id_tribpis, descricao, cst_pis, tipo_calc, per_pis, valor_unid
                                    FROM trib_pis
                                    WHERE " + campoPesquisa + (utilizarLike ? " like " : " = ") + "@valor" + GetFiltro();

                IDbCommand cmd = RetornarComando(sql);
                cmd.Connection = connection;
                cmd.Parameters.Add(new SqlParameter("@valor", (RemoverAcentos(valorPesquisa) + (utilizarLike ? "%" : ""))));
                IDataReader dr = cmd.ExecuteReader();

                while (dr != null && dr.Read())
                {
                    retorno.Add(new sPesquisa
                    {
                        id = Convert.ToInt32((dr)[0]),

                        campo1 = ((dr)[1]).ToString().Trim(),
                        campo2 = ((dr)[2]).ToString().Trim(),
                        campo3 = ((dr)[3]).ToString().Trim(),
                        campo4 = ((dr)[4]).ToString().Trim(),
                        campo5 = ((dr)[5]).ToString().Trim()
                    });
                }
            }

            return retorno;
        }

        /// <summary>
        /// Same shape and mapping as PesquisarTrib_PIS, over trib_cofins.
        /// </summary>
        private List<sPesquisa> PesquisarTrib_COFINS(string campoPesquisa, string valorPesquisa, bool utilizarLike)
        {
            List<sPesquisa> retorno = new List<sPesquisa>();

            using (IDbConnection connection = RetornarConexao())
            {
                string sql = @"SELECT id_tribcofins, descricao, cst_cofins, tipo_calc, per_cofins, valor_unid
                                    FROM trib_cofins
                                    WHERE " + campoPesquisa + (utilizarLike ? " like " : " = ") + "@valor" + GetFiltro();

                IDbCommand cmd = RetornarComando(sql);
                cmd.Connection = connection;
                cmd.Parameters.Add(new SqlParameter("@valor", (RemoverAcentos(valorPesquisa) + (utilizarLike ? "%" : ""))));
                IDataReader dr = cmd.ExecuteReader();

                while (dr != null && dr.Read())
                {
                    retorno.Add(new sPesquisa
                    {
                        id = Convert.ToInt32((dr)[0]),

                        campo1 = ((dr)[1]).ToString().Trim(),
                        campo2 = ((dr)[2]).ToString().Trim(),
                        campo3 = ((dr)[3]).ToString().Trim(),
                        campo4 = ((dr)[4]).ToString().Trim(),
                        campo5 = ((dr)[5]).ToString().Trim()
                    });
                }
            }

            return retorno;
        }

        /// <summary>
        /// Null or empty input gives an empty string. Otherwise apostrophes are removed and the
        /// text is trimmed and uppercased. It is then encoded with the "iso-8859-8" code page, and
        /// the bytes are read back as UTF-8. The result of that round trip is what the queries and
        /// the UF message use.
        /// </summary>
        public static String RemoverAcentos(string cidade)
        {
            if (string.IsNullOrEmpty(cidade))
                return string.Empty;
            else
            {
                Byte[] tempBytes;
                // Every apostrophe is removed before trimming and uppercasing, so " d'oeste "
                // becomes "DOESTE". ToUpper uses the current culture.
                tempBytes = System.Text.Encoding.GetEncoding("iso-8859-8").GetBytes(cidade.Replace("'", "").Trim().ToUpper());
                return System.Text.Encoding.UTF8.GetString(tempBytes);
            }
        }

        /// <summary>
        /// Collects the hidden id from cell 0 of every selected row into Ids. The code and
        /// description are read from cells 1 and 2, so every grid layout in Pesquisar must keep id,
        /// code and description in those first three positions. When more than one row is selected
        /// only Ids is filled, and codigoSelecionado and descricaoSelecionada keep whatever they
        /// held before.
        /// </summary>
        private void Confirmar()
        {
            // Replaced, not appended to, so repeated confirmations never pile up ids.
            Ids = new List<int>();
            // A cell value of null gives id 0 through Convert.ToInt32.
            foreach (DataGridViewRow item in dtGridPadrao1.SelectedRows)
                Ids.Add(Convert.ToInt32(item.Cells[0].Value));

            // With no row selected the dialog stays open and nothing is returned, so the user can
            // still pick a row.
            if (Ids.Count == 0)
            {
                ExibirMensagem("Nenhum valor foi selecionado");
                return;
            }
            else
            {
                // With exactly one id, the code and description come from CurrentRow. That is a
                // separate grid property from the selected row the id was read from.
                if (Ids.Count == 1)
                {
                    // When the grid has no current row, the first grid row supplies the code and
                    // description.
                    if (this.dtGridPadrao1.CurrentRow != null)
                    {
                        this.codigoSelecionado = Convert.ToString(this.dtGridPadrao1.CurrentRow.Cells[1].Value);
                        this.descricaoSelecionada = Convert.ToString(this.dtGridPadrao1.CurrentRow.Cells[2].Value);
                    }
                    else
                    {
                        this.codigoSelecionado = Convert.ToString(this.dtGridPadrao1.Rows[0].Cells[1].Value);
                        this.descricaoSelecionada = Convert.ToString(this.dtGridPadrao1.Rows[0].Cells[2].Value);
                    }
                }
            }

            // The form is hidden rather than closed, so the caller can still read Ids,
            // codigoSelecionado and descricaoSelecionada after control returns to it.
            Hide();
        }

        #endregion

        #region METODOS COMUNS

        /// <summary>
        /// Connections and commands both come from config under nomeConexao. Each search gets its
        /// own and disposes the connection at the end of its using block.
        /// </summary>
        private IDbConnection RetornarConexao()
        {
            return config.GetConnection(nomeConexao);
        }
        private IDbCommand RetornarComando(String lcCmdSql)
        {
            return config.GetCommand(nomeConexao, lcCmdSql);
        }

        #endregion

        //Funções eventos
        #region Eventos

        private void btPesquisar_Click(object sender, EventArgs e)
        {
            // Any failure in padding, querying or laying out the grid ends in the catch below, so
            // the dialog stays open.
            try
            {
                // Padding must run before Pesquisar. CompletarCodigo writes the padded code back
                // into txtPesquisa, and the search reads the box again on the next line. For a
                // Cliente code typed as "123", the query receives "000123".
                CompletarCodigo(txtPesquisa.Text.Trim());
                Pesquisar(txtPesquisa.Text.Trim());
                // The first row is selected and the grid focused, so Enter in the grid, or the
                // auto-confirm below, has a row to return without a click.
                if (dtGridPadrao1.Rows.Count > 0)
                {
                    dtGridPadrao1.Select();
                    dtGridPadrao1.Focus();
                    dtGridPadrao1.Rows[0].Selected = true;
                }

                // Auto-confirm needs fecharAposEncontrado, at least one row and a non-empty search
                // text. An empty search, which lists the whole table through the trailing %,
                // therefore never picks its first row without the user.
                if (fecharAposEncontrado && dtGridPadrao1.Rows.Count > 0 && txtPesquisa.Text.Trim().Length > 0)
                    btConfirmar_Click(sender, e);
            }
            catch (Exception ex)
            {
                // Bound results from the earlier search are dropped before the error is shown.
                this.dtGridPadrao1.DataSource = null;
                // The exception is not rethrown. Callers such as txtPesquisa_KeyDown carry on
                // after a failed search.
                ExibirExcecao(ex.Message, ex);
            }
        }

        /// <summary>
        /// Pads the code in txtPesquisa to the length each table uses, through the two-argument
        /// overload at the end. texto only decides whether to pad. The padded value is built from
        /// the box text again.
        /// </summary>
        private void CompletarCodigo(string texto)
        {
            // Padding applies only when the first entry of cmbCampos is selected and something was
            // typed. Searches by description, EAN and so on, and an empty box, are left alone.
            // Tables with no branch below, such as Cfop, CntReceber, IbgeResumida, bancoconta and
            // ProdutoPreco, keep the code as typed, though the box is still rewritten with the
            // trimmed text.
            if (cmbCampos.SelectedIndex == 0 && texto.Trim().Length > 0)
            {
                var pesqCodigo = txtPesquisa.Text.Trim();
                // A Loja code typed as "7" becomes "07", and a Cliente "123" becomes "000123". A
                // code already at or beyond the width is kept as typed.
                if (this.tabela == ePesqPadrao.Loja || tabela == ePesqPadrao.NaturezaOperacao)
                    pesqCodigo = CompletarCodigo(pesqCodigo, 2);
                else if (tabela == ePesqPadrao.Vendedor)
                    pesqCodigo = CompletarCodigo(pesqCodigo, 4);
                else if (tabela == ePesqPadrao.Cliente)
                    pesqCodigo = CompletarCodigo(pesqCodigo, 6);
                else if (tabela == ePesqPadrao.TabelaPreco)
                    pesqCodigo = CompletarCodigo(pesqCodigo, 10);
                else if (tabela == ePesqPadrao.Produto)
                    pesqCodigo = CompletarCodigo(pesqCodigo, 6);
                else if (tabela == ePesqPadrao.Fornecedor || tabela == ePesqPadrao.Transportadora)
                    pesqCodigo = CompletarCodigo(pesqCodigo, 4);
                else if (tabela == ePesqPadrao.FebrabanTipoLan)
                    pesqCodigo = CompletarCodigo(pesqCodigo, 3);
                else if (tabela == ePesqPadrao.ModalidadePgtoVenda)
                    pesqCodigo = CompletarCodigo(pesqCodigo, 6);
                else if (tabela == ePesqPadrao.CaixaOperador)
                    pesqCodigo = CompletarCodigo(pesqCodigo, 4);
                else if (tabela == ePesqPadrao.EstoqueHistorico)
                    pesqCodigo = CompletarCodigo(pesqCodigo, 3);
                else if (tabela == ePesqPadrao.Banco)
                    pesqCodigo = CompletarCodigo(pesqCodigo, 3); 
                else if (tabela == ePesqPadrao.Plano_Contas)
                    pesqCodigo = CompletarCodigo(pesqCodigo, 7);
                else if (tabela == ePesqPadrao.Representante)
                    pesqCodigo = CompletarCodigo(pesqCodigo, 4);
                else if (tabela == ePesqPadrao.Tributacao)
                    pesqCodigo = CompletarCodigo(pesqCodigo, 4);
                else if (tabela == ePesqPadrao.Trib_pis)
                    pesqCodigo = CompletarCodigo(pesqCodigo, 4);
                else if (tabela == ePesqPadrao.Trib_confins)
                    pesqCodigo = CompletarCodigo(pesqCodigo, 4);
                else if (tabela == ePesqPadrao.Marca)
                    pesqCodigo = CompletarCodigo(pesqCodigo, 4);
                else if (tabela == ePesqPadrao.Grupo)
                    pesqCodigo = CompletarCodigo(pesqCodigo, 3);
                else if (tabela == ePesqPadrao.Familia)
                    pesqCodigo = CompletarCodigo(pesqCodigo, 3);
                else if (tabela == ePesqPadrao.Linha)
                    pesqCodigo = CompletarCodigo(pesqCodigo, 3);
                // The padded code replaces the typed text, so the box shows exactly the value that
                // was searched.
                txtPesquisa.Text = (pesqCodigo);
            }
        }

        private void btConfirmar_Click(object sender, EventArgs e)
        {
            // Selecting the first row when there is no current row lets Confirm return it instead
            // of showing the "nothing selected" message.
            if (this.dtGridPadrao1.CurrentRow == null && this.dtGridPadrao1.Rows.Count > 0)
                this.dtGridPadrao1.Rows[0].Selected = true;
            Confirmar();
        }

        private void txtAutorizacao_Click(object sender, EventArgs e)
        {
            // Exit replaces Ids with an empty list before hiding. A caller therefore sees no ids
            // instead of those from an earlier choice. codigoSelecionado and descricaoSelecionada
            // are left as they were.
            Ids = new List<int>();
            Hide();
        }

        private void dtGridPadrao1_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // RowIndex -1 is the column header. Double-clicking a header must not confirm a
            // selection.
            if (e.RowIndex == -1)
                return;

            Confirmar();
        }

        /// <summary>
        /// Adds the caller's Where as an extra condition after the search predicate. Null, empty or
        /// blank Where adds nothing. Otherwise the result is " AND " plus the trimmed text, so
        /// Where = " ativo = 1 " adds " AND ativo = 1". Where must be a bare condition, without a
        /// leading AND, using column names of the query it joins. Only queries that call GetFiltro
        /// apply it. Loja, Cfop, Cliente, Produto, Vendedor, TabelaPreco, Banco, bancoconta,
        /// Fornecedor and Transportadora do not.
        /// </summary>
        private string GetFiltro()
        {
            return string.IsNullOrWhiteSpace(Where) ? "" : " AND " + Where.Trim();
        }

        #endregion

        /// <summary>
        /// Enter or Tab in the search box runs the same search as the button.
        /// </summary>
        private void txtPesquisa_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Tab)
            {
                // SuppressKeyPress keeps the Return or Tab from reaching the text box, so Tab does
                // not move focus by itself before the search runs.
                e.Handled = e.SuppressKeyPress = true;
                // The text box's sender and KeyEventArgs are passed on through btPesquisar_Click
                // to btConfirmar_Click. Neither handler reads them.
                btPesquisar_Click(sender, e);
                // This runs after btPesquisar_Click, so focus ends on the search button even when
                // the search focused the grid on a hit.
                this.btPesquisar.Focus();
                this.btPesquisar.Select();
            }
        }

        private void dtGridPadrao1_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // PreviewKeyDown runs before the grid handles the key. Confirmar therefore reads the
            // selection before Enter moves the current row down.
            if (e.KeyCode == Keys.Return)
            {
                // With rows present but no current row, the first row is selected so Confirmar
                // finds something in SelectedRows. This is the same fallback btConfirmar_Click
                // uses.
                if (this.dtGridPadrao1.CurrentRow == null && this.dtGridPadrao1.Rows.Count > 0)
                    this.dtGridPadrao1.Rows[0].Selected = true;
                Confirmar();
            }
        }

        /// <summary>
        /// Left-pads with zeros up to tamanho. Codes of that length or longer come back unchanged.
        /// With tamanho 4, "45" becomes "0045" and "12345" stays "12345". An empty code would
        /// become all zeros, but the caller only pads non-empty text.
        /// </summary>
        private string CompletarCodigo(string codigo, int tamanho)
        {
            string retorno = codigo;
            if (codigo.Length < tamanho)
                retorno = codigo.PadLeft(tamanho, '0');
            return retorno;
        }
    }
}
