/*
 * Drives the local update cycle and passes license checks on to LicenseController. Atualizar with
 * client, system and version deletes the files in the Update folder, asks the update SOAP service
 * for the current release, downloads the FTP files into that folder and writes a marker file only
 * after the download step reports files. The parameterless Atualizar moves those files up into the
 * application base directory, but only when the marker exists, so a download that threw midway is
 * not applied. AtualizacaoDisponivel only reports whether the Update folder holds any file.
 */
using LibUpdateCenter.Domain;
using System;
using System.IO;
using System.Net;
using System.Linq;
using LibUpdateCenter.UpdateCenterService;

namespace LibUpdateCenter
{
    /// <summary>
    /// Controlador da classe
    /// </summary>
    public class Controller
    {
        #region[Variaveis]

        /// <summary>
        /// Update folder inside the application base directory; its parent is the directory the
        /// parameterless Atualizar copies files into.
        /// </summary>
        readonly string UpdateDir = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Update");
        /// <summary>
        /// Marker whose presence in the Update folder means a download finished; it is deleted but
        /// never copied into the application directory.
        /// </summary>
        readonly string FileAtualizacaoConcluida = "AtualizacaoConcluida.dat";

        #endregion

        #region[MétodosPúblicos]

        /// <summary>
        /// Verifica se a licença é válida
        /// </summary>
        /// <param name="sistema"></param>
        /// <param name="codigoCliente"></param>
        /// <param name="outrosDados"></param>
        /// <returns></returns>
        public bool VerifyLicense(string sistema, string codigoCliente,string outrosDados)
        {
            LicenseController lic = new LicenseController();
            return lic.VerificarLicenca(sistema, codigoCliente,outrosDados);
        }

        /// <summary>
        /// Verifica se o update esta disponivel
        /// </summary>
        /// <returns></returns>
        public bool AtualizacaoDisponivel()
        {
            if (!System.IO.Directory.Exists(UpdateDir))
                return false;

            string[] fileEntries = System.IO.Directory.GetFiles(UpdateDir);

            // Any file counts, including the marker alone or a partial download without it, so
            // true does not mean the parameterless Atualizar will apply anything.
            return (fileEntries != null && fileEntries.Count() > 0) ? true : false;
        }

        /// <summary>
        /// Atualiza local
        /// </summary>
        public void Atualizar()
        {
            if (!Directory.Exists(UpdateDir))
                return;

            if (!File.Exists(Path.Combine(UpdateDir, FileAtualizacaoConcluida)))
                return;

            string[] fileEntries = Directory.GetFiles(UpdateDir);
            if (fileEntries != null)
            {
                foreach (string fileName in fileEntries)
                {
                    string file = Path.GetFileName(fileName);

                    string pathDirParent = Directory.GetParent(UpdateDir).FullName;

                    string fileLocal = Path.Combine(pathDirParent, file);

                    // The existing copy is deleted first because File.Copy without overwrite
                    // throws when the target exists.
                    if (System.IO.File.Exists(fileLocal))
                        File.Delete(fileLocal);

                    // The marker is skipped here but still deleted below, so after a full pass the
                    // Update folder is empty and a repeated call does nothing.
                    if (fileName != Path.Combine(UpdateDir, FileAtualizacaoConcluida))
                        File.Copy(fileName, fileLocal);

                    File.Delete(fileName);
                }
            }
        }

        /// <summary>
        /// Atualiza
        /// </summary>
        /// <param name="codigoCliente"></param>
        /// <param name="sistema"></param>
        /// <param name="versao"></param>
        public void Atualizar(string codigoCliente, string sistema, string versao)
        {
            if (Directory.Exists(UpdateDir))
            {
                string[] fileEntries = Directory.GetFiles(UpdateDir);
                if (fileEntries != null)
                {
                    foreach (string fileName in fileEntries)
                        File.Delete(fileName);
                }
            }

            ServicePointManager.Expect100Continue = false;
            UpdateCenterService.SrvUpdate upSrv = new UpdateCenterService.SrvUpdate();

            // The comparison ignores case through ToLower; for these two systems the configured
            // service URL is replaced by a fixed endpoint.
            if (sistema.ToLower() == "veldalioint" || sistema.ToLower() == "veldaliointsvc")
                upSrv.Url = "http://www.servidor-atualizacao.example/updatecenter/service1.svc";

            UpdateRequest request = new UpdateRequest
            {
                CodigoCliente = codigoCliente,
                Sistema = sistema
            };
            // Versao on the request is left unset; the version check happens locally against
            // response.Versao below.
            UpdateResponse response = upSrv.Update(request);

            // Downloads only when the service marks the client active, names an FTP directory and
            // reports a version different from the one passed in; any difference, not only a
            // higher one, triggers it.
            if (response.Ativo && !string.IsNullOrWhiteSpace(response.FtpDir) && response.Versao != versao)
            {
                FtpController fc = new FtpController(response.FtpDir, response.FtpUsuario, response.FtpSenha);

                if (fc.DownloadAll(UpdateDir))
                    File.WriteAllText(Path.Combine(UpdateDir, FileAtualizacaoConcluida), "");
            }
        }
        #endregion
    }
}
