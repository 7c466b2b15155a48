namespace Mod_Core.Forms.Script
{
  partial class FrmExibeScript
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
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmExibeScript));
      this.btSair1 = new LibBase.Controles.BotoesPadrao.BtSair();
      this.txtScript = new LibBase.Controles.TextBoxPadrao();
      this.SuspendLayout();
      // 
      // btSair1
      // 
      this.btSair1.Image = ((System.Drawing.Image)(resources.GetObject("btSair1.Image")));
      this.btSair1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.btSair1.Location = new System.Drawing.Point(943, 592);
      this.btSair1.Name = "btSair1";
      this.btSair1.Size = new System.Drawing.Size(84, 40);
      this.btSair1.TabIndex = 0;
      this.btSair1.Text = "        &Sair";
      this.btSair1.UseVisualStyleBackColor = true;
      this.btSair1.Click += new System.EventHandler(this.btSair1_Click);
      // 
      // txtScript
      // 
      this.txtScript.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
      this.txtScript.Location = new System.Drawing.Point(13, 13);
      this.txtScript.Modelo = LibBase.Controles.TipoControle.Normal;
      this.txtScript.Multiline = true;
      this.txtScript.Name = "txtScript";
      this.txtScript.RecuperaInformacoes = false;
      this.txtScript.ScrollBars = System.Windows.Forms.ScrollBars.Both;
      this.txtScript.Size = new System.Drawing.Size(1012, 573);
      this.txtScript.TabIndex = 1;
      // 
      // FrmExibeScript
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(1036, 638);
      this.Controls.Add(this.txtScript);
      this.Controls.Add(this.btSair1);
      this.Name = "FrmExibeScript";
      this.Text = "Script";
      this.ResumeLayout(false);
      this.PerformLayout();

    }

    #endregion

    private LibBase.Controles.BotoesPadrao.BtSair btSair1;
    private LibBase.Controles.TextBoxPadrao txtScript;
  }
}
