using System;
using System.IO;

namespace VeldaLioBase.Domain
{
    /*
     * Controlador de Configuração
     *  Lê as configurações do agente do arquivo Configuracao.cfg da pasta do agente,
     *  uma por linha, na forma Nome=valor (Servidor, Usuario, Senha, Db, Chave, Alias).
     *  Linhas vazias, linhas iniciadas por # e nomes desconhecidos são ignorados.
     */

    public class ConfiguracaoController
    {
        public const String Arquivo = "Configuracao.cfg";

        public static DadosConfiguracao Load(String dir)
        {
            DadosConfiguracao dados = new DadosConfiguracao();

            foreach (String linha in File.ReadAllLines(Path.Combine(dir, Arquivo)))
            {
                if (linha.TrimStart().StartsWith("#")) continue;
                int i = linha.IndexOf('=');
                if (i <= 0) continue;

                String valor = linha.Substring(i + 1).Trim();
                switch (linha.Substring(0, i).Trim().ToLower())
                {
                    case "servidor": dados.Servidor = valor; break;
                    case "usuario": dados.Usuario = valor; break;
                    case "senha": dados.Senha = valor; break;
                    case "db": dados.Db = valor; break;
                    case "chave": dados.Chave = valor; break;
                    case "alias": dados.Alias = valor; break;
                }
            }

            return dados;
        }
    }
}
