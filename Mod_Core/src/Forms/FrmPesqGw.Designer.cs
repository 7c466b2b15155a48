namespace Mod_Core.Forms
{
    partial class FrmPesqGw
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
            this.cmbCampos = new LibBase.Controles.CmbPadrao();
            this.txtPesquisa = new LibBase.Controles.TextBoxPadrao();
            this.btListar1 = new LibBase.Controles.BotoesPadrao.BtListar();
            this.dtGrid = new LibBase.Controles.DtGridPadrao();
            this.Codigo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RazaoSocial = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btSair1 = new LibBase.Controles.BotoesPadrao.BtSair();
            ((System.ComponentModel.ISupportInitialize)(this.dtGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // cmbCampos
            // 
            this.cmbCampos.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCampos.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.cmbCampos.FormattingEnabled = true;
            this.cmbCampos.Location = new System.Drawing.Point(12, 12);
            this.cmbCampos.Name = "cmbCampos";
            this.cmbCampos.RecuperaInformacoes = false;
            this.cmbCampos.Size = new System.Drawing.Size(140, 24);
            this.cmbCampos.TabIndex = 0;
            // 
            // txtPesquisa
            // 
            this.txtPesquisa.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.txtPesquisa.Location = new System.Drawing.Point(158, 13);
            this.txtPesquisa.Modelo = LibBase.Controles.TipoControle.Normal;
            this.txtPesquisa.Name = "txtPesquisa";
            this.txtPesquisa.RecuperaInformacoes = false;
            this.txtPesquisa.Size = new System.Drawing.Size(346, 22);
            this.txtPesquisa.TabIndex = 1;
            // 
            // btListar1
            // 
            this.btListar1.Location = new System.Drawing.Point(510, 4);
            this.btListar1.Name = "btListar1";
            this.btListar1.Size = new System.Drawing.Size(84, 40);
            this.btListar1.TabIndex = 2;
            this.btListar1.UseVisualStyleBackColor = true;
            this.btListar1.Click += new System.EventHandler(this.btListar1_Click);
            // 
            // dtGrid
            // 
            this.dtGrid.AllowUserToAddRows = false;
            this.dtGrid.AllowUserToDeleteRows = false;
            this.dtGrid.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Gainsboro;
            this.dtGrid.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dtGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Codigo,
            this.RazaoSocial});
            this.dtGrid.ControlaExpExcell = false;
            this.dtGrid.ForeColorDefault = System.Drawing.Color.Empty;
            this.dtGrid.IniciarDesabilitado = false;
            this.dtGrid.Location = new System.Drawing.Point(12, 50);
            this.dtGrid.Name = "dtGrid";
            this.dtGrid.ReadOnly = true;
            this.dtGrid.RecuperaInformacoes = false;
            this.dtGrid.RowHeadersVisible = false;
            this.dtGrid.SelectionBackGroudDefault = System.Drawing.Color.Empty;
            this.dtGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dtGrid.Size = new System.Drawing.Size(582, 300);
            this.dtGrid.TabIndex = 3;
            this.dtGrid.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dtGrid_CellMouseDoubleClick);
            // 
            // Codigo
            // 
            this.Codigo.HeaderText = "Código";
            this.Codigo.Name = "Codigo";
            this.Codigo.ReadOnly = true;
            this.Codigo.Width = 80;
            // 
            // RazaoSocial
            // 
            this.RazaoSocial.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.RazaoSocial.HeaderText = "Razão Social";
            this.RazaoSocial.Name = "RazaoSocial";
            this.RazaoSocial.ReadOnly = true;
            // 
            // btSair1
            // 
            this.btSair1.Location = new System.Drawing.Point(510, 356);
            this.btSair1.Name = "btSair1";
            this.btSair1.Size = new System.Drawing.Size(84, 40);
            this.btSair1.TabIndex = 4;
            this.btSair1.Text = "        &Sair";
            this.btSair1.UseVisualStyleBackColor = true;
            this.btSair1.Click += new System.EventHandler(this.btSair1_Click);
            // 
            // FrmPesqGw
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(606, 405);
            this.Controls.Add(this.cmbCampos);
            this.Controls.Add(this.txtPesquisa);
            this.Controls.Add(this.btListar1);
            this.Controls.Add(this.dtGrid);
            this.Controls.Add(this.btSair1);
            this.Name = "FrmPesqGw";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Pesquisa de Lojas";
            ((System.ComponentModel.ISupportInitialize)(this.dtGrid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private LibBase.Controles.CmbPadrao cmbCampos;
        private LibBase.Controles.TextBoxPadrao txtPesquisa;
        private LibBase.Controles.BotoesPadrao.BtListar btListar1;
        private LibBase.Controles.DtGridPadrao dtGrid;
        private System.Windows.Forms.DataGridViewTextBoxColumn Codigo;
        private System.Windows.Forms.DataGridViewTextBoxColumn RazaoSocial;
        private LibBase.Controles.BotoesPadrao.BtSair btSair1;
    }
}
