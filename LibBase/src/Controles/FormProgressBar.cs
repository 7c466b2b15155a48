/*
 * Shows a borderless, topmost wait window whose status text is driven through two volatile fields
 * rather than by a normal message loop. Iniciar blocks the calling thread and repaints every 50 ms
 * with the current caption until continuarExecucao is false, then disposes the form.
 */
#pragma warning disable 1591

using System;
using System.Linq;
using System.Windows.Forms;
using System.Threading;

namespace LibBase.Controles
{
    public partial class FormProgressBar : Form
    {
        public volatile bool continuarExecucao;
        public volatile string caption;

        public FormProgressBar()
        {
            InitializeComponent();
            continuarExecucao = true;
        }

        public FormProgressBar(string caption)
        {
            InitializeComponent();            
            this.caption = caption;
            lblStatus.Text = this.caption;
            continuarExecucao = true;
        }

        public void Iniciar()
        {
            this.Show();
            // No message pump runs inside this loop, so Refresh forces the repaint, and caption
            // may be changed from another thread between passes.
            while (continuarExecucao)
            {
                System.Threading.Thread.Sleep(50);
                lblStatus.Text = caption;
                this.Refresh();
            }
            this.Dispose();
        }

        protected override void WndProc(ref Message m)
        {
            const int WM_SYSCOMMAND = 0x112;

            if (m.Msg == WM_SYSCOMMAND)
            {
                // The low four bits of the command are masked off before matching, and the two
                // listed commands are dropped unless the window is minimized.
                if (new[] { 61456, 61728 }.Contains(m.WParam.ToInt32() & 0xfff0))
                {
                    if (this.WindowState != FormWindowState.Minimized)
                        return;
                }
            }

            base.WndProc(ref m);
        }

        protected override CreateParams CreateParams
        {
            get
            {
                const int CS_NOCLOSE = 0x200;
                CreateParams cp = base.CreateParams;
                cp.ClassStyle |= CS_NOCLOSE;
                return cp;
            }
        }
    }
}

#pragma warning restore 1591
