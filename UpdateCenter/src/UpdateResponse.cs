/*
 * Data contract returned by Update: an active flag, any error text, the target version, and the
 * FTP directory and login chosen for the requested system.
 */
using System.Runtime.Serialization;
using System.ServiceModel;

namespace UpdateCenter
{
    [DataContract]
    public class UpdateResponse
    {
        [DataMember]
        public bool Ativo { get; set; }

        [DataMember]
        public string Msg { get; set; }

        [DataMember]
        public string Versao { get; set; }

        [DataMember]
        public string FtpDir { get; set; }

        [DataMember]
        public string FtpUsuario { get; set; }

        [DataMember]
        public string FtpSenha { get; set; }

    }
}
