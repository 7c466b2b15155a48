namespace Mod_Core.Controles
{
    partial class PesqCepPadrao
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

        private void InitializeComponent()
        {
            this.txtCodigo = new LibBase.Controles.TextBoxPadrao();
            this.btPesquisa = new System.Windows.Forms.Button();
            this.labelPadrao1 = new LibBase.Controles.LabelPadrao();
            this.txtUf = new LibBase.Controles.TextBoxPadrao();
            this.labelPadrao2 = new LibBase.Controles.LabelPadrao();
            this.labelPadrao3 = new LibBase.Controles.LabelPadrao();
            this.txtCidade = new LibBase.Controles.TextBoxPadrao();
            this.SuspendLayout();
            // 
            // txtCodigo
            // 
            this.txtCodigo.CasasDecimais = 2;
            this.txtCodigo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtCodigo.IniciarDesabilitado = false;
            this.txtCodigo.Location = new System.Drawing.Point(2, 18);
            this.txtCodigo.Margin = new System.Windows.Forms.Padding(2);
            this.txtCodigo.MaxLength = 12;
            this.txtCodigo.Modelo = LibBase.Controles.TipoControle.Normal;
            this.txtCodigo.Name = "txtCodigo";
            this.txtCodigo.RecuperaInformacoes = false;
            this.txtCodigo.Size = new System.Drawing.Size(74, 20);
            this.txtCodigo.TabIndex = 5;
            this.txtCodigo.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtCodigo.Leave += new System.EventHandler(this.txtCodigo_Leave);
            // 
            // btPesquisa
            // 
            this.btPesquisa.Location = new System.Drawing.Point(78, 17);
            this.btPesquisa.Margin = new System.Windows.Forms.Padding(2);
            this.btPesquisa.Name = "btPesquisa";
            this.btPesquisa.Size = new System.Drawing.Size(25, 22);
            this.btPesquisa.TabIndex = 6;
            this.btPesquisa.Text = "...";
            this.btPesquisa.UseVisualStyleBackColor = true;
            this.btPesquisa.Click += new System.EventHandler(this.btPesquisa_Click);
            // 
            // labelPadrao1
            // 
            this.labelPadrao1.AutoSize = true;
            this.labelPadrao1.BackColor = System.Drawing.Color.Transparent;
            this.labelPadrao1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.labelPadrao1.Location = new System.Drawing.Point(3, 2);
            this.labelPadrao1.Name = "labelPadrao1";
            this.labelPadrao1.Size = new System.Drawing.Size(33, 16);
            this.labelPadrao1.TabIndex = 7;
            this.labelPadrao1.Text = "Cep";
            // 
            // txtUf
            // 
            this.txtUf.CasasDecimais = 2;
            this.txtUf.Enabled = false;
            this.txtUf.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtUf.IniciarDesabilitado = false;
            this.txtUf.Location = new System.Drawing.Point(105, 18);
            this.txtUf.Margin = new System.Windows.Forms.Padding(2);
            this.txtUf.MaxLength = 12;
            this.txtUf.Modelo = LibBase.Controles.TipoControle.Normal;
            this.txtUf.Name = "txtUf";
            this.txtUf.RecuperaInformacoes = false;
            this.txtUf.Size = new System.Drawing.Size(31, 20);
            this.txtUf.TabIndex = 8;
            // 
            // labelPadrao2
            // 
            this.labelPadrao2.AutoSize = true;
            this.labelPadrao2.BackColor = System.Drawing.Color.Transparent;
            this.labelPadrao2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.labelPadrao2.Location = new System.Drawing.Point(106, 2);
            this.labelPadrao2.Name = "labelPadrao2";
            this.labelPadrao2.Size = new System.Drawing.Size(26, 16);
            this.labelPadrao2.TabIndex = 9;
            this.labelPadrao2.Text = "UF";
            // 
            // labelPadrao3
            // 
            this.labelPadrao3.AutoSize = true;
            this.labelPadrao3.BackColor = System.Drawing.Color.Transparent;
            this.labelPadrao3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.labelPadrao3.Location = new System.Drawing.Point(143, 2);
            this.labelPadrao3.Name = "labelPadrao3";
            this.labelPadrao3.Size = new System.Drawing.Size(52, 16);
            this.labelPadrao3.TabIndex = 11;
            this.labelPadrao3.Text = "Cidade";
            // 
            // txtCidade
            // 
            this.txtCidade.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txtCidade.CasasDecimais = 2;
            this.txtCidade.Enabled = false;
            this.txtCidade.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtCidade.IniciarDesabilitado = false;
            this.txtCidade.Location = new System.Drawing.Point(139, 18);
            this.txtCidade.Margin = new System.Windows.Forms.Padding(2);
            this.txtCidade.MaxLength = 12;
            this.txtCidade.Modelo = LibBase.Controles.TipoControle.Normal;
            this.txtCidade.Name = "txtCidade";
            this.txtCidade.RecuperaInformacoes = false;
            this.txtCidade.Size = new System.Drawing.Size(201, 20);
            this.txtCidade.TabIndex = 10;
            // 
            // PesqCepPadrao
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.labelPadrao3);
            this.Controls.Add(this.txtCidade);
            this.Controls.Add(this.labelPadrao2);
            this.Controls.Add(this.txtUf);
            this.Controls.Add(this.labelPadrao1);
            this.Controls.Add(this.txtCodigo);
            this.Controls.Add(this.btPesquisa);
            this.Name = "PesqCepPadrao";
            this.Size = new System.Drawing.Size(342, 40);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private LibBase.Controles.TextBoxPadrao txtCodigo;
        private System.Windows.Forms.Button btPesquisa;
        private LibBase.Controles.LabelPadrao labelPadrao1;
        private LibBase.Controles.TextBoxPadrao txtUf;
        private LibBase.Controles.LabelPadrao labelPadrao2;
        private LibBase.Controles.LabelPadrao labelPadrao3;
        private LibBase.Controles.TextBoxPadrao txtCidade;
    }
}
