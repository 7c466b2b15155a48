namespace Mod_Core.Forms.Script
{
  partial class FrmScriptsV2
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
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmScriptsV2));
      this.labelPadrao1 = new LibBase.Controles.LabelPadrao();
      this.lbScripts = new System.Windows.Forms.ListBox();
      this.btExecutar1 = new LibBase.Controles.BotoesPadrao.BtExecutar();
      this.btSair1 = new LibBase.Controles.BotoesPadrao.BtSair();
      this.SuspendLayout();
      // 
      // labelPadrao1
      // 
      this.labelPadrao1.AutoSize = true;
      this.labelPadrao1.BackColor = System.Drawing.Color.Transparent;
      this.labelPadrao1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
      this.labelPadrao1.Location = new System.Drawing.Point(10, 12);
      this.labelPadrao1.Name = "labelPadrao1";
      this.labelPadrao1.Size = new System.Drawing.Size(197, 16);
      this.labelPadrao1.TabIndex = 10;
      this.labelPadrao1.Text = "Scripts pendentes de execução";
      // 
      // lbScripts
      // 
      this.lbScripts.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lbScripts.FormattingEnabled = true;
      this.lbScripts.ItemHeight = 16;
      this.lbScripts.Location = new System.Drawing.Point(11, 30);
      this.lbScripts.Name = "lbScripts";
      this.lbScripts.Size = new System.Drawing.Size(487, 244);
      this.lbScripts.TabIndex = 8;
      this.lbScripts.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lbScripts_MouseDoubleClick);
      // 
      // btExecutar1
      // 
      this.btExecutar1.Image = ((System.Drawing.Image)(resources.GetObject("btExecutar1.Image")));
      this.btExecutar1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.btExecutar1.IniciarDesabilitado = false;
      this.btExecutar1.Location = new System.Drawing.Point(329, 283);
      this.btExecutar1.Name = "btExecutar1";
      this.btExecutar1.Size = new System.Drawing.Size(84, 40);
      this.btExecutar1.TabIndex = 7;
      this.btExecutar1.Text = "        &Executar";
      this.btExecutar1.UseVisualStyleBackColor = true;
      this.btExecutar1.Click += new System.EventHandler(this.btExecutar1_Click);
      // 
      // btSair1
      // 
      this.btSair1.Image = ((System.Drawing.Image)(resources.GetObject("btSair1.Image")));
      this.btSair1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.btSair1.IniciarDesabilitado = false;
      this.btSair1.Location = new System.Drawing.Point(414, 283);
      this.btSair1.Name = "btSair1";
      this.btSair1.Size = new System.Drawing.Size(84, 40);
      this.btSair1.TabIndex = 6;
      this.btSair1.Text = "        &Sair";
      this.btSair1.UseVisualStyleBackColor = true;
      this.btSair1.Click += new System.EventHandler(this.btSair1_Click);
      // 
      // FrmScriptsV2
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(509, 336);
      this.Controls.Add(this.labelPadrao1);
      this.Controls.Add(this.lbScripts);
      this.Controls.Add(this.btExecutar1);
      this.Controls.Add(this.btSair1);
      this.Name = "FrmScriptsV2";
      this.Text = "Scripts";
      this.ResumeLayout(false);
      this.PerformLayout();

    }

    #endregion

    private LibBase.Controles.LabelPadrao labelPadrao1;
    private System.Windows.Forms.ListBox lbScripts;
    private LibBase.Controles.BotoesPadrao.BtExecutar btExecutar1;
    private LibBase.Controles.BotoesPadrao.BtSair btSair1;
  }
}
