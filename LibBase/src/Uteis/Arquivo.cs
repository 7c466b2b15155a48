using System;
using System.Windows.Forms;
using System.IO;
using LibBase.Ambiente;

namespace LibBase.Uteis
{
    /// <summary>
    /// Static file helpers. The dialog methods return an empty string on cancel, never null.
    /// </summary>
    public class Arquivo
    {
        /// <summary>
        /// Retorna a string do arquivo a ser selecionado(completa com path)
        /// </summary>
        /// <returns></returns>
        public static string SalvarArquivoDialog()
        {
            // This overload sets no filter, so the dialog offers every file type.
            SaveFileDialog sfd = new SaveFileDialog();
            sfd.Title = "Salvar arquivo";
            sfd.CheckPathExists = true;
            sfd.RestoreDirectory = true;

            if (sfd.ShowDialog() == DialogResult.OK)
                return sfd.FileName;
            return "";
        }

        /// <summary>
        /// Selecionar um arquivo para salvar (escolher local de salvamento)
        /// </summary>
        /// <param name="filtro"></param>
        /// <returns></returns>
        public static string SalvarArquivoDialog(string filtro)
        {
            return SalvarArquivoDialog("",  filtro);
        }

        public static string SalvarArquivoDialog(string nomeArquivo, string filtro)
        {
            return SalvarArquivoDialog(nomeArquivo, filtro, null);
        }

        /// <summary>
        /// Salvar arquivo, passando
        /// </summary>
        /// <param name="nomeArquivo"></param>
        /// <param name="filtro"></param>
        /// <param name="diretorioInicial"></param>
        /// <returns></returns>
        public static string SalvarArquivoDialog(string nomeArquivo, string filtro, string diretorioInicial)
        {
            SaveFileDialog sfd = new SaveFileDialog();
            // A null or nonexistent folder is ignored, and the dialog picks its own starting
            // folder.
            if(diretorioInicial != null && Directory.Exists(diretorioInicial))
                sfd.InitialDirectory = diretorioInicial;
            sfd.Title = "Salvar arquivo";
            sfd.CheckPathExists = true;
            sfd.Filter = filtro;
            sfd.FileName = nomeArquivo;
            sfd.RestoreDirectory = true;

            if (sfd.ShowDialog() == DialogResult.OK)
                return sfd.FileName;
            return "";
        }

        /// <summary>
        /// Seleciona um arquivo a ser aberto
        /// </summary>
        /// <param name="filtro"></param>
        /// <returns></returns>
        public static string AbrirArquivoDialog(string filtro)
        {
            using (OpenFileDialog ofd = new OpenFileDialog())
            {
                ofd.Filter = filtro;
                ofd.Title = "Selecione o arquivo";
                if (ofd.ShowDialog() == DialogResult.OK)
                    return ofd.FileName;
                return "";
            }
        }

        /// <summary>
        /// abre a interface grafica para o usuario selecionar um diretorio
        /// </summary>
        /// <returns>o diretorio selecionado</returns>
        public static string SelecionarPastaDialog()
        {
            return SelecionarPastaDialog(null);
        }

        /// <summary>
        /// abre a interface grafica para o usuario selecionar um diretorio
        /// </summary>
        /// <param name="pasta">sugestao de pasta que a janela deve abrir</param>
        /// <returns>o diretorio selecionado</returns>
        public static string SelecionarPastaDialog(string pasta)
        {
            using (FolderBrowserDialog fbd = new FolderBrowserDialog())
            {
                // Without a valid suggestion, browsing starts at My Computer.
                if (pasta == null || !Directory.Exists(pasta))
                    fbd.RootFolder = Environment.SpecialFolder.MyComputer;
                else
                    fbd.SelectedPath = pasta;
                
                fbd.Description = "Selecione o diretório";
                if (fbd.ShowDialog() == DialogResult.OK)
                    return fbd.SelectedPath;
                return "";
            }
        }

        /// <summary>
        /// Apaga os arquivos numerados (caminho + índice) e grava o conteúdo
        /// no primeiro deles que estiver disponível para escrita
        /// </summary>
        /// <param name="qtdArquivos">quantidade de arquivos numerados a serem usados</param>
        /// <param name="caminho"></param>
        /// <param name="byteArray"></param>
        /// <returns>caminho do arquivo gravado</returns>
        public static string ApagarEGravarArquivoDisponivel(int qtdArquivos, string caminho, byte[] byteArray)
        {
            // The index goes before the extension. For example, "c:\tmp\nota.pdf" with qtdArquivos
            // 3 uses nota0.pdf, nota1.pdf and nota2.pdf.
            string extensao = Path.GetExtension(caminho);
            caminho = caminho.Substring(0, caminho.Length - extensao.Length);

            int i = 0;
            while (i < qtdArquivos)
            {
                // A file that is in use cannot be deleted. The error is ignored so the remaining
                // indexes are still tried.
                try
                {
                    string currFilePath = caminho + i + extensao;
                    System.IO.File.Delete(currFilePath);
                }
                catch (Exception e)
                {
                }

                i = i + 1;
            }

            int j = 0;
            // The first index that opens for writing receives the bytes, and the later indexes are
            // left untouched. Only IOException moves on to the next index. Other exceptions
            // propagate.
            while (j < qtdArquivos)
            {
                try
                {
                    string currFilePath = caminho + j + extensao;
                    using (FileStream fs = new FileStream(currFilePath, FileMode.Create, FileAccess.Write))
                    {
                        fs.Write(byteArray, 0, byteArray.Length);
                        fs.Close();
                    }
                    // The returned path is the file that was actually written.
                    caminho = currFilePath;
                    break;
                }
                catch (IOException ex)
                {

                }

                // The exception is thrown only after the last index fails. With qtdArquivos of
                // zero or less, nothing is written and the path without its extension is returned.
                if (j == qtdArquivos-1)
                {
                    throw new ApplicationException("Não foi possível acessar os arquivos");
                }

                j = j + 1;
            }

            return caminho;
        }

        /// <summary>
        /// Extrair um arquivo para um diretorio
        /// </summary>
        /// <param name="caminho"></param>
        /// <param name="arquivo"></param>
        public static void ExtrairArquivo(string caminho, byte[] arquivo)
        {
            // Any existing file at the path is overwritten.
            File.WriteAllBytes(caminho, arquivo);
        }

        /// <summary>
        /// Ler os bytes de um arquivo
        /// </summary>
        /// <param name="caminho"></param>
        /// <returns></returns>
        public static byte[] LerArquivo(string caminho)
        {
            // FileMode.Open throws when the file does not exist. The whole file is read into one
            // buffer with a single Read call.
            using (FileStream fs = new FileStream(caminho, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            {
                byte[] bytes = new byte[fs.Length];
                fs.Read(bytes, 0, Convert.ToInt32(fs.Length));
                return bytes;
            }
        }
    }
}
