namespace LibBase.Controles
{
    partial class FiltroData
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
            this.ckbFiltrarData = new System.Windows.Forms.CheckBox();
            this.dtIni = new System.Windows.Forms.DateTimePicker();
            this.dtFim = new System.Windows.Forms.DateTimePicker();
            this.label1 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // ckbFiltrarData
            // 
            this.ckbFiltrarData.AutoSize = true;
            this.ckbFiltrarData.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckbFiltrarData.Location = new System.Drawing.Point(1, 1);
            this.ckbFiltrarData.Name = "ckbFiltrarData";
            this.ckbFiltrarData.Size = new System.Drawing.Size(110, 20);
            this.ckbFiltrarData.TabIndex = 0;
            this.ckbFiltrarData.Text = "Filtrar período";
            this.ckbFiltrarData.UseVisualStyleBackColor = true;
            this.ckbFiltrarData.CheckedChanged += new System.EventHandler(this.ckbFiltrarData_CheckedChanged);
            this.ckbFiltrarData.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ckbFiltrarData_KeyUp);
            // 
            // dtIni
            // 
            this.dtIni.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtIni.Location = new System.Drawing.Point(1, 20);
            this.dtIni.Name = "dtIni";
            this.dtIni.Size = new System.Drawing.Size(97, 20);
            this.dtIni.TabIndex = 1;
            this.dtIni.Value = new System.DateTime(2012, 11, 23, 10, 10, 55, 0);
            this.dtIni.ValueChanged += new System.EventHandler(this.dtIni_ValueChanged);
            this.dtIni.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dtIni_KeyUp);
            // 
            // dtFim
            // 
            this.dtFim.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtFim.Location = new System.Drawing.Point(127, 20);
            this.dtFim.Name = "dtFim";
            this.dtFim.Size = new System.Drawing.Size(97, 20);
            this.dtFim.TabIndex = 2;
            this.dtFim.ValueChanged += new System.EventHandler(this.dtFim_ValueChanged);
            this.dtFim.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dtFim_KeyUp);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(103, 25);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(22, 13);
            this.label1.TabIndex = 3;
            this.label1.Text = "até";
            // 
            // FiltroData
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.label1);
            this.Controls.Add(this.dtFim);
            this.Controls.Add(this.dtIni);
            this.Controls.Add(this.ckbFiltrarData);
            this.Name = "FiltroData";
            this.Size = new System.Drawing.Size(225, 41);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.CheckBox ckbFiltrarData;
        private System.Windows.Forms.DateTimePicker dtIni;
        private System.Windows.Forms.DateTimePicker dtFim;
        private System.Windows.Forms.Label label1;
    }
}
