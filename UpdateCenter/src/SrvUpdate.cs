/*
 * Implements the service contract, with no state shared between calls. VerifyLicense grants a
 * fixed 30-day window. Update maps a requested system and client code to an FTP directory and a
 * target version, building its whole reply in one UpdateResponse. Ativo and Msg are filled before
 * any branching, so a thrown exception still returns a response, with the exception text in Msg.
 * Each branch either appends a subfolder to the shared base directory or replaces it outright, and
 * the FTP login fields are then filled whichever branch ran.
 */
using System;
using System.ServiceModel;
using System.Data.Entity.Core.EntityClient;
using UpdateCenter.Map;
using System.Data.Entity.Core.Objects;
using System.IO;

namespace UpdateCenter
{
    public class SrvUpdate : IService1
    {
        #region IService1 Members

        /// <summary>
        /// All four arguments are ignored: the result is always today's date, with the time zeroed,
        /// plus 30 days.
        /// </summary>
        public DateTime? VerifyLicense(string sistema, string codigoCliente, string estacao, string outrosDados)
        {
            int dias = 30;
            return DateTime.Today.AddDays(dias);
        }

        public UpdateResponse Update(UpdateRequest request)
        {
            UpdateResponse response = new UpdateResponse();
            try
            {
                response.Ativo = true;
                response.Msg = "";

                string dir = "ftp://ftp.smarterasp.net/talrerex/data/UpdateCenter/";

                // Sistema is matched case-insensitively by lower-casing it, so "CEO" and "ceo"
                // both reach this branch, while CodigoCliente below is compared exactly. A null
                // request or Sistema throws here, and the catch returns Ativo true with FtpDir and
                // Versao left null.
                if (request.Sistema.ToLower() == "ceo")
                {
                    // Client code "000000" selects a test folder with its own version; any other
                    // code goes to the default folder.
                    if (request.CodigoCliente == "000000")
                    {
                        dir += @"Ceo/Test/";
                        response.Versao = "2.0.2.1";
                    }
                    else if (request.CodigoCliente == "41824cfd-ab50-487b-aba6-c6f89efa95d5")
                    {
                        dir += @"Ceo/Expander/";
                        response.Versao = "2.0.4.36";
                    }
                    else
                    {
                        dir += @"Ceo/Default/";
                        response.Versao = "2.0.4.36";
                    }
                }
                else if (request.Sistema.ToLower() == "ponto")
                {
                    if (request.CodigoCliente == "000000")
                    {
                        dir += @"Ponto/Test/";
                        response.Versao = "2.0.0.5";
                    }
                    else
                    {
                        dir += @"Ponto/Default/";
                        response.Versao = "2.0.0.5";
                    }
                }
                else if (request.Sistema.ToLower() == "eagle")
                {
                    dir += @"Eagle/Default/";
                    response.Versao = "1.0.0.12";
                }
                else if (request.Sistema.ToLower() == "veldalioint")
                {
                    // Unlike the += branches, this assignment replaces dir with a different base
                    // path, discarding the shared base set above.
                    dir = @"ftp://ftp.smarterasp.net/veldalio/data/UpdateCenter/VeldalioInt/Default/";
                    response.Versao = "1.0.5.43";
                }
                else if (request.Sistema.ToLower() == "veldaliointsvc")
                {
                    dir = @"ftp://ftp.smarterasp.net/veldalio/data/UpdateCenter/VeldalioIntSvc/Default/";
                    response.Versao = "1.0.5.45";

                    string cod = (request.CodigoCliente ?? "").ToUpper().Trim();
                }
                else if (request.Sistema.ToLower() == "veldalioutilitariosctp")
                {
                    dir = @"ftp://ftp.smarterasp.net/veldalio/data/UpdateCenter/VeldalioUtilitariosCtp/Default/";
                    response.Versao = "1.0.0.2";
                }
                else if (request.Sistema.ToLower() == "pdv")
                {
                    dir += @"Pdv/Default/";
                    response.Versao = "1.0.0.87";
                }

                // A Sistema that matches no branch still reaches this point, so FtpDir is the bare
                // base directory and Versao stays null, while the FTP login is filled as usual.
                response.FtpDir = dir;
                response.FtpUsuario = "ftp-user-001";
                response.FtpSenha = "<ftp-password>";
            }
            catch (Exception ex)
            {
                // Ativo was already set to true before the failure, so an error shows only in Msg.
                response.Msg = ex.ToString();
            }

            return response;
        }

        #endregion

        private void SaveLog(string msg, string fileName = null)
        {
            if (Environment.MachineName != "TALREREX1")
            {
                string file = @"h:\root\home\ftp-user-001\www\veldaLio\Dados\" + fileName;
                File.AppendAllText(file, msg);
            }
        }

        private ModeloContainer GetDb()
        {
            string srv = "203.0.113.10";
            string db = "talrerex11";

            string usr = "talrerex11";
            string pass = Environment.GetEnvironmentVariable("UPDATECENTER_DB_PASSWORD");

            EntityConnectionStringBuilder entity = new EntityConnectionStringBuilder();

            entity.Metadata = string.Format("res://*/{0}.csdl|res://*/{0}.ssdl|res://*/{0}.msl", "Map.Modelo");
            entity.Provider = "MySql.Data.MySqlClient";
            entity.ProviderConnectionString = "server=" + srv + ";user id=" + usr + ";password=" + pass + ";database=" + db;

            string cStr = entity.ToString();
            ModeloContainer meuModelo = new ModeloContainer(cStr);

            return meuModelo;
        }
    }
}
