/*
 * Data contract a caller fills to ask Update which version and FTP folder apply to its system.
 */
using System.Runtime.Serialization;
using System.ServiceModel;

namespace UpdateCenter
{
    [DataContract]
    public class UpdateRequest
    {

        [DataMember]
        public string CodigoCliente { get; set; }

        [DataMember]
        public string Sistema { get; set; }

        [DataMember]
        public string Versao { get; set; }

    }
}
