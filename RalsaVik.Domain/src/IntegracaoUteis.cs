/*
 * Builds the integration web service client and configures Windows services through the sc
 * command-line tool. GetWs and ImportacaoArquivo decide their results from marker files on disk.
 * The two public service setters build an sc argument string and pass it to SetServiceOptions,
 * which runs sc hidden and waits for it; a nonzero exit code becomes an ApplicationException.
 * Double quotes are stripped from service names before they go inside the quoted argument.
 */
using System;
using System.IO;
using System.Reflection;
using System.Diagnostics;

using VeldaLioBase.Domain;
using PrireLor.Domain;
using RalsaVik.Domain.WsVeldaLio;

namespace RalsaVik.Domain
{
    public class IntegracaoUteis
    {
        public static IntegracaoClient GetWs(String dir = null)
        {
            var c = new IntegracaoClient();

            // With no dir, the marker file is looked up relative to the current working directory.
            var wsRpt = "AtuCliente.cfg";
            if (dir != null) wsRpt = Path.Combine(dir, wsRpt);

            // The fixed service address replaces the default endpoint on every machine not named
            // DEVPC; on DEVPC it is used only when the marker file exists.
            if (Environment.MachineName != "DEVPC" || File.Exists(wsRpt))
                c.Endpoint.Address = new System.ServiceModel.EndpointAddress("http://dados.example/Dados/Integracao.svc");

            return c;
        }

        public static bool ImportacaoArquivo(String chave)
        {
            eCliente cliente = FuncoesUteis.GetCliente(chave);
            String path = Path.GetDirectoryName(Assembly.GetEntryAssembly().Location);
            String destino = Path.Combine(path, "ImpArquivo.cfg");

            // True when the client for this key is of type Arquivo, or when ImpArquivo.cfg sits
            // beside the entry assembly.
            return cliente == eCliente.Arquivo || File.Exists(destino);
        }

        public static void SetRecoveryOptions(string serviceName)
        {
            int exitCode = SetServiceOptions(serviceName, string.Format("failure \"{0}\" reset= 0 actions= restart/900000", SanitizeServiceName(serviceName)));
            if (exitCode != 0)
                throw new ApplicationException("Erro ao definiar a recuperação do " + serviceName);
        }

        public static void SetStarDelayedOptions(string serviceName)
        {
            int exitCode = SetServiceOptions(serviceName, string.Format("config \"{0}\" start= delayed-auto", SanitizeServiceName(serviceName)));
            if (exitCode != 0)
                throw new ApplicationException("Erro ao definiar a inicialização do " + serviceName);
        }

        private static string SanitizeServiceName(string serviceName)
        {
            // Null becomes empty, and removing quotes keeps the name inside the one quoted sc
            // argument; the exception messages still show the name as given.
            return (serviceName ?? String.Empty).Replace("\"", String.Empty);
        }

        private static int SetServiceOptions(string serviceName, string args)
        {
            int exitCode;

            using (var process = new Process())
            {
                var startInfo = process.StartInfo;
                startInfo.FileName = "sc";
                startInfo.WindowStyle = ProcessWindowStyle.Hidden;
                startInfo.Arguments = args;

                // WaitForExit blocks until sc finishes, so ExitCode is read only after the process
                // has ended.
                process.Start();
                process.WaitForExit();

                exitCode = process.ExitCode;
            }

            return exitCode;
        }
    }
}
