/*
 * Downloads every file in one FTP directory into a local folder using stored credentials.
 * DownloadAll gets the name list from GetFileList, creates the target folder if needed and fetches
 * each name through Download, returning false only when the listing is empty; an exception from
 * any request propagates to the caller. All requests use binary transfer in passive mode, with no
 * proxy and no kept-alive connection.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;

namespace LibUpdateCenter
{
    /// <summary>
    /// Controlador do FTP
    /// </summary>
    public class FtpController
    {
        #region[Atributos]
        /// <summary>
        /// FTP directory URI; Download appends file names to it directly, so it needs its trailing
        /// slash for names to resolve inside that directory.
        /// </summary>
        string ftpServerIP;
        string ftpUserID;
        string ftpPassword;
        #endregion

        #region[Construtores]

        /// <summary>
        /// Construtor da classe
        /// </summary>
        /// <param name="servidor"></param>
        /// <param name="usuario"></param>
        /// <param name="senha"></param>
        public FtpController(string servidor, string usuario, string senha)
        {
            this.ftpServerIP = servidor;
            this.ftpUserID = usuario;
            this.ftpPassword = senha;
        }

        #endregion

        /// <summary>
        /// Baixa Todos os arquivos existentes
        /// </summary>
        /// <param name="localDir"></param>
        public bool DownloadAll(string localDir)
        {
            // Listing comes before creating the folder, so an empty listing creates no folder.
            string[] files = this.GetFileList();

            if (files != null && files.Count() > 0)
            {
                if (!Directory.Exists(localDir))
                    Directory.CreateDirectory(localDir);

                foreach (string arquivo in files)
                    this.Download(localDir, arquivo);
                
                // True means the listing had names; each Download then either finished or threw,
                // though a name skipped for a non-FTP URI also counts.
                return true;
            }
            else
                return false;
        }
        
        /// <summary>
        /// Busca a lista de arquivos do servidor
        /// </summary>
        /// <returns></returns>
        public string[] GetFileList()
        {
            StringBuilder result = new StringBuilder();
            WebResponse response = null;

            FtpWebRequest request = (FtpWebRequest)WebRequest.Create(new Uri(ftpServerIP));

            request.UseBinary = true;
            request.Credentials = new NetworkCredential(ftpUserID, ftpPassword);
            // ListDirectory returns bare names, one per line, which Download appends to the
            // directory URI.
            request.Method = WebRequestMethods.Ftp.ListDirectory;
            request.Proxy = null;
            request.KeepAlive = false;
            request.UsePassive = true;

            response = request.GetResponse();

            using (StreamReader reader = new StreamReader(response.GetResponseStream()))
            {
                string line = reader.ReadLine();
                while (line != null)
                {
                    result.Append(line);
                    result.Append("\n");
                    line = reader.ReadLine();
                }
                // An empty listing returns an empty array rather than an array with one empty
                // name.
                if (result.Length == 0)
                    return new string[0];
                // Removes only the final newline, so a listing of a.dll and b.dll yields two
                // entries instead of a trailing empty one.
                result.Remove(result.ToString().LastIndexOf('\n'), 1);
                return result.ToString().Split('\n');
            }
        }

        /// <summary>
        /// Baixa um arquivo do servidor
        /// </summary>
        /// <param name="localDestnDir"></param>
        /// <param name="file"></param>
        private void Download(string localDestnDir, string file)
        {
            string URIfile = ftpServerIP + file;

            Uri uri = new Uri(URIfile);
            // A name that does not produce an ftp URI is skipped without any error.
            if (uri.Scheme != Uri.UriSchemeFtp)
            {
                return;
            }
            
            //network stream object to read
            FtpWebRequest request = (FtpWebRequest)WebRequest.Create(new Uri(URIfile));

            request.Credentials = new NetworkCredential(ftpUserID, ftpPassword);
            request.KeepAlive = false;
            request.Method = WebRequestMethods.Ftp.DownloadFile;
            request.UseBinary = true;
            request.Proxy = null;
            request.UsePassive = true;

            FtpWebResponse response = (FtpWebResponse)request.GetResponse();

            Stream stream = response.GetResponseStream();

            // creating the local file to write to... 
            FileStream lstream = new FileStream(localDestnDir + "\\" + file, FileMode.Create);


            // FILE WRITING BUFFER SIZE
            int bufferSize = 2048;
            // Copies in 2048-byte chunks until Read returns 0; FileMode.Create above replaces any
            // local file with the same name.
            byte[] buffer = new byte[bufferSize];

            int bytesRead = stream.Read(buffer, 0, bufferSize);

            while (bytesRead > 0)
            {
                lstream.Write(buffer, 0, bytesRead);
                bytesRead = stream.Read(buffer, 0, bufferSize);
            }

            // Closing the file stream flushes the last chunk to disk before the response is
            // closed.
            lstream.Close();
            response.Close();
            
        }
    }
}
