using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace LibBase.Controles
{
    partial class FormPesqPadrao
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormPesqPadrao));
            this.dtGridPadrao1 = new DtGridPadrao();
            this.btSair = new LibBase.Controles.BotoesPadrao.BtSair();
            this.btPesquisar = new LibBase.Controles.BotoesPadrao.BtPadrao();
            this.btConfirmar = new LibBase.Controles.BotoesPadrao.BtPadrao();
            this.cmbCampos = new CmbPadrao();
            this.txtPesquisa = new TextBoxPadraoCE();
            ((System.ComponentModel.ISupportInitialize)(this.dtGridPadrao1)).BeginInit();
            this.SuspendLayout();
            // 
            // dtGridPadrao1
            // 
            this.dtGridPadrao1.AllowUserToAddRows = false;
            this.dtGridPadrao1.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Gainsboro;
            this.dtGridPadrao1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dtGridPadrao1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dtGridPadrao1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtGridPadrao1.ControlaExpExcell = false;
            this.dtGridPadrao1.ForeColorDefault = System.Drawing.Color.Empty;
            this.dtGridPadrao1.IniciarDesabilitado = false;
            this.dtGridPadrao1.Location = new System.Drawing.Point(7, 36);
            this.dtGridPadrao1.MultiSelect = false;
            this.dtGridPadrao1.Name = "dtGridPadrao1";
            this.dtGridPadrao1.RecuperaInformacoes = false;
            this.dtGridPadrao1.RowHeadersVisible = false;
            this.dtGridPadrao1.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dtGridPadrao1.SelectionBackGroudDefault = System.Drawing.Color.Empty;
            this.dtGridPadrao1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dtGridPadrao1.Size = new System.Drawing.Size(616, 332);
            this.dtGridPadrao1.TabIndex = 2;
            this.dtGridPadrao1.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dtGridPadrao1_CellMouseDoubleClick);
            this.dtGridPadrao1.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.dtGridPadrao1_PreviewKeyDown);
            // 
            // btSair
            // 
            this.btSair.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btSair.AtalhoTeclado = null;
            this.btSair.Image = ((System.Drawing.Image)(resources.GetObject("btSair.Image")));
            this.btSair.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btSair.IniciarDesabilitado = false;
            this.btSair.Location = new System.Drawing.Point(540, 373);
            this.btSair.Margin = new System.Windows.Forms.Padding(2);
            this.btSair.Name = "btSair";
            this.btSair.Size = new System.Drawing.Size(84, 40);
            this.btSair.TabIndex = 4;
            this.btSair.Text = "        &Sair";
            this.btSair.UseVisualStyleBackColor = true;
            this.btSair.Click += new System.EventHandler(this.txtAutorizacao_Click);
            // 
            // btPesquisar
            // 
            this.btPesquisar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btPesquisar.AtalhoTeclado = null;
            this.btPesquisar.IniciarDesabilitado = false;
            this.btPesquisar.Location = new System.Drawing.Point(559, 8);
            this.btPesquisar.Name = "btPesquisar";
            this.btPesquisar.Size = new System.Drawing.Size(65, 24);
            this.btPesquisar.TabIndex = 2;
            this.btPesquisar.Text = "Pesquisar";
            this.btPesquisar.UseVisualStyleBackColor = true;
            this.btPesquisar.Click += new System.EventHandler(this.btPesquisar_Click);
            // 
            // btConfirmar
            // 
            this.btConfirmar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btConfirmar.AtalhoTeclado = null;
            this.btConfirmar.IniciarDesabilitado = false;
            this.btConfirmar.Location = new System.Drawing.Point(456, 373);
            this.btConfirmar.Name = "btConfirmar";
            this.btConfirmar.Size = new System.Drawing.Size(84, 40);
            this.btConfirmar.TabIndex = 3;
            this.btConfirmar.Text = "Confirmar";
            this.btConfirmar.UseVisualStyleBackColor = true;
            this.btConfirmar.Click += new System.EventHandler(this.btConfirmar_Click);
            // 
            // cmbCampos
            // 
            this.cmbCampos.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCampos.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.cmbCampos.FormattingEnabled = true;
            this.cmbCampos.IniciarDesabilitado = false;
            this.cmbCampos.Location = new System.Drawing.Point(8, 8);
            this.cmbCampos.Name = "cmbCampos";
            this.cmbCampos.RecuperaInformacoes = true;
            this.cmbCampos.Size = new System.Drawing.Size(174, 24);
            this.cmbCampos.TabIndex = 0;
            // 
            // txtPesquisa
            // 
            this.txtPesquisa.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPesquisa.CasasDecimais = 2;
            this.txtPesquisa.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.txtPesquisa.IniciarDesabilitado = false;
            this.txtPesquisa.Location = new System.Drawing.Point(188, 9);
            this.txtPesquisa.Mascara = null;
            this.txtPesquisa.Modelo = TipoControle.Normal;
            this.txtPesquisa.Name = "txtPesquisa";
            this.txtPesquisa.RecuperaInformacoes = false;
            this.txtPesquisa.Size = new System.Drawing.Size(367, 22);
            this.txtPesquisa.TabIndex = 1;
            this.txtPesquisa.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPesquisa_KeyDown);
            // 
            // FormPesqPadrao
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(629, 419);
            this.ControlBox = false;
            this.Controls.Add(this.txtPesquisa);
            this.Controls.Add(this.cmbCampos);
            this.Controls.Add(this.btConfirmar);
            this.Controls.Add(this.btPesquisar);
            this.Controls.Add(this.btSair);
            this.Controls.Add(this.dtGridPadrao1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "FormPesqPadrao";
            this.ShowInTaskbar = false;
            this.Text = "Pesquisa da tabela de";
            ((System.ComponentModel.ISupportInitialize)(this.dtGridPadrao1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DtGridPadrao dtGridPadrao1;
        private LibBase.Controles.BotoesPadrao.BtSair btSair;
        private LibBase.Controles.BotoesPadrao.BtPadrao btPesquisar;
        private LibBase.Controles.BotoesPadrao.BtPadrao btConfirmar;

        private CmbPadrao cmbCampos;
        private TextBoxPadraoCE txtPesquisa;

    }
}
