/*
 * Exposes a folder's contents as JSON. Listar serializes a ListarDirModel holding the directory
 * and one ListarDirFileModel per file with its last write time. Get serializes a file's lines as a
 * JSON array of strings. Both use JavaScriptSerializer and let IO errors, such as a missing path,
 * propagate to the caller.
 */
using System;
using System.Collections.Generic;
using System.IO;
using PrireLor.Base;
using VeldaLioBase.Domain;
using System.Web.Script.Serialization;
using PrireLor.Domain;
using System.Data.SqlClient;

namespace RalsaVik.Domain
{
    /*
     * Controlador de Pasta
     *  Responsável por:
     *   - Acessar a Pasta que contém os arquivos para integração
     *   - Efetuar o controle dos arquivos
     */

    public class PastaController
    {
        private eCliente Cliente;
        private String Diretorio;

        // Inicializa a instância
        public PastaController(eCliente cliente, String diretorio)
        {
            Cliente = cliente;
            Diretorio = diretorio;
        }

        // Lista Diretório
        public String Listar()
        {
            // Only files directly in Diretorio are listed; GetFiles returns full paths, so
            // FileName carries the directory prefix.
            String[] files = Directory.GetFiles(Diretorio, "*.*", SearchOption.TopDirectoryOnly);
            ListarDirModel listar = new ListarDirModel() { Diretorio = Diretorio };

            foreach (var file in files)
            {
                ListarDirFileModel f = new ListarDirFileModel() { FileName = file };
                listar.Files.Add(f);
                // Local time is formatted day/month/year with a 24-hour clock and kept as a
                // string, so the serializer emits it unchanged.
                f.LastWriteTime = File.GetLastWriteTime(file).ToString("dd/MM/yyyy HH:mm:ss");
            }

            return new JavaScriptSerializer().Serialize(listar);
        }

        public String Get(String fileName)
        {
            // fileName is used as given and is not combined with Diretorio.
            String[] linhas = File.ReadAllLines(fileName);
            return new JavaScriptSerializer().Serialize(linhas);
        }
    }

    public class ListarDirModel
    {
        public String Diretorio { get; set; }
        public List<ListarDirFileModel> Files { get; set; }

        public ListarDirModel()
            : base()
        {
            // Starting with an empty list lets Listar add files directly, and an empty folder
            // serializes as an empty array.
            Files = new List<ListarDirFileModel>();
        }
    }

    public class ListarDirFileModel
    {
        public String FileName { get; set; }
        public String LastWriteTime { get; set; }
    }
}
