/*
 * Lookup control that lets the user pick one or more records of the table chosen in Tabela, either
 * by typing a code or by opening the FormPesqPadrao search dialog. A typed code is zero-padded per
 * table and then looked up on a BackgroundWorker. Its DoWork fills the private pkValorList, codigo
 * and descricao fields, and its completion handler copies them into the text boxes and raises
 * OnPkValorChanged. Assigning PkValor or PkValorList runs a synchronous lookup by id instead. The
 * checkbox decides whether the inputs are enabled, and GetInfo/SetInfo save and restore its state
 * together with the selected ids.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using LibBase.Controles.Base;

namespace LibBase.Controles
{
    public partial class PesqPadrao : UserControl, IRecuperaInformacoes, IControlePadrao
    {
        /// <summary>
        /// Width of txtCodigo right after InitializeComponent. AumentarCampoCodigo compares against
        /// it so the code box is widened only once.
        /// </summary>
        private int tamanhoDefaultTxtCodigo;
        private LibBase.Ambiente.eNomeConexao conexao;
        private string conexaoCustomizada;
        private eFiltro filtro;
        private ePesqPadrao tabela;
        /// <summary>
        /// Result of the last lookup, written by the PkValorList setter, DoWork and SetDados. The
        /// completion handler copies these values into the text boxes.
        /// </summary>
        private String codigo, descricao;
        /// <summary>
        /// Selected primary keys. The PkValorList getter creates the list on first read, while
        /// DoWork and AbrirPesquisa (through ref) replace it directly and bypass the setter's
        /// lookup.
        /// </summary>
        private List<Int32> pkValorList;
        /// <summary>
        /// MultiSelect and Where are forwarded to every FormPesqPadrao this control creates.
        /// </summary>
        public bool MultiSelect { get; set; }
        public bool RecuperaInformacoes { get; set; }
        public bool IniciarDesabilitado { get; set; }
        public string Where { get; set; }

        /// <summary>
        /// Raised after a dialog selection that actually changed the ids, and after every
        /// background code lookup completes, whether or not anything changed.
        /// </summary>
        [System.ComponentModel.Browsable(true)]        
        public event PkValorChangedHandler OnPkValorChanged;

        public PesqPadrao()
        {
            InitializeComponent();
            // The inputs start enabled only if the designer left the checkbox checked. After that,
            // chkFiltro_CheckedChanged keeps them in sync.
            txtCodigo.Enabled = chkFiltro.Checked;
            txtDescricao.Enabled = chkFiltro.Checked;
            btPesquisa.Enabled = chkFiltro.Checked;

            tamanhoDefaultTxtCodigo = txtCodigo.Width;
        }

        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);

            // On each visibility change, widens the code box by a pixel amount chosen per table;
            // AumentarCampoCodigo ignores repeats. Tables not listed keep the default width.
            if (tabela == ePesqPadrao.TabelaPreco)
                AumentarCampoCodigo(35);
            else if (tabela == ePesqPadrao.Fornecedor)
                AumentarCampoCodigo(10);
            else if (tabela == ePesqPadrao.Produto)
                AumentarCampoCodigo(15);
            else if (tabela == ePesqPadrao.Cliente)
                AumentarCampoCodigo(15);
            else if(tabela == ePesqPadrao.ModalidadePgtoVenda)
                AumentarCampoCodigo(15);
            else if (tabela == ePesqPadrao.CntReceber)
                AumentarCampoCodigo(45);
            else if(tabela == ePesqPadrao.IbgeResumida)
                AumentarCampoCodigo(200);
            else if (tabela == ePesqPadrao.Plano_Contas)
                AumentarCampoCodigo(35);
            else if (tabela == ePesqPadrao.Representante)
                AumentarCampoCodigo(25);
            else if (tabela == ePesqPadrao.Tributacao)
                AumentarCampoCodigo(15);
            else if (tabela == ePesqPadrao.Trib_pis)
                AumentarCampoCodigo(15);
            else if (tabela == ePesqPadrao.Trib_confins)
                AumentarCampoCodigo(15);
        }

        private void AumentarCampoCodigo(int pixels)
        {
            // Acts only while the box is still at its default width, so repeated Visible toggles
            // do not keep growing it. With the designer's 40 px box and Produto (+15), the code
            // box becomes 55 px, the button X goes from 43 to 58, and the description X goes from
            // 70 to 85 with its width going from 235 to 220, so its right edge stays at 305.
            if (tamanhoDefaultTxtCodigo == txtCodigo.Width)
            {
                txtCodigo.Width = tamanhoDefaultTxtCodigo + pixels;
                btPesquisa.Location = new Point(btPesquisa.Location.X + pixels, btPesquisa.Location.Y);
                txtDescricao.Location = new Point(txtDescricao.Location.X + pixels, txtDescricao.Location.Y);
                txtDescricao.Width = txtDescricao.Width - pixels;
            }
        }

        public bool Checked
        {
            get { return chkFiltro.Checked; }
            set { chkFiltro.Checked = value; }
        }

        public string ConexaoCustomizada
        {
            get { return conexaoCustomizada; }
            set { conexaoCustomizada = value; }
        }

        public String Codigo
        {
            // Getters read the trimmed text boxes, while the private setters write only the
            // backing fields, so the two can differ until the text boxes are updated.
            get { return txtCodigo.Text.Trim(); }
            private set { codigo = value; }
        }

        public String Descricao
        {
            get { return txtDescricao.Text.Trim(); }
            private set { descricao = value; }
        }

        public Int32 PkValor
        {
            get
            {
                // Throws instead of silently picking one id when a multi-selection holds several;
                // an empty list reads as 0.
                if (PkValorList.Count > 1)
                    throw new ApplicationException("Mais de um valor foi selecionado na pesquisa");
                return PkValorList.Count == 0 ? 0 : PkValorList.ElementAt(0);
            }
            set
            {
                // Goes through the PkValorList setter, so assigning a nonzero id triggers a lookup
                // that fills the text boxes, and assigning 0 only clears them.
                PkValorList = new List<int>() { value };
            }
        }

        public List<Int32> PkValorList
        {
            get
            {
                if (pkValorList == null)
                    pkValorList = new List<int>();
                return pkValorList;
            }
            private set
            {
                // Clears the previous result first, so a failed or empty assignment never leaves
                // stale text behind.
                try
                {
                    this.pkValorList = value;
                    codigo = "";
                    descricao = "";
                    txtCodigo.Text = "";
                    txtDescricao.Text = "";

                    if (value == null)
                        return;

                    // For a single nonzero id, the lookup runs synchronously here and its Ids
                    // replace the assigned list. A single 0 leaves the list as {0} with blank
                    // fields.
                    if (value.Count == 1 && value.ElementAt(0) != 0)
                    {
                        string nomeConexao = BuscarNomeConexao();
                        FormPesqPadrao frmPesqPadrao = new FormPesqPadrao(nomeConexao, Tabela, MultiSelect, "", Where);
                        frmPesqPadrao.PesquisarPorId(value.ElementAt(0).ToString());
                        pkValorList = frmPesqPadrao.Ids;
                        codigo = frmPesqPadrao.codigoSelecionado;
                        descricao = frmPesqPadrao.descricaoSelecionada;
                        txtCodigo.Text = codigo;
                        txtDescricao.Text = descricao;
                    }
                    else if (pkValorList.Count > 1)
                    {
                        // Several ids are not looked up; the description only marks a multiple
                        // selection.
                        codigo = "";
                        descricao = "MÚLTIPLA SELEÇÃO";
                        txtCodigo.Text = codigo;
                        txtDescricao.Text = descricao;
                    }
                }
                catch (Exception)
                {
                    // On a failed lookup the list is reset to empty before the exception
                    // propagates, so PkValor then reads 0.
                    pkValorList = new List<Int32>();
                    throw;
                }
            }
        }

        public string Texto
        {
            get { return chkFiltro.Text; }
            set { chkFiltro.Text = value; }
        }

        public eFiltro Filtro
        {
            get { return this.filtro; }
            set
            {
                this.filtro = value;
                // Setting chkFiltro.Checked runs chkFiltro_CheckedChanged when the value changes.
                // As a result, every state except HabilidadoDesmarcado leaves the inputs enabled,
                // even when the checkbox itself is locked. Invisivel does not touch Enabled.
                switch (this.filtro)
                {
                    case eFiltro.HabilitadoMarcado:
                        chkFiltro.Visible = true;
                        chkFiltro.Enabled = true;
                        chkFiltro.Checked = true;
                        break;
                    case eFiltro.HabilidadoDesmarcado:
                        chkFiltro.Visible = true;
                        chkFiltro.Enabled = true;
                        chkFiltro.Checked = false;
                        break;
                    case eFiltro.Desabilitado:
                        chkFiltro.Visible = true;
                        chkFiltro.Enabled = false;
                        chkFiltro.Checked = true;
                        break;
                    case eFiltro.Invisivel:
                        chkFiltro.Visible = false;
                        chkFiltro.Checked = true;
                        break;
                    case eFiltro.DesabilitadoMarcado:
                        chkFiltro.Visible = true;
                        chkFiltro.Checked = true;
                        chkFiltro.Enabled = false;
                        break;
                }
            }
        }

        public ePesqPadrao Tabela
        {
            get { return this.tabela; }
            set 
            {
                this.tabela = value;
                // Only sets the checkbox caption, except for IbgeResumida, which switches the code
                // box from the designer's SomenteDigito model to Normal and raises MaxLength from
                // 6 to 100. Tables not listed keep the current caption.
                switch (tabela)
                {
                    case ePesqPadrao.Loja:
                        chkFiltro.Text = "Filtrar Loja";
                        break;
                    case ePesqPadrao.NaturezaOperacao:
                        chkFiltro.Text = "Filtrar Natureza de Operação";
                        break;
                    case ePesqPadrao.Cfop:
                        chkFiltro.Text = "Filtrar CFOP";
                        break;                   
                    case ePesqPadrao.Produto:
                        chkFiltro.Text = "Filtrar Produto";
                        break;
                    case ePesqPadrao.Fornecedor:
                        chkFiltro.Text = "Filtrar Fornecedor";
                        break;
                    case ePesqPadrao.Cliente:
                        chkFiltro.Text = "Filtrar Cliente";
                        break;
                    case ePesqPadrao.Vendedor:
                        chkFiltro.Text = "Filtrar Vendedor";
                        break;
                    case ePesqPadrao.TabelaPreco:
                        chkFiltro.Text = "Filtrar Tabela de Preço";
                        break;
                    case ePesqPadrao.Banco:
                        chkFiltro.Text = "Filtrar Banco";
                        break;
                    case ePesqPadrao.bancoconta:
                        chkFiltro.Text = "Filtrar Conta Bancária";
                        break;
                    case ePesqPadrao.FebrabanTipoLan:
                        chkFiltro.Text = "Tipo de Lançamento";
                        break;
                    case ePesqPadrao.Transportadora:
                        chkFiltro.Text = "Filtrar Transportadora";
                        break;
                    case ePesqPadrao.CaixaOperador:
                        chkFiltro.Text = "Filtrar Operador";
                        break;
                    case ePesqPadrao.EstoqueHistorico:
                        chkFiltro.Text = "Filtrar Historico";
                        break;
                    case ePesqPadrao.CntReceber:
                        chkFiltro.Text = "Filtrar Título";
                        break;
                    case ePesqPadrao.IbgeResumida:
                        chkFiltro.Text = "Filtrar Município";
                        txtCodigo.Modelo = TipoControle.Normal;
                        txtCodigo.MaxLength = 100;
                        break;
                    case ePesqPadrao.Plano_Contas:
                        chkFiltro.Text = "Filtrar Plano de Contas";
                        break;
                    case ePesqPadrao.Representante:
                        chkFiltro.Text = "Filtrar Representante";
                        break;
                    case ePesqPadrao.Tributacao:
                        chkFiltro.Text = "Filtrar Tributação ICMS";
                        break;
                    case ePesqPadrao.Trib_pis:
                        chkFiltro.Text = "Filtrar Tributação PIS";
                        break;
                    case ePesqPadrao.Trib_confins:
                        chkFiltro.Text = "Filtrar Tributação COFINS";
                        break;
                    case ePesqPadrao.Marca:
                        chkFiltro.Text = "Filtrar Marca";
                        break;
                    case ePesqPadrao.Familia:
                        chkFiltro.Text = "Filtrar Família";
                        break;
                    case ePesqPadrao.Grupo:
                        chkFiltro.Text = "Filtrar Grupo";
                        break;
                    case ePesqPadrao.Linha:
                        chkFiltro.Text = "Filtrar Linha";
                        break;
                }
            }
        }

        public LibBase.Ambiente.eNomeConexao Conexao
        {
            get { return this.conexao; }
            set 
            {
                this.conexao = value;
            }
        }

        /// <summary>
        /// Fills the text boxes and backing fields without touching PkValorList, so PkValor stays
        /// as it was.
        /// </summary>
        public void SetDados(string codigo, string descricao)
        {
            this.Codigo = codigo;
            txtCodigo.Text = codigo;
            this.Descricao = descricao;
            txtDescricao.Text = descricao;
        }

        private string BuscarNomeConexao()
        {
            // A non-empty ConexaoCustomizada overrides the enum; otherwise the enum member name is
            // used as the connection name.
            String nomeConexao = !String.IsNullOrEmpty(ConexaoCustomizada)
                               ? ConexaoCustomizada : Conexao.ToString();
            return nomeConexao;
        }

        private void btPesquisa_Click(object sender, EventArgs e)
        {
            string nomeConexao = BuscarNomeConexao();

            string lcCodigo = "";
            string lcDescricao = "";

            // Keeps the current list for comparison. AbrirPesquisa assigns a new list through the
            // ref field instead of changing this one, so the snapshot survives.
            var pkValorListAnterior = this.PkValorList;

            // Passing the field by ref skips the PkValorList setter and its lookup, since the
            // dialog already supplies the code and description.
            if (AbrirPesquisa(nomeConexao, Tabela, MultiSelect, ref pkValorList, ref lcCodigo, ref lcDescricao, "", Where))
            {
                // Counts as changed if the count differs or any previous id is missing. For
                // example, {3,5} followed by {5,3} counts as unchanged and raises no event.
                bool ocorreramMudancas = pkValorListAnterior.Count != this.PkValorList.Count;
                foreach (var pkAnterior in pkValorListAnterior)
                {
                    if (!this.PkValorList.Contains(pkAnterior))
                    {
                        ocorreramMudancas = true;
                        break;
                    }
                }

                txtCodigo.Text = lcCodigo;
                txtDescricao.Text = lcDescricao;
                
                if (OnPkValorChanged != null && ocorreramMudancas)
                    OnPkValorChanged(this, new PkValorEventArgs());
            }
        }

        /// <summary>
        /// Shows the search dialog modally and returns true only if at least one id was picked; on
        /// false the ref arguments are left untouched. One id yields the dialog's code and
        /// description, and several ids yield an empty code with the multiple-selection label.
        /// </summary>
        public static bool AbrirPesquisa(String lcNomeConexao, ePesqPadrao tabela, bool multiselect, ref List<int> pkValorList, ref string codigo, ref string descricao, String lcValorPesquisa, string where)
        {
            FormPesqPadrao frmPesqPadrao = new FormPesqPadrao(lcNomeConexao, tabela, multiselect, lcValorPesquisa, where);
            frmPesqPadrao.ShowDialog();

            if (frmPesqPadrao.Ids != null && frmPesqPadrao.Ids.Count() > 0)
            {
                pkValorList = frmPesqPadrao.Ids;
                frmPesqPadrao.Dispose();

                if (pkValorList.Count() == 1)
                {
                    codigo = frmPesqPadrao.codigoSelecionado;
                    descricao = frmPesqPadrao.descricaoSelecionada;
                }
                else if (pkValorList.Count() > 1)
                {
                    codigo = "";
                    descricao = "MÚLTIPLA SELEÇÃO";
                }
                return true;
            }
            else
                return false;
        }

        private void txtCodigo_Leave(object sender, EventArgs e)
        {
            BuscarPorCodigo();
        }

        public void BuscarPorCodigo()
        {
            // Pads the typed code with leading zeros to the table's code length; for example,
            // Cliente "42" becomes "000042". Codes for tables not listed are looked up as typed.
            String lcCodigo = txtCodigo.Text.Trim();

            if (lcCodigo.Length > 0)
            {
                if (Tabela == ePesqPadrao.Loja || Tabela == ePesqPadrao.NaturezaOperacao)
                    lcCodigo = CompletarCodigo(lcCodigo, 2);
                else if (Tabela == ePesqPadrao.Vendedor)
                    lcCodigo = CompletarCodigo(lcCodigo, 4);
                else if (Tabela == ePesqPadrao.Cliente)
                    lcCodigo = CompletarCodigo(lcCodigo, 6);
                else if (Tabela == ePesqPadrao.TabelaPreco)
                    lcCodigo = CompletarCodigo(lcCodigo, 10);
                else if (Tabela == ePesqPadrao.Produto)
                    lcCodigo = CompletarCodigo(lcCodigo, 6);
                else if (Tabela == ePesqPadrao.Fornecedor || Tabela == ePesqPadrao.Transportadora)
                    lcCodigo = CompletarCodigo(lcCodigo, 4);
                else if (Tabela == ePesqPadrao.FebrabanTipoLan)
                    lcCodigo = CompletarCodigo(lcCodigo, 3);
                else if (Tabela == ePesqPadrao.ModalidadePgtoVenda)
                    lcCodigo = CompletarCodigo(lcCodigo, 6);
                else if (Tabela == ePesqPadrao.CaixaOperador)
                    lcCodigo = CompletarCodigo(lcCodigo, 4);
                else if (Tabela == ePesqPadrao.EstoqueHistorico)
                    lcCodigo = CompletarCodigo(lcCodigo, 3);
                else if (Tabela == ePesqPadrao.Banco)
                    lcCodigo = CompletarCodigo(lcCodigo, 3);
                else if (Tabela == ePesqPadrao.Plano_Contas)
                    lcCodigo = CompletarCodigo(lcCodigo, 7);
                else if (Tabela == ePesqPadrao.Representante)
                    lcCodigo = CompletarCodigo(lcCodigo, 4);
                else if (Tabela == ePesqPadrao.Tributacao)
                    lcCodigo = CompletarCodigo(lcCodigo, 4);
                else if (Tabela == ePesqPadrao.Trib_pis)
                    lcCodigo = CompletarCodigo(lcCodigo, 4);
                else if (Tabela == ePesqPadrao.Trib_confins)
                    lcCodigo = CompletarCodigo(lcCodigo, 4);
                else if (Tabela == ePesqPadrao.Marca)
                    lcCodigo = CompletarCodigo(lcCodigo, 4);
                else if (Tabela == ePesqPadrao.Grupo)
                    lcCodigo = CompletarCodigo(lcCodigo, 3);
                else if (Tabela == ePesqPadrao.Familia)
                    lcCodigo = CompletarCodigo(lcCodigo, 3);
                else if (Tabela == ePesqPadrao.Linha)
                    lcCodigo = CompletarCodigo(lcCodigo, 3);
            }
            
            // Locks the inputs and clears the selection until the worker completes; the setter
            // also blanks the text boxes. The completion handler re-enables the inputs.
            txtCodigo.Enabled = false;
            txtDescricao.Enabled = false;
            btPesquisa.Enabled = false;
            PkValorList = new List<int>();
            codigo = "";
            descricao = "";            
            txtCodigo.Text = "";
            txtDescricao.Text = "";

            // If a lookup is already running, this one is not started and the inputs stay locked
            // until the running one finishes. An empty code still starts the worker, which finds
            // nothing but still raises OnPkValorChanged on completion.
            if (!backgroundWorker1.IsBusy)
                backgroundWorker1.RunWorkerAsync(lcCodigo);
        }

        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            // Runs on the worker thread, so results go straight into the private fields instead of
            // through the PkValorList setter, which writes to the text boxes.
            string nomeConexao = BuscarNomeConexao();
            FormPesqPadrao frmPesqPadrao = new FormPesqPadrao(nomeConexao, Tabela, MultiSelect, "", Where);

            try
            {
                string codigoTemp = e.Argument.ToString();
                if (codigoTemp.Length > 0)
                {
                    frmPesqPadrao.PesquisarPorCodigo(codigoTemp);
                    pkValorList = frmPesqPadrao.Ids;
                    frmPesqPadrao.Dispose();
                    codigo = frmPesqPadrao.codigoSelecionado;
                    descricao = frmPesqPadrao.descricaoSelecionada;
                }
            }
            catch (Exception ex)
            {
                // Caught exceptions are handed over as the Result, so the completion handler shows
                // them through its Result branch. e.Error only carries exceptions thrown outside
                // this try, such as from BuscarNomeConexao or the FormPesqPadrao constructor.
                e.Result = ex;
            }
            finally
            {
                frmPesqPadrao.Dispose();
            }
        }

        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Runs after DoWork ends, whether it succeeded or not, on the thread that started the
            // worker, so it always unlocks the inputs and raises OnPkValorChanged.
            if (PkValorList.Count > 1)
                descricao = "MÚLTIPLA SELEÇÃO";

            txtCodigo.Text = codigo;
            txtDescricao.Text = descricao;
            txtCodigo.Enabled = true;
            txtDescricao.Enabled = true;
            btPesquisa.Enabled = true;

            if (OnPkValorChanged != null)
                OnPkValorChanged(this, new PkValorEventArgs());

            if (e.Error != null)
            {
                MessageBox.Show(e.Error.Message, "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txtCodigo.Focus();
                txtCodigo.SelectAll();
            }
            else if (e.Result != null)
            {
                // Unlike the e.Error path, this one sets IgnoraKeyUp before refocusing the code
                // box.
                MessageBox.Show(((Exception)e.Result).Message, "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txtCodigo.IgnoraKeyUp = true;
                txtCodigo.Focus();
                txtCodigo.SelectAll();
            }
        }

        private String CompletarCodigo(String codigo, int tamanho)
        {
            // Codes already at or beyond the length stay unchanged; for example, "7" with 3 gives
            // "007", while "1234" with 3 stays "1234".
            String lcReturn = codigo;

            if (codigo.Length < tamanho)
                lcReturn = codigo.PadLeft(tamanho, '0');

            return lcReturn;
        }

        private void txtDescricao_Enter(object sender, EventArgs e)
        {
            // The description box is read-only, so entering it immediately tabs on to the next
            // control.
            SendKeys.Send("{TAB}");
        }

        private void chkFiltro_CheckedChanged(object sender, EventArgs e)
        {
            // The checkbox state alone decides whether the code box, description box and search
            // button accept input.
            txtCodigo.Enabled = chkFiltro.Checked;
            txtDescricao.Enabled = chkFiltro.Checked;
            btPesquisa.Enabled = chkFiltro.Checked;
        }

        public string GetNome()
        {
            return this.Name;
        }

        public object GetInfo()
        {
            // Returns a two-item list, [Checked, PkValorList], holding the live list rather than a
            // copy; SetInfo expects exactly this shape.
            List<object> lcRetorno = new List<object>();
            lcRetorno.Add(this.Checked);
            lcRetorno.Add(this.PkValorList);
            return lcRetorno;
        }

        public void SetFocus(bool ignoreKeyUp)
        {
            txtCodigo.IgnoraKeyUp = ignoreKeyUp;
            txtCodigo.Focus();
            txtCodigo.SelectAll();
        }

        public void SetFocus()
        {
            // Leaves IgnoraKeyUp as it is, unlike the overload that takes a flag.
            txtCodigo.Focus();
            txtCodigo.SelectAll();
        }

        public void SetInfo(object info)
        {
            // The casts throw InvalidCastException if info does not have the shape GetInfo
            // produces. Assigning PkValorList reruns the lookup, so a single saved id gets its
            // code and description back.
            List<object> lcRetorno = (List<object>)info;
            bool Checked = (bool)lcRetorno.ElementAt(0);
            List<int> pkValorList = (List<int>)lcRetorno.ElementAt(1);

            this.Checked = Checked;
            this.PkValorList = pkValorList;
        }

        private void txtCodigo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter) {
                // Enter clears IgnoraKeyUp, which SetFocus and the completion handler may have
                // set.
                txtCodigo.IgnoraKeyUp = false;
            }
        }
    }
}
