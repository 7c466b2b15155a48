using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.ServiceModel;

namespace RalsaVik.Domain.WsVeldaLio {

    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    public interface IIntegracaoChannel : IIntegracao, IClientChannel {
    }

    [DebuggerStepThrough]
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    public partial class IntegracaoClient : ClientBase<IIntegracao>, IIntegracao {

        public IntegracaoClient() {
        }

        public string GetIntegracaoWs(string chave) {
            return base.Channel.GetIntegracaoWs(chave);
        }

        public MovimentoResponse MovimentoInsertOrUpdate(MovimentoRequest[] request) {
            return base.Channel.MovimentoInsertOrUpdate(request);
        }

        public SendFileResponse SendFile(SendFileRequest request) {
            return base.Channel.SendFile(request);
        }

        public LojaConsultaModel[] GetEmpresas(string chave) {
            return base.Channel.GetEmpresas(chave);
        }

        public CsModel[] GetConsultasList(string chave) {
            return base.Channel.GetConsultasList(chave);
        }

        public ConsultaModel[] GetConsultas(string chave, string estacao, string versao, string forma, DateTime? dtIni, DateTime? dtFim, string[] lojasSelecionadas, string[] consultasSelecionadas, string modelo) {
            return base.Channel.GetConsultas(chave, estacao, versao, forma, dtIni, dtFim, lojasSelecionadas, consultasSelecionadas, modelo);
        }

        public void SendConsultas(string chave, string estacao, string versao, string forma, ConsultaModel[] models, string erro) {
            base.Channel.SendConsultas(chave, estacao, versao, forma, models, erro);
        }

        public void SendConsultasV2(string chave, string estacao, string versao, string forma, ConsultaModel[] models, string erro, bool isFinal) {
            base.Channel.SendConsultasV2(chave, estacao, versao, forma, models, erro, isFinal);
        }

        public void SendConsultasV3(string chave, string estacao, string versao, string forma, ConsultaModel[] models, string erro, bool isFirst, bool isFinal) {
            base.Channel.SendConsultasV3(chave, estacao, versao, forma, models, erro, isFirst, isFinal);
        }

        public void SendErro(string chave, string estacao, string versao, string forma, string erro) {
            base.Channel.SendErro(chave, estacao, versao, forma, erro);
        }

        public TimeSpan GetIntervaloConsulta(string chave) {
            return base.Channel.GetIntervaloConsulta(chave);
        }

        public TimeSpan GetIntervaloConsultaV2(string chave, string estacao) {
            return base.Channel.GetIntervaloConsultaV2(chave, estacao);
        }

        public void Test(object[][] dados) {
            base.Channel.Test(dados);
        }
    }
}
