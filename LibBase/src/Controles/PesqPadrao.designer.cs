namespace LibBase.Controles
{
    partial class PesqPadrao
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.txtDescricao = new System.Windows.Forms.TextBox();
            this.btPesquisa = new System.Windows.Forms.Button();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.chkFiltro = new System.Windows.Forms.CheckBox();
            this.txtCodigo = new LibBase.Controles.TextBoxPadrao();
            this.SuspendLayout();
            // 
            // txtDescricao
            // 
            this.txtDescricao.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDescricao.BackColor = System.Drawing.SystemColors.Control;
            this.txtDescricao.Location = new System.Drawing.Point(70, 20);
            this.txtDescricao.Margin = new System.Windows.Forms.Padding(2);
            this.txtDescricao.Name = "txtDescricao";
            this.txtDescricao.ReadOnly = true;
            this.txtDescricao.Size = new System.Drawing.Size(235, 20);
            this.txtDescricao.TabIndex = 3;
            this.txtDescricao.Enter += new System.EventHandler(this.txtDescricao_Enter);
            // 
            // btPesquisa
            // 
            this.btPesquisa.Location = new System.Drawing.Point(43, 19);
            this.btPesquisa.Margin = new System.Windows.Forms.Padding(2);
            this.btPesquisa.Name = "btPesquisa";
            this.btPesquisa.Size = new System.Drawing.Size(25, 22);
            this.btPesquisa.TabIndex = 2;
            this.btPesquisa.Text = "...";
            this.btPesquisa.UseVisualStyleBackColor = true;
            this.btPesquisa.Click += new System.EventHandler(this.btPesquisa_Click);
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            // 
            // chkFiltro
            // 
            this.chkFiltro.AutoSize = true;
            this.chkFiltro.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkFiltro.Location = new System.Drawing.Point(2, 0);
            this.chkFiltro.Name = "chkFiltro";
            this.chkFiltro.Size = new System.Drawing.Size(93, 20);
            this.chkFiltro.TabIndex = 0;
            this.chkFiltro.Text = "checkBox1";
            this.chkFiltro.UseVisualStyleBackColor = true;
            this.chkFiltro.CheckedChanged += new System.EventHandler(this.chkFiltro_CheckedChanged);
            // 
            // txtCodigo
            // 
            this.txtCodigo.CasasDecimais = 2;
            this.txtCodigo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtCodigo.IgnoraKeyUp = false;
            this.txtCodigo.IniciarDesabilitado = false;
            this.txtCodigo.Location = new System.Drawing.Point(1, 20);
            this.txtCodigo.Margin = new System.Windows.Forms.Padding(2);
            this.txtCodigo.Mascara = null;
            this.txtCodigo.MaxLength = 6;
            this.txtCodigo.Modelo = LibBase.Controles.TipoControle.SomenteDigito;
            this.txtCodigo.Name = "txtCodigo";
            this.txtCodigo.RecuperaInformacoes = false;
            this.txtCodigo.Size = new System.Drawing.Size(40, 20);
            this.txtCodigo.TabIndex = 1;
            this.txtCodigo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCodigo_KeyDown);
            this.txtCodigo.Leave += new System.EventHandler(this.txtCodigo_Leave);
            // 
            // PesqPadrao
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.txtCodigo);
            this.Controls.Add(this.btPesquisa);
            this.Controls.Add(this.txtDescricao);
            this.Controls.Add(this.chkFiltro);
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "PesqPadrao";
            this.Size = new System.Drawing.Size(306, 40);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox txtDescricao;
        private System.Windows.Forms.Button btPesquisa;
        private TextBoxPadrao txtCodigo;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private System.Windows.Forms.CheckBox chkFiltro;
    }
}
