using System;
using System.Windows.Forms;

namespace LibBase.Exemplo
{
    static class Program
    {
        /// <summary>
        /// Abre a tela de exemplo com os controles da LibBase.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new FrmExemplo());
        }
    }
}
