using System.Windows.Threading;
using System.Windows;
using System.Threading;

namespace LibBase.Controles
{
    public class Inicializador
    {
        private WindowProcessando FrmProgress;

        public void IniciarProgresso()
        {
            // The window runs on its own thread with its own dispatcher, so it keeps repainting
            // while the calling thread is busy.
            var thread = new Thread(() =>
            {
                FrmProgress = new WindowProcessando();
                FrmProgress.Show();
                // Ending the dispatcher loop when the window closes lets the thread finish.
                FrmProgress.Closed += (sender2, e2) => FrmProgress.Dispatcher.InvokeShutdown();
                Dispatcher.Run();
            });

            // WPF windows require an STA thread; without this the window constructor throws.
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
        }

        public void FinalizarProgresso()
        {
            try
            {
                // Throws if called before the thread has created the window; the empty catch
                // ignores that case.
                FrmProgress.Dispatcher.InvokeShutdown();
            }
            catch
            {

            }
        }
    }
}
