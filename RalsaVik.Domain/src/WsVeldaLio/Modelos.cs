using System;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;

namespace RalsaVik.Domain.WsVeldaLio {

    // The data contracts of the service reference. They carry the service's own contract
    // namespace, so the service reads them whatever the client's CLR namespace is.

    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name = "ConsultaModel", Namespace = "http://schemas.datacontract.org/2004/07/VeldaLioBase.Domain")]
    [Serializable]
    public partial class ConsultaModel {
        [DataMember]
        public string Dbms { get; set; }
        [DataMember]
        public string Servidor { get; set; }
        [DataMember]
        public string Db { get; set; }
        [DataMember]
        public string Modelo { get; set; }
        [DataMember]
        public int? CommandTimeOut { get; set; }
        [DataMember]
        public ConsultaDadosModel[] Consultas { get; set; }
    }

    // Valores is given either an object[] of numbers or the string[] of a ListStr query. It is
    // declared object, with both array types known: Mono's serializer fails on a string[] held in
    // a member declared object[].
    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name = "ConsultaDadosModel", Namespace = "http://schemas.datacontract.org/2004/07/VeldaLioBase.Domain")]
    [Serializable]
    [KnownType(typeof(string[]))]
    [KnownType(typeof(object[]))]
    public partial class ConsultaDadosModel {
        [DataMember]
        public string Nome { get; set; }
        [DataMember]
        public string Sql { get; set; }
        [DataMember]
        public string Modelo { get; set; }
        [DataMember]
        public string Erro { get; set; }
        [DataMember]
        public object Valor { get; set; }
        [DataMember]
        public object Valores { get; set; }
        [DataMember]
        public TimeSpan? TempoExecucao { get; set; }
        [DataMember]
        public string CustomizacaoBase { get; set; }
    }

    // One query the service can run for the key: Nome is what SetConsultas takes.
    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name = "CsModel", Namespace = "http://schemas.datacontract.org/2004/07/VeldaLioBase.Domain")]
    [Serializable]
    public partial class CsModel {
        [DataMember]
        public string Nome { get; set; }
    }

    // One store of the key: Codigo is what SetEmpresas takes.
    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name = "LojaConsultaModel", Namespace = "http://schemas.datacontract.org/2004/07/VeldaLioBase.Domain")]
    [Serializable]
    public partial class LojaConsultaModel {
        [DataMember]
        public string Codigo { get; set; }
        [DataMember]
        public string Nome { get; set; }
    }

    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name = "MovimentoRequest", Namespace = "http://schemas.datacontract.org/2004/07/VeldaLioBase.Domain")]
    [Serializable]
    public partial class MovimentoRequest {
    }

    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name = "MovimentoResponse", Namespace = "http://schemas.datacontract.org/2004/07/VeldaLioBase.Domain")]
    [Serializable]
    public partial class MovimentoResponse {
    }

    // A file's lines for the key; Forma is the name of an eFormaIntegracao member.
    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name = "SendFileRequest", Namespace = "http://schemas.datacontract.org/2004/07/VeldaLioBase.Domain")]
    [Serializable]
    public partial class SendFileRequest {
        [DataMember]
        public string Chave { get; set; }
        [DataMember]
        public string Forma { get; set; }
        [DataMember]
        public string[] Linhas { get; set; }
    }

    // Erro is empty when the service took the file.
    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name = "SendFileResponse", Namespace = "http://schemas.datacontract.org/2004/07/VeldaLioBase.Domain")]
    [Serializable]
    public partial class SendFileResponse {
        [DataMember]
        public string Erro { get; set; }
    }
}
