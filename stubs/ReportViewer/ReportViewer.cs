// Stand-in for Microsoft.Reporting.WinForms.ReportViewer (the report viewer control, a report
// renderer that cannot be had here): a plain control with the members LibBase's FrmViewReport
// calls. It renders no report; printing opens the ordinary print dialog.
using System.Drawing.Printing;
using System.Windows.Forms;

namespace Microsoft.Reporting.WinForms
{
    public class ReportViewer : UserControl
    {
        public void RefreshReport()
        {
            this.Invalidate();
        }

        public DialogResult PrintDialog()
        {
            using (PrintDocument documento = new PrintDocument())
            using (PrintDialog dialogo = new PrintDialog())
            {
                dialogo.Document = documento;
                return dialogo.ShowDialog(this);
            }
        }
    }
}
