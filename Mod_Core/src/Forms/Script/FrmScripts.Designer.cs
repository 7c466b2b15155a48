namespace Mod_Core.Forms.Script
{
  partial class FrmScripts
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
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmScripts));
      this.btSair1 = new LibBase.Controles.BotoesPadrao.BtSair();
      this.btExecutar1 = new LibBase.Controles.BotoesPadrao.BtExecutar();
      this.lbScripts = new System.Windows.Forms.ListBox();
      this.progressBar1 = new System.Windows.Forms.ProgressBar();
      this.labelPadrao1 = new LibBase.Controles.LabelPadrao();
      this.lblStatus = new LibBase.Controles.LabelPadrao();
      this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
      this.SuspendLayout();
      // 
      // btSair1
      // 
      this.btSair1.Image = ((System.Drawing.Image)(resources.GetObject("btSair1.Image")));
      this.btSair1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.btSair1.IniciarDesabilitado = false;
      this.btSair1.Location = new System.Drawing.Point(413, 281);
      this.btSair1.Name = "btSair1";
      this.btSair1.Size = new System.Drawing.Size(84, 40);
      this.btSair1.TabIndex = 0;
      this.btSair1.Text = "        &Sair";
      this.btSair1.UseVisualStyleBackColor = true;
      this.btSair1.Click += new System.EventHandler(this.btSair1_Click);
      // 
      // btExecutar1
      // 
      this.btExecutar1.Image = ((System.Drawing.Image)(resources.GetObject("btExecutar1.Image")));
      this.btExecutar1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.btExecutar1.IniciarDesabilitado = false;
      this.btExecutar1.Location = new System.Drawing.Point(328, 281);
      this.btExecutar1.Name = "btExecutar1";
      this.btExecutar1.Size = new System.Drawing.Size(84, 40);
      this.btExecutar1.TabIndex = 1;
      this.btExecutar1.Text = "        &Executar";
      this.btExecutar1.UseVisualStyleBackColor = true;
      this.btExecutar1.Click += new System.EventHandler(this.btExecutar1_Click);
      // 
      // lbScripts
      // 
      this.lbScripts.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lbScripts.FormattingEnabled = true;
      this.lbScripts.ItemHeight = 16;
      this.lbScripts.Location = new System.Drawing.Point(10, 28);
      this.lbScripts.Name = "lbScripts";
      this.lbScripts.Size = new System.Drawing.Size(487, 244);
      this.lbScripts.TabIndex = 2;
      this.lbScripts.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lbScripts_MouseDoubleClick);
      // 
      // progressBar1
      // 
      this.progressBar1.Location = new System.Drawing.Point(10, 297);
      this.progressBar1.Name = "progressBar1";
      this.progressBar1.Size = new System.Drawing.Size(311, 21);
      this.progressBar1.TabIndex = 3;
      // 
      // labelPadrao1
      // 
      this.labelPadrao1.AutoSize = true;
      this.labelPadrao1.BackColor = System.Drawing.Color.Transparent;
      this.labelPadrao1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
      this.labelPadrao1.Location = new System.Drawing.Point(9, 9);
      this.labelPadrao1.Name = "labelPadrao1";
      this.labelPadrao1.Size = new System.Drawing.Size(49, 16);
      this.labelPadrao1.TabIndex = 4;
      this.labelPadrao1.Text = "Scripts";
      // 
      // lblStatus
      // 
      this.lblStatus.AutoSize = true;
      this.lblStatus.BackColor = System.Drawing.Color.Transparent;
      this.lblStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
      this.lblStatus.Location = new System.Drawing.Point(12, 278);
      this.lblStatus.Name = "lblStatus";
      this.lblStatus.Size = new System.Drawing.Size(59, 16);
      this.lblStatus.TabIndex = 5;
      this.lblStatus.Text = "lblStatus";
      // 
      // backgroundWorker1
      // 
      this.backgroundWorker1.WorkerReportsProgress = true;
      this.backgroundWorker1.WorkerSupportsCancellation = true;
      this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
      this.backgroundWorker1.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorker1_ProgressChanged);
      this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
      // 
      // FrmScripts
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(508, 330);
      this.Controls.Add(this.lblStatus);
      this.Controls.Add(this.labelPadrao1);
      this.Controls.Add(this.progressBar1);
      this.Controls.Add(this.lbScripts);
      this.Controls.Add(this.btExecutar1);
      this.Controls.Add(this.btSair1);
      this.Name = "FrmScripts";
      this.Text = "Executar Scripts";
      this.ResumeLayout(false);
      this.PerformLayout();

    }

    #endregion

    private LibBase.Controles.BotoesPadrao.BtSair btSair1;
    private LibBase.Controles.BotoesPadrao.BtExecutar btExecutar1;
    private System.Windows.Forms.ListBox lbScripts;
    private System.Windows.Forms.ProgressBar progressBar1;
    private LibBase.Controles.LabelPadrao labelPadrao1;
    private LibBase.Controles.LabelPadrao lblStatus;
    private System.ComponentModel.BackgroundWorker backgroundWorker1;
  }
}
