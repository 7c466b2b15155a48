using System;
using System.CodeDom.Compiler;
using System.ServiceModel;

namespace RalsaVik.Domain.WsVeldaLio {

    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [ServiceContract(ConfigurationName = "WsVeldaLio.IIntegracao")]
    public interface IIntegracao {

        [OperationContract(Action = "http://tempuri.org/IIntegracao/GetIntegracaoWs", ReplyAction = "http://tempuri.org/IIntegracao/GetIntegracaoWsResponse")]
        string GetIntegracaoWs(string chave);

        [OperationContract(Action = "http://tempuri.org/IIntegracao/MovimentoInsertOrUpdate", ReplyAction = "http://tempuri.org/IIntegracao/MovimentoInsertOrUpdateResponse")]
        MovimentoResponse MovimentoInsertOrUpdate(MovimentoRequest[] request);

        [OperationContract(Action = "http://tempuri.org/IIntegracao/SendFile", ReplyAction = "http://tempuri.org/IIntegracao/SendFileResponse")]
        SendFileResponse SendFile(SendFileRequest request);

        [OperationContract(Action = "http://tempuri.org/IIntegracao/GetEmpresas", ReplyAction = "http://tempuri.org/IIntegracao/GetEmpresasResponse")]
        LojaConsultaModel[] GetEmpresas(string chave);

        [OperationContract(Action = "http://tempuri.org/IIntegracao/GetConsultasList", ReplyAction = "http://tempuri.org/IIntegracao/GetConsultasListResponse")]
        CsModel[] GetConsultasList(string chave);

        [OperationContract(Action = "http://tempuri.org/IIntegracao/GetConsultas", ReplyAction = "http://tempuri.org/IIntegracao/GetConsultasResponse")]
        ConsultaModel[] GetConsultas(string chave, string estacao, string versao, string forma, DateTime? dtIni, DateTime? dtFim, string[] lojasSelecionadas, string[] consultasSelecionadas, string modelo);

        [OperationContract(Action = "http://tempuri.org/IIntegracao/SendConsultas", ReplyAction = "http://tempuri.org/IIntegracao/SendConsultasResponse")]
        void SendConsultas(string chave, string estacao, string versao, string forma, ConsultaModel[] models, string erro);

        [OperationContract(Action = "http://tempuri.org/IIntegracao/SendConsultasV2", ReplyAction = "http://tempuri.org/IIntegracao/SendConsultasV2Response")]
        void SendConsultasV2(string chave, string estacao, string versao, string forma, ConsultaModel[] models, string erro, bool isFinal);

        [OperationContract(Action = "http://tempuri.org/IIntegracao/SendConsultasV3", ReplyAction = "http://tempuri.org/IIntegracao/SendConsultasV3Response")]
        void SendConsultasV3(string chave, string estacao, string versao, string forma, ConsultaModel[] models, string erro, bool isFirst, bool isFinal);

        [OperationContract(Action = "http://tempuri.org/IIntegracao/SendErro", ReplyAction = "http://tempuri.org/IIntegracao/SendErroResponse")]
        void SendErro(string chave, string estacao, string versao, string forma, string erro);

        [OperationContract(Action = "http://tempuri.org/IIntegracao/GetIntervaloConsulta", ReplyAction = "http://tempuri.org/IIntegracao/GetIntervaloConsultaResponse")]
        TimeSpan GetIntervaloConsulta(string chave);

        [OperationContract(Action = "http://tempuri.org/IIntegracao/GetIntervaloConsultaV2", ReplyAction = "http://tempuri.org/IIntegracao/GetIntervaloConsultaV2Response")]
        TimeSpan GetIntervaloConsultaV2(string chave, string estacao);

        [OperationContract(Action = "http://tempuri.org/IIntegracao/Test", ReplyAction = "http://tempuri.org/IIntegracao/TestResponse")]
        [ServiceKnownType(typeof(MovimentoRequest[]))]
        [ServiceKnownType(typeof(MovimentoRequest))]
        [ServiceKnownType(typeof(MovimentoResponse))]
        [ServiceKnownType(typeof(SendFileRequest))]
        [ServiceKnownType(typeof(SendFileResponse))]
        [ServiceKnownType(typeof(LojaConsultaModel[]))]
        [ServiceKnownType(typeof(LojaConsultaModel))]
        [ServiceKnownType(typeof(CsModel[]))]
        [ServiceKnownType(typeof(CsModel))]
        [ServiceKnownType(typeof(ConsultaModel[]))]
        [ServiceKnownType(typeof(ConsultaModel))]
        [ServiceKnownType(typeof(ConsultaDadosModel[]))]
        [ServiceKnownType(typeof(ConsultaDadosModel))]
        [ServiceKnownType(typeof(string[]))]
        [ServiceKnownType(typeof(object[]))]
        [ServiceKnownType(typeof(object[][]))]
        void Test(object[][] dados);
    }
}
