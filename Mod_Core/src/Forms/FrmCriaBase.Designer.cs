namespace Mod_Core.Forms
{
    partial class FrmCriaBase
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
            this.groupBoxPadrao1 = new LibBase.Controles.GroupBoxPadrao();
            this.rbBaseExistente = new LibBase.Controles.RadioButtonPadrao();
            this.rbOutraPasta = new LibBase.Controles.RadioButtonPadrao();
            this.rbPastaPadrao = new LibBase.Controles.RadioButtonPadrao();
            this.lblServidor = new LibBase.Controles.LabelPadrao();
            this.lblNomeBase = new LibBase.Controles.LabelPadrao();
            this.txtNomeBase = new LibBase.Controles.TextBoxPadrao();
            this.lblCaminhoBase = new LibBase.Controles.LabelPadrao();
            this.txtCaminhoBase = new LibBase.Controles.TextBoxPadrao();
            this.btGravar = new LibBase.Controles.BotoesPadrao.BtGravar();
            this.btSair1 = new LibBase.Controles.BotoesPadrao.BtSair();
            this.groupBoxPadrao1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxPadrao1
            // 
            this.groupBoxPadrao1.BackColor = System.Drawing.Color.Transparent;
            this.groupBoxPadrao1.Controls.Add(this.rbBaseExistente);
            this.groupBoxPadrao1.Controls.Add(this.rbOutraPasta);
            this.groupBoxPadrao1.Controls.Add(this.rbPastaPadrao);
            this.groupBoxPadrao1.Location = new System.Drawing.Point(12, 35);
            this.groupBoxPadrao1.Name = "groupBoxPadrao1";
            this.groupBoxPadrao1.Size = new System.Drawing.Size(582, 100);
            this.groupBoxPadrao1.TabIndex = 0;
            this.groupBoxPadrao1.TabStop = false;
            this.groupBoxPadrao1.Text = "Criação da base";
            // 
            // rbPastaPadrao
            // 
            this.rbPastaPadrao.AutoSize = true;
            this.rbPastaPadrao.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.rbPastaPadrao.Location = new System.Drawing.Point(6, 21);
            this.rbPastaPadrao.Name = "rbPastaPadrao";
            this.rbPastaPadrao.RecuperaInformacoes = false;
            this.rbPastaPadrao.Size = new System.Drawing.Size(300, 20);
            this.rbPastaPadrao.TabIndex = 0;
            this.rbPastaPadrao.Text = "Criar nova base na pasta das bases do GwNet";
            this.rbPastaPadrao.CheckedChanged += new System.EventHandler(this.rbTipo_CheckedChanged);
            // 
            // rbOutraPasta
            // 
            this.rbOutraPasta.AutoSize = true;
            this.rbOutraPasta.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.rbOutraPasta.Location = new System.Drawing.Point(6, 46);
            this.rbOutraPasta.Name = "rbOutraPasta";
            this.rbOutraPasta.RecuperaInformacoes = false;
            this.rbOutraPasta.Size = new System.Drawing.Size(300, 20);
            this.rbOutraPasta.TabIndex = 1;
            this.rbOutraPasta.Text = "Criar nova base em outra pasta";
            this.rbOutraPasta.CheckedChanged += new System.EventHandler(this.rbTipo_CheckedChanged);
            // 
            // rbBaseExistente
            // 
            this.rbBaseExistente.AutoSize = true;
            this.rbBaseExistente.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.rbBaseExistente.Location = new System.Drawing.Point(6, 71);
            this.rbBaseExistente.Name = "rbBaseExistente";
            this.rbBaseExistente.RecuperaInformacoes = false;
            this.rbBaseExistente.Size = new System.Drawing.Size(300, 20);
            this.rbBaseExistente.TabIndex = 2;
            this.rbBaseExistente.Text = "Utilizar a base informada no cadastro (vazia)";
            this.rbBaseExistente.CheckedChanged += new System.EventHandler(this.rbTipo_CheckedChanged);
            // 
            // lblServidor
            // 
            this.lblServidor.AutoSize = true;
            this.lblServidor.BackColor = System.Drawing.Color.Transparent;
            this.lblServidor.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.lblServidor.Location = new System.Drawing.Point(12, 12);
            this.lblServidor.Name = "lblServidor";
            this.lblServidor.Size = new System.Drawing.Size(59, 16);
            this.lblServidor.TabIndex = 7;
            this.lblServidor.Text = "Servidor";
            // 
            // lblNomeBase
            // 
            this.lblNomeBase.AutoSize = true;
            this.lblNomeBase.BackColor = System.Drawing.Color.Transparent;
            this.lblNomeBase.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.lblNomeBase.Location = new System.Drawing.Point(12, 142);
            this.lblNomeBase.Name = "lblNomeBase";
            this.lblNomeBase.Size = new System.Drawing.Size(101, 16);
            this.lblNomeBase.TabIndex = 8;
            this.lblNomeBase.Text = "Nome da base";
            // 
            // txtNomeBase
            // 
            this.txtNomeBase.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.txtNomeBase.Location = new System.Drawing.Point(12, 161);
            this.txtNomeBase.Modelo = LibBase.Controles.TipoControle.Normal;
            this.txtNomeBase.Name = "txtNomeBase";
            this.txtNomeBase.RecuperaInformacoes = false;
            this.txtNomeBase.Size = new System.Drawing.Size(200, 22);
            this.txtNomeBase.TabIndex = 1;
            // 
            // lblCaminhoBase
            // 
            this.lblCaminhoBase.AutoSize = true;
            this.lblCaminhoBase.BackColor = System.Drawing.Color.Transparent;
            this.lblCaminhoBase.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.lblCaminhoBase.Location = new System.Drawing.Point(218, 142);
            this.lblCaminhoBase.Name = "lblCaminhoBase";
            this.lblCaminhoBase.Size = new System.Drawing.Size(170, 16);
            this.lblCaminhoBase.TabIndex = 9;
            this.lblCaminhoBase.Text = "Pasta no servidor";
            // 
            // txtCaminhoBase
            // 
            this.txtCaminhoBase.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.txtCaminhoBase.Location = new System.Drawing.Point(218, 161);
            this.txtCaminhoBase.Modelo = LibBase.Controles.TipoControle.Normal;
            this.txtCaminhoBase.Name = "txtCaminhoBase";
            this.txtCaminhoBase.RecuperaInformacoes = false;
            this.txtCaminhoBase.Size = new System.Drawing.Size(376, 22);
            this.txtCaminhoBase.TabIndex = 2;
            // 
            // btGravar
            // 
            this.btGravar.IniciarDesabilitado = false;
            this.btGravar.Location = new System.Drawing.Point(426, 195);
            this.btGravar.Name = "btGravar";
            this.btGravar.Size = new System.Drawing.Size(84, 40);
            this.btGravar.TabIndex = 3;
            this.btGravar.Text = "        &Gravar";
            this.btGravar.UseVisualStyleBackColor = true;
            this.btGravar.Click += new System.EventHandler(this.btGravar_Click);
            // 
            // btSair1
            // 
            this.btSair1.IniciarDesabilitado = false;
            this.btSair1.Location = new System.Drawing.Point(510, 195);
            this.btSair1.Name = "btSair1";
            this.btSair1.Size = new System.Drawing.Size(84, 40);
            this.btSair1.TabIndex = 4;
            this.btSair1.Text = "        &Sair";
            this.btSair1.UseVisualStyleBackColor = true;
            this.btSair1.Click += new System.EventHandler(this.btSair1_Click);
            // 
            // FrmCriaBase
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(606, 244);
            this.Controls.Add(this.lblServidor);
            this.Controls.Add(this.groupBoxPadrao1);
            this.Controls.Add(this.lblNomeBase);
            this.Controls.Add(this.txtNomeBase);
            this.Controls.Add(this.lblCaminhoBase);
            this.Controls.Add(this.txtCaminhoBase);
            this.Controls.Add(this.btGravar);
            this.Controls.Add(this.btSair1);
            this.Name = "FrmCriaBase";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "FrmCriaBase";
            this.groupBoxPadrao1.ResumeLayout(false);
            this.groupBoxPadrao1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private LibBase.Controles.GroupBoxPadrao groupBoxPadrao1;
        private LibBase.Controles.RadioButtonPadrao rbPastaPadrao;
        private LibBase.Controles.RadioButtonPadrao rbOutraPasta;
        private LibBase.Controles.RadioButtonPadrao rbBaseExistente;
        private LibBase.Controles.LabelPadrao lblServidor;
        private LibBase.Controles.LabelPadrao lblNomeBase;
        private LibBase.Controles.TextBoxPadrao txtNomeBase;
        private LibBase.Controles.LabelPadrao lblCaminhoBase;
        private LibBase.Controles.TextBoxPadrao txtCaminhoBase;
        private LibBase.Controles.BotoesPadrao.BtGravar btGravar;
        private LibBase.Controles.BotoesPadrao.BtSair btSair1;
    }
}
