/*
 * Hosts the update service in a console process: the first argument is the base address, the host
 * stays open until Ctrl+C and then closes, and exit code 1 means no address was given.
 */
using System;
using System.ServiceModel;
using System.Threading;

namespace UpdateCenter.Host
{
    // Faz a parte do IIS: hospeda o SrvUpdate com basicHttpBinding no endereço dado na linha de comando.
    class Program
    {
        static int Main(string[] args)
        {
            if (args.Length < 1)
            {
                Console.WriteLine("Uso: UpdateCenter.Host.exe http://127.0.0.1/updatecenter/service1.svc");
                return 1;
            }

            ManualResetEvent parar = new ManualResetEvent(false);
            // Setting e.Cancel keeps Ctrl+C from ending the process, so Main goes on to close the
            // host.
            Console.CancelKeyPress += (s, e) => { e.Cancel = true; parar.Set(); };

            ServiceHost host = new ServiceHost(typeof(SrvUpdate), new Uri(args[0]));
            host.AddServiceEndpoint(typeof(IService1), new BasicHttpBinding(), "");
            host.Open();

            Console.WriteLine("UpdateCenter no ar em " + args[0] + " (Ctrl+C para parar)");
            parar.WaitOne();

            host.Close();
            return 0;
        }
    }
}
