/*
 * Collects one or more cheques that together pay a given amount under one fixed payment modality,
 * and shows the running total, the amount paid and the balance. The constructor loads the UF list
 * from the database and prefills the issuer data from the customer, or takes only the UF from the
 * store when there is no customer. Entry stays locked until a bank is chosen in pesqBanco. After
 * that, each Incluir click checks the typed cheque, pads its numbers, rejects a repeat found in
 * the grid or in the cheque table, and appends a grid row. Gravar rebuilds Cheques from the grid
 * rows through GetCheque, sets Confirmar and hides the form so the caller can read both; Sair
 * disposes the form.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using LibBase;
using LibBase.Controles;
using Mod_Core.Dal;
using Mod_Core.Mapeamento;
using System.Collections.Generic;
using System.Globalization;
using System.Data.SqlClient;

namespace Mod_Core.Forms.Vendas
{
    /// <summary>
    /// Callers read Confirmar and Cheques once the form closes; leaving through Sair keeps
    /// Confirmar at its default of false.
    /// </summary>
    public class FrmCheque : FormPadrao
    {
        /// <summary>
        /// This is true only after btGravar1_Click has run.
        /// </summary>
        public bool Confirmar { get; set; }
        /// <summary>
        /// This is null until the first save. Each save replaces it with a new list built from the
        /// grid rows in display order.
        /// </summary>
        public List<ChequeDados> Cheques { get; private set; }
        /// <summary>
        /// Both fields start at the constructor's value. ValorTotal drives the balance, and
        /// valorOriginal is the upper limit for a single cheque.
        /// </summary>
        private decimal ValorTotal;
        private decimal valorOriginal;

        /// <summary>
        /// The single modalidade passed in is shown in a combo that is then locked, so every row
        /// carries it. When cliente is null, the UF defaults to the logged-in store's state.
        /// </summary>
        public FrmCheque(string modalidade, cliente cliente, decimal valor)
        {
            this.valorOriginal = valor;
            ValorTotal = valor;
            // InitializeComponent has to run before any control is used, because it creates every
            // control that the rest of this constructor fills.
            InitializeComponent();
            cmbPagamento.Items.Add(modalidade);
            cmbPagamento.SelectedIndex = 0;
            cmbPagamento.Enabled = false;
            // The UF codes are added trimmed, and the customer or store UF is trimmed too before
            // it is compared, so a match depends only on the text.
            using (Ambiente.GetDb())
            {
                foreach (var uf in UfDal.GetAll())
                    cmbUf.Items.Add(uf.cd_uf.Trim());
            }
            // Only the due date is set here. dtEmissao keeps the value the picker starts with and
            // is disabled in the designer.
            dtVencimento.Value = DateTime.Today;
            // This requires UfDal.GetAll to have returned at least one row. Otherwise index 0 does
            // not exist.
            cmbUf.SelectedIndex = 0;
            // txtValor starts at the full amount, so a single cheque for everything needs no
            // typing. The zero in txtValorPago is where the running paid sum starts, and
            // btIncluir1_Click reads it back.
            txtValor.SetTextNum(valor);
            txtValorTotal.SetTextNum(valor);
            txtValorPago.SetTextNum(0);
            txtSaldo.SetTextNum(valor);
            // The issuer fields are prefilled from the customer. The UF is matched by trimmed
            // code, and if nothing matches, the first item stays selected.
            if (cliente != null)
            {
                txtCpfCnpj.Text = (cliente.CNPJ_CPF ?? "").Trim();
                txtDdd.Text = (cliente.cep.Bairro.cidade.cd_ddd ?? "").Trim();
                txtTelefone.Text = (cliente.Telefones ?? "").Trim();
                txtCidade.Text = (cliente.cep.Bairro.cidade.ds_cidade ?? "").Trim();
                // The issuer name is upper-cased in the current culture before it is trimmed.
                txtNomeEmitente.Text = cliente.Nome.ToUpper().Trim();
                string selectedUF = cliente.cep.Bairro.cidade.UF.cd_uf.Trim();
                foreach (var item in cmbUf.Items)
                {
                    if (item.ToString() == selectedUF)
                    {
                        cmbUf.SelectedItem = item;
                        break;
                    }
                }
            }
            else
            {
                // With no customer, only the UF is prefilled, from the store of the current login
                // looked up by its id. Document, phone and city stay blank for the user to type.
                int idLoja = Ambiente.oLogin.Loja.LojaId;
                var loja = LojaDal.GetById(idLoja);
                string selectedUF = loja.cep.Bairro.cidade.UF.cd_uf.Trim();
                foreach (var item in cmbUf.Items)
                {
                    if (item.ToString() == selectedUF)
                    {
                        cmbUf.SelectedItem = item;
                        break;
                    }
                }
            }
            // Entry stays disabled until a bank is chosen in pesqBanco.
            habilitaControles(false);
            // Focus starts on the bank search, because picking a bank there is what unlocks the
            // other fields.
            pesqBanco.SetFocus(true);
            BringToFront();
        }

        /// <summary>
        /// This rebuilds a cheque from a grid row by column name. Every cell is filled by
        /// btIncluir1_Click, so none of the ToString calls meet a null value.
        /// </summary>
        private ChequeDados GetCheque(DataGridViewRow l)
        {
            var ret = new ChequeDados();
            // BancoId is a hidden column that holds the pesqBanco key. The visible Banco column
            // holds the code text and is never read back.
            ret.BancoId = Convert.ToInt32(l.Cells["BancoId"].Value);
            ret.Agencia = l.Cells["Agencia"].Value.ToString();
            ret.Conta = l.Cells["Conta"].Value.ToString();
            ret.Dv = l.Cells["Dv"].Value.ToString();
            ret.Serie = l.Cells["Serie"].Value.ToString();
            ret.Cheque = l.Cells["Cheque"].Value.ToString();
            ret.CpfCnpj = l.Cells["CpfCnpj"].Value.ToString();
            ret.Ddd = l.Cells["Ddd"].Value.ToString();
            ret.Telefone = l.Cells["Telefone"].Value.ToString();
            ret.Cidade = l.Cells["Cidade"].Value.ToString();
            ret.Uf = l.Cells["Uf"].Value.ToString();
            ret.FormaPgto = l.Cells["Modalidade"].Value.ToString();
            ret.Obs = l.Cells["Obs"].Value.ToString();
            ret.Emitente = l.Cells["Emitente"].Value.ToString();
            // Venc and Emissao hold text written by btIncluir1_Click, so they are read with the
            // same pt-BR day-first convention.
            ret.Vencimento = DateTime.Parse(l.Cells["Venc"].Value.ToString(),
                new CultureInfo("pt-BR"));
            ret.Emissao = DateTime.Parse(l.Cells["Emissao"].Value.ToString(),
                new CultureInfo("pt-BR"));
            // The Valor cell holds the decimal stored by btIncluir1_Click, so no culture-dependent
            // text parsing happens here.
            ret.Valor = Convert.ToDecimal(l.Cells["Valor"].Value);
            return ret;
        }

        private void btIncluir1_Click(object sender, EventArgs e)
        {
            // PkValor is the bank key used by both repeat checks and stored in the hidden BancoId
            // column. Codigo is the text shown in the Banco column and has to be non-empty.
            var bancoId = pesqBanco.PkValor;
            var bancoNome = pesqBanco.Codigo;
            var agenia = txtAgencia.Text.Trim();
            var conta = txtConta.Text.Trim();
            var dv = txtDv.Text.Trim();
            var serie = txtSerie.Text.Trim();
            var num = txtChequeNum.Text.Trim();
            var cpfCnpj = txtCpfCnpj.Text.Trim();
            var ddd = txtDdd.Text.Trim();
            var telefone = txtTelefone.Text.Trim();
            var cidade = txtCidade.Text.Trim();
            var nomeEmitente = txtNomeEmitente.Text.Trim();
            var obs = txtObs.Text.Trim();
            var pgto = cmbPagamento.SelectedItem.ToString();
            var uf = cmbUf.SelectedItem.ToString();
            var emissao = dtEmissao.Value;
            var venc = dtVencimento.Value;
            var valor = txtValor.GetTextnum();
            // valor não pode ser maior do que o valor original
            if (valor > valorOriginal)
            {
                ExibirMensagem("Valor do cheque informado maior do que o original");
                txtValor.Select();
                txtValor.Focus();
                return;
            }
            // The paid total is read back from txtValorPago, which holds the sum of all rows added
            // so far. No field keeps this sum.
            var valorPago = txtValorPago.GetTextnum();
            var restante = ValorTotal - valorPago;
            // The cheque value is capped at what is still owed. With a total of 100.00, 70.00
            // already paid and 50.00 typed, the row is added with 30.00.
            if (restante < valor) valor = restante;
            // Because of the cap above, a value of zero also covers the case where the balance is
            // already fully paid, so nothing more can be added.
            if (bancoNome.Length == 0 || agenia.Length == 0 || conta.Length == 0 ||
                num.Length == 0 || cpfCnpj.Length == 0 || valor == 0 ||
                telefone.Length == 0)
            {
                ExibirMensagem("Dados não preenchidos");
                return;
            }
            // Padding runs after the empty check and before both duplicate checks, so the grid,
            // the database query and the returned cheques all use the same fixed-width form. For
            // example, agency "123" becomes "0123", account "4567" becomes "000004567" and cheque
            // "89" becomes "000089". The widths match each text box's MaxLength.
            agenia = agenia.PadLeft(4, '0');
            conta = conta.PadLeft(9, '0');
            num = num.PadLeft(6, '0');
            // verificar se existem cheques iguais no dgrid
            foreach (DataGridViewRow l in dtGrid.Rows)
            {
                var ch = GetCheque(l);
                // Only bank, agency, account and number are compared, so two rows that differ only
                // in series, value or issuer count as the same cheque.
                if (ch.BancoId == bancoId && ch.Agencia == agenia &&
                    ch.Conta == conta && ch.Cheque == num)
                {
                    ExibirMensagem("Cheque já informado");
                    return;
                }
            }
            // The database is queried only after the grid check passes.
            using (var db = Ambiente.GetDb())
            {
                var p1 = new SqlParameter("@bancoId", bancoId);
                var p2 = new SqlParameter("@agencia", agenia);
                var p3 = new SqlParameter("@conta", conta);
                var p4 = new SqlParameter("@cheque", num);

                // The values are sent as SQL parameters, and the count is compared against the
                // cheque table using the padded values.
                var qtd = db.Database.SqlQuery<int>(
                    "SELECT COUNT(*) FROM cheque WHERE Bancoid = @bancoId " +
                    "and agencia= @agencia and conta=@conta and cheque=@cheque",
                    new object[] { p1, p2, p3, p4 }
                    ).FirstOrDefault();
                // The query has no other filter, so any stored row with the same four values
                // blocks the add.
                if (qtd > 0)
                {
                    ExibirMensagem("Cheque já cadastro no sistema");
                    return;
                }
            }
            // The arguments are positional and must follow the column order set in
            // InitializeComponent: Banco, Agencia, Conta, Cheque, Serie, Valor, Venc, Modalidade,
            // BancoId, Dv, CpfCnpj, Ddd, Telefone, Cidade, Uf, Obs, Emitente, Emissao.
            dtGrid.Rows.Add(bancoNome, agenia, conta, num, serie,
                        valor, venc.ToString("dd/MM/yyyy"), pgto, bancoId, dv, cpfCnpj,
                        ddd, telefone, cidade, uf, obs, nomeEmitente,
                        emissao.ToString("dd/MM/yyyy"));
            // After the add, the balance is the total minus everything paid so far. With a total
            // of 100.00, 70.00 paid and 30.00 added, the balance is 0.00.
            restante = ValorTotal - (valorPago + valor);
            // txtValor is refilled with the remaining balance so the next cheque defaults to what
            // is still owed. It is set again to the same value further down.
            txtValor.SetTextNum(restante);
            // This new paid total is what the next click reads back as valorPago. With 70.00 paid
            // and 30.00 added, it becomes 100.00.
            txtValorPago.SetTextNum(valorPago + valor);
            txtSaldo.SetTextNum(restante);
            // Once the balance reaches zero or less, entry is locked so no further cheque can be
            // included.
            btGravar1.Enabled = restante <= 0;
            if (btGravar1.Enabled)
            {
                // Once the balance is settled, including is blocked. The pickers, the bank search
                // and cmbUf are switched off one by one because the loop below only looks for
                // TextBox.
                btIncluir1.Enabled = false;
                // The loop visits only the controls placed directly on the form, not controls
                // inside containers.
                foreach (var c in Controls)
                {
                    if (c is TextBox)
                    {
                        ((TextBox)c).Enabled = false;
                    }
                }
                dtVencimento.Enabled = false;
                dtEmissao.Enabled = false;
                pesqBanco.Enabled = false;
                cmbUf.Enabled = false;
            }
            // Only the cheque number is cleared. Bank, agency, account and issuer data stay, so
            // another cheque from the same account needs just a new number and value.
            txtChequeNum.Text = "";
            txtValor.SetTextNum(restante);
            // Save is enabled after every successful add, whatever the balance, so a partial
            // payment can also be saved. The earlier assignment from restante only decides whether
            // entry gets locked.
            btGravar1.Enabled = true;
            this.btGravar1.Focus();
            this.btGravar1.Select();
        }

        private void btGravar1_Click(object sender, EventArgs e)
        {
            // A new list is built from the grid on every save, so the result always mirrors the
            // rows as they stand.
            Cheques = new List<ChequeDados>();
            foreach (DataGridViewRow l in dtGrid.Rows)
                Cheques.Add(GetCheque(l));
            // Confirmar is set only after Cheques is built, so a caller that sees true also finds
            // the list filled.
            Confirmar = true;
            // The form is hidden instead of disposed so the caller can still read Confirmar and
            // Cheques.
            Hide();
        }

        private void btSair1_Click(object sender, EventArgs e)
        {
            // Leaving this way never sets Confirmar, and Cheques stays null unless a save already
            // happened.
            this.Dispose();
        }

        /// <summary>
        /// This does not toggle cmbPagamento, dtEmissao or pesqBanco.
        /// </summary>
        private void habilitaControles(bool llHabilitar)
        {
            // With false, this locks the entry fields and both action buttons. With true, it also
            // enables Gravar, which both bank handlers then turn off again.
            txtAgencia.Enabled = llHabilitar;
            txtChequeNum.Enabled = llHabilitar;
            txtCidade.Enabled = llHabilitar;
            txtConta.Enabled = llHabilitar;
            txtCpfCnpj.Enabled = llHabilitar;
            txtDdd.Enabled = llHabilitar;
            txtDv.Enabled = llHabilitar;
            txtNomeEmitente.Enabled = llHabilitar;
            txtObs.Enabled = llHabilitar;
            txtSerie.Enabled = llHabilitar;
            txtTelefone.Enabled = llHabilitar;
            btGravar1.Enabled = llHabilitar;
            btIncluir1.Enabled = llHabilitar;
            txtValor.Enabled = llHabilitar;
            cmbUf.Enabled = llHabilitar;
            dtVencimento.Enabled = llHabilitar;
        }

        /// <summary>
        /// This shares its logic with pesqBanco_Leave, so choosing a bank and tabbing out of the
        /// search both unlock entry. The save button is kept disabled until a cheque has been
        /// added.
        /// </summary>
        private void pesqBanco_OnPkValorChanged(object sender, PkValorEventArgs e)
        {
            // A PkValor of zero means no bank is selected, so clearing the search leaves the
            // fields in their current state and does not lock them.
            if (this.pesqBanco.PkValor != 0)
            {
                habilitaControles(true);
                this.btGravar1.Enabled = false;
                this.txtAgencia.Focus();
                this.txtAgencia.Select();
            }
        }

        private void pesqBanco_Leave(object sender, EventArgs e)
        {
            if (this.pesqBanco.PkValor != 0)
            {
                habilitaControles(true);
                this.btGravar1.Enabled = false;
                this.txtAgencia.Focus();
                this.txtAgencia.Select();
            }
        }

        /// <summary>
        /// InitializeComponent never assigns this container, so it stays null and Dispose only
        /// passes the call to the base class.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and places every control and wires the click, Leave and OnPkValorChanged
        /// handlers. It also defines the grid columns; GetCheque reads them by name, and the
        /// Rows.Add call in btIncluir1_Click follows their order.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmCheque));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            this.pesqBanco = new LibBase.Controles.PesqPadrao();
            this.labelPadrao8 = new LibBase.Controles.LabelPadrao();
            this.txtAgencia = new LibBase.Controles.TextBoxPadrao();
            this.labelPadrao1 = new LibBase.Controles.LabelPadrao();
            this.txtConta = new LibBase.Controles.TextBoxPadrao();
            this.labelPadrao2 = new LibBase.Controles.LabelPadrao();
            this.txtDv = new LibBase.Controles.TextBoxPadrao();
            this.labelPadrao3 = new LibBase.Controles.LabelPadrao();
            this.txtSerie = new LibBase.Controles.TextBoxPadrao();
            this.labelPadrao4 = new LibBase.Controles.LabelPadrao();
            this.txtChequeNum = new LibBase.Controles.TextBoxPadrao();
            this.labelPadrao5 = new LibBase.Controles.LabelPadrao();
            this.txtValor = new LibBase.Controles.TextBoxPadrao();
            this.labelPadrao6 = new LibBase.Controles.LabelPadrao();
            this.labelPadrao7 = new LibBase.Controles.LabelPadrao();
            this.labelPadrao9 = new LibBase.Controles.LabelPadrao();
            this.txtCpfCnpj = new LibBase.Controles.TextBoxPadrao();
            this.labelPadrao10 = new LibBase.Controles.LabelPadrao();
            this.txtDdd = new LibBase.Controles.TextBoxPadrao();
            this.labelPadrao11 = new LibBase.Controles.LabelPadrao();
            this.txtTelefone = new LibBase.Controles.TextBoxPadrao();
            this.dtEmissao = new System.Windows.Forms.DateTimePicker();
            this.dtVencimento = new System.Windows.Forms.DateTimePicker();
            this.labelPadrao12 = new LibBase.Controles.LabelPadrao();
            this.txtCidade = new LibBase.Controles.TextBoxPadrao();
            this.cmbUf = new LibBase.Controles.CmbPadrao();
            this.labelPadrao13 = new LibBase.Controles.LabelPadrao();
            this.labelPadrao14 = new LibBase.Controles.LabelPadrao();
            this.cmbPagamento = new LibBase.Controles.CmbPadrao();
            this.btIncluir1 = new LibBase.Controles.BotoesPadrao.BtIncluir();
            this.labelPadrao15 = new LibBase.Controles.LabelPadrao();
            this.txtObs = new LibBase.Controles.TextBoxPadrao();
            this.labelPadrao16 = new LibBase.Controles.LabelPadrao();
            this.txtNomeEmitente = new LibBase.Controles.TextBoxPadrao();
            this.dtGrid = new LibBase.Controles.DtGridPadrao();
            this.Banco = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Agencia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Conta = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Cheque = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Serie = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Valor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Venc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Modalidade = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BancoId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Dv = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CpfCnpj = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Ddd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Telefone = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Cidade = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Uf = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Obs = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Emitente = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Emissao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btSair1 = new LibBase.Controles.BotoesPadrao.BtSair();
            this.btGravar1 = new LibBase.Controles.BotoesPadrao.BtGravar();
            this.txtValorTotal = new LibBase.Controles.TextBoxPadrao();
            this.txtValorPago = new LibBase.Controles.TextBoxPadrao();
            this.txtSaldo = new LibBase.Controles.TextBoxPadrao();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.labelPadrao17 = new LibBase.Controles.LabelPadrao();
            ((System.ComponentModel.ISupportInitialize)(this.dtGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // pesqBanco
            // 
            this.pesqBanco.BackColor = System.Drawing.Color.Transparent;
            this.pesqBanco.Checked = true;
            this.pesqBanco.Conexao = LibBase.Ambiente.eNomeConexao.GwNet;
            this.pesqBanco.ConexaoCustomizada = null;
            this.pesqBanco.Filtro = LibBase.Controles.eFiltro.Invisivel;
            this.pesqBanco.IniciarDesabilitado = false;
            this.pesqBanco.Location = new System.Drawing.Point(12, 11);
            this.pesqBanco.Margin = new System.Windows.Forms.Padding(2);
            this.pesqBanco.MultiSelect = false;
            this.pesqBanco.Name = "pesqBanco";
            this.pesqBanco.PkValor = 0;
            this.pesqBanco.RecuperaInformacoes = false;
            this.pesqBanco.Size = new System.Drawing.Size(382, 40);
            this.pesqBanco.Tabela = LibBase.Controles.ePesqPadrao.Banco;
            this.pesqBanco.TabIndex = 0;
            this.pesqBanco.Texto = "Filtrar Banco";
            this.pesqBanco.Where = null;
            this.pesqBanco.OnPkValorChanged += new LibBase.Controles.PkValorChangedHandler(this.pesqBanco_OnPkValorChanged);
            this.pesqBanco.Leave += new System.EventHandler(this.pesqBanco_Leave);
            // 
            // labelPadrao8
            // 
            this.labelPadrao8.AutoSize = true;
            this.labelPadrao8.BackColor = System.Drawing.Color.Transparent;
            this.labelPadrao8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.25F);
            this.labelPadrao8.Location = new System.Drawing.Point(12, 60);
            this.labelPadrao8.Name = "labelPadrao8";
            this.labelPadrao8.Size = new System.Drawing.Size(58, 16);
            this.labelPadrao8.TabIndex = 12;
            this.labelPadrao8.Text = "Agência";
            // 
            // txtAgencia
            // 
            this.txtAgencia.CasasDecimais = 2;
            this.txtAgencia.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.txtAgencia.IgnoraKeyUp = false;
            this.txtAgencia.IniciarDesabilitado = false;
            this.txtAgencia.Location = new System.Drawing.Point(12, 77);
            this.txtAgencia.Mascara = null;
            this.txtAgencia.MaxLength = 4;
            this.txtAgencia.Modelo = LibBase.Controles.TipoControle.Numerico;
            this.txtAgencia.Name = "txtAgencia";
            this.txtAgencia.RecuperaInformacoes = false;
            this.txtAgencia.Size = new System.Drawing.Size(65, 22);
            this.txtAgencia.TabIndex = 1;
            // 
            // labelPadrao1
            // 
            this.labelPadrao1.AutoSize = true;
            this.labelPadrao1.BackColor = System.Drawing.Color.Transparent;
            this.labelPadrao1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.25F);
            this.labelPadrao1.Location = new System.Drawing.Point(82, 60);
            this.labelPadrao1.Name = "labelPadrao1";
            this.labelPadrao1.Size = new System.Drawing.Size(43, 16);
            this.labelPadrao1.TabIndex = 14;
            this.labelPadrao1.Text = "Conta";
            // 
            // txtConta
            // 
            this.txtConta.CasasDecimais = 2;
            this.txtConta.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.txtConta.IgnoraKeyUp = false;
            this.txtConta.IniciarDesabilitado = false;
            this.txtConta.Location = new System.Drawing.Point(83, 77);
            this.txtConta.Mascara = null;
            this.txtConta.MaxLength = 9;
            this.txtConta.Modelo = LibBase.Controles.TipoControle.Numerico;
            this.txtConta.Name = "txtConta";
            this.txtConta.RecuperaInformacoes = false;
            this.txtConta.Size = new System.Drawing.Size(94, 22);
            this.txtConta.TabIndex = 2;
            // 
            // labelPadrao2
            // 
            this.labelPadrao2.AutoSize = true;
            this.labelPadrao2.BackColor = System.Drawing.Color.Transparent;
            this.labelPadrao2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.25F);
            this.labelPadrao2.Location = new System.Drawing.Point(181, 60);
            this.labelPadrao2.Name = "labelPadrao2";
            this.labelPadrao2.Size = new System.Drawing.Size(27, 16);
            this.labelPadrao2.TabIndex = 16;
            this.labelPadrao2.Text = "DV";
            // 
            // txtDv
            // 
            this.txtDv.CasasDecimais = 2;
            this.txtDv.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.txtDv.IgnoraKeyUp = false;
            this.txtDv.IniciarDesabilitado = false;
            this.txtDv.Location = new System.Drawing.Point(182, 77);
            this.txtDv.Mascara = null;
            this.txtDv.MaxLength = 2;
            this.txtDv.Modelo = LibBase.Controles.TipoControle.Numerico;
            this.txtDv.Name = "txtDv";
            this.txtDv.RecuperaInformacoes = false;
            this.txtDv.Size = new System.Drawing.Size(26, 22);
            this.txtDv.TabIndex = 3;
            // 
            // labelPadrao3
            // 
            this.labelPadrao3.AutoSize = true;
            this.labelPadrao3.BackColor = System.Drawing.Color.Transparent;
            this.labelPadrao3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.25F);
            this.labelPadrao3.Location = new System.Drawing.Point(213, 60);
            this.labelPadrao3.Name = "labelPadrao3";
            this.labelPadrao3.Size = new System.Drawing.Size(40, 16);
            this.labelPadrao3.TabIndex = 18;
            this.labelPadrao3.Text = "Série";
            // 
            // txtSerie
            // 
            this.txtSerie.CasasDecimais = 2;
            this.txtSerie.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.txtSerie.IgnoraKeyUp = false;
            this.txtSerie.IniciarDesabilitado = false;
            this.txtSerie.Location = new System.Drawing.Point(214, 77);
            this.txtSerie.Mascara = null;
            this.txtSerie.MaxLength = 3;
            this.txtSerie.Modelo = LibBase.Controles.TipoControle.Numerico;
            this.txtSerie.Name = "txtSerie";
            this.txtSerie.RecuperaInformacoes = false;
            this.txtSerie.Size = new System.Drawing.Size(60, 22);
            this.txtSerie.TabIndex = 4;
            // 
            // labelPadrao4
            // 
            this.labelPadrao4.AutoSize = true;
            this.labelPadrao4.BackColor = System.Drawing.Color.Transparent;
            this.labelPadrao4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.25F);
            this.labelPadrao4.Location = new System.Drawing.Point(277, 60);
            this.labelPadrao4.Name = "labelPadrao4";
            this.labelPadrao4.Size = new System.Drawing.Size(70, 16);
            this.labelPadrao4.TabIndex = 20;
            this.labelPadrao4.Text = "Cheque nº";
            // 
            // txtChequeNum
            // 
            this.txtChequeNum.CasasDecimais = 2;
            this.txtChequeNum.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.txtChequeNum.IgnoraKeyUp = false;
            this.txtChequeNum.IniciarDesabilitado = false;
            this.txtChequeNum.Location = new System.Drawing.Point(278, 77);
            this.txtChequeNum.Mascara = null;
            this.txtChequeNum.MaxLength = 6;
            this.txtChequeNum.Modelo = LibBase.Controles.TipoControle.Numerico;
            this.txtChequeNum.Name = "txtChequeNum";
            this.txtChequeNum.RecuperaInformacoes = false;
            this.txtChequeNum.Size = new System.Drawing.Size(116, 22);
            this.txtChequeNum.TabIndex = 5;
            // 
            // labelPadrao5
            // 
            this.labelPadrao5.AutoSize = true;
            this.labelPadrao5.BackColor = System.Drawing.Color.Transparent;
            this.labelPadrao5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.25F);
            this.labelPadrao5.Location = new System.Drawing.Point(398, 60);
            this.labelPadrao5.Name = "labelPadrao5";
            this.labelPadrao5.Size = new System.Drawing.Size(40, 16);
            this.labelPadrao5.TabIndex = 22;
            this.labelPadrao5.Text = "Valor";
            // 
            // txtValor
            // 
            this.txtValor.CasasDecimais = 2;
            this.txtValor.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.txtValor.IgnoraKeyUp = false;
            this.txtValor.IniciarDesabilitado = false;
            this.txtValor.Location = new System.Drawing.Point(399, 77);
            this.txtValor.Mascara = null;
            this.txtValor.Modelo = LibBase.Controles.TipoControle.Numerico;
            this.txtValor.Name = "txtValor";
            this.txtValor.RecuperaInformacoes = false;
            this.txtValor.Size = new System.Drawing.Size(106, 22);
            this.txtValor.TabIndex = 6;
            this.txtValor.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // labelPadrao6
            // 
            this.labelPadrao6.AutoSize = true;
            this.labelPadrao6.BackColor = System.Drawing.Color.Transparent;
            this.labelPadrao6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.25F);
            this.labelPadrao6.Location = new System.Drawing.Point(12, 108);
            this.labelPadrao6.Name = "labelPadrao6";
            this.labelPadrao6.Size = new System.Drawing.Size(61, 16);
            this.labelPadrao6.TabIndex = 24;
            this.labelPadrao6.Text = "Emissão";
            // 
            // labelPadrao7
            // 
            this.labelPadrao7.AutoSize = true;
            this.labelPadrao7.BackColor = System.Drawing.Color.Transparent;
            this.labelPadrao7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.25F);
            this.labelPadrao7.Location = new System.Drawing.Point(107, 108);
            this.labelPadrao7.Name = "labelPadrao7";
            this.labelPadrao7.Size = new System.Drawing.Size(79, 16);
            this.labelPadrao7.TabIndex = 26;
            this.labelPadrao7.Text = "Vencimento";
            // 
            // labelPadrao9
            // 
            this.labelPadrao9.AutoSize = true;
            this.labelPadrao9.BackColor = System.Drawing.Color.Transparent;
            this.labelPadrao9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.25F);
            this.labelPadrao9.Location = new System.Drawing.Point(208, 108);
            this.labelPadrao9.Name = "labelPadrao9";
            this.labelPadrao9.Size = new System.Drawing.Size(79, 16);
            this.labelPadrao9.TabIndex = 28;
            this.labelPadrao9.Text = "CPF / CNPJ";
            // 
            // txtCpfCnpj
            // 
            this.txtCpfCnpj.CasasDecimais = 2;
            this.txtCpfCnpj.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.txtCpfCnpj.IgnoraKeyUp = false;
            this.txtCpfCnpj.IniciarDesabilitado = false;
            this.txtCpfCnpj.Location = new System.Drawing.Point(209, 125);
            this.txtCpfCnpj.Mascara = "";
            this.txtCpfCnpj.Modelo = LibBase.Controles.TipoControle.Normal;
            this.txtCpfCnpj.Name = "txtCpfCnpj";
            this.txtCpfCnpj.RecuperaInformacoes = false;
            this.txtCpfCnpj.Size = new System.Drawing.Size(142, 22);
            this.txtCpfCnpj.TabIndex = 8;
            // 
            // labelPadrao10
            // 
            this.labelPadrao10.AutoSize = true;
            this.labelPadrao10.BackColor = System.Drawing.Color.Transparent;
            this.labelPadrao10.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.25F);
            this.labelPadrao10.Location = new System.Drawing.Point(356, 108);
            this.labelPadrao10.Name = "labelPadrao10";
            this.labelPadrao10.Size = new System.Drawing.Size(38, 16);
            this.labelPadrao10.TabIndex = 30;
            this.labelPadrao10.Text = "DDD";
            // 
            // txtDdd
            // 
            this.txtDdd.CasasDecimais = 2;
            this.txtDdd.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.txtDdd.IgnoraKeyUp = false;
            this.txtDdd.IniciarDesabilitado = false;
            this.txtDdd.Location = new System.Drawing.Point(357, 125);
            this.txtDdd.Mascara = null;
            this.txtDdd.MaxLength = 2;
            this.txtDdd.Modelo = LibBase.Controles.TipoControle.Numerico;
            this.txtDdd.Name = "txtDdd";
            this.txtDdd.RecuperaInformacoes = false;
            this.txtDdd.Size = new System.Drawing.Size(37, 22);
            this.txtDdd.TabIndex = 9;
            // 
            // labelPadrao11
            // 
            this.labelPadrao11.AutoSize = true;
            this.labelPadrao11.BackColor = System.Drawing.Color.Transparent;
            this.labelPadrao11.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.25F);
            this.labelPadrao11.Location = new System.Drawing.Point(398, 108);
            this.labelPadrao11.Name = "labelPadrao11";
            this.labelPadrao11.Size = new System.Drawing.Size(62, 16);
            this.labelPadrao11.TabIndex = 32;
            this.labelPadrao11.Text = "Telefone";
            // 
            // txtTelefone
            // 
            this.txtTelefone.CasasDecimais = 2;
            this.txtTelefone.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.txtTelefone.IgnoraKeyUp = false;
            this.txtTelefone.IniciarDesabilitado = false;
            this.txtTelefone.Location = new System.Drawing.Point(399, 125);
            this.txtTelefone.Mascara = null;
            this.txtTelefone.Modelo = LibBase.Controles.TipoControle.Normal;
            this.txtTelefone.Name = "txtTelefone";
            this.txtTelefone.RecuperaInformacoes = false;
            this.txtTelefone.Size = new System.Drawing.Size(106, 22);
            this.txtTelefone.TabIndex = 10;
            // 
            // dtEmissao
            // 
            this.dtEmissao.Enabled = false;
            this.dtEmissao.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtEmissao.Location = new System.Drawing.Point(12, 126);
            this.dtEmissao.Name = "dtEmissao";
            this.dtEmissao.Size = new System.Drawing.Size(93, 20);
            this.dtEmissao.TabIndex = 33;
            // 
            // dtVencimento
            // 
            this.dtVencimento.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtVencimento.Location = new System.Drawing.Point(110, 126);
            this.dtVencimento.Name = "dtVencimento";
            this.dtVencimento.Size = new System.Drawing.Size(94, 20);
            this.dtVencimento.TabIndex = 7;
            // 
            // labelPadrao12
            // 
            this.labelPadrao12.AutoSize = true;
            this.labelPadrao12.BackColor = System.Drawing.Color.Transparent;
            this.labelPadrao12.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.25F);
            this.labelPadrao12.Location = new System.Drawing.Point(12, 157);
            this.labelPadrao12.Name = "labelPadrao12";
            this.labelPadrao12.Size = new System.Drawing.Size(52, 16);
            this.labelPadrao12.TabIndex = 36;
            this.labelPadrao12.Text = "Cidade";
            // 
            // txtCidade
            // 
            this.txtCidade.CasasDecimais = 2;
            this.txtCidade.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.txtCidade.IgnoraKeyUp = false;
            this.txtCidade.IniciarDesabilitado = false;
            this.txtCidade.Location = new System.Drawing.Point(12, 174);
            this.txtCidade.Mascara = null;
            this.txtCidade.Modelo = LibBase.Controles.TipoControle.Normal;
            this.txtCidade.Name = "txtCidade";
            this.txtCidade.RecuperaInformacoes = false;
            this.txtCidade.Size = new System.Drawing.Size(197, 22);
            this.txtCidade.TabIndex = 11;
            // 
            // cmbUf
            // 
            this.cmbUf.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbUf.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.cmbUf.FormattingEnabled = true;
            this.cmbUf.IniciarDesabilitado = false;
            this.cmbUf.Location = new System.Drawing.Point(215, 172);
            this.cmbUf.Name = "cmbUf";
            this.cmbUf.RecuperaInformacoes = false;
            this.cmbUf.Size = new System.Drawing.Size(56, 24);
            this.cmbUf.TabIndex = 12;
            // 
            // labelPadrao13
            // 
            this.labelPadrao13.AutoSize = true;
            this.labelPadrao13.BackColor = System.Drawing.Color.Transparent;
            this.labelPadrao13.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.25F);
            this.labelPadrao13.Location = new System.Drawing.Point(215, 155);
            this.labelPadrao13.Name = "labelPadrao13";
            this.labelPadrao13.Size = new System.Drawing.Size(26, 16);
            this.labelPadrao13.TabIndex = 38;
            this.labelPadrao13.Text = "UF";
            // 
            // labelPadrao14
            // 
            this.labelPadrao14.AutoSize = true;
            this.labelPadrao14.BackColor = System.Drawing.Color.Transparent;
            this.labelPadrao14.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.25F);
            this.labelPadrao14.Location = new System.Drawing.Point(276, 155);
            this.labelPadrao14.Name = "labelPadrao14";
            this.labelPadrao14.Size = new System.Drawing.Size(139, 16);
            this.labelPadrao14.TabIndex = 40;
            this.labelPadrao14.Text = "Forma de Pagamento";
            // 
            // cmbPagamento
            // 
            this.cmbPagamento.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPagamento.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.cmbPagamento.FormattingEnabled = true;
            this.cmbPagamento.IniciarDesabilitado = false;
            this.cmbPagamento.Location = new System.Drawing.Point(276, 172);
            this.cmbPagamento.Name = "cmbPagamento";
            this.cmbPagamento.RecuperaInformacoes = false;
            this.cmbPagamento.Size = new System.Drawing.Size(139, 24);
            this.cmbPagamento.TabIndex = 13;
            // 
            // btIncluir1
            // 
            this.btIncluir1.AtalhoTeclado = null;
            this.btIncluir1.Image = ((System.Drawing.Image)(resources.GetObject("btIncluir1.Image")));
            this.btIncluir1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btIncluir1.IniciarDesabilitado = false;
            this.btIncluir1.Location = new System.Drawing.Point(421, 157);
            this.btIncluir1.Name = "btIncluir1";
            this.btIncluir1.Size = new System.Drawing.Size(84, 40);
            this.btIncluir1.TabIndex = 17;
            this.btIncluir1.Text = "        &Incluir";
            this.btIncluir1.UseVisualStyleBackColor = true;
            this.btIncluir1.Click += new System.EventHandler(this.btIncluir1_Click);
            // 
            // labelPadrao15
            // 
            this.labelPadrao15.AutoSize = true;
            this.labelPadrao15.BackColor = System.Drawing.Color.Transparent;
            this.labelPadrao15.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.25F);
            this.labelPadrao15.Location = new System.Drawing.Point(12, 204);
            this.labelPadrao15.Name = "labelPadrao15";
            this.labelPadrao15.Size = new System.Drawing.Size(83, 16);
            this.labelPadrao15.TabIndex = 43;
            this.labelPadrao15.Text = "Observação";
            // 
            // txtObs
            // 
            this.txtObs.CasasDecimais = 2;
            this.txtObs.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.txtObs.IgnoraKeyUp = false;
            this.txtObs.IniciarDesabilitado = false;
            this.txtObs.Location = new System.Drawing.Point(12, 221);
            this.txtObs.Mascara = null;
            this.txtObs.Modelo = LibBase.Controles.TipoControle.Normal;
            this.txtObs.Name = "txtObs";
            this.txtObs.RecuperaInformacoes = false;
            this.txtObs.Size = new System.Drawing.Size(493, 22);
            this.txtObs.TabIndex = 15;
            // 
            // labelPadrao16
            // 
            this.labelPadrao16.AutoSize = true;
            this.labelPadrao16.BackColor = System.Drawing.Color.Transparent;
            this.labelPadrao16.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.25F);
            this.labelPadrao16.Location = new System.Drawing.Point(12, 253);
            this.labelPadrao16.Name = "labelPadrao16";
            this.labelPadrao16.Size = new System.Drawing.Size(118, 16);
            this.labelPadrao16.TabIndex = 45;
            this.labelPadrao16.Text = "Nome do emitente";
            // 
            // txtNomeEmitente
            // 
            this.txtNomeEmitente.CasasDecimais = 2;
            this.txtNomeEmitente.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.txtNomeEmitente.IgnoraKeyUp = false;
            this.txtNomeEmitente.IniciarDesabilitado = false;
            this.txtNomeEmitente.Location = new System.Drawing.Point(12, 270);
            this.txtNomeEmitente.Mascara = null;
            this.txtNomeEmitente.Modelo = LibBase.Controles.TipoControle.Normal;
            this.txtNomeEmitente.Name = "txtNomeEmitente";
            this.txtNomeEmitente.RecuperaInformacoes = false;
            this.txtNomeEmitente.Size = new System.Drawing.Size(493, 22);
            this.txtNomeEmitente.TabIndex = 16;
            // 
            // dtGrid
            // 
            this.dtGrid.AllowUserToAddRows = false;
            this.dtGrid.AllowUserToDeleteRows = false;
            this.dtGrid.AllowUserToResizeColumns = false;
            this.dtGrid.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Gainsboro;
            this.dtGrid.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dtGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Banco,
            this.Agencia,
            this.Conta,
            this.Cheque,
            this.Serie,
            this.Valor,
            this.Venc,
            this.Modalidade,
            this.BancoId,
            this.Dv,
            this.CpfCnpj,
            this.Ddd,
            this.Telefone,
            this.Cidade,
            this.Uf,
            this.Obs,
            this.Emitente,
            this.Emissao});
            this.dtGrid.ControlaExpExcell = false;
            this.dtGrid.ForeColorDefault = System.Drawing.Color.Empty;
            this.dtGrid.IniciarDesabilitado = false;
            this.dtGrid.Location = new System.Drawing.Point(13, 299);
            this.dtGrid.Name = "dtGrid";
            this.dtGrid.RecuperaInformacoes = false;
            this.dtGrid.RowHeadersVisible = false;
            this.dtGrid.SelectionBackGroudDefault = System.Drawing.Color.Empty;
            this.dtGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dtGrid.Size = new System.Drawing.Size(492, 131);
            this.dtGrid.TabIndex = 46;
            // 
            // Banco
            // 
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Banco.DefaultCellStyle = dataGridViewCellStyle2;
            this.Banco.HeaderText = "Banco";
            this.Banco.Name = "Banco";
            this.Banco.ReadOnly = true;
            this.Banco.Width = 45;
            // 
            // Agencia
            // 
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Agencia.DefaultCellStyle = dataGridViewCellStyle3;
            this.Agencia.HeaderText = "Ag";
            this.Agencia.Name = "Agencia";
            this.Agencia.ReadOnly = true;
            this.Agencia.Width = 40;
            // 
            // Conta
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Conta.DefaultCellStyle = dataGridViewCellStyle4;
            this.Conta.HeaderText = "Conta";
            this.Conta.Name = "Conta";
            this.Conta.ReadOnly = true;
            this.Conta.Width = 65;
            // 
            // Cheque
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Cheque.DefaultCellStyle = dataGridViewCellStyle5;
            this.Cheque.HeaderText = "Cheque";
            this.Cheque.Name = "Cheque";
            this.Cheque.ReadOnly = true;
            this.Cheque.Width = 75;
            // 
            // Serie
            // 
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Serie.DefaultCellStyle = dataGridViewCellStyle6;
            this.Serie.HeaderText = "Série";
            this.Serie.Name = "Serie";
            this.Serie.ReadOnly = true;
            this.Serie.Width = 35;
            // 
            // Valor
            // 
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.Valor.DefaultCellStyle = dataGridViewCellStyle7;
            this.Valor.HeaderText = "Valor";
            this.Valor.Name = "Valor";
            this.Valor.ReadOnly = true;
            this.Valor.Width = 70;
            // 
            // Venc
            // 
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle8.Format = "d";
            dataGridViewCellStyle8.NullValue = null;
            this.Venc.DefaultCellStyle = dataGridViewCellStyle8;
            this.Venc.HeaderText = "Venc";
            this.Venc.Name = "Venc";
            this.Venc.ReadOnly = true;
            this.Venc.Width = 80;
            // 
            // Modalidade
            // 
            this.Modalidade.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Modalidade.DefaultCellStyle = dataGridViewCellStyle9;
            this.Modalidade.HeaderText = "Modalidade";
            this.Modalidade.Name = "Modalidade";
            this.Modalidade.ReadOnly = true;
            // 
            // BancoId
            // 
            this.BancoId.HeaderText = "BancoId";
            this.BancoId.Name = "BancoId";
            this.BancoId.ReadOnly = true;
            this.BancoId.Visible = false;
            // 
            // Dv
            // 
            this.Dv.HeaderText = "Dv";
            this.Dv.Name = "Dv";
            this.Dv.ReadOnly = true;
            this.Dv.Visible = false;
            // 
            // CpfCnpj
            // 
            this.CpfCnpj.HeaderText = "CpfCnpj";
            this.CpfCnpj.Name = "CpfCnpj";
            this.CpfCnpj.ReadOnly = true;
            this.CpfCnpj.Visible = false;
            // 
            // Ddd
            // 
            this.Ddd.HeaderText = "Ddd";
            this.Ddd.Name = "Ddd";
            this.Ddd.ReadOnly = true;
            this.Ddd.Visible = false;
            // 
            // Telefone
            // 
            this.Telefone.HeaderText = "Telefone";
            this.Telefone.Name = "Telefone";
            this.Telefone.ReadOnly = true;
            this.Telefone.Visible = false;
            // 
            // Cidade
            // 
            this.Cidade.HeaderText = "Cidade";
            this.Cidade.Name = "Cidade";
            this.Cidade.ReadOnly = true;
            this.Cidade.Visible = false;
            // 
            // Uf
            // 
            this.Uf.HeaderText = "Uf";
            this.Uf.Name = "Uf";
            this.Uf.ReadOnly = true;
            this.Uf.Visible = false;
            // 
            // Obs
            // 
            this.Obs.HeaderText = "Obs";
            this.Obs.Name = "Obs";
            this.Obs.ReadOnly = true;
            this.Obs.Visible = false;
            // 
            // Emitente
            // 
            this.Emitente.HeaderText = "Emitente";
            this.Emitente.Name = "Emitente";
            this.Emitente.ReadOnly = true;
            this.Emitente.Visible = false;
            // 
            // Emissao
            // 
            this.Emissao.HeaderText = "Emissão";
            this.Emissao.Name = "Emissao";
            this.Emissao.ReadOnly = true;
            this.Emissao.Visible = false;
            this.Emissao.Width = 80;
            // 
            // btSair1
            // 
            this.btSair1.AtalhoTeclado = null;
            this.btSair1.Image = ((System.Drawing.Image)(resources.GetObject("btSair1.Image")));
            this.btSair1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btSair1.IniciarDesabilitado = false;
            this.btSair1.Location = new System.Drawing.Point(422, 437);
            this.btSair1.Name = "btSair1";
            this.btSair1.Size = new System.Drawing.Size(84, 40);
            this.btSair1.TabIndex = 47;
            this.btSair1.Text = "        &Sair";
            this.btSair1.UseVisualStyleBackColor = true;
            this.btSair1.Click += new System.EventHandler(this.btSair1_Click);
            // 
            // btGravar1
            // 
            this.btGravar1.AtalhoTeclado = null;
            this.btGravar1.Enabled = false;
            this.btGravar1.Image = ((System.Drawing.Image)(resources.GetObject("btGravar1.Image")));
            this.btGravar1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btGravar1.IniciarDesabilitado = false;
            this.btGravar1.Location = new System.Drawing.Point(336, 437);
            this.btGravar1.Name = "btGravar1";
            this.btGravar1.Size = new System.Drawing.Size(84, 40);
            this.btGravar1.TabIndex = 48;
            this.btGravar1.Text = "        &Gravar";
            this.btGravar1.UseVisualStyleBackColor = true;
            this.btGravar1.Click += new System.EventHandler(this.btGravar1_Click);
            // 
            // txtValorTotal
            // 
            this.txtValorTotal.CasasDecimais = 2;
            this.txtValorTotal.Enabled = false;
            this.txtValorTotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.txtValorTotal.IgnoraKeyUp = false;
            this.txtValorTotal.IniciarDesabilitado = false;
            this.txtValorTotal.Location = new System.Drawing.Point(11, 455);
            this.txtValorTotal.Mascara = null;
            this.txtValorTotal.Modelo = LibBase.Controles.TipoControle.Normal;
            this.txtValorTotal.Name = "txtValorTotal";
            this.txtValorTotal.RecuperaInformacoes = false;
            this.txtValorTotal.Size = new System.Drawing.Size(90, 22);
            this.txtValorTotal.TabIndex = 49;
            this.txtValorTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtValorPago
            // 
            this.txtValorPago.CasasDecimais = 2;
            this.txtValorPago.Enabled = false;
            this.txtValorPago.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.txtValorPago.IgnoraKeyUp = false;
            this.txtValorPago.IniciarDesabilitado = false;
            this.txtValorPago.Location = new System.Drawing.Point(107, 455);
            this.txtValorPago.Mascara = null;
            this.txtValorPago.Modelo = LibBase.Controles.TipoControle.Normal;
            this.txtValorPago.Name = "txtValorPago";
            this.txtValorPago.RecuperaInformacoes = false;
            this.txtValorPago.Size = new System.Drawing.Size(90, 22);
            this.txtValorPago.TabIndex = 51;
            this.txtValorPago.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtSaldo
            // 
            this.txtSaldo.CasasDecimais = 2;
            this.txtSaldo.Enabled = false;
            this.txtSaldo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.txtSaldo.IgnoraKeyUp = false;
            this.txtSaldo.IniciarDesabilitado = false;
            this.txtSaldo.Location = new System.Drawing.Point(203, 455);
            this.txtSaldo.Mascara = null;
            this.txtSaldo.Modelo = LibBase.Controles.TipoControle.Normal;
            this.txtSaldo.Name = "txtSaldo";
            this.txtSaldo.RecuperaInformacoes = false;
            this.txtSaldo.Size = new System.Drawing.Size(90, 22);
            this.txtSaldo.TabIndex = 53;
            this.txtSaldo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(11, 440);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(73, 13);
            this.label1.TabIndex = 54;
            this.label1.Text = "(+) Valor Total";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(109, 440);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(71, 13);
            this.label2.TabIndex = 55;
            this.label2.Text = "(-) Valor Pago";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(203, 440);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(49, 13);
            this.label3.TabIndex = 56;
            this.label3.Text = "(=) Saldo";
            // 
            // labelPadrao17
            // 
            this.labelPadrao17.AutoSize = true;
            this.labelPadrao17.BackColor = System.Drawing.Color.Transparent;
            this.labelPadrao17.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.25F);
            this.labelPadrao17.Location = new System.Drawing.Point(12, 13);
            this.labelPadrao17.Name = "labelPadrao17";
            this.labelPadrao17.Size = new System.Drawing.Size(47, 16);
            this.labelPadrao17.TabIndex = 57;
            this.labelPadrao17.Text = "Banco";
            // 
            // FrmCheque
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(517, 486);
            this.Controls.Add(this.labelPadrao17);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtSaldo);
            this.Controls.Add(this.txtValorPago);
            this.Controls.Add(this.txtValorTotal);
            this.Controls.Add(this.btGravar1);
            this.Controls.Add(this.btSair1);
            this.Controls.Add(this.dtGrid);
            this.Controls.Add(this.labelPadrao16);
            this.Controls.Add(this.txtNomeEmitente);
            this.Controls.Add(this.labelPadrao15);
            this.Controls.Add(this.txtObs);
            this.Controls.Add(this.btIncluir1);
            this.Controls.Add(this.labelPadrao14);
            this.Controls.Add(this.cmbPagamento);
            this.Controls.Add(this.labelPadrao13);
            this.Controls.Add(this.cmbUf);
            this.Controls.Add(this.labelPadrao12);
            this.Controls.Add(this.txtCidade);
            this.Controls.Add(this.dtVencimento);
            this.Controls.Add(this.dtEmissao);
            this.Controls.Add(this.labelPadrao11);
            this.Controls.Add(this.txtTelefone);
            this.Controls.Add(this.labelPadrao10);
            this.Controls.Add(this.txtDdd);
            this.Controls.Add(this.labelPadrao9);
            this.Controls.Add(this.txtCpfCnpj);
            this.Controls.Add(this.labelPadrao7);
            this.Controls.Add(this.labelPadrao6);
            this.Controls.Add(this.labelPadrao5);
            this.Controls.Add(this.txtValor);
            this.Controls.Add(this.labelPadrao4);
            this.Controls.Add(this.txtChequeNum);
            this.Controls.Add(this.labelPadrao3);
            this.Controls.Add(this.txtSerie);
            this.Controls.Add(this.labelPadrao2);
            this.Controls.Add(this.txtDv);
            this.Controls.Add(this.labelPadrao1);
            this.Controls.Add(this.txtConta);
            this.Controls.Add(this.labelPadrao8);
            this.Controls.Add(this.txtAgencia);
            this.Controls.Add(this.pesqBanco);
            this.Name = "FrmCheque";
            this.ShowInTaskbar = false;
            this.Text = "Cheque";
            ((System.ComponentModel.ISupportInitialize)(this.dtGrid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private LibBase.Controles.PesqPadrao pesqBanco;
        private LibBase.Controles.LabelPadrao labelPadrao8;
        private LibBase.Controles.TextBoxPadrao txtAgencia;
        private LibBase.Controles.LabelPadrao labelPadrao1;
        private LibBase.Controles.TextBoxPadrao txtConta;
        private LibBase.Controles.LabelPadrao labelPadrao2;
        private LibBase.Controles.TextBoxPadrao txtDv;
        private LibBase.Controles.LabelPadrao labelPadrao3;
        private LibBase.Controles.TextBoxPadrao txtSerie;
        private LibBase.Controles.LabelPadrao labelPadrao4;
        private LibBase.Controles.TextBoxPadrao txtChequeNum;
        private LibBase.Controles.LabelPadrao labelPadrao5;
        private LibBase.Controles.TextBoxPadrao txtValor;
        private LibBase.Controles.LabelPadrao labelPadrao6;
        private LibBase.Controles.LabelPadrao labelPadrao7;
        private LibBase.Controles.LabelPadrao labelPadrao9;
        private LibBase.Controles.TextBoxPadrao txtCpfCnpj;
        private LibBase.Controles.LabelPadrao labelPadrao10;
        private LibBase.Controles.TextBoxPadrao txtDdd;
        private LibBase.Controles.LabelPadrao labelPadrao11;
        private LibBase.Controles.TextBoxPadrao txtTelefone;
        private System.Windows.Forms.DateTimePicker dtEmissao;
        private System.Windows.Forms.DateTimePicker dtVencimento;
        private LibBase.Controles.LabelPadrao labelPadrao12;
        private LibBase.Controles.TextBoxPadrao txtCidade;
        private LibBase.Controles.CmbPadrao cmbUf;
        private LibBase.Controles.LabelPadrao labelPadrao13;
        private LibBase.Controles.LabelPadrao labelPadrao14;
        private LibBase.Controles.CmbPadrao cmbPagamento;
        private LibBase.Controles.BotoesPadrao.BtIncluir btIncluir1;
        private LibBase.Controles.LabelPadrao labelPadrao15;
        private LibBase.Controles.TextBoxPadrao txtObs;
        private LibBase.Controles.LabelPadrao labelPadrao16;
        private LibBase.Controles.TextBoxPadrao txtNomeEmitente;
        /// <summary>
        /// The grid does not let the user add or delete rows, so rows come only from
        /// btIncluir1_Click.
        /// </summary>
        private LibBase.Controles.DtGridPadrao dtGrid;
        private LibBase.Controles.BotoesPadrao.BtSair btSair1;
        private LibBase.Controles.BotoesPadrao.BtGravar btGravar1;
        /// <summary>
        /// These three boxes are disabled in the designer and written only by code. txtValorPago
        /// also serves as the running paid sum.
        /// </summary>
        private LibBase.Controles.TextBoxPadrao txtValorTotal;
        private LibBase.Controles.TextBoxPadrao txtValorPago;
        private LibBase.Controles.TextBoxPadrao txtSaldo;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private LibBase.Controles.LabelPadrao labelPadrao17;
        /// <summary>
        /// Each column's Name property is set to the same text as its field, and those names are
        /// the cell keys GetCheque uses.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn Banco;
        private System.Windows.Forms.DataGridViewTextBoxColumn Agencia;
        private System.Windows.Forms.DataGridViewTextBoxColumn Conta;
        private System.Windows.Forms.DataGridViewTextBoxColumn Cheque;
        private System.Windows.Forms.DataGridViewTextBoxColumn Serie;
        private System.Windows.Forms.DataGridViewTextBoxColumn Valor;
        private System.Windows.Forms.DataGridViewTextBoxColumn Venc;
        private System.Windows.Forms.DataGridViewTextBoxColumn Modalidade;
        /// <summary>
        /// BancoId through Emissao are hidden columns. They carry the data GetCheque needs but are
        /// not shown to the user.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn BancoId;
        private System.Windows.Forms.DataGridViewTextBoxColumn Dv;
        private System.Windows.Forms.DataGridViewTextBoxColumn CpfCnpj;
        private System.Windows.Forms.DataGridViewTextBoxColumn Ddd;
        private System.Windows.Forms.DataGridViewTextBoxColumn Telefone;
        private System.Windows.Forms.DataGridViewTextBoxColumn Cidade;
        private System.Windows.Forms.DataGridViewTextBoxColumn Uf;
        private System.Windows.Forms.DataGridViewTextBoxColumn Obs;
        private System.Windows.Forms.DataGridViewTextBoxColumn Emitente;
        private System.Windows.Forms.DataGridViewTextBoxColumn Emissao;
    }
}
