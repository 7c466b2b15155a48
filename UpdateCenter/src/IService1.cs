using System;
using System.ServiceModel;

namespace UpdateCenter
{
    // OBSERVAÇÃO: você pode usar o comando "Renomear" no menu "Refatorar" para alterar o nome da interface "IService1" no arquivo de configuração e no código.
    [ServiceContract]
    public interface IService1
    {
        /// <summary>
        /// Only members marked OperationContract are exposed by the service; anything else stays
        /// off the contract.
        /// </summary>
        [OperationContract]
        DateTime? VerifyLicense(string sistema, string codigoCliente, string estacao, string outrosDados);

        [OperationContract]
        UpdateResponse Update(UpdateRequest request);
    }
}
