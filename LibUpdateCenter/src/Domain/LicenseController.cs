/*
 * Decides whether this machine is licensed for a system, caching the server's answer in an
 * encrypted local XML file. VerificarLicenca first tries to replace today's date with NTP time,
 * then asks the update service for an expiry date; on success it rewrites the file and validates
 * from it, and if anything in that block throws it validates from whatever file is left. Validar
 * reads the file through LoadConexao and accepts when the stored station matches and the date has
 * not passed. Values in the file pass through Cripta, so saving and loading depend on the same
 * encryption.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Web;
using System.Xml;
using System.Xml.Linq;
using LibUpdateCenter.UpdateCenterService;

namespace LibUpdateCenter.Domain
{
    public class LicenseController
    {
        #region[Variaveis]
        
        /// <summary>
        /// Relative path, so the file is resolved against the process's current directory rather
        /// than the application folder.
        /// </summary>
        private string FilePath = "Licença.xml";

        #endregion

        #region[MétodosPúblicos]
        /// <summary>
        /// Verifica a licença
        /// </summary>
        /// <param name="sistema">Nome do Sistema</param>
        /// <param name="codigoCliente">Código do Cliente</param>
        /// <param name="outrosDados"></param>
        /// <returns></returns>
        public bool VerificarLicenca(string sistema,string codigoCliente,string outrosDados)
        {
            DateTime dataAtual = DateTime.Today;

            #region[DATA ONLINE]

            try
            {
                // Any DNS or socket failure in the NTP query leaves the local date in use.
                dataAtual = this.GetNetworkTime();
            }
            catch (Exception)
            { }

            #endregion

            #region[LICENÇA ONLINE]

            try
            {
                string nomeMaquina = System.Environment.MachineName;

                ServicePointManager.Expect100Continue = false;
                UpdateCenterService.SrvUpdate upSrv = new UpdateCenterService.SrvUpdate();

                DateTime? dtLimite = null;
                bool ativo = true;
                
                upSrv.VerifyLicense(sistema, codigoCliente, nomeMaquina, outrosDados, out dtLimite, out ativo);
                
                // The old cache is deleted only after the service call returned, so a network
                // failure keeps it for the offline path; a null date then leaves no file and the
                // check fails.
                if(File.Exists(FilePath))
                {
                    try
                    {
                        File.Delete(FilePath);
                    }
                    catch (Exception)
                    { }
                }

                if (dtLimite == null)
                    return false;

                DadosLicenca dados = new DadosLicenca();
                dados.Estacao = nomeMaquina;
                dados.DataLimite = (DateTime)dtLimite;
                this.SaveConexao(dados);

                // Validates by re-reading the file just saved, so the online and offline paths
                // share one rule.
                return Validar(dataAtual);
            }
            catch (Exception)
            {
                #region[LICENÇA OFFLINE]

                // Any exception in the online block, including a failed save, falls back to the
                // cached file; with no file Validar returns false.
                return Validar(dataAtual);

                #endregion
            }

            #endregion
        }
        #endregion

        #region[MétodosPrivados]

        /// <summary>
        /// Valida a licença
        /// </summary>
        /// <param name="dataAtual"></param>
        /// <returns></returns>
        private bool Validar(DateTime dataAtual)
        {
            DadosLicenca dados = LoadConexao();

            if (dados == null)
                return false;

            // The station match ignores case, while "ALL" must match exactly in upper case.
            if (dados.Estacao == "ALL" || dados.Estacao.ToUpper() == System.Environment.MachineName.ToUpper())
            {
                // Only dates are compared, so the license holds through the whole limit day; with
                // limit 10/05, today 10/05 passes and 11/05 fails.
                return (dataAtual.Date <= dados.DataLimite.Date) ? true : false;
            }
            
            return false;
        }

        /// <summary>
        /// Baixa licença
        /// </summary>
        /// <param name="dataAtual"></param>
        /// <returns></returns>
        private bool BaixarLicenca(DateTime dataAtual, string sistema, string codigoCliente, string outrosDados)
        {
            ServicePointManager.Expect100Continue = false;
            UpdateCenterService.SrvUpdate upSrv = new UpdateCenterService.SrvUpdate();

            DateTime? dtLimite = null;
            bool ativo = true;

            upSrv.VerifyLicense(sistema, codigoCliente, System.Environment.MachineName, outrosDados, out dtLimite, out ativo);
            
            if (dtLimite == null)
                return false;
            else
                return true;
        }

        /// <summary>
        /// Carrega os dados da licença a partir do arquivo
        /// </summary>
        private DadosLicenca LoadConexao()
        {
            if (!File.Exists(FilePath))
                return null;

            DadosLicenca dados = new DadosLicenca();

            //Pega Informacoes
            XElement element = XElement.Load(FilePath);
            if (element.HasElements)
            {
                IEnumerable<XElement> lstReg = null;
                lstReg = from el in element.Elements()
                         select el;

                // Only the first child element is read; dados1 holds the encrypted station and
                // dados2 the encrypted date text.
                dados.Estacao = Base.Cripta.Descriptografar(lstReg.ElementAtOrDefault(0).Element("dados1").Value);
                // Parses the text SaveConexao wrote with ToShortDateString, both under the current
                // culture; the time part is lost, which Validar ignores anyway.
                dados.DataLimite = Convert.ToDateTime(Base.Cripta.Descriptografar(lstReg.ElementAtOrDefault(0).Element("dados2").Value));
            }
            else
            {
                return null;
            }

            return dados;
        }

        /// <summary>
        /// Salva os dados da licença no arquivo
        /// </summary>
        /// <param name="dados"></param>
        private void SaveConexao(DadosLicenca dados)
        {
            //cria o documento XML
            XmlDocument doc = new XmlDocument();
            // Saving an empty Config root first overwrites any existing file, so each call leaves
            // exactly one parametro record.
            doc.LoadXml("<?xml version='1.0' encoding='utf-8'?><Config></Config>");
            doc.Save(FilePath);

            XElement element = XElement.Load(FilePath);

            IEnumerable<XElement> lstReg = null;
            lstReg = from el in element.Elements()
                     select el;

            int qtdeRegistros = lstReg.Count();
            qtdeRegistros++;

            XmlDocument docData = new XmlDocument();
            docData.Load(FilePath);

            XmlElement parametro = docData.CreateElement("parametro");

            XmlElement xeDados1 = docData.CreateElement("dados1");
            XmlElement xeDados2 = docData.CreateElement("dados2");

            xeDados1.InnerText = Base.Cripta.Criptografar(dados.Estacao);
            parametro.AppendChild(xeDados1);
            xeDados2.InnerText = Base.Cripta.Criptografar(dados.DataLimite.ToShortDateString());
            parametro.AppendChild(xeDados2);

            docData.DocumentElement.AppendChild(parametro);
            docData.Save(FilePath);
        }

        /// <summary>
        /// Pega a data atual
        /// </summary>
        /// <returns></returns>
        private DateTime GetNetworkTime()
        {
            // NTP message size (RFC 2030)
            var ntpData = new byte[48];

            //Setting the Leap Indicator, Version Number and Mode values
            ntpData[0] = 0x1B; //LI = 0 (no warning), VN = 3, Mode = 3 (Client Mode)

            System.Net.IPAddress[] addresses = Dns.GetHostEntry("pool.ntp.org").AddressList;

            //The UDP port number assigned to NTP is 123
            var ipEndPoint = new IPEndPoint(addresses[0], 123);
            //NTP uses UDP

            var socket = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp);
            socket.Connect(ipEndPoint);

            socket.Send(ntpData);
            // Send and Receive reuse the same 48-byte buffer, so after Receive it holds the
            // server's reply.
            socket.Receive(ntpData);
            socket.Close();

            //Offset to get to the "Transmit Timestamp" field (time at which the reply 
            //departed the server for the client, in 64-bit timestamp format."
            const byte serverReplyTime = 40;

            //Get the seconds part (big-endian)
            ulong intPart = (ulong)ntpData[serverReplyTime] << 24 | (ulong)ntpData[serverReplyTime + 1] << 16 | (ulong)ntpData[serverReplyTime + 2] << 8 | ntpData[serverReplyTime + 3];

            //Get the seconds fraction (big-endian)
            ulong fractPart = (ulong)ntpData[serverReplyTime + 4] << 24 | (ulong)ntpData[serverReplyTime + 5] << 16 | (ulong)ntpData[serverReplyTime + 6] << 8 | ntpData[serverReplyTime + 7];

            // Seconds since 1900 become milliseconds, with the 32-bit fraction scaled by
            // 1000/2^32; for example a fraction of 0x80000000 adds 500 ms.
            var milliseconds = (intPart * 1000) + ((fractPart * 1000) / 0x100000000L);

            //**UTC** time
            var networkDateTime = (new DateTime(1900, 1, 1)).AddMilliseconds((long)milliseconds);

            return networkDateTime;
        }

        #endregion
    }
}
