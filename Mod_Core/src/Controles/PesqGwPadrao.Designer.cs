namespace Mod_Core.Controles
{
    partial class PesqGwPadrao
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PesqGwPadrao));
            this.txtCodigo = new LibBase.Controles.TextBoxPadrao();
            this.btPesquisa = new System.Windows.Forms.Button();
            this.txtDescricao = new System.Windows.Forms.TextBox();
            this.chkFiltro = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // txtCodigo
            // 
            this.txtCodigo.CasasDecimais = 2;
            this.txtCodigo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtCodigo.IniciarDesabilitado = false;
            this.txtCodigo.Location = new System.Drawing.Point(4, 24);
            this.txtCodigo.Margin = new System.Windows.Forms.Padding(2);
            this.txtCodigo.Mascara = null;
            this.txtCodigo.MaxLength = 6;
            this.txtCodigo.Modelo = LibBase.Controles.TipoControle.Normal;
            this.txtCodigo.Name = "txtCodigo";
            this.txtCodigo.RecuperaInformacoes = false;
            this.txtCodigo.Size = new System.Drawing.Size(40, 20);
            this.txtCodigo.TabIndex = 5;
            // 
            // btPesquisa
            // 
            this.btPesquisa.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btPesquisa.BackgroundImage")));
            this.btPesquisa.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btPesquisa.Location = new System.Drawing.Point(46, 23);
            this.btPesquisa.Margin = new System.Windows.Forms.Padding(2);
            this.btPesquisa.Name = "btPesquisa";
            this.btPesquisa.Size = new System.Drawing.Size(25, 22);
            this.btPesquisa.TabIndex = 6;
            this.btPesquisa.UseVisualStyleBackColor = true;
            this.btPesquisa.Click += new System.EventHandler(this.btPesquisa_Click);
            // 
            // txtDescricao
            // 
            this.txtDescricao.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txtDescricao.BackColor = System.Drawing.SystemColors.Control;
            this.txtDescricao.Location = new System.Drawing.Point(73, 24);
            this.txtDescricao.Margin = new System.Windows.Forms.Padding(2);
            this.txtDescricao.Name = "txtDescricao";
            this.txtDescricao.ReadOnly = true;
            this.txtDescricao.Size = new System.Drawing.Size(224, 20);
            this.txtDescricao.TabIndex = 7;
            // 
            // chkFiltro
            // 
            this.chkFiltro.AutoSize = true;
            this.chkFiltro.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkFiltro.Location = new System.Drawing.Point(5, 4);
            this.chkFiltro.Name = "chkFiltro";
            this.chkFiltro.Size = new System.Drawing.Size(93, 20);
            this.chkFiltro.TabIndex = 4;
            this.chkFiltro.Text = "checkBox1";
            this.chkFiltro.UseVisualStyleBackColor = true;
            // 
            // PesqGwPadrao
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.txtCodigo);
            this.Controls.Add(this.btPesquisa);
            this.Controls.Add(this.txtDescricao);
            this.Controls.Add(this.chkFiltro);
            this.Name = "PesqGwPadrao";
            this.Size = new System.Drawing.Size(302, 49);
            this.VisibleChanged += new System.EventHandler(this.PesqGwPadrao_VisibleChanged);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private LibBase.Controles.TextBoxPadrao txtCodigo;
        private System.Windows.Forms.Button btPesquisa;
        private System.Windows.Forms.TextBox txtDescricao;
        private System.Windows.Forms.CheckBox chkFiltro;
    }
}
