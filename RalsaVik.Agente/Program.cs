using System;
using System.Threading;
using RalsaVik.Domain;

namespace RalsaVik.Agente {
    /*
     * Agente de integração
     *  Roda as rodadas do Atualizador com as configurações da pasta do agente
     *  (Configuracao.cfg) e espera, entre uma e outra, o intervalo que o serviço devolve.
     *  Uso: RalsaVik.Agente.exe <pasta do agente>
     */
    public class Program {
        public static void Main(string[] args) {
            string dir = args[0];
            Atualizador atualizador = new Atualizador(dir);
            atualizador.AtualizarStatus += Console.WriteLine;
            try {
                new UpdateCenterController(dir).AtualizarAgente();
            } catch (Exception ex) {
                Console.WriteLine("Erro ao atualizar o agente\n" + ex.GetBaseException().Message);
            }
            while (true) {
                TimeSpan intervalo = atualizador.Start();
                Console.WriteLine("Próxima rodada em " + intervalo);
                Thread.Sleep(intervalo);
            }
        }
    }
}
