// Stand-in for the central integration service (WsVeldaLio.IIntegracao), a server of the maker's
// that this machine can't have: hosts IntegracaoStub on loopback until it is stopped.
// Uso: mono Integracao.Stub.exe <porta> <pasta de dados> [tamanho máximo da mensagem, em bytes]

using System;
using System.ServiceModel;
using System.Threading;

namespace Integracao.Stub {
    public class Program {
        public static void Main(string[] args) {
            int porta = int.Parse(args[0]);
            long maxMensagem = args.Length > 2 ? long.Parse(args[2]) : int.MaxValue;
            ServiceHost host = IntegracaoStub.Abrir(porta, args[1], maxMensagem);
            Console.WriteLine("Serviço de integração em " + host.BaseAddresses[0] +
                              ", dados em " + args[1]);
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
