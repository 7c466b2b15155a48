using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace LibBase.Controles
{
    partial class NavegacaoPadrao
    {
        private LibBase.Controles.BotoesPadrao.BtPadrao btPrimeiro;

        private LibBase.Controles.BotoesPadrao.BtPadrao btAnterior;

        private LibBase.Controles.BotoesPadrao.BtPadrao btUltimo;

        private LibBase.Controles.BotoesPadrao.BtPadrao btProximo;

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
            this.btUltimo = new LibBase.Controles.BotoesPadrao.BtPadrao();
            this.btProximo = new LibBase.Controles.BotoesPadrao.BtPadrao();
            this.btAnterior = new LibBase.Controles.BotoesPadrao.BtPadrao();
            this.btPrimeiro = new LibBase.Controles.BotoesPadrao.BtPadrao();
            this.SuspendLayout();
            // 
            // btUltimo
            // 
            this.btUltimo.Image = global::LibBase.Properties.Resources.Arrow_r_blue2;
            this.btUltimo.Location = new System.Drawing.Point(150, 0);
            this.btUltimo.Name = "btUltimo";
            this.btUltimo.Size = new System.Drawing.Size(50, 40);
            this.btUltimo.TabIndex = 1;
            this.btUltimo.UseVisualStyleBackColor = true;
            this.btUltimo.Click += new System.EventHandler(this.btUltimo_Click);
            // 
            // btProximo
            // 
            this.btProximo.Image = global::LibBase.Properties.Resources.Executar_25;
            this.btProximo.Location = new System.Drawing.Point(100, 0);
            this.btProximo.Name = "btProximo";
            this.btProximo.Size = new System.Drawing.Size(50, 40);
            this.btProximo.TabIndex = 0;
            this.btProximo.UseVisualStyleBackColor = true;
            this.btProximo.Click += new System.EventHandler(this.btProximo_Click);
            // 
            // btAnterior
            // 
            this.btAnterior.Image = global::LibBase.Properties.Resources.Arrow_l_blue;
            this.btAnterior.Location = new System.Drawing.Point(50, 0);
            this.btAnterior.Name = "btAnterior";
            this.btAnterior.Size = new System.Drawing.Size(50, 40);
            this.btAnterior.TabIndex = 2;
            this.btAnterior.UseVisualStyleBackColor = true;
            this.btAnterior.Click += new System.EventHandler(this.btAnterior_Click);
            // 
            // btPrimeiro
            // 
            this.btPrimeiro.Image = global::LibBase.Properties.Resources.Arrow_l_blue2;
            this.btPrimeiro.Location = new System.Drawing.Point(0, 0);
            this.btPrimeiro.Name = "btPrimeiro";
            this.btPrimeiro.Size = new System.Drawing.Size(50, 40);
            this.btPrimeiro.TabIndex = 3;
            this.btPrimeiro.UseVisualStyleBackColor = true;
            this.btPrimeiro.Click += new System.EventHandler(this.btPrimeiro_Click);
            // 
            // NavegacaoPadrao
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btUltimo);
            this.Controls.Add(this.btProximo);
            this.Controls.Add(this.btAnterior);
            this.Controls.Add(this.btPrimeiro);
            this.Name = "NavegacaoPadrao";
            this.Size = new System.Drawing.Size(200, 40);
            this.Load += new System.EventHandler(this.NavegacaoPadrao_Load);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
