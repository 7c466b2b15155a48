/*
 * Collects the card receipts that pay a sale total. The constructor fills the amount fields and
 * sets the credit/debit combo from the payment method's card brand. Pressing Return moves through
 * the entry fields until IncluirCartao adds a grid row, capped at the remaining balance, and
 * updates the paid and balance fields. Once the balance reaches zero, entry locks and Gravar is
 * enabled; clicking it copies the grid into CartaoList, sets Confirmar and hides the form for the
 * caller to read.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using LibBase.Controles;
using LibBase.Controles.BotoesPadrao;
using Mod_Core.Dal;
using System.Globalization;

namespace Mod_Core.Forms.Vendas {
	public class FrmCartao : FormPadrao {
		public bool Confirmar { get; set; }
		public List<CartaoDados> CartaoList { get; set; }

		CultureInfo CultureInfo;
		/// <summary>
		/// Sale total the receipts must cover, fixed at construction and used to recompute the
		/// balance for each new row.
		/// </summary>
		decimal ValorTotal;
		/// <summary>
		/// Two-state flag, 0 or 1, used only by cmbCredDeb_KeyUp to skip the first Return it
		/// receives.
		/// </summary>
		int count;

		LabelPadrao labelPadrao2;
		TextBoxPadrao txtPar;
		LabelPadrao labelPadrao1;
		TextBoxPadrao txtAutorizacao;
		LabelPadrao labelPadrao8;
		TextBoxPadrao txtDoc;
		LabelPadrao labelPadrao5;
		TextBoxPadrao txtValor;
		DtGridPadrao dtGrid;
		Label label3;
		Label label2;
		Label label1;
		TextBoxPadrao txtSaldo;
		TextBoxPadrao txtValorPago;
		TextBoxPadrao txtValorTotal;
		BtGravar btGravar1;
		BtSair btSair1;
		DataGridViewTextBoxColumn Doc;
		DataGridViewTextBoxColumn Autorizacao;
		DataGridViewTextBoxColumn Parcela;
		DataGridViewTextBoxColumn DC;
		DataGridViewTextBoxColumn Valor;
		CmbPadrao cmbCredDeb;

		IContainer components = null;

		/// <summary>
		/// The amount goes into both the entry field and the total, and the installment starts at
		/// 1. The database connection is held only while the payment method is read.
		/// </summary>
		public FrmCartao(int modalidadeId, Decimal valor) {
			this.InitializeComponent();

			this.CultureInfo = new CultureInfo("en-US");
			this.CultureInfo.NumberFormat.NumberDecimalSeparator = ".";

			this.ValorTotal = valor;
            this.count = 0;

			this.txtValor.SetTextNum(valor);
			this.txtValorTotal.SetTextNum(valor);
			this.txtPar.Text = "1";

			this.cmbCredDeb.SelectedIndex = -1;
			this.cmbCredDeb.Enabled = false;

			using (var conn = Ambiente.GetDb()) {
				var modalidade = ModalidadeDal.GetById(modalidadeId, conn);
				if (modalidade.cartao1 != null) {
					// The credit/debit choice is editable only when the card brand accepts both;
					// otherwise it is fixed to the one the brand supports.
					if (modalidade.cartao1.CartaoBandeira.credito && modalidade.cartao1.CartaoBandeira.debito)
						this.cmbCredDeb.Enabled = true;

					this.cmbCredDeb.SelectedIndex = modalidade.cartao1.CartaoBandeira.credito ? 0 : 1;
				} else {
					// With no card linked to the payment method, credit is preselected and the
					// cashier may change it.
					this.cmbCredDeb.SelectedIndex = 0;
					this.cmbCredDeb.Enabled = true;
				}
			}

			// IgnoraKeyUp stays true on txtDoc until the first text change, when
			// txtDoc_TextChanged clears it.
			if (txtDoc.SelectionLength == 0) {
				this.txtDoc.Select();
				this.txtDoc.SelectAll();
				this.txtDoc.IgnoraKeyUp = true;
			}			
		}

		/// <summary>
		/// Runs from txtValor_KeyDown when the combo is locked, or from the second Return in the
		/// combo.
		/// </summary>
		void IncluirCartao() {
			var doc = this.txtDoc.Text.Trim();
			var autorizacao = this.txtAutorizacao.Text.Trim();
			var parS = this.txtPar.Text.Trim();
			// An empty installment field becomes 0 so the check below rejects it.
			var parcela = Convert.ToInt32(parS.Length == 0 ? "0" : parS);
			var valor = this.txtValor.GetTextnum();

			// Incomplete or zero entries are ignored without a message.
			if (doc.Length == 0 || autorizacao.Length == 0 || parS.Length == 0) return;
			if (valor == 0 || parcela == 0) return;

			// Index 0 is "Crédito" and index 1 is "Débito", following the order of the combo
			// items.
			var debitoCredito = this.cmbCredDeb.SelectedIndex == 0 ? "C" : "D";
			var valorPago = this.txtValorPago.GetTextnum();
			var saldo = this.ValorTotal - valorPago;
			// Caps the row at the remaining balance so the receipts never exceed the total. With a
			// total of 100.00, 70.00 already paid and 50.00 typed, the row gets 30.00 and the
			// balance drops to 0.
			if (saldo < valor) valor = saldo;

			this.dtGrid.Rows.Add(doc, autorizacao, parcela, debitoCredito, valor);

			
			// The value field is prefilled with this new balance, so the next receipt defaults to
			// the rest of the total.
			saldo = (this.ValorTotal - (valorPago + valor));
			
			this.txtValor.SetTextNum(saldo);
			this.txtValorPago.SetTextNum(valorPago + valor);
			this.txtSaldo.SetTextNum(saldo);
			// Confirming is allowed only once the balance reaches zero, and entry then locks so no
			// further rows can be added.
			this.btGravar1.Enabled = saldo <= 0;
			
			if (this.btGravar1.Enabled) {
				this.txtValor.Enabled = false;
				this.txtDoc.Enabled = false;
				this.txtAutorizacao.Enabled = false;
				this.txtPar.Enabled = false;
			}

			this.txtDoc.Text = "";
			this.txtAutorizacao.Text = "";
			// Proposes the next installment number from the row count.
			this.txtPar.Text = (this.dtGrid.RowCount + 1).ToString();

			// Focus goes back to the document field while money is still owed, otherwise to Gravar
			// so Return confirms.
			if (saldo > 0) {
				txtDoc.Select();
				txtDoc.SelectAll();
			} else {
				btGravar1.Select();
				btGravar1.Focus();
			}				
		}

		private void txtValor_KeyUp(object sender, KeyEventArgs e) {
		}

		/// <summary>
		/// Cells are read by the column names set in InitializeComponent, holding the values
		/// IncluirCartao added.
		/// </summary>
		private void btGravar1_Click(object sender, EventArgs e) {
			// Rebuilt from the grid on every confirm, and read by the caller after Hide.
			this.CartaoList = new List<CartaoDados>();
			foreach (DataGridViewRow row in dtGrid.Rows) {
				var dados = new CartaoDados();
				CartaoList.Add(dados);

				dados.Doc = row.Cells["Doc"].Value.ToString();
				dados.Autorizacao = row.Cells["Autorizacao"].Value.ToString();
				dados.Parcela = Convert.ToInt32(row.Cells["Parcela"].Value);
				dados.Tipo = row.Cells["DC"].Value.ToString();
				dados.Valor = Convert.ToDecimal(row.Cells["Valor"].Value);
			}
			Confirmar = true;
			Hide();
		}

		private void btSair1_Click(object sender, EventArgs e) {
			// Leaves Confirmar false.
			Hide();
		}

		private void txtDoc_TextChanged(object sender, EventArgs e) {
			txtDoc.IgnoraKeyUp = false;
		}

        private void cmbCredDeb_KeyUp(object sender, KeyEventArgs e) {
            // The Return that leaves txtValor raises its KeyUp here after focus moves, so the
            // first KeyUp only arms count and the next Return adds the receipt.
            if (e.KeyCode == Keys.Return && count>0) {
                IncluirCartao();
                count = 0;
            } else {
                // Any other key, or a first Return, arms the flag; after a row is added it drops
                // to 0 and the cycle starts over.
                count = 1;
            }
        }

        /// <summary>
        /// Return sends focus to the combo when the cashier may choose credit or debit, otherwise
        /// it adds the receipt at once.
        /// </summary>
        private void txtValor_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Return) {
                if (this.cmbCredDeb.Enabled)
                    this.cmbCredDeb.Select();
                else
                    IncluirCartao();
            }

        }

        /// <summary>
        /// Return in the installment field jumps straight to the value field.
        /// </summary>
        private void txtPar_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Return) {
                this.txtValor.Select();
                this.txtValor.Focus();
            }
        }

		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the layout. Gravar starts disabled and the grid allows no user edits, so rows
		/// come only from IncluirCartao.
		/// </summary>
		private void InitializeComponent() {
			DataGridViewCellStyle alternatingStyle = new DataGridViewCellStyle();
			DataGridViewCellStyle docStyle = new DataGridViewCellStyle();
			DataGridViewCellStyle autorizacaoStyle = new DataGridViewCellStyle();
			DataGridViewCellStyle parcelaStyle = new DataGridViewCellStyle();
			DataGridViewCellStyle dcStyle = new DataGridViewCellStyle();
			DataGridViewCellStyle valorStyle = new DataGridViewCellStyle();
			ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmCartao));
			this.labelPadrao2 = new LabelPadrao();
			this.txtPar = new TextBoxPadrao();
			this.labelPadrao1 = new LabelPadrao();
			this.txtAutorizacao = new TextBoxPadrao();
			this.labelPadrao8 = new LabelPadrao();
			this.txtDoc = new TextBoxPadrao();
			this.labelPadrao5 = new LabelPadrao();
			this.txtValor = new TextBoxPadrao();
			this.dtGrid = new DtGridPadrao();
			this.Doc = new DataGridViewTextBoxColumn();
			this.Autorizacao = new DataGridViewTextBoxColumn();
			this.Parcela = new DataGridViewTextBoxColumn();
			this.DC = new DataGridViewTextBoxColumn();
			this.Valor = new DataGridViewTextBoxColumn();
			this.label3 = new Label();
			this.label2 = new Label();
			this.label1 = new Label();
			this.txtSaldo = new TextBoxPadrao();
			this.txtValorPago = new TextBoxPadrao();
			this.txtValorTotal = new TextBoxPadrao();
			this.btGravar1 = new BtGravar();
			this.btSair1 = new BtSair();
			this.cmbCredDeb = new CmbPadrao();
			((ISupportInitialize)(this.dtGrid)).BeginInit();
			this.SuspendLayout();
			// 
			// labelPadrao2
			// 
			this.labelPadrao2.AutoSize = true;
			this.labelPadrao2.BackColor = Color.Transparent;
			this.labelPadrao2.Font = new Font("Microsoft Sans Serif", 9.25F);
			this.labelPadrao2.Location = new Point(190, 13);
			this.labelPadrao2.Name = "labelPadrao2";
			this.labelPadrao2.Size = new Size(29, 16);
			this.labelPadrao2.TabIndex = 22;
			this.labelPadrao2.Text = "Par";
			// 
			// txtPar
			// 
			this.txtPar.CasasDecimais = 2;
			this.txtPar.Font = new Font("Microsoft Sans Serif", 9.75F);
			this.txtPar.IgnoraKeyUp = true;
			this.txtPar.IniciarDesabilitado = false;
			this.txtPar.Location = new Point(191, 30);
			this.txtPar.Mascara = null;
			this.txtPar.MaxLength = 2;
			this.txtPar.Modelo = TipoControle.SomenteDigito;
			this.txtPar.Name = "txtPar";
			this.txtPar.RecuperaInformacoes = false;
			this.txtPar.Size = new Size(26, 22);
			this.txtPar.TabIndex = 2;
			this.txtPar.KeyDown += new KeyEventHandler(this.txtPar_KeyDown);
			// 
			// labelPadrao1
			// 
			this.labelPadrao1.AutoSize = true;
			this.labelPadrao1.BackColor = Color.Transparent;
			this.labelPadrao1.Font = new Font("Microsoft Sans Serif", 9.25F);
			this.labelPadrao1.Location = new Point(100, 13);
			this.labelPadrao1.Name = "labelPadrao1";
			this.labelPadrao1.Size = new Size(79, 16);
			this.labelPadrao1.TabIndex = 20;
			this.labelPadrao1.Text = "Autorização";
			// 
			// txtAutorizacao
			// 
			this.txtAutorizacao.CasasDecimais = 2;
			this.txtAutorizacao.Font = new Font("Microsoft Sans Serif", 9.75F);
			this.txtAutorizacao.IgnoraKeyUp = false;
			this.txtAutorizacao.IniciarDesabilitado = false;
			this.txtAutorizacao.Location = new Point(101, 30);
			this.txtAutorizacao.Mascara = null;
			this.txtAutorizacao.MaxLength = 6;
			this.txtAutorizacao.Modelo = TipoControle.SomenteDigito;
			this.txtAutorizacao.Name = "txtAutorizacao";
			this.txtAutorizacao.RecuperaInformacoes = false;
			this.txtAutorizacao.Size = new Size(84, 22);
			this.txtAutorizacao.TabIndex = 1;
			// 
			// labelPadrao8
			// 
			this.labelPadrao8.AutoSize = true;
			this.labelPadrao8.BackColor = Color.Transparent;
			this.labelPadrao8.Font = new Font("Microsoft Sans Serif", 9.25F);
			this.labelPadrao8.Location = new Point(13, 13);
			this.labelPadrao8.Name = "labelPadrao8";
			this.labelPadrao8.Size = new Size(37, 16);
			this.labelPadrao8.TabIndex = 18;
			this.labelPadrao8.Text = "DOC";
			// 
			// txtDoc
			// 
			this.txtDoc.CasasDecimais = 2;
			this.txtDoc.Font = new Font("Microsoft Sans Serif", 9.75F);
			this.txtDoc.IgnoraKeyUp = false;
			this.txtDoc.IniciarDesabilitado = false;
			this.txtDoc.Location = new Point(13, 30);
			this.txtDoc.Mascara = null;
			this.txtDoc.MaxLength = 9;
			this.txtDoc.Modelo = TipoControle.SomenteDigito;
			this.txtDoc.Name = "txtDoc";
			this.txtDoc.RecuperaInformacoes = false;
			this.txtDoc.Size = new Size(82, 22);
			this.txtDoc.TabIndex = 0;
			this.txtDoc.TextChanged += new EventHandler(this.txtDoc_TextChanged);
			// 
			// labelPadrao5
			// 
			this.labelPadrao5.AutoSize = true;
			this.labelPadrao5.BackColor = Color.Transparent;
			this.labelPadrao5.Font = new Font("Microsoft Sans Serif", 9.25F);
			this.labelPadrao5.Location = new Point(222, 13);
			this.labelPadrao5.Name = "labelPadrao5";
			this.labelPadrao5.Size = new Size(40, 16);
			this.labelPadrao5.TabIndex = 26;
			this.labelPadrao5.Text = "Valor";
			// 
			// txtValor
			// 
			this.txtValor.CasasDecimais = 2;
			this.txtValor.Font = new Font("Microsoft Sans Serif", 9.75F);
			this.txtValor.IgnoraKeyUp = true;
			this.txtValor.IniciarDesabilitado = false;
			this.txtValor.Location = new Point(223, 30);
			this.txtValor.Mascara = null;
			this.txtValor.Modelo = TipoControle.Numerico;
			this.txtValor.Name = "txtValor";
			this.txtValor.RecuperaInformacoes = false;
			this.txtValor.Size = new Size(104, 22);
			this.txtValor.TabIndex = 4;
			this.txtValor.TextAlign = HorizontalAlignment.Right;
			this.txtValor.KeyDown += new KeyEventHandler(this.txtValor_KeyDown);
			this.txtValor.KeyUp += new KeyEventHandler(this.txtValor_KeyUp);
			// 
			// dtGrid
			// 
			this.dtGrid.AllowUserToAddRows = false;
			this.dtGrid.AllowUserToDeleteRows = false;
			this.dtGrid.AllowUserToResizeColumns = false;
			this.dtGrid.AllowUserToResizeRows = false;
			alternatingStyle.BackColor = Color.Gainsboro;
			this.dtGrid.AlternatingRowsDefaultCellStyle = alternatingStyle;
			this.dtGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dtGrid.Columns.AddRange(new DataGridViewColumn[] {
				this.Doc,
				this.Autorizacao,
				this.Parcela,
				this.DC,
				this.Valor});
			this.dtGrid.ControlaExpExcell = false;
			this.dtGrid.ForeColorDefault = Color.Empty;
			this.dtGrid.IniciarDesabilitado = false;
			this.dtGrid.Location = new Point(13, 62);
			this.dtGrid.Name = "dtGrid";
			this.dtGrid.RecuperaInformacoes = false;
			this.dtGrid.RowHeadersVisible = false;
			this.dtGrid.SelectionBackGroudDefault = Color.Empty;
			this.dtGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			this.dtGrid.Size = new Size(399, 127);
			this.dtGrid.TabIndex = 4;
			// 
			// Doc
			// 
			docStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
			this.Doc.DefaultCellStyle = docStyle;
			this.Doc.HeaderText = "DOC";
			this.Doc.Name = "Doc";
			this.Doc.ReadOnly = true;
			this.Doc.Width = 110;
			// 
			// Autorizacao
			// 
			autorizacaoStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
			this.Autorizacao.DefaultCellStyle = autorizacaoStyle;
			this.Autorizacao.HeaderText = "Autorização";
			this.Autorizacao.Name = "Autorizacao";
			this.Autorizacao.ReadOnly = true;
			this.Autorizacao.Width = 110;
			// 
			// Parcela
			// 
			parcelaStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
			this.Parcela.DefaultCellStyle = parcelaStyle;
			this.Parcela.HeaderText = "Parc";
			this.Parcela.Name = "Parcela";
			this.Parcela.ReadOnly = true;
			this.Parcela.Width = 40;
			// 
			// DC
			// 
			dcStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
			this.DC.DefaultCellStyle = dcStyle;
			this.DC.HeaderText = "D/C";
			this.DC.Name = "DC";
			this.DC.ReadOnly = true;
			this.DC.Width = 35;
			// 
			// Valor
			// 
			this.Valor.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
			valorStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
			valorStyle.Format = "n2";
			this.Valor.DefaultCellStyle = valorStyle;
			this.Valor.HeaderText = "Valor";
			this.Valor.Name = "Valor";
			this.Valor.ReadOnly = true;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.BackColor = Color.Transparent;
			this.label3.Location = new Point(319, 197);
			this.label3.Name = "label3";
			this.label3.Size = new Size(49, 13);
			this.label3.TabIndex = 62;
			this.label3.Text = "(=) Saldo";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.BackColor = Color.Transparent;
			this.label2.Location = new Point(225, 197);
			this.label2.Name = "label2";
			this.label2.Size = new Size(71, 13);
			this.label2.TabIndex = 61;
			this.label2.Text = "(-) Valor Pago";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.BackColor = Color.Transparent;
			this.label1.Location = new Point(127, 197);
			this.label1.Name = "label1";
			this.label1.Size = new Size(73, 13);
			this.label1.TabIndex = 60;
			this.label1.Text = "(+) Valor Total";
			// 
			// txtSaldo
			// 
			this.txtSaldo.CasasDecimais = 2;
			this.txtSaldo.Enabled = false;
			this.txtSaldo.Font = new Font("Microsoft Sans Serif", 9.75F);
			this.txtSaldo.IgnoraKeyUp = false;
			this.txtSaldo.IniciarDesabilitado = false;
			this.txtSaldo.Location = new Point(319, 212);
			this.txtSaldo.Mascara = null;
			this.txtSaldo.Modelo = TipoControle.Normal;
			this.txtSaldo.Name = "txtSaldo";
			this.txtSaldo.RecuperaInformacoes = false;
			this.txtSaldo.Size = new Size(90, 22);
			this.txtSaldo.TabIndex = 10;
			// 
			// txtValorPago
			// 
			this.txtValorPago.CasasDecimais = 2;
			this.txtValorPago.Enabled = false;
			this.txtValorPago.Font = new Font("Microsoft Sans Serif", 9.75F);
			this.txtValorPago.IgnoraKeyUp = false;
			this.txtValorPago.IniciarDesabilitado = false;
			this.txtValorPago.Location = new Point(223, 212);
			this.txtValorPago.Mascara = null;
			this.txtValorPago.Modelo = TipoControle.Normal;
			this.txtValorPago.Name = "txtValorPago";
			this.txtValorPago.RecuperaInformacoes = false;
			this.txtValorPago.Size = new Size(90, 22);
			this.txtValorPago.TabIndex = 58;
			// 
			// txtValorTotal
			// 
			this.txtValorTotal.CasasDecimais = 2;
			this.txtValorTotal.Enabled = false;
			this.txtValorTotal.Font = new Font("Microsoft Sans Serif", 9.75F);
			this.txtValorTotal.IgnoraKeyUp = false;
			this.txtValorTotal.IniciarDesabilitado = false;
			this.txtValorTotal.Location = new Point(127, 212);
			this.txtValorTotal.Mascara = null;
			this.txtValorTotal.Modelo = TipoControle.Normal;
			this.txtValorTotal.Name = "txtValorTotal";
			this.txtValorTotal.RecuperaInformacoes = false;
			this.txtValorTotal.Size = new Size(90, 22);
			this.txtValorTotal.TabIndex = 57;
			// 
			// btGravar1
			// 
			this.btGravar1.AtalhoTeclado = null;
			this.btGravar1.Enabled = false;
			this.btGravar1.Image = ((Image)(resources.GetObject("btGravar1.Image")));
			this.btGravar1.ImageAlign = ContentAlignment.MiddleLeft;
			this.btGravar1.IniciarDesabilitado = false;
			this.btGravar1.Location = new Point(239, 244);
			this.btGravar1.Name = "btGravar1";
			this.btGravar1.Size = new Size(84, 40);
			this.btGravar1.TabIndex = 5;
			this.btGravar1.Text = "        &Gravar";
			this.btGravar1.UseVisualStyleBackColor = true;
			this.btGravar1.Click += new EventHandler(this.btGravar1_Click);
			// 
			// btSair1
			// 
			this.btSair1.AtalhoTeclado = null;
			this.btSair1.Image = ((Image)(resources.GetObject("btSair1.Image")));
			this.btSair1.ImageAlign = ContentAlignment.MiddleLeft;
			this.btSair1.IniciarDesabilitado = false;
			this.btSair1.Location = new Point(325, 244);
			this.btSair1.Name = "btSair1";
			this.btSair1.Size = new Size(84, 40);
			this.btSair1.TabIndex = 6;
			this.btSair1.Text = "        &Sair";
			this.btSair1.UseVisualStyleBackColor = true;
			this.btSair1.Click += new EventHandler(this.btSair1_Click);
			// 
			// cmbCredDeb
			// 
			this.cmbCredDeb.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cmbCredDeb.Enabled = false;
			this.cmbCredDeb.Font = new Font("Microsoft Sans Serif", 9.75F);
			this.cmbCredDeb.FormattingEnabled = true;
			this.cmbCredDeb.IniciarDesabilitado = false;
			this.cmbCredDeb.Items.AddRange(new object[] {
				"Crédito",
				"Débito"});
			this.cmbCredDeb.Location = new Point(333, 29);
			this.cmbCredDeb.Name = "cmbCredDeb";
			this.cmbCredDeb.RecuperaInformacoes = false;
			this.cmbCredDeb.Size = new Size(79, 24);
			this.cmbCredDeb.TabIndex = 3;
			this.cmbCredDeb.KeyUp += new KeyEventHandler(this.cmbCredDeb_KeyUp);
			// 
			// FrmCartao
			// 
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new Size(424, 299);
			this.Controls.Add(this.cmbCredDeb);
			this.Controls.Add(this.btGravar1);
			this.Controls.Add(this.btSair1);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.txtSaldo);
			this.Controls.Add(this.txtValorPago);
			this.Controls.Add(this.txtValorTotal);
			this.Controls.Add(this.dtGrid);
			this.Controls.Add(this.labelPadrao5);
			this.Controls.Add(this.txtValor);
			this.Controls.Add(this.labelPadrao2);
			this.Controls.Add(this.txtPar);
			this.Controls.Add(this.labelPadrao1);
			this.Controls.Add(this.txtAutorizacao);
			this.Controls.Add(this.labelPadrao8);
			this.Controls.Add(this.txtDoc);
			this.Name = "FrmCartao";
			this.ShowInTaskbar = false;
			this.Text = "Cartão";
			((ISupportInitialize)(this.dtGrid)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
    }

	/// <summary>
	/// One receipt copied from a grid row; Tipo holds "C" or "D".
	/// </summary>
	public class CartaoDados {
		public int Parcela { get; set; }
		public string Doc { get; set; }
		public string Autorizacao { get; set; }
		public string Tipo { get; set; }
		public decimal Valor { get; set; }
	}
}
