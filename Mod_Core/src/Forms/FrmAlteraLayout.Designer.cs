namespace Mod_Core.Forms
{
    partial class FrmAlteraLayout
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmAlteraLayout));
            this.groupBoxPadrao1 = new LibBase.Controles.GroupBoxPadrao();
            this.labelPadrao2 = new LibBase.Controles.LabelPadrao();
            this.labelPadrao1 = new LibBase.Controles.LabelPadrao();
            this.btUserBlue = new System.Windows.Forms.Button();
            this.btUserBlack = new System.Windows.Forms.Button();
            this.groupBoxPadrao2 = new LibBase.Controles.GroupBoxPadrao();
            this.panelPreview = new System.Windows.Forms.Panel();
            this.btSair1 = new LibBase.Controles.BotoesPadrao.BtSair();
            this.groupBoxPadrao1.SuspendLayout();
            this.groupBoxPadrao2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxPadrao1
            // 
            this.groupBoxPadrao1.BackColor = System.Drawing.Color.Transparent;
            this.groupBoxPadrao1.Controls.Add(this.labelPadrao2);
            this.groupBoxPadrao1.Controls.Add(this.labelPadrao1);
            this.groupBoxPadrao1.Controls.Add(this.btUserBlue);
            this.groupBoxPadrao1.Controls.Add(this.btUserBlack);
            this.groupBoxPadrao1.Location = new System.Drawing.Point(12, 12);
            this.groupBoxPadrao1.Name = "groupBoxPadrao1";
            this.groupBoxPadrao1.Size = new System.Drawing.Size(380, 253);
            this.groupBoxPadrao1.TabIndex = 4;
            this.groupBoxPadrao1.TabStop = false;
            this.groupBoxPadrao1.Text = "Temas";
            // 
            // labelPadrao2
            // 
            this.labelPadrao2.AutoSize = true;
            this.labelPadrao2.BackColor = System.Drawing.Color.Transparent;
            this.labelPadrao2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.labelPadrao2.Location = new System.Drawing.Point(235, 146);
            this.labelPadrao2.Name = "labelPadrao2";
            this.labelPadrao2.Size = new System.Drawing.Size(72, 16);
            this.labelPadrao2.TabIndex = 4;
            this.labelPadrao2.Text = "Tema Azul";
            // 
            // labelPadrao1
            // 
            this.labelPadrao1.AutoSize = true;
            this.labelPadrao1.BackColor = System.Drawing.Color.Transparent;
            this.labelPadrao1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.labelPadrao1.Location = new System.Drawing.Point(32, 146);
            this.labelPadrao1.Name = "labelPadrao1";
            this.labelPadrao1.Size = new System.Drawing.Size(92, 16);
            this.labelPadrao1.TabIndex = 3;
            this.labelPadrao1.Text = "Tema Padrão";
            // 
            // btUserBlue
            // 
            this.btUserBlue.BackColor = System.Drawing.Color.Transparent;
            this.btUserBlue.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btUserBlue.BackgroundImage")));
            this.btUserBlue.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btUserBlue.FlatAppearance.BorderSize = 0;
            this.btUserBlue.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btUserBlue.ForeColor = System.Drawing.Color.Transparent;
            this.btUserBlue.Location = new System.Drawing.Point(199, 38);
            this.btUserBlue.Name = "btUserBlue";
            this.btUserBlue.Size = new System.Drawing.Size(144, 96);
            this.btUserBlue.TabIndex = 2;
            this.btUserBlue.TabStop = false;
            this.btUserBlue.UseVisualStyleBackColor = false;
            this.btUserBlue.Click += new System.EventHandler(this.btUserBlue_Click);
            this.btUserBlue.MouseEnter += new System.EventHandler(this.btUserBlue_MouseEnter);
            this.btUserBlue.MouseLeave += new System.EventHandler(this.btUserBlue_MouseLeave);
            // 
            // btUserBlack
            // 
            this.btUserBlack.BackColor = System.Drawing.Color.Transparent;
            this.btUserBlack.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btUserBlack.BackgroundImage")));
            this.btUserBlack.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btUserBlack.FlatAppearance.BorderSize = 0;
            this.btUserBlack.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btUserBlack.ForeColor = System.Drawing.Color.Transparent;
            this.btUserBlack.Location = new System.Drawing.Point(6, 38);
            this.btUserBlack.Name = "btUserBlack";
            this.btUserBlack.Size = new System.Drawing.Size(144, 96);
            this.btUserBlack.TabIndex = 1;
            this.btUserBlack.TabStop = false;
            this.btUserBlack.UseVisualStyleBackColor = false;
            this.btUserBlack.Click += new System.EventHandler(this.btUserBlack_Click);
            this.btUserBlack.MouseEnter += new System.EventHandler(this.btUserBlack_MouseEnter);
            this.btUserBlack.MouseLeave += new System.EventHandler(this.btUserBlack_MouseLeave);
            // 
            // groupBoxPadrao2
            // 
            this.groupBoxPadrao2.BackColor = System.Drawing.Color.Transparent;
            this.groupBoxPadrao2.Controls.Add(this.panelPreview);
            this.groupBoxPadrao2.Location = new System.Drawing.Point(398, 12);
            this.groupBoxPadrao2.Name = "groupBoxPadrao2";
            this.groupBoxPadrao2.Size = new System.Drawing.Size(346, 253);
            this.groupBoxPadrao2.TabIndex = 5;
            this.groupBoxPadrao2.TabStop = false;
            this.groupBoxPadrao2.Text = "Preview";
            // 
            // panelPreview
            // 
            this.panelPreview.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.panelPreview.Location = new System.Drawing.Point(6, 19);
            this.panelPreview.Name = "panelPreview";
            this.panelPreview.Size = new System.Drawing.Size(337, 224);
            this.panelPreview.TabIndex = 2;
            this.panelPreview.Visible = false;
            // 
            // btSair1
            // 
            this.btSair1.Image = ((System.Drawing.Image)(resources.GetObject("btSair1.Image")));
            this.btSair1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btSair1.IniciarDesabilitado = false;
            this.btSair1.Location = new System.Drawing.Point(660, 271);
            this.btSair1.Name = "btSair1";
            this.btSair1.Size = new System.Drawing.Size(84, 40);
            this.btSair1.TabIndex = 6;
            this.btSair1.Text = "        &Sair";
            this.btSair1.UseVisualStyleBackColor = true;
            this.btSair1.Click += new System.EventHandler(this.btSair1_Click);
            // 
            // FrmAlteraLayout
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(756, 321);
            this.Controls.Add(this.btSair1);
            this.Controls.Add(this.groupBoxPadrao2);
            this.Controls.Add(this.groupBoxPadrao1);
            this.Name = "FrmAlteraLayout";
            this.ShowInTaskbar = false;
            this.Text = "GwNet - Alterar Layout";
            this.groupBoxPadrao1.ResumeLayout(false);
            this.groupBoxPadrao1.PerformLayout();
            this.groupBoxPadrao2.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private LibBase.Controles.GroupBoxPadrao groupBoxPadrao1;
        private LibBase.Controles.LabelPadrao labelPadrao2;
        private LibBase.Controles.LabelPadrao labelPadrao1;
        private System.Windows.Forms.Button btUserBlue;
        private System.Windows.Forms.Button btUserBlack;
        private LibBase.Controles.GroupBoxPadrao groupBoxPadrao2;
        private System.Windows.Forms.Panel panelPreview;
        private LibBase.Controles.BotoesPadrao.BtSair btSair1;
    }
}
