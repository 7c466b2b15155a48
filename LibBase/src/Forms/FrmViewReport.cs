/*
 * A form that hosts a report viewer filling its client area and refreshes the report when the form
 * loads. Both constructors size the form to its screen's working area, but the second does so only
 * when asked. Ctrl+P opens the viewer's print dialog, and Escape disposes the form.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using LibBase.Controles;

namespace LibBase.Forms
{
	/// <summary>
	/// Formulário de visualização de relatórios
	/// </summary>
	public class FrmViewReport : FormPadrao
	{
		public Microsoft.Reporting.WinForms.ReportViewer reportViewer1;

		#region Inicializar
		private IContainer components = null;

		public FrmViewReport()
		{
			InitializeComponent();
			Maximizar();
		}

		public FrmViewReport(bool maximizar)
		{
			InitializeComponent();
			if (maximizar)
				Maximizar();
		}

		private void FrmViewReport_Load(object sender, EventArgs e)
		{
			reportViewer1.RefreshReport();
		}

		/// <summary>
		/// Takes the size of the screen under the form's current location, then moves the form to
		/// the virtual-screen origin, (0,0).
		/// </summary>
		private void Maximizar()
		{
			Screen scr = Screen.FromPoint(this.Location);
			this.Size = scr.WorkingArea.Size;
			this.Location = Point.Empty;
		}

		protected override void OnKeyDown(KeyEventArgs e)
		{
			base.OnKeyDown(e);
			if (e.Control && e.KeyCode == Keys.P)
				reportViewer1.PrintDialog();

			if (e.KeyData == Keys.Escape)
				this.Dispose();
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
			this.reportViewer1 = new Microsoft.Reporting.WinForms.ReportViewer();
			this.SuspendLayout();
			// 
			// reportViewer1
			// 
			this.reportViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.reportViewer1.Location = new System.Drawing.Point(0, 0);
			this.reportViewer1.Name = "reportViewer1";
			this.reportViewer1.Size = new System.Drawing.Size(756, 482);
			this.reportViewer1.TabIndex = 0;
			// 
			// FrmViewReport
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(756, 482);
			this.Controls.Add(this.reportViewer1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
			this.Name = "FrmViewReport";
			this.Text = "Relatório";
			this.Load += new System.EventHandler(this.FrmViewReport_Load);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
