/*
 * Shows a WPF progress window on its own STA thread with its own dispatcher loop, and closes it
 * later from the caller's thread. A lock and two flags make the close happen whether
 * FinalizarProgresso runs before or after the window exists.
 */
using System.Windows.Threading;
using System.Windows;
using System.Threading;

namespace LibBase.Controles
{
    public class Inicializador
    {
        private WindowProcessando FrmProgress;
        private readonly object trava = new object();
        private bool janelaPronta;
        private bool finalizado;

        public void IniciarProgresso()
        {
            lock (trava)
            {
                janelaPronta = false;
                finalizado = false;
            }

            var thread = new Thread(() =>
            {
                FrmProgress = new WindowProcessando();
                FrmProgress.Show();
                // Closing the window stops this thread's dispatcher, so Dispatcher.Run returns and
                // the thread ends.
                FrmProgress.Closed += (sender2, e2) => FrmProgress.Dispatcher.InvokeShutdown();
                lock (trava)
                {
                    janelaPronta = true;
                    if (finalizado)
                    {
                        FrmProgress.Close();
                        return;
                    }
                }
                Dispatcher.Run();
            });

            // WPF windows need an STA thread.
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
        }

        public void FinalizarProgresso()
        {
            lock (trava)
            {
                finalizado = true;
                // Once the window is created, the background thread sees finalizado and closes the
                // window itself.
                if (!janelaPronta)
                    return;
            }

            try
            {
                // If the window is not ready yet, the background thread closes it once created;
                // the empty catch ignores any other failure.
                FrmProgress.Dispatcher.InvokeShutdown();
            }
            catch
            {

            }
        }
    }
}
