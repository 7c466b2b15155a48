namespace Mod_Core.Forms.Vendas
{
    partial class FrmPreParcelamentoVenda
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmPreParcelamentoVenda));
            this.dtGridPadrao1 = new LibBase.Controles.DtGridPadrao();
            this.groupBoxPadrao1 = new LibBase.Controles.GroupBoxPadrao();
            this.btSair1 = new LibBase.Controles.BotoesPadrao.BtSair();
            this.btGravar1 = new LibBase.Controles.BotoesPadrao.BtGravar();
            this.groupBoxPadrao2 = new LibBase.Controles.GroupBoxPadrao();
            this.txtParcela = new LibBase.Controles.TextBoxPadrao();
            this.labelPadrao5 = new LibBase.Controles.LabelPadrao();
            this.lblModalidade = new LibBase.Controles.LabelPadrao();
            this.labelPadrao4 = new LibBase.Controles.LabelPadrao();
            this.btIncluirReduzido1 = new LibBase.Controles.BotoesPadrao.BtIncluirReduzido();
            this.txtTotal = new LibBase.Controles.TextBoxPadrao();
            this.labelPadrao3 = new LibBase.Controles.LabelPadrao();
            this.txtParcelas = new LibBase.Controles.TextBoxPadrao();
            this.labelPadrao2 = new LibBase.Controles.LabelPadrao();
            this.txtEntrada = new LibBase.Controles.TextBoxPadrao();
            this.labelPadrao1 = new LibBase.Controles.LabelPadrao();
            ((System.ComponentModel.ISupportInitialize)(this.dtGridPadrao1)).BeginInit();
            this.groupBoxPadrao1.SuspendLayout();
            this.groupBoxPadrao2.SuspendLayout();
            this.SuspendLayout();
            // 
            // dtGridPadrao1
            // 
            this.dtGridPadrao1.AllowUserToAddRows = false;
            this.dtGridPadrao1.AllowUserToDeleteRows = false;
            this.dtGridPadrao1.AllowUserToResizeColumns = false;
            this.dtGridPadrao1.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Gainsboro;
            this.dtGridPadrao1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dtGridPadrao1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtGridPadrao1.ControlaExpExcell = false;
            this.dtGridPadrao1.Dock = System.Windows.Forms.DockStyle.Left;
            this.dtGridPadrao1.ForeColorDefault = System.Drawing.Color.Empty;
            this.dtGridPadrao1.IniciarDesabilitado = false;
            this.dtGridPadrao1.Location = new System.Drawing.Point(3, 16);
            this.dtGridPadrao1.Name = "dtGridPadrao1";
            this.dtGridPadrao1.ReadOnly = true;
            this.dtGridPadrao1.RecuperaInformacoes = false;
            this.dtGridPadrao1.RowHeadersVisible = false;
            this.dtGridPadrao1.SelectionBackGroudDefault = System.Drawing.Color.Empty;
            this.dtGridPadrao1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dtGridPadrao1.Size = new System.Drawing.Size(676, 317);
            this.dtGridPadrao1.TabIndex = 0;
            this.dtGridPadrao1.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dtGridPadrao1_ColumnHeaderMouseClick);
            // 
            // groupBoxPadrao1
            // 
            this.groupBoxPadrao1.BackColor = System.Drawing.Color.Transparent;
            this.groupBoxPadrao1.Controls.Add(this.dtGridPadrao1);
            this.groupBoxPadrao1.Location = new System.Drawing.Point(12, 89);
            this.groupBoxPadrao1.Name = "groupBoxPadrao1";
            this.groupBoxPadrao1.Size = new System.Drawing.Size(682, 336);
            this.groupBoxPadrao1.TabIndex = 1;
            this.groupBoxPadrao1.TabStop = false;
            this.groupBoxPadrao1.Text = "Modalidades de Crediário";
            // 
            // btSair1
            // 
            this.btSair1.Image = ((System.Drawing.Image)(resources.GetObject("btSair1.Image")));
            this.btSair1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btSair1.IniciarDesabilitado = false;
            this.btSair1.Location = new System.Drawing.Point(610, 431);
            this.btSair1.Name = "btSair1";
            this.btSair1.Size = new System.Drawing.Size(84, 40);
            this.btSair1.TabIndex = 1;
            this.btSair1.Text = "        &Sair";
            this.btSair1.UseVisualStyleBackColor = true;
            this.btSair1.Click += new System.EventHandler(this.btSair1_Click);
            // 
            // btGravar1
            // 
            this.btGravar1.Image = ((System.Drawing.Image)(resources.GetObject("btGravar1.Image")));
            this.btGravar1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btGravar1.IniciarDesabilitado = false;
            this.btGravar1.Location = new System.Drawing.Point(526, 431);
            this.btGravar1.Name = "btGravar1";
            this.btGravar1.Size = new System.Drawing.Size(84, 40);
            this.btGravar1.TabIndex = 0;
            this.btGravar1.Text = "        &Gravar";
            this.btGravar1.UseVisualStyleBackColor = true;
            this.btGravar1.Click += new System.EventHandler(this.btGravar1_Click);
            // 
            // groupBoxPadrao2
            // 
            this.groupBoxPadrao2.BackColor = System.Drawing.Color.Transparent;
            this.groupBoxPadrao2.Controls.Add(this.txtParcela);
            this.groupBoxPadrao2.Controls.Add(this.labelPadrao5);
            this.groupBoxPadrao2.Controls.Add(this.lblModalidade);
            this.groupBoxPadrao2.Controls.Add(this.labelPadrao4);
            this.groupBoxPadrao2.Controls.Add(this.btIncluirReduzido1);
            this.groupBoxPadrao2.Controls.Add(this.txtTotal);
            this.groupBoxPadrao2.Controls.Add(this.labelPadrao3);
            this.groupBoxPadrao2.Controls.Add(this.txtParcelas);
            this.groupBoxPadrao2.Controls.Add(this.labelPadrao2);
            this.groupBoxPadrao2.Controls.Add(this.txtEntrada);
            this.groupBoxPadrao2.Controls.Add(this.labelPadrao1);
            this.groupBoxPadrao2.Location = new System.Drawing.Point(12, 12);
            this.groupBoxPadrao2.Name = "groupBoxPadrao2";
            this.groupBoxPadrao2.Size = new System.Drawing.Size(682, 71);
            this.groupBoxPadrao2.TabIndex = 4;
            this.groupBoxPadrao2.TabStop = false;
            this.groupBoxPadrao2.Text = "Dados da Venda";
            // 
            // txtParcela
            // 
            this.txtParcela.BackColor = System.Drawing.Color.White;
            this.txtParcela.CasasDecimais = 2;
            this.txtParcela.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.txtParcela.IniciarDesabilitado = false;
            this.txtParcela.Location = new System.Drawing.Point(306, 17);
            this.txtParcela.Mascara = null;
            this.txtParcela.Modelo = LibBase.Controles.TipoControle.Normal;
            this.txtParcela.Name = "txtParcela";
            this.txtParcela.ReadOnly = true;
            this.txtParcela.RecuperaInformacoes = false;
            this.txtParcela.Size = new System.Drawing.Size(30, 22);
            this.txtParcela.TabIndex = 6;
            this.txtParcela.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // labelPadrao5
            // 
            this.labelPadrao5.AutoSize = true;
            this.labelPadrao5.BackColor = System.Drawing.Color.Transparent;
            this.labelPadrao5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.labelPadrao5.Location = new System.Drawing.Point(240, 20);
            this.labelPadrao5.Name = "labelPadrao5";
            this.labelPadrao5.Size = new System.Drawing.Size(65, 16);
            this.labelPadrao5.TabIndex = 5;
            this.labelPadrao5.Text = "Parcelas:";
            // 
            // lblModalidade
            // 
            this.lblModalidade.AutoSize = true;
            this.lblModalidade.BackColor = System.Drawing.Color.Transparent;
            this.lblModalidade.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblModalidade.ForeColor = System.Drawing.Color.Red;
            this.lblModalidade.Location = new System.Drawing.Point(149, 48);
            this.lblModalidade.Name = "lblModalidade";
            this.lblModalidade.Size = new System.Drawing.Size(108, 16);
            this.lblModalidade.TabIndex = 4;
            this.lblModalidade.Text = "lblModalidade";
            // 
            // labelPadrao4
            // 
            this.labelPadrao4.AutoSize = true;
            this.labelPadrao4.BackColor = System.Drawing.Color.Transparent;
            this.labelPadrao4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.labelPadrao4.Location = new System.Drawing.Point(6, 48);
            this.labelPadrao4.Name = "labelPadrao4";
            this.labelPadrao4.Size = new System.Drawing.Size(144, 16);
            this.labelPadrao4.TabIndex = 4;
            this.labelPadrao4.Text = "Modalidade Simulada:";
            // 
            // btIncluirReduzido1
            // 
            this.btIncluirReduzido1.Image = ((System.Drawing.Image)(resources.GetObject("btIncluirReduzido1.Image")));
            this.btIncluirReduzido1.IniciarDesabilitado = false;
            this.btIncluirReduzido1.Location = new System.Drawing.Point(199, 13);
            this.btIncluirReduzido1.Name = "btIncluirReduzido1";
            this.btIncluirReduzido1.Size = new System.Drawing.Size(35, 31);
            this.btIncluirReduzido1.TabIndex = 1;
            this.btIncluirReduzido1.UseVisualStyleBackColor = true;
            this.btIncluirReduzido1.Click += new System.EventHandler(this.btIncluirReduzido1_Click);
            // 
            // txtTotal
            // 
            this.txtTotal.BackColor = System.Drawing.Color.White;
            this.txtTotal.CasasDecimais = 2;
            this.txtTotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.txtTotal.IniciarDesabilitado = false;
            this.txtTotal.Location = new System.Drawing.Point(591, 17);
            this.txtTotal.Mascara = null;
            this.txtTotal.Modelo = LibBase.Controles.TipoControle.Numerico;
            this.txtTotal.Name = "txtTotal";
            this.txtTotal.ReadOnly = true;
            this.txtTotal.RecuperaInformacoes = false;
            this.txtTotal.Size = new System.Drawing.Size(85, 22);
            this.txtTotal.TabIndex = 3;
            this.txtTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // labelPadrao3
            // 
            this.labelPadrao3.AutoSize = true;
            this.labelPadrao3.BackColor = System.Drawing.Color.Transparent;
            this.labelPadrao3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.labelPadrao3.Location = new System.Drawing.Point(546, 20);
            this.labelPadrao3.Name = "labelPadrao3";
            this.labelPadrao3.Size = new System.Drawing.Size(42, 16);
            this.labelPadrao3.TabIndex = 0;
            this.labelPadrao3.Text = "Total:";
            // 
            // txtParcelas
            // 
            this.txtParcelas.BackColor = System.Drawing.Color.White;
            this.txtParcelas.CasasDecimais = 2;
            this.txtParcelas.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.txtParcelas.IniciarDesabilitado = false;
            this.txtParcelas.Location = new System.Drawing.Point(473, 17);
            this.txtParcelas.Mascara = null;
            this.txtParcelas.Modelo = LibBase.Controles.TipoControle.Numerico;
            this.txtParcelas.Name = "txtParcelas";
            this.txtParcelas.ReadOnly = true;
            this.txtParcelas.RecuperaInformacoes = false;
            this.txtParcelas.Size = new System.Drawing.Size(67, 22);
            this.txtParcelas.TabIndex = 2;
            this.txtParcelas.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // labelPadrao2
            // 
            this.labelPadrao2.AutoSize = true;
            this.labelPadrao2.BackColor = System.Drawing.Color.Transparent;
            this.labelPadrao2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.labelPadrao2.Location = new System.Drawing.Point(345, 20);
            this.labelPadrao2.Name = "labelPadrao2";
            this.labelPadrao2.Size = new System.Drawing.Size(125, 16);
            this.labelPadrao2.TabIndex = 0;
            this.labelPadrao2.Text = "Total das Parcelas:";
            // 
            // txtEntrada
            // 
            this.txtEntrada.CasasDecimais = 2;
            this.txtEntrada.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.txtEntrada.IniciarDesabilitado = false;
            this.txtEntrada.Location = new System.Drawing.Point(121, 17);
            this.txtEntrada.Mascara = null;
            this.txtEntrada.Modelo = LibBase.Controles.TipoControle.Numerico;
            this.txtEntrada.Name = "txtEntrada";
            this.txtEntrada.RecuperaInformacoes = false;
            this.txtEntrada.Size = new System.Drawing.Size(72, 22);
            this.txtEntrada.TabIndex = 0;
            this.txtEntrada.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // labelPadrao1
            // 
            this.labelPadrao1.AutoSize = true;
            this.labelPadrao1.BackColor = System.Drawing.Color.Transparent;
            this.labelPadrao1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.labelPadrao1.Location = new System.Drawing.Point(6, 20);
            this.labelPadrao1.Name = "labelPadrao1";
            this.labelPadrao1.Size = new System.Drawing.Size(112, 16);
            this.labelPadrao1.TabIndex = 0;
            this.labelPadrao1.Text = "Valor da Entrada:";
            // 
            // FrmPreParcelamentoVenda
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(706, 477);
            this.Controls.Add(this.groupBoxPadrao2);
            this.Controls.Add(this.btGravar1);
            this.Controls.Add(this.btSair1);
            this.Controls.Add(this.groupBoxPadrao1);
            this.Name = "FrmPreParcelamentoVenda";
            this.Text = "SolvaVia - Simulação de Crediário";
            this.Shown += new System.EventHandler(this.FrmPreParcelamentoVenda_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.dtGridPadrao1)).EndInit();
            this.groupBoxPadrao1.ResumeLayout(false);
            this.groupBoxPadrao2.ResumeLayout(false);
            this.groupBoxPadrao2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private LibBase.Controles.DtGridPadrao dtGridPadrao1;
        private LibBase.Controles.GroupBoxPadrao groupBoxPadrao1;
        private LibBase.Controles.BotoesPadrao.BtSair btSair1;
        private LibBase.Controles.BotoesPadrao.BtGravar btGravar1;
        private LibBase.Controles.GroupBoxPadrao groupBoxPadrao2;
        private LibBase.Controles.BotoesPadrao.BtIncluirReduzido btIncluirReduzido1;
        private LibBase.Controles.TextBoxPadrao txtParcelas;
        private LibBase.Controles.LabelPadrao labelPadrao2;
        private LibBase.Controles.TextBoxPadrao txtEntrada;
        private LibBase.Controles.LabelPadrao labelPadrao1;
        private LibBase.Controles.LabelPadrao lblModalidade;
        private LibBase.Controles.LabelPadrao labelPadrao4;
        private LibBase.Controles.TextBoxPadrao txtParcela;
        private LibBase.Controles.LabelPadrao labelPadrao5;
        private LibBase.Controles.TextBoxPadrao txtTotal;
        private LibBase.Controles.LabelPadrao labelPadrao3;
    }
}
