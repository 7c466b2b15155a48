/*
 * Shows an error window with a bold message above a read-only, scrolling box holding the
 * exception's ToString text. The constructor normalizes that text once into the detalhes field,
 * and the Copy and Save handlers both send the message, a blank line, then those details. Closing
 * returns DialogResult.OK, and both Enter and Esc trigger it.
 */
using System;
using System.IO;
using System.Windows.Forms;
using LibBase.Uteis;

namespace LibBase.Controles
{
    /// <summary>
    /// Janela de erro: a mensagem e, abaixo, os detalhes da exceção (tipo, mensagens internas e
    /// pilha), que podem ser copiados ou gravados em arquivo. É a versão Windows Forms do
    /// WindowDetalhes.
    /// </summary>
    public class FormExcecao : Form
    {
        private System.ComponentModel.IContainer components = null;
        private LabelPadrao lblMensagem;
        private TextBoxErroPadrao txtDetalhes;
        private Button btCopiar;
        private Button btSalvar;
        private Button btFechar;

        /// <summary>
        /// Detalhes com as quebras de linha em "\r\n", para o arquivo e a área de transferência
        /// </summary>
        private string detalhes;

        public FormExcecao(string msg, Exception ex)
        {
            InitializeComponent();

            lblMensagem.Text = msg;
            // Collapsing "\r\n" to "\n" first keeps existing pairs from becoming "\r\r\n". For
            // example, "a\nb\r\nc" becomes "a\nb\nc", then "a\r\nb\r\nc". A null exception gives
            // empty details.
            detalhes = (ex == null ? "" : ex.ToString()).Replace("\r\n", "\n").Replace("\n", "\r\n");
            txtDetalhes.SetMensagem(detalhes);
        }

        private void btCopiar_Click(object sender, EventArgs e)
        {
            Clipboard.SetText(lblMensagem.Text + "\r\n\r\n" + detalhes);
        }

        private void btSalvar_Click(object sender, EventArgs e)
        {
            string file = Arquivo.SalvarArquivoDialog("Arquivo de texto (*.txt)|*.txt");
            // Cancelling the dialog gives an empty name and nothing is written.
            if (String.IsNullOrWhiteSpace(file))
                return;
            // A failed write is caught and shown in a message box instead of leaving this handler.
            try
            {
                File.WriteAllText(file, lblMensagem.Text + "\r\n\r\n" + detalhes);
                MessageBox.Show("Arquivo gravado com sucesso!");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void btFechar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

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
            this.lblMensagem = new LibBase.Controles.LabelPadrao();
            this.txtDetalhes = new LibBase.Controles.TextBoxErroPadrao();
            this.btCopiar = new System.Windows.Forms.Button();
            this.btSalvar = new System.Windows.Forms.Button();
            this.btFechar = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblMensagem
            // 
            this.lblMensagem.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblMensagem.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblMensagem.Location = new System.Drawing.Point(12, 9);
            this.lblMensagem.Name = "lblMensagem";
            this.lblMensagem.Size = new System.Drawing.Size(560, 48);
            this.lblMensagem.TabIndex = 0;
            // 
            // txtDetalhes
            // 
            this.txtDetalhes.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDetalhes.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtDetalhes.Location = new System.Drawing.Point(12, 60);
            this.txtDetalhes.Name = "txtDetalhes";
            this.txtDetalhes.Size = new System.Drawing.Size(560, 220);
            this.txtDetalhes.TabIndex = 1;
            this.txtDetalhes.WordWrap = false;
            this.txtDetalhes.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            // 
            // btCopiar
            // 
            this.btCopiar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btCopiar.Location = new System.Drawing.Point(316, 290);
            this.btCopiar.Name = "btCopiar";
            this.btCopiar.Size = new System.Drawing.Size(84, 30);
            this.btCopiar.TabIndex = 2;
            this.btCopiar.Text = "&Copiar";
            this.btCopiar.Click += new System.EventHandler(this.btCopiar_Click);
            // 
            // btSalvar
            // 
            this.btSalvar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btSalvar.Location = new System.Drawing.Point(402, 290);
            this.btSalvar.Name = "btSalvar";
            this.btSalvar.Size = new System.Drawing.Size(84, 30);
            this.btSalvar.TabIndex = 3;
            this.btSalvar.Text = "Sal&var";
            this.btSalvar.Click += new System.EventHandler(this.btSalvar_Click);
            // 
            // btFechar
            // 
            this.btFechar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btFechar.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btFechar.Location = new System.Drawing.Point(488, 290);
            this.btFechar.Name = "btFechar";
            this.btFechar.Size = new System.Drawing.Size(84, 30);
            this.btFechar.TabIndex = 4;
            this.btFechar.Text = "&Fechar";
            this.btFechar.Click += new System.EventHandler(this.btFechar_Click);
            // 
            // FormExcecao
            // 
            this.AcceptButton = this.btFechar;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btFechar;
            this.ClientSize = new System.Drawing.Size(584, 331);
            this.Controls.Add(this.btFechar);
            this.Controls.Add(this.btSalvar);
            this.Controls.Add(this.btCopiar);
            this.Controls.Add(this.txtDetalhes);
            this.Controls.Add(this.lblMensagem);
            this.MinimizeBox = false;
            this.Name = "FormExcecao";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Erro";
            this.ResumeLayout(false);
        }
    }
}
