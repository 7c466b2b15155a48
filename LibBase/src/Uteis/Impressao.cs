using LibBase.Ambiente;
using System;
using System.Data;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace LibBase.Uteis
{
    public class Impressao
    {
        /// <summary>
        /// Envia o pdf para a impressora
        /// </summary>
        /// <param name="caminho"></param>
        /// <param name="reader"> caso seja adobe, cada impressão é feita separadamente, ou seja, pra cada via um processo é iniciado e depois encerrado </param>
        /// <param name="numvias"></param>
        public static void PrintPDF(string caminho, ePDFReader reader, int numvias)
        {
            // For Adobe, each copy starts its own reader process, which is killed afterwards.
            if (reader == ePDFReader.Adobe)
            {
                for (int x = 0; x < numvias; x++)
                {
                    Process leitor = new Process();
                    leitor.StartInfo.FileName = "AcroRd32.exe";
                    leitor.StartInfo.Arguments = "/p /h \"" + caminho + "\"";
                    leitor.Start();
                    //tempo p/ iniciar o convertedor(caso o gpl tenha que ser iniciado no meio da impressão das vias)
                    Thread.Sleep(7000);
                    // The fixed 7-second wait is the only time the reader gets to send the job
                    // before it is terminated.
                    KillAdobe("AcroRd32");
                }
            }
            else if (reader == ePDFReader.Sumatra)
            {
                Process leitor = new Process();
                leitor.StartInfo.FileName = "SumatraPDF.exe";
                // Sumatra receives the copy count in its print settings. For example, numvias 2
                // becomes "2x".
                leitor.StartInfo.Arguments = "-print-to-default -print-settings " + numvias + "x \"" + caminho + "\"";
                leitor.Start();
            }
            else if (reader == ePDFReader.Foxit)
            {
                for (int x = 0; x < numvias; x++)
                {
                    Process leitor = new Process();
                    leitor.StartInfo.FileName = "Reader.exe";
                    // Foxit gets no copy count, so the reader is started once for each copy.
                    leitor.StartInfo.Arguments = "/p \"" + caminho + "\"";
                    leitor.Start();
                }
            }
            else
                throw new NotImplementedException("Leitor de PDF selecinado não foi implementado para impressão (" + reader.ToString() + ")");
        }

        private static bool KillAdobe(string name)
        {
            // Only the first process whose name starts with the given text is killed, and then
            // true is returned.
            foreach (Process clsProcess in Process.GetProcesses().Where(clsProcess =>
                        clsProcess.ProcessName.StartsWith(name)))
            {
                clsProcess.Kill();
                return true;
            }
            return false;
        }

    }
}
