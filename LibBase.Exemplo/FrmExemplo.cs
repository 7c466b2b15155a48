/*
 * Fills a grid with sample titles, filters them by due date, moves between rows and adds rows from
 * the input boxes. Saved control state is restored under the form's Name in the constructor and
 * written back under the same key on closing. Processar builds the rows inside FrmProcessando's
 * Executar callback and then loads them into the grid. It runs when the form is first shown and on
 * every Executar click. AplicarFiltro recomputes row visibility after each load and whenever the
 * date filter is checked or unchecked.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;
using LibBase.Base;
using LibBase.Controles;
using LibBase.Controles.BotoesPadrao;

namespace LibBase.Exemplo
{
    /// <summary>
    /// Tela de exemplo: caixas com máscara, grid com coluna de data, filtro de datas, botões
    /// padrão e barra de navegação, sobre o FormPadrao.
    /// </summary>
    public class FrmExemplo : FormPadrao
    {
        private GroupBoxPadrao groupBoxPadrao1;
        private LabelPadrao lblCep;
        private TextBoxPadrao txtCep;
        private LabelPadrao lblCpf;
        private TextBoxPadraoCE txtCpf;
        private LabelPadrao lblValor;
        private TextBoxPadrao txtValor;
        private LabelPadrao lblTotal;
        private NumericTextBox txtTotal;
        private CmbPadrao cmbSituacao;
        private ChkBoxPadrao chkAtivo;
        private FiltroData filtroData1;
        private DtGridPadrao dtGrid;
        private DataGridViewCheckBoxColumn Marca;
        private DataGridViewTextBoxColumn Descricao;
        private DataGridViewTextBoxColumn Valor;
        private CalendarColumn Vencto;
        private NavegacaoPadrao navegacaoPadrao1;
        private BtIncluir btIncluir1;
        private BtExecutar btExecutar1;
        private BtSair btSair1;

        public FrmExemplo()
        {
            InitializeComponent();
            // Hands the four row-moving methods to the navigation bar.
            navegacaoPadrao1.Configurar(Primeiro, Anterior, Proximo, Ultimo);
            // Runs after InitializeComponent, which sets Name to "FrmExemplo", so the state file
            // is Cfg\FrmExemplo.cfg.
            RecuperarDadosTratado(this.Name);
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            ExibirMensagem("Exemplo da LibBase: os títulos serão carregados em segundo plano.");
            Processar();
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            GravarDadosTratado(this.Name);
            base.OnFormClosing(e);
        }

        /// <summary>
        /// Gera os títulos em segundo plano no FrmProcessando e depois os coloca no grid.
        /// </summary>
        private void Processar()
        {
            List<object[]> titulos = new List<object[]>();
            FrmProcessando frmProcessando = new FrmProcessando("Carregando títulos...", true);
            frmProcessando.Executar(() =>
            {
                for (int i = 1; i <= 5; i++)
                {
                    frmProcessando.AtualizarStatus("Carregando título " + i + " de 5...");
                    Thread.Sleep(300);
                    // Values follow the column order Marca, Descricao, Valor, Vencto. For i = 2
                    // the row is unmarked, has value 251.00 in the current culture's format, and
                    // falls due 20 days from today.
                    titulos.Add(new object[] { false, "Título " + i, (i * 125.5m).ToString("0.00"), DateTime.Today.AddDays(i * 10) });
                }
            });

            dtGrid.Rows.Clear();
            foreach (object[] titulo in titulos)
                dtGrid.Rows.Add(titulo);
            AplicarFiltro();
        }

        /// <summary>
        /// Com o filtro marcado, só ficam visíveis os títulos com vencimento no período.
        /// </summary>
        private void AplicarFiltro()
        {
            // Clears the current cell first, so no hidden row keeps it.
            dtGrid.CurrentCell = null;
            foreach (DataGridViewRow row in dtGrid.Rows)
            {
                DateTime vencto = Convert.ToDateTime(row.Cells["Vencto"].Value);
                // With the filter unchecked every row shows. Otherwise both bounds are inclusive.
                row.Visible = !filtroData1.Checked || (vencto >= filtroData1.DtIni && vencto <= filtroData1.DtFim);
            }
        }

        private void IrPara(int indice)
        {
            if (dtGrid.Rows.Count == 0)
                return;
            // Clamps to the existing rows. With 5 rows, 7 becomes 4 and -1 becomes 0.
            indice = Math.Max(0, Math.Min(dtGrid.Rows.Count - 1, indice));
            dtGrid.CurrentCell = dtGrid.Rows[indice].Cells["Descricao"];
        }

        private void Primeiro() { IrPara(0); }
        /// <summary>
        /// Without a current row, the previous and next buttons both go to the first row.
        /// </summary>
        private void Anterior() { IrPara(dtGrid.CurrentRow == null ? 0 : dtGrid.CurrentRow.Index - 1); }
        private void Proximo() { IrPara(dtGrid.CurrentRow == null ? 0 : dtGrid.CurrentRow.Index + 1); }
        private void Ultimo() { IrPara(dtGrid.Rows.Count - 1); }

        private void btIncluir1_Click(object sender, EventArgs e)
        {
            // A value that is not positive stops the inclusion before any row is added.
            if (txtValor.GetTextnum() <= 0)
            {
                ExibirMensagem("Informe o valor do título", MsgTipo.Alerta);
                return;
            }
            // The new row is unmarked and falls due today.
            dtGrid.Rows.Add(false, "CPF " + txtCpf.Text, txtValor.Text, DateTime.Today);
            ExibirMensagem("Títulos marcados: " + dtGrid.GetNumLinhasMarcadas());
        }

        private void btExecutar1_Click(object sender, EventArgs e)
        {
            Processar();
        }

        private void btSair1_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void filtroData1_CheckedChanged(object sender, EventArgs e)
        {
            AplicarFiltro();
        }

        /// <summary>
        /// Only txtCep, cmbSituacao, chkAtivo and dtGrid set RecuperaInformacoes, so they are the
        /// controls saved and restored. The column names "Vencto" and "Descricao" are looked up by
        /// string elsewhere in this form.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBoxPadrao1 = new LibBase.Controles.GroupBoxPadrao();
            this.lblCep = new LibBase.Controles.LabelPadrao();
            this.txtCep = new LibBase.Controles.TextBoxPadrao();
            this.lblCpf = new LibBase.Controles.LabelPadrao();
            this.txtCpf = new LibBase.Controles.TextBoxPadraoCE();
            this.lblValor = new LibBase.Controles.LabelPadrao();
            this.txtValor = new LibBase.Controles.TextBoxPadrao();
            this.lblTotal = new LibBase.Controles.LabelPadrao();
            this.txtTotal = new LibBase.Controles.NumericTextBox();
            this.cmbSituacao = new LibBase.Controles.CmbPadrao();
            this.chkAtivo = new LibBase.Controles.ChkBoxPadrao();
            this.filtroData1 = new LibBase.Controles.FiltroData();
            this.dtGrid = new LibBase.Controles.DtGridPadrao();
            this.Marca = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Descricao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Valor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Vencto = new LibBase.Base.CalendarColumn();
            this.navegacaoPadrao1 = new LibBase.Controles.NavegacaoPadrao();
            this.btIncluir1 = new LibBase.Controles.BotoesPadrao.BtIncluir();
            this.btExecutar1 = new LibBase.Controles.BotoesPadrao.BtExecutar();
            this.btSair1 = new LibBase.Controles.BotoesPadrao.BtSair();
            this.groupBoxPadrao1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBoxPadrao1
            // 
            this.groupBoxPadrao1.Controls.Add(this.lblCep);
            this.groupBoxPadrao1.Controls.Add(this.txtCep);
            this.groupBoxPadrao1.Controls.Add(this.lblCpf);
            this.groupBoxPadrao1.Controls.Add(this.txtCpf);
            this.groupBoxPadrao1.Controls.Add(this.lblValor);
            this.groupBoxPadrao1.Controls.Add(this.txtValor);
            this.groupBoxPadrao1.Controls.Add(this.lblTotal);
            this.groupBoxPadrao1.Controls.Add(this.txtTotal);
            this.groupBoxPadrao1.Controls.Add(this.cmbSituacao);
            this.groupBoxPadrao1.Controls.Add(this.chkAtivo);
            this.groupBoxPadrao1.Location = new System.Drawing.Point(12, 12);
            this.groupBoxPadrao1.Name = "groupBoxPadrao1";
            this.groupBoxPadrao1.Size = new System.Drawing.Size(616, 110);
            this.groupBoxPadrao1.TabStop = false;
            this.groupBoxPadrao1.Text = "Título";
            // 
            // lblCep
            // 
            this.lblCep.Location = new System.Drawing.Point(8, 20);
            this.lblCep.Name = "lblCep";
            this.lblCep.Size = new System.Drawing.Size(140, 16);
            this.lblCep.Text = "CEP";
            // 
            // txtCep
            // 
            this.txtCep.Location = new System.Drawing.Point(8, 38);
            this.txtCep.Mascara = "##.###-###";
            this.txtCep.Modelo = LibBase.Controles.TipoControle.Mascara;
            this.txtCep.Name = "txtCep";
            this.txtCep.RecuperaInformacoes = true;
            this.txtCep.Size = new System.Drawing.Size(140, 22);
            this.txtCep.TabIndex = 0;
            // 
            // lblCpf
            // 
            this.lblCpf.Location = new System.Drawing.Point(156, 20);
            this.lblCpf.Name = "lblCpf";
            this.lblCpf.Size = new System.Drawing.Size(150, 16);
            this.lblCpf.Text = "CPF";
            // 
            // txtCpf
            // 
            this.txtCpf.Location = new System.Drawing.Point(156, 38);
            this.txtCpf.Mascara = "###.###.###-##";
            this.txtCpf.Modelo = LibBase.Controles.TipoControle.Mascara;
            this.txtCpf.Name = "txtCpf";
            this.txtCpf.Size = new System.Drawing.Size(150, 22);
            this.txtCpf.TabIndex = 1;
            // 
            // lblValor
            // 
            this.lblValor.Location = new System.Drawing.Point(314, 20);
            this.lblValor.Name = "lblValor";
            this.lblValor.Size = new System.Drawing.Size(100, 16);
            this.lblValor.Text = "Valor";
            // 
            // txtValor
            // 
            this.txtValor.Location = new System.Drawing.Point(314, 38);
            this.txtValor.Modelo = LibBase.Controles.TipoControle.Numerico;
            this.txtValor.Name = "txtValor";
            this.txtValor.Size = new System.Drawing.Size(100, 22);
            this.txtValor.TabIndex = 2;
            this.txtValor.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblTotal
            // 
            this.lblTotal.Location = new System.Drawing.Point(422, 20);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new System.Drawing.Size(120, 16);
            this.lblTotal.Text = "Total";
            // 
            // txtTotal
            // 
            this.txtTotal.Location = new System.Drawing.Point(422, 38);
            this.txtTotal.Name = "txtTotal";
            this.txtTotal.Size = new System.Drawing.Size(120, 22);
            this.txtTotal.TabIndex = 3;
            this.txtTotal.Text = "1234.56";
            this.txtTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // cmbSituacao
            // 
            this.cmbSituacao.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSituacao.Items.AddRange(new object[] { "Aberto", "Pago", "Cancelado" });
            this.cmbSituacao.Location = new System.Drawing.Point(8, 72);
            this.cmbSituacao.Name = "cmbSituacao";
            this.cmbSituacao.RecuperaInformacoes = true;
            this.cmbSituacao.Size = new System.Drawing.Size(140, 24);
            this.cmbSituacao.TabIndex = 4;
            // 
            // chkAtivo
            // 
            this.chkAtivo.Location = new System.Drawing.Point(156, 72);
            this.chkAtivo.Name = "chkAtivo";
            this.chkAtivo.RecuperaInformacoes = true;
            this.chkAtivo.Size = new System.Drawing.Size(150, 24);
            this.chkAtivo.TabIndex = 5;
            this.chkAtivo.Text = "Ativo";
            // 
            // filtroData1
            // 
            this.filtroData1.Filtro = LibBase.Controles.eFiltro.HabilidadoDesmarcado;
            this.filtroData1.Location = new System.Drawing.Point(12, 128);
            this.filtroData1.Name = "filtroData1";
            this.filtroData1.TabIndex = 6;
            this.filtroData1.CheckedChanged += new System.EventHandler(this.filtroData1_CheckedChanged);
            // 
            // dtGrid
            // 
            this.dtGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Marca,
            this.Descricao,
            this.Valor,
            this.Vencto});
            this.dtGrid.Location = new System.Drawing.Point(12, 170);
            this.dtGrid.Name = "dtGrid";
            this.dtGrid.RecuperaInformacoes = true;
            this.dtGrid.Size = new System.Drawing.Size(616, 200);
            this.dtGrid.TabIndex = 7;
            // 
            // Marca
            // 
            this.Marca.HeaderText = "";
            this.Marca.Name = "Marca";
            this.Marca.Width = 30;
            // 
            // Descricao
            // 
            this.Descricao.HeaderText = "Descrição";
            this.Descricao.Name = "Descricao";
            this.Descricao.ReadOnly = true;
            this.Descricao.Width = 250;
            // 
            // Valor
            // 
            this.Valor.HeaderText = "Valor";
            this.Valor.Name = "Valor";
            this.Valor.ReadOnly = true;
            this.Valor.Width = 120;
            // 
            // Vencto
            // 
            this.Vencto.HeaderText = "Vencimento";
            this.Vencto.Name = "Vencto";
            this.Vencto.Width = 150;
            // 
            // navegacaoPadrao1
            // 
            this.navegacaoPadrao1.Location = new System.Drawing.Point(12, 380);
            this.navegacaoPadrao1.Name = "navegacaoPadrao1";
            this.navegacaoPadrao1.TabIndex = 8;
            // 
            // btIncluir1
            // 
            this.btIncluir1.Location = new System.Drawing.Point(364, 380);
            this.btIncluir1.Name = "btIncluir1";
            this.btIncluir1.TabIndex = 9;
            this.btIncluir1.Click += new System.EventHandler(this.btIncluir1_Click);
            // 
            // btExecutar1
            // 
            this.btExecutar1.Location = new System.Drawing.Point(454, 380);
            this.btExecutar1.Name = "btExecutar1";
            this.btExecutar1.TabIndex = 10;
            this.btExecutar1.Click += new System.EventHandler(this.btExecutar1_Click);
            // 
            // btSair1
            // 
            this.btSair1.Location = new System.Drawing.Point(544, 380);
            this.btSair1.Name = "btSair1";
            this.btSair1.TabIndex = 11;
            this.btSair1.Click += new System.EventHandler(this.btSair1_Click);
            // 
            // FrmExemplo
            // 
            this.ClientSize = new System.Drawing.Size(640, 432);
            this.Controls.Add(this.groupBoxPadrao1);
            this.Controls.Add(this.filtroData1);
            this.Controls.Add(this.dtGrid);
            this.Controls.Add(this.navegacaoPadrao1);
            this.Controls.Add(this.btIncluir1);
            this.Controls.Add(this.btExecutar1);
            this.Controls.Add(this.btSair1);
            this.Name = "FrmExemplo";
            this.Text = "LibBase - Exemplo";
            this.groupBoxPadrao1.ResumeLayout(false);
            this.groupBoxPadrao1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtGrid)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
