/*
 * Shows an XML string in an embedded web browser, passed to it as a UTF-8 document stream.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;
using LibBase.Controles;

namespace LibBase.Forms
{
	public class FrmVisualizadorXml : FormPadrao
	{
		#region Inicializar

		private WebBrowser webBrowser1;
		private System.ComponentModel.IContainer components = null;

		public FrmVisualizadorXml(string xml)
		{
			InitializeComponent();

			Byte[] bytes = System.Text.Encoding.UTF8.GetBytes(xml);
			MemoryStream ms = new MemoryStream();
			ms.Write(bytes, 0, bytes.Length);
			// Rewinds to the start, because after Write the position sits at the end and the
			// browser would read nothing.
			ms.Position = 0;
			this.webBrowser1.DocumentStream = ms;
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
			this.webBrowser1 = new System.Windows.Forms.WebBrowser();
			this.SuspendLayout();
			// 
			// webBrowser1
			// 
			this.webBrowser1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.webBrowser1.Location = new System.Drawing.Point(0, 0);
			this.webBrowser1.MinimumSize = new System.Drawing.Size(20, 20);
			this.webBrowser1.Name = "webBrowser1";
			this.webBrowser1.Size = new System.Drawing.Size(756, 482);
			this.webBrowser1.TabIndex = 0;
			// 
			// FrmVisualizadorXml
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(756, 482);
			this.Controls.Add(this.webBrowser1);
			this.MaximizeBox = true;
			this.Name = "FrmVisualizadorXml";
			this.Text = "FrmVisualizadorXml";
			this.WindowState = System.Windows.Forms.FormWindowState.Minimized;
			this.ResumeLayout(false);

		}
		#endregion
	}
}
