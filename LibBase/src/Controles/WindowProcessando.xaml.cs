/*
 * A busy window: making it visible starts a background worker that checks TerminarExecucao every
 * 200 ms. Once another thread sets the flag, the loop ends and the completed handler hides the
 * window. This class never clears the flag, so showing the window again while it is still true
 * hides it within one poll.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media.Animation;
using System.ComponentModel;
using System.Threading;

namespace LibBase.Controles
{
    /// <summary>
    /// Interaction logic for WindowProcessando.xaml
    /// </summary>
    public partial class WindowProcessando : Window
    {
        /// <summary>
        /// Marked volatile so that the worker loop sees a write made on another thread.
        /// </summary>
        public volatile bool TerminarExecucao;

        private readonly BackgroundWorker worker = new BackgroundWorker();

        public WindowProcessando()
        {
            InitializeComponent();

            worker.DoWork += worker_DoWork;
            worker.RunWorkerCompleted += worker_RunWorkerCompleted;
        }
        private void Window_IsVisibleChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            // The IsBusy check stops a second RunWorkerAsync, which would throw while the first
            // run is active.
            if (this.Visibility == Visibility.Visible && !worker.IsBusy)
                worker.RunWorkerAsync();
        }

        private void worker_DoWork(object sender, DoWorkEventArgs e)
        {
            while (!TerminarExecucao)
            {
                Thread.Sleep(200);
            }
        }
        private void worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Runs on the thread that started the worker, here the UI thread, so the window can be
            // hidden directly.
            this.Hide();
        }
        public void exibir()
        {
            this.Show();
        }

        private void Window_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {

        }

        private void Window_Deactivated(object sender, EventArgs e)
        {

        }

        private void LoadingAnimation_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {

        }

        private void Grid_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {

        }
    }
}
