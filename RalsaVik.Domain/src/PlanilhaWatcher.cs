/*
 * Watches the folder named in the stored configuration and sends the lines of each new or changed
 * file to AtualizadorPlanilha as an update for the configured key. The constructor reads
 * configuration from the parent of dir and starts a log there. Watch must be called afterwards to
 * begin receiving events. OnChanged runs on watcher threads, serializes its work with a lock and
 * skips repeat events for the same file; every send or failure is appended to the log.
 */
using System;
using System.IO;
using System.Data.Odbc;
using GIntLib.Domain.AssistenteIntegracao;
using VeldaLioBase.Domain;
using PrireLor.Base;

namespace RalsaVik.Domain
{
    public class PlanilhaWatcher
    {
        private String logPath;
        private DateTime lastRead;
        private FileSystemWatcher watcher;
        private String directoryToWatch;
        private String chave;
        private String lastFile;

        /// <summary>
        /// Guards lastFile and lastRead, which concurrent events would otherwise read and write at
        /// the same time.
        /// </summary>
        private object locker = new object();

        public PlanilhaWatcher(String dir)
        {
            DadosConfiguracao d = ConfiguracaoController.Load(Directory.GetParent(dir).FullName);
            watcher = new FileSystemWatcher();
            directoryToWatch = d.Servidor;
            chave = d.Chave;
            logPath = Path.Combine(dir, "Log.txt");
            // WriteAllText replaces any log left from a previous run.
            File.WriteAllText(logPath, "Iniciando: " + directoryToWatch);
        }

        public void Watch()
        {
            watcher.Path = directoryToWatch;
            watcher.NotifyFilter = NotifyFilters.FileName
                                 | NotifyFilters.DirectoryName
                                 | NotifyFilters.LastWrite
                                 | NotifyFilters.LastAccess;
            watcher.Filter = "*.*";

            // Adcionar os eventos a serem monitorados
            watcher.Changed += new FileSystemEventHandler(OnChanged);
            // Created and Changed share one handler, so a new file and an edit to it are treated
            // alike.
            watcher.Created += new FileSystemEventHandler(OnChanged);

            // Enabled last, so no event arrives before the filters and handlers are set.
            watcher.EnableRaisingEvents = true;
        }

        private void OnChanged(object sender, FileSystemEventArgs e)
        {
            try
            {
                lock (locker)
                {
                    DateTime dt = File.GetLastWriteTime(e.FullPath);
                    // One write often raises several events, so a repeat for the same file is
                    // skipped unless its write time is more than one second after the last one
                    // processed. For example, last processed at 10:00:00.2 and a new write at
                    // 10:00:00.9 gives 0.7 s, so the event is skipped; an event for a different
                    // file is always processed.
                    if (e.FullPath != lastFile || (dt - lastRead).TotalSeconds > 1)
                    {
                        lastRead = dt;
                        lastFile = e.FullPath;
                        String[] linhas = File.ReadAllLines(e.FullPath);
                        AtualizadorPlanilha.Start(chave, linhas, eFormaIntegracao.Atualizar);
                        SaveLog("Enviado: " + e.FullPath);
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors, including paths that cannot be read as files, are logged and not
                // rethrown, so the watcher keeps running.
                SaveLog(ex.ToString());
            }
        }

        private void SaveLog(String txt)
        {
            File.AppendAllText(logPath, txt + Environment.NewLine);
        }
    }
}
