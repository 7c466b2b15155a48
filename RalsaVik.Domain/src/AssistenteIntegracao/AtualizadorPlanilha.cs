using System;
using System.Net;
using System.ServiceModel;
using VeldaLioBase.Domain;
using RalsaVik.Domain;
using RalsaVik.Domain.WsVeldaLio;

namespace GIntLib.Domain.AssistenteIntegracao
{
    /*
     * Atualizador de Planilha
     *  Envia as linhas de uma planilha ao serviço de integração da chave
     *  pela operação de arquivos do serviço (SendFile).
     */

    public class AtualizadorPlanilha
    {
        public static void Start(String chave, String[] linhas, eFormaIntegracao forma)
        {
            ServicePointManager.Expect100Continue = false;
            IntegracaoClient c = IntegracaoUteis.GetWs();
            String wsUrl = c.GetIntegracaoWs(chave);
            var serv = new IntegracaoClient();
            serv.Endpoint.Address = new EndpointAddress(wsUrl);

            SendFileResponse resp = serv.SendFile(new SendFileRequest()
            {
                Chave = chave,
                Forma = forma.ToString(),
                Linhas = linhas
            });

            if (resp != null && !String.IsNullOrWhiteSpace(resp.Erro))
                throw new ApplicationException(resp.Erro);
        }
    }
}
