using System;
using System.IO;
using System.Reflection;
using System.Windows;
using LibBase.Ambiente;

namespace LibBase.Scripts
{
    public class ScriptController
    {
        /// <summary>
        /// Método para executar um script em qualquer conexão
        /// </summary>
        /// <param name="script"></param>
        /// <param name="conexao"></param>
        public static void ExecutarScript(string script, eNomeConexao conexao)
        {
            // The connection is disposed when the using block ends. The command object is not.
            var conexaoAmbiente = ConexaoAmbiente.GetInstance();
            using (var conexaoSql = conexaoAmbiente.GetConnection(conexao))
            {
                var cmd = conexaoAmbiente.GetCommand(script);
                cmd.Connection = conexaoSql;
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Método para buscar o script e salvar em uma string
        /// </summary>
        /// <param name="nomeScript"></param>
        /// <returns></returns>
        public static string BuscarScript(string nomeScript, Assembly assembly)
        {
            // The name must be the full manifest resource name. When no such resource exists,
            // GetManifestResourceStream returns null and the StreamReader constructor throws
            // ArgumentNullException.
            using (var sr = new StreamReader(assembly.GetManifestResourceStream(nomeScript)))
            {
                var script = LerScript(sr);
                return script;
            }
        }

        /// <summary>
        /// Método auxiliar para ler os scripts
        /// </summary>
        /// <param name="sr"></param>
        /// <returns></returns>
        public static string LerScript(StreamReader sr)
        {
            var linhaSql = "";

            // All lines are joined with line breaks, so the result is a single command
            // text.
            while (sr.Peek() >= 0)
            {
                var linhaLida = sr.ReadLine() + " ";
                // Every line consisting only of the uppercase text GO is replaced with a space, so the whole
                // script is sent as one batch.
                linhaSql += (linhaLida.Trim() == "GO" ? " " : linhaLida) + Environment.NewLine;
            }

            return linhaSql;
        }

    }
}
