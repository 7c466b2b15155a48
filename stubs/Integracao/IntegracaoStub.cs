// Stand-in for the central integration service (WsVeldaLio.IIntegracao), a server of the maker's
// that this machine can't have. It serves the operations the agent calls from what a run puts in
// its data folder, and records what the agent sends there:
//   <chave>.json             given by the run: {"Intervalo": "00:05:00", "Empresas": [LojaConsultaModel],
//                            "Consultas": [ConsultaModel]}; an absent file is an unknown key.
//   <chave>.resultados.xml   the models of the last round, joined from their chunks
//                            (DataContractSerializer of ConsultaModel[]).
//   <chave>.arquivos.txt     the lines of the files sent (SendFile).
//   <chave>.log              one line per call: round start, each chunk, errors, files.

using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Text;
using System.Runtime.Serialization;
using System.Web.Script.Serialization;
using System.Xml;
using RalsaVik.Domain.WsVeldaLio;

namespace Integracao.Stub {
    public class DadosChave {
        public string Intervalo { get; set; }
        public LojaConsultaModel[] Empresas { get; set; }
        public ConsultaModel[] Consultas { get; set; }
    }

    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single,
        ConcurrencyMode = ConcurrencyMode.Single, IncludeExceptionDetailInFaults = true)]
    public class IntegracaoStub : IIntegracao {
        private readonly string Pasta;
        private readonly string Endereco;
        private readonly long MaxMensagem;
        private readonly Dictionary<string, List<ConsultaModel>> Recebidos =
            new Dictionary<string, List<ConsultaModel>>();
        private readonly Dictionary<string, ConsultaModel> EmMontagem =
            new Dictionary<string, ConsultaModel>();
        private readonly Dictionary<string, HashSet<string>> Partes =
            new Dictionary<string, HashSet<string>>();

        public IntegracaoStub(string pasta, string endereco, long maxMensagem) {
            Pasta = pasta;
            Endereco = endereco;
            MaxMensagem = maxMensagem;
        }

        public static ServiceHost Abrir(int porta, string pasta, long maxMensagem) {
            string endereco = "http://localhost:" + porta + "/Dados/Integracao.svc";
            var host = new ServiceHost(new IntegracaoStub(pasta, endereco, maxMensagem), new Uri(endereco));
            var binding = new BasicHttpBinding();
            binding.MaxReceivedMessageSize = int.MaxValue;
            binding.ReaderQuotas = XmlDictionaryReaderQuotas.Max;
            host.AddServiceEndpoint(typeof(IIntegracao), binding, "");
            host.Open();
            return host;
        }

        private DadosChave Ler(string chave) {
            string arquivo = Path.Combine(Pasta, chave + ".json");
            if (!File.Exists(arquivo))
                throw new FaultException("Chave não cadastrada: " + chave);
            var js = new JavaScriptSerializer() {MaxJsonLength = int.MaxValue};
            return js.Deserialize<DadosChave>(File.ReadAllText(arquivo));
        }

        private void Registrar(string chave, string linha) {
            File.AppendAllText(Path.Combine(Pasta, chave + ".log"),
                DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " + linha + Environment.NewLine);
        }

        private static string Serializar(ConsultaModel[] models) {
            var sb = new StringBuilder();
            using (XmlWriter w = XmlWriter.Create(sb))
                new DataContractSerializer(typeof(ConsultaModel[])).WriteObject(w, models);
            return sb.ToString();
        }

        // The worker service is this same host.
        public string GetIntegracaoWs(string chave) {
            Ler(chave);
            return Endereco;
        }

        public LojaConsultaModel[] GetEmpresas(string chave) {
            return Ler(chave).Empresas ?? new LojaConsultaModel[0];
        }

        public CsModel[] GetConsultasList(string chave) {
            return (Ler(chave).Consultas ?? new ConsultaModel[0])
                .SelectMany(m => m.Consultas).Select(c => c.Nome).Distinct()
                .Select(n => new CsModel() {Nome = n}).ToArray();
        }

        // A new round: the models of the key, narrowed to the chosen model and queries, with the
        // period put in place of @dtIni and @dtFim.
        public ConsultaModel[] GetConsultas(string chave, string estacao, string versao, string forma,
            DateTime? dtIni, DateTime? dtFim, string[] lojasSelecionadas,
            string[] consultasSelecionadas, string modelo) {
            var models = new List<ConsultaModel>();
            foreach (ConsultaModel m in Ler(chave).Consultas ?? new ConsultaModel[0]) {
                if (!string.IsNullOrWhiteSpace(modelo) && m.Modelo != modelo) continue;
                m.Consultas = m.Consultas.Where(c => consultasSelecionadas == null ||
                                                     consultasSelecionadas.Length == 0 ||
                                                     consultasSelecionadas.Contains(c.Nome)).ToArray();
                foreach (ConsultaDadosModel c in m.Consultas.Where(c => c.Sql != null)) {
                    if (dtIni.HasValue) c.Sql = c.Sql.Replace("@dtIni", dtIni.Value.ToString("yyyy-MM-dd"));
                    if (dtFim.HasValue) c.Sql = c.Sql.Replace("@dtFim", dtFim.Value.ToString("yyyy-MM-dd"));
                }
                if (m.Consultas.Length > 0) models.Add(m);
            }
            Recebidos[chave] = new List<ConsultaModel>();
            EmMontagem.Remove(chave);
            Gravar(chave);
            Registrar(chave, "GetConsultas estacao=" + estacao + " versao=" + versao + " forma=" + forma +
                             " lojas=" + string.Join(",", lojasSelecionadas ?? new string[0]) +
                             " modelos=" + models.Count);
            return models.ToArray();
        }

        // Chunks of one model: isFirst opens it, isFinal closes it; a chunk sent again is kept once.
        // A chunk larger than MaxMensagem is refused with HTTP 413, as the real service's request
        // limit does (Mono's WCF host does not apply MaxReceivedMessageSize itself).
        public void SendConsultasV3(string chave, string estacao, string versao, string forma,
            ConsultaModel[] models, string erro, bool isFirst, bool isFinal) {
            Ler(chave);
            string parte = Serializar(models);
            if (parte.Length > MaxMensagem) {
                Registrar(chave, "SendConsultasV3 estacao=" + estacao + " forma=" + forma + " isFirst=" + isFirst + " isFinal=" + isFinal +
                                 " consultas=" + models.Sum(m => m.Consultas.Length) + " recusado (413)");
                OperationContext.Current.OutgoingMessageProperties[HttpResponseMessageProperty.Name] =
                    new HttpResponseMessageProperty() {
                        StatusCode = HttpStatusCode.RequestEntityTooLarge,
                        StatusDescription = "Request Entity Too Large"
                    };
                return;
            }
            if (isFirst || !EmMontagem.ContainsKey(chave)) {
                ConsultaModel m = models[0];
                EmMontagem[chave] = new ConsultaModel() {
                    Dbms = m.Dbms, Servidor = m.Servidor, Db = m.Db, Modelo = m.Modelo,
                    CommandTimeOut = m.CommandTimeOut, Consultas = new ConsultaDadosModel[0]
                };
                Partes[chave] = new HashSet<string>();
            }
            bool repetido = !Partes[chave].Add(parte);
            if (!repetido)
                EmMontagem[chave].Consultas = EmMontagem[chave].Consultas
                    .Concat(models.SelectMany(m => m.Consultas)).ToArray();
            Registrar(chave, "SendConsultasV3 estacao=" + estacao + " forma=" + forma + " isFirst=" + isFirst +
                             " isFinal=" + isFinal + " consultas=" + models.Sum(m => m.Consultas.Length) +
                             (repetido ? " (repetido)" : "") + (erro != null ? " erro=" + erro : ""));
            if (!isFinal) return;
            if (!Recebidos.ContainsKey(chave)) Recebidos[chave] = new List<ConsultaModel>();
            Recebidos[chave].Add(EmMontagem[chave]);
            EmMontagem.Remove(chave);
            Gravar(chave);
        }

        private void Gravar(string chave) {
            using (XmlWriter w = XmlWriter.Create(Path.Combine(Pasta, chave + ".resultados.xml")))
                new DataContractSerializer(typeof(ConsultaModel[])).WriteObject(w, Recebidos[chave].ToArray());
        }

        public void SendErro(string chave, string estacao, string versao, string forma, string erro) {
            Registrar(chave, "SendErro estacao=" + estacao + " forma=" + forma + " erro=" + erro);
        }

        public TimeSpan GetIntervaloConsulta(string chave) {
            return TimeSpan.Parse(Ler(chave).Intervalo);
        }

        public TimeSpan GetIntervaloConsultaV2(string chave, string estacao) {
            return GetIntervaloConsulta(chave);
        }

        public SendFileResponse SendFile(SendFileRequest request) {
            if (!File.Exists(Path.Combine(Pasta, request.Chave + ".json")))
                return new SendFileResponse() {Erro = "Chave não cadastrada: " + request.Chave};
            File.AppendAllLines(Path.Combine(Pasta, request.Chave + ".arquivos.txt"), request.Linhas);
            Registrar(request.Chave, "SendFile forma=" + request.Forma + " linhas=" + request.Linhas.Length);
            return new SendFileResponse();
        }

        // Not called by the agent.
        public MovimentoResponse MovimentoInsertOrUpdate(MovimentoRequest[] request) {
            throw new NotSupportedException();
        }

        public void SendConsultas(string chave, string estacao, string versao, string forma,
            ConsultaModel[] models, string erro) {
            throw new NotSupportedException();
        }

        public void SendConsultasV2(string chave, string estacao, string versao, string forma,
            ConsultaModel[] models, string erro, bool isFinal) {
            throw new NotSupportedException();
        }

        public void Test(object[][] dados) {
            throw new NotSupportedException();
        }
    }
}
