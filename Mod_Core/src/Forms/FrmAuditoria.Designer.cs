namespace Mod_Core.Forms
{
    partial class FrmAuditoria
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmAuditoria));
            this.btGravar1 = new LibBase.Controles.BotoesPadrao.BtGravar();
            this.btCancelar1 = new LibBase.Controles.BotoesPadrao.BtCancelar();
            this.groupBoxPadrao1 = new LibBase.Controles.GroupBoxPadrao();
            this.txtSenhaSupervisor = new LibBase.Controles.TextBoxPadrao();
            this.txtOperacao = new LibBase.Controles.TextBoxPadrao();
            this.txtHistorico = new LibBase.Controles.TextBoxPadrao();
            this.txtHistoricoAdicional = new LibBase.Controles.TextBoxPadrao();
            this.txtNomeSupervisor = new LibBase.Controles.TextBoxPadrao();
            this.txtTipoAuditoria = new LibBase.Controles.TextBoxPadrao();
            this.labelPadrao3 = new LibBase.Controles.LabelPadrao();
            this.labelPadrao5 = new LibBase.Controles.LabelPadrao();
            this.labelPadrao4 = new LibBase.Controles.LabelPadrao();
            this.labelPadrao2 = new LibBase.Controles.LabelPadrao();
            this.labelPadrao1 = new LibBase.Controles.LabelPadrao();
            this.txtContador = new LibBase.Controles.TextBoxPadrao();
            this.btUltimo = new LibBase.Controles.BotoesPadrao.BtPadrao();
            this.btProximo = new LibBase.Controles.BotoesPadrao.BtPadrao();
            this.btAnterior = new LibBase.Controles.BotoesPadrao.BtPadrao();
            this.btPrimeiro = new LibBase.Controles.BotoesPadrao.BtPadrao();
            this.groupBoxPadrao1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btGravar1
            // 
            this.btGravar1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btGravar1.AtalhoTeclado = null;
            this.btGravar1.Image = ((System.Drawing.Image)(resources.GetObject("btGravar1.Image")));
            this.btGravar1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btGravar1.IniciarDesabilitado = false;
            this.btGravar1.Location = new System.Drawing.Point(462, 388);
            this.btGravar1.Name = "btGravar1";
            this.btGravar1.Size = new System.Drawing.Size(84, 40);
            this.btGravar1.TabIndex = 0;
            this.btGravar1.Text = "        &Gravar";
            this.btGravar1.UseVisualStyleBackColor = true;
            this.btGravar1.Click += new System.EventHandler(this.btGravar1_Click);
            // 
            // btCancelar1
            // 
            this.btCancelar1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btCancelar1.AtalhoTeclado = null;
            this.btCancelar1.Image = ((System.Drawing.Image)(resources.GetObject("btCancelar1.Image")));
            this.btCancelar1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btCancelar1.IniciarDesabilitado = false;
            this.btCancelar1.Location = new System.Drawing.Point(546, 388);
            this.btCancelar1.Name = "btCancelar1";
            this.btCancelar1.Size = new System.Drawing.Size(84, 40);
            this.btCancelar1.TabIndex = 1;
            this.btCancelar1.Text = "        &Cancelar";
            this.btCancelar1.UseVisualStyleBackColor = true;
            this.btCancelar1.Click += new System.EventHandler(this.btCancelar1_Click);
            // 
            // groupBoxPadrao1
            // 
            this.groupBoxPadrao1.BackColor = System.Drawing.Color.Transparent;
            this.groupBoxPadrao1.Controls.Add(this.txtSenhaSupervisor);
            this.groupBoxPadrao1.Controls.Add(this.txtOperacao);
            this.groupBoxPadrao1.Controls.Add(this.txtHistorico);
            this.groupBoxPadrao1.Controls.Add(this.txtHistoricoAdicional);
            this.groupBoxPadrao1.Controls.Add(this.txtNomeSupervisor);
            this.groupBoxPadrao1.Controls.Add(this.txtTipoAuditoria);
            this.groupBoxPadrao1.Controls.Add(this.labelPadrao3);
            this.groupBoxPadrao1.Controls.Add(this.labelPadrao5);
            this.groupBoxPadrao1.Controls.Add(this.labelPadrao4);
            this.groupBoxPadrao1.Controls.Add(this.labelPadrao2);
            this.groupBoxPadrao1.Controls.Add(this.labelPadrao1);
            this.groupBoxPadrao1.Location = new System.Drawing.Point(12, 12);
            this.groupBoxPadrao1.Name = "groupBoxPadrao1";
            this.groupBoxPadrao1.Size = new System.Drawing.Size(618, 368);
            this.groupBoxPadrao1.TabIndex = 0;
            this.groupBoxPadrao1.TabStop = false;
            this.groupBoxPadrao1.Text = "Auditoria";
            // 
            // txtSenhaSupervisor
            // 
            this.txtSenhaSupervisor.CasasDecimais = 2;
            this.txtSenhaSupervisor.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.txtSenhaSupervisor.IgnoraKeyUp = true;
            this.txtSenhaSupervisor.IniciarDesabilitado = false;
            this.txtSenhaSupervisor.Location = new System.Drawing.Point(241, 336);
            this.txtSenhaSupervisor.Mascara = null;
            this.txtSenhaSupervisor.Modelo = LibBase.Controles.TipoControle.Normal;
            this.txtSenhaSupervisor.Name = "txtSenhaSupervisor";
            this.txtSenhaSupervisor.PasswordChar = '*';
            this.txtSenhaSupervisor.RecuperaInformacoes = false;
            this.txtSenhaSupervisor.Size = new System.Drawing.Size(368, 22);
            this.txtSenhaSupervisor.TabIndex = 2;
            this.txtSenhaSupervisor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSenhaSupervisor_KeyDown);
            this.txtSenhaSupervisor.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtSenhaSupervisor_KeyUp);
            // 
            // txtOperacao
            // 
            this.txtOperacao.CasasDecimais = 2;
            this.txtOperacao.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.txtOperacao.IgnoraKeyUp = false;
            this.txtOperacao.IniciarDesabilitado = false;
            this.txtOperacao.Location = new System.Drawing.Point(241, 38);
            this.txtOperacao.Mascara = null;
            this.txtOperacao.Modelo = LibBase.Controles.TipoControle.Normal;
            this.txtOperacao.Name = "txtOperacao";
            this.txtOperacao.ReadOnly = true;
            this.txtOperacao.RecuperaInformacoes = false;
            this.txtOperacao.Size = new System.Drawing.Size(368, 22);
            this.txtOperacao.TabIndex = 10;
            this.txtOperacao.TabStop = false;
            // 
            // txtHistorico
            // 
            this.txtHistorico.CasasDecimais = 2;
            this.txtHistorico.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.txtHistorico.IgnoraKeyUp = false;
            this.txtHistorico.IniciarDesabilitado = false;
            this.txtHistorico.Location = new System.Drawing.Point(6, 89);
            this.txtHistorico.Mascara = null;
            this.txtHistorico.Modelo = LibBase.Controles.TipoControle.Normal;
            this.txtHistorico.Multiline = true;
            this.txtHistorico.Name = "txtHistorico";
            this.txtHistorico.ReadOnly = true;
            this.txtHistorico.RecuperaInformacoes = false;
            this.txtHistorico.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtHistorico.Size = new System.Drawing.Size(603, 174);
            this.txtHistorico.TabIndex = 5;
            this.txtHistorico.TabStop = false;
            // 
            // txtHistoricoAdicional
            // 
            this.txtHistoricoAdicional.CasasDecimais = 2;
            this.txtHistoricoAdicional.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.txtHistoricoAdicional.IgnoraKeyUp = false;
            this.txtHistoricoAdicional.IniciarDesabilitado = false;
            this.txtHistoricoAdicional.Location = new System.Drawing.Point(6, 289);
            this.txtHistoricoAdicional.Mascara = null;
            this.txtHistoricoAdicional.Modelo = LibBase.Controles.TipoControle.Normal;
            this.txtHistoricoAdicional.Name = "txtHistoricoAdicional";
            this.txtHistoricoAdicional.RecuperaInformacoes = false;
            this.txtHistoricoAdicional.Size = new System.Drawing.Size(603, 22);
            this.txtHistoricoAdicional.TabIndex = 3;
            // 
            // txtNomeSupervisor
            // 
            this.txtNomeSupervisor.CasasDecimais = 2;
            this.txtNomeSupervisor.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.txtNomeSupervisor.IgnoraKeyUp = true;
            this.txtNomeSupervisor.IniciarDesabilitado = false;
            this.txtNomeSupervisor.Location = new System.Drawing.Point(6, 336);
            this.txtNomeSupervisor.Mascara = null;
            this.txtNomeSupervisor.Modelo = LibBase.Controles.TipoControle.Maiusculo;
            this.txtNomeSupervisor.Name = "txtNomeSupervisor";
            this.txtNomeSupervisor.RecuperaInformacoes = false;
            this.txtNomeSupervisor.Size = new System.Drawing.Size(229, 22);
            this.txtNomeSupervisor.TabIndex = 1;
            this.txtNomeSupervisor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtNomeSupervisor_KeyDown);
            // 
            // txtTipoAuditoria
            // 
            this.txtTipoAuditoria.CasasDecimais = 2;
            this.txtTipoAuditoria.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.txtTipoAuditoria.IgnoraKeyUp = false;
            this.txtTipoAuditoria.IniciarDesabilitado = false;
            this.txtTipoAuditoria.Location = new System.Drawing.Point(6, 38);
            this.txtTipoAuditoria.Mascara = null;
            this.txtTipoAuditoria.Modelo = LibBase.Controles.TipoControle.Normal;
            this.txtTipoAuditoria.Name = "txtTipoAuditoria";
            this.txtTipoAuditoria.ReadOnly = true;
            this.txtTipoAuditoria.RecuperaInformacoes = false;
            this.txtTipoAuditoria.Size = new System.Drawing.Size(229, 22);
            this.txtTipoAuditoria.TabIndex = 6;
            this.txtTipoAuditoria.TabStop = false;
            // 
            // labelPadrao3
            // 
            this.labelPadrao3.AutoSize = true;
            this.labelPadrao3.BackColor = System.Drawing.Color.Transparent;
            this.labelPadrao3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.labelPadrao3.Location = new System.Drawing.Point(3, 270);
            this.labelPadrao3.Name = "labelPadrao3";
            this.labelPadrao3.Size = new System.Drawing.Size(209, 16);
            this.labelPadrao3.TabIndex = 2;
            this.labelPadrao3.Text = "Mensagem adicional do Histórico";
            // 
            // labelPadrao5
            // 
            this.labelPadrao5.AutoSize = true;
            this.labelPadrao5.BackColor = System.Drawing.Color.Transparent;
            this.labelPadrao5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.labelPadrao5.Location = new System.Drawing.Point(238, 317);
            this.labelPadrao5.Name = "labelPadrao5";
            this.labelPadrao5.Size = new System.Drawing.Size(47, 16);
            this.labelPadrao5.TabIndex = 0;
            this.labelPadrao5.Text = "Senha";
            // 
            // labelPadrao4
            // 
            this.labelPadrao4.AutoSize = true;
            this.labelPadrao4.BackColor = System.Drawing.Color.Transparent;
            this.labelPadrao4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.labelPadrao4.Location = new System.Drawing.Point(3, 317);
            this.labelPadrao4.Name = "labelPadrao4";
            this.labelPadrao4.Size = new System.Drawing.Size(126, 16);
            this.labelPadrao4.TabIndex = 3;
            this.labelPadrao4.Text = "Usuário Autorizador";
            // 
            // labelPadrao2
            // 
            this.labelPadrao2.AutoSize = true;
            this.labelPadrao2.BackColor = System.Drawing.Color.Transparent;
            this.labelPadrao2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.labelPadrao2.Location = new System.Drawing.Point(3, 70);
            this.labelPadrao2.Name = "labelPadrao2";
            this.labelPadrao2.Size = new System.Drawing.Size(61, 16);
            this.labelPadrao2.TabIndex = 5;
            this.labelPadrao2.Text = "Histórico";
            // 
            // labelPadrao1
            // 
            this.labelPadrao1.AutoSize = true;
            this.labelPadrao1.BackColor = System.Drawing.Color.Transparent;
            this.labelPadrao1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.labelPadrao1.Location = new System.Drawing.Point(3, 19);
            this.labelPadrao1.Name = "labelPadrao1";
            this.labelPadrao1.Size = new System.Drawing.Size(69, 16);
            this.labelPadrao1.TabIndex = 6;
            this.labelPadrao1.Text = "Operação";
            // 
            // txtContador
            // 
            this.txtContador.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtContador.CasasDecimais = 2;
            this.txtContador.Enabled = false;
            this.txtContador.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F);
            this.txtContador.IgnoraKeyUp = false;
            this.txtContador.IniciarDesabilitado = false;
            this.txtContador.Location = new System.Drawing.Point(112, 389);
            this.txtContador.Mascara = null;
            this.txtContador.Modelo = LibBase.Controles.TipoControle.Normal;
            this.txtContador.Name = "txtContador";
            this.txtContador.RecuperaInformacoes = false;
            this.txtContador.Size = new System.Drawing.Size(121, 38);
            this.txtContador.TabIndex = 21;
            this.txtContador.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // btUltimo
            // 
            this.btUltimo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btUltimo.AtalhoTeclado = null;
            this.btUltimo.Image = ((System.Drawing.Image)(resources.GetObject("btUltimo.Image")));
            this.btUltimo.IniciarDesabilitado = false;
            this.btUltimo.Location = new System.Drawing.Point(284, 388);
            this.btUltimo.Name = "btUltimo";
            this.btUltimo.Size = new System.Drawing.Size(50, 40);
            this.btUltimo.TabIndex = 18;
            this.btUltimo.UseVisualStyleBackColor = true;
            this.btUltimo.Click += new System.EventHandler(this.btNavegacao_Click);
            // 
            // btProximo
            // 
            this.btProximo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btProximo.AtalhoTeclado = null;
            this.btProximo.Image = ((System.Drawing.Image)(resources.GetObject("btProximo.Image")));
            this.btProximo.IniciarDesabilitado = false;
            this.btProximo.Location = new System.Drawing.Point(234, 388);
            this.btProximo.Name = "btProximo";
            this.btProximo.Size = new System.Drawing.Size(50, 40);
            this.btProximo.TabIndex = 17;
            this.btProximo.UseVisualStyleBackColor = true;
            this.btProximo.Click += new System.EventHandler(this.btNavegacao_Click);
            // 
            // btAnterior
            // 
            this.btAnterior.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btAnterior.AtalhoTeclado = null;
            this.btAnterior.Image = ((System.Drawing.Image)(resources.GetObject("btAnterior.Image")));
            this.btAnterior.IniciarDesabilitado = false;
            this.btAnterior.Location = new System.Drawing.Point(61, 388);
            this.btAnterior.Name = "btAnterior";
            this.btAnterior.Size = new System.Drawing.Size(50, 40);
            this.btAnterior.TabIndex = 19;
            this.btAnterior.UseVisualStyleBackColor = true;
            this.btAnterior.Click += new System.EventHandler(this.btNavegacao_Click);
            // 
            // btPrimeiro
            // 
            this.btPrimeiro.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btPrimeiro.AtalhoTeclado = null;
            this.btPrimeiro.Image = ((System.Drawing.Image)(resources.GetObject("btPrimeiro.Image")));
            this.btPrimeiro.IniciarDesabilitado = false;
            this.btPrimeiro.Location = new System.Drawing.Point(11, 388);
            this.btPrimeiro.Name = "btPrimeiro";
            this.btPrimeiro.Size = new System.Drawing.Size(50, 40);
            this.btPrimeiro.TabIndex = 20;
            this.btPrimeiro.UseVisualStyleBackColor = true;
            this.btPrimeiro.Click += new System.EventHandler(this.btNavegacao_Click);
            // 
            // FrmAuditoria
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(642, 440);
            this.Controls.Add(this.txtContador);
            this.Controls.Add(this.groupBoxPadrao1);
            this.Controls.Add(this.btUltimo);
            this.Controls.Add(this.btGravar1);
            this.Controls.Add(this.btProximo);
            this.Controls.Add(this.btAnterior);
            this.Controls.Add(this.btCancelar1);
            this.Controls.Add(this.btPrimeiro);
            this.Name = "FrmAuditoria";
            this.ShowInTaskbar = false;
            this.Text = "Pedido de Autorização Superior";
            this.groupBoxPadrao1.ResumeLayout(false);
            this.groupBoxPadrao1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private LibBase.Controles.BotoesPadrao.BtCancelar btCancelar1;
        private LibBase.Controles.BotoesPadrao.BtGravar btGravar1;
        private LibBase.Controles.GroupBoxPadrao groupBoxPadrao1;
        private LibBase.Controles.TextBoxPadrao txtSenhaSupervisor;
        private LibBase.Controles.TextBoxPadrao txtOperacao;
        private LibBase.Controles.TextBoxPadrao txtHistorico;
        private LibBase.Controles.TextBoxPadrao txtHistoricoAdicional;
        private LibBase.Controles.TextBoxPadrao txtNomeSupervisor;
        private LibBase.Controles.TextBoxPadrao txtTipoAuditoria;
        private LibBase.Controles.LabelPadrao labelPadrao3;
        private LibBase.Controles.LabelPadrao labelPadrao5;
        private LibBase.Controles.LabelPadrao labelPadrao4;
        private LibBase.Controles.LabelPadrao labelPadrao2;
        private LibBase.Controles.LabelPadrao labelPadrao1;
        private LibBase.Controles.TextBoxPadrao txtContador;
        private LibBase.Controles.BotoesPadrao.BtPadrao btUltimo;
        private LibBase.Controles.BotoesPadrao.BtPadrao btProximo;
        private LibBase.Controles.BotoesPadrao.BtPadrao btAnterior;
        private LibBase.Controles.BotoesPadrao.BtPadrao btPrimeiro;
    }
}
