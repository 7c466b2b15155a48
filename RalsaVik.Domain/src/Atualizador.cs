/*
 * Pulls database queries from a remote integration web service, runs each one against a local
 * database and sends the results back in batches. Start(dtIni, dtFim, forma, modelo) drives the
 * flow: it resolves the integration endpoint and fetches ConsultaModel groups. For each group it
 * opens one connection and fills every ConsultaDadosModel with a value, a value list, expanded
 * rows or an error text, then uploads the group with SendConsultasV3. GetConnection, GetCommand
 * and GetAdapter pick the ADO.NET provider from the group's Dbms string. Connection settings come
 * from a constructor, while the filters, the timeout and the alias used as machine name are
 * instance state set before Start.
 */
#region

using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.Odbc;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.ServiceModel;
using System.Threading;
using System.Web.Script.Serialization;
using VeldaLioBase.Domain;
using RalsaVik.Domain.Dominio;
using RalsaVik.Domain.WsVeldaLio;
using PrireLor;
using PrireLor.Base;
using PrireLor.Domain;
using FirebirdSql.Data.FirebirdClient;
using MySql.Data.MySqlClient;
using Npgsql;

#endregion

namespace RalsaVik.Domain {
    /// <summary>
    /// Holds the settings for one local database plus optional filters. Call SetConsultas,
    /// SetEmpresas and SetTimeOut before Start so their values reach the fetch and the commands.
    /// </summary>
    public class Atualizador {
        /// <summary>
        /// Settings directory. The first constructor loads configuration from it, and every GetWs
        /// call passes it on. It is null when the second constructor is called without dir.
        /// </summary>
        private readonly string Diretorio;
        private DbProviderFactory factoryDb = null;
        /// <summary>
        /// Text placed before the exception in the error report that Start's outer catch sends.
        /// Only the NexusDb branch of GetConnection assigns it.
        /// </summary>
        private string Aux = "";
        /// <summary>
        /// Query and company filters passed unchanged to the service's GetConsultas. They stay null
        /// until SetConsultas or SetEmpresas is called.
        /// </summary>
        private string[] Consultas;
        private string Db;
        private string[] Empresas;
        private string Servidor;
        private string Usuario;
        private string Senha;
        private string Chave;
        private string Alias;
        /// <summary>
        /// Fallback command timeout in seconds, set by SetTimeOut. Start uses it only when the
        /// group itself has no positive CommandTimeOut.
        /// </summary>
        private int? TimeOutCommand;

        /// <summary>
        /// Resolves the provider factory on first read and caches it. The registration is therefore
        /// needed only when an Interbase connection is built or GetAdapter falls back to a generic
        /// DbCommand. DbProviderFactories.GetFactory throws if the invariant name is not
        /// registered.
        /// </summary>
        public DbProviderFactory FactoryDb {
            get {
                if (factoryDb == null) {
                    factoryDb = DbProviderFactories.GetFactory(
                        "Borland.Data.AdoDbxClient");
                }
                return factoryDb;
            }
            private set { factoryDb = value; }
        }

        /// <summary>
        /// Loads server, user, password, database and key from the configuration stored in dir. A
        /// blank alias leaves Alias null, so GetMachineName falls back to the real machine name.
        /// </summary>
        public Atualizador(string dir) {
            Diretorio = dir;
            DadosConfiguracao c = ConfiguracaoController.Load(dir);
            Servidor = c.Servidor;
            Usuario = c.Usuario;
            Senha = c.Senha;
            Db = c.Db;
            Chave = c.Chave;
            if (!string.IsNullOrWhiteSpace(c.Alias)) Alias = c.Alias;
        }

        /// <summary>
        /// Takes the same settings directly. dir defaults to null and is only handed on to GetWs. A
        /// blank alias is ignored here as well.
        /// </summary>
        public Atualizador(string servidor, string usuario, string senha, string db,
            string chave, string alias, string dir = null) {
            Diretorio = dir;
            Servidor = servidor;
            Usuario = usuario;
            Senha = senha;
            Db = db;
            Chave = chave;
            if (!string.IsNullOrWhiteSpace(alias)) Alias = alias;
        }

        public event EventStatusHandler AtualizarStatus;

        /// <summary>
        /// Raises AtualizarStatus only when a handler is attached. Every progress, retry and error
        /// message from Start passes through here, and nothing happens when there are no
        /// subscribers.
        /// </summary>
        public void OnAtualizarStatus(string msg) {
            if (AtualizarStatus != null) AtualizarStatus(msg);
        }

        /// <summary>
        /// Runs one automatic cycle with no date range and no model, then asks the service for the
        /// interval until the next cycle for this key and machine name. Errors while reaching the
        /// service or fetching the query list propagate. Failures during execution and upload are
        /// reported to the service and swallowed, because forma is Automatico.
        /// </summary>
        public TimeSpan Start() {
            Start(null, null, eFormaIntegracao.Automatico.ToString(), null);
            IntegracaoClient c = GetWs(Diretorio);
            TimeSpan ts = c.GetIntervaloConsultaV2(Chave, GetMachineName());
            return ts;
        }

        /// <summary>
        /// Copies the list into an array, so later changes to the caller's list have no effect. A
        /// null list throws.
        /// </summary>
        public void SetConsultas(List<string> list) {
            Consultas = list.ToArray();
        }

        public void SetEmpresas(List<string> list) {
            Empresas = list.ToArray();
        }

        /// <summary>
        /// The value is in seconds and is later assigned to IDbCommand.CommandTimeout. Zero is
        /// stored too, since Start only checks for null.
        /// </summary>
        public void SetTimeOut(int segundos) {
            TimeOutCommand = segundos;
        }

        /// <summary>
        /// Turning off Expect100Continue affects the whole process. It stops HTTP requests from
        /// sending an Expect: 100-continue header and waiting for the interim reply before the
        /// body.
        /// </summary>
        public CsModel[] GetConsultas() {
            ServicePointManager.Expect100Continue = false;
            IntegracaoClient c = GetWs(Diretorio);
            CsModel[] lojas = c.GetConsultasList(Chave);
            return lojas;
        }

        /// <summary>
        /// Same pattern as GetConsultas. It returns the list of companies the service knows for
        /// this key.
        /// </summary>
        public LojaConsultaModel[] GetEmpresas() {
            ServicePointManager.Expect100Continue = false;
            IntegracaoClient c = GetWs(Diretorio);
            LojaConsultaModel[] lojas = c.GetEmpresas(Chave);
            return lojas;
        }

        /// <summary>
        /// forma sets the error policy. Automatico retries the fetch, records per-query errors on
        /// the entries and reports fatal errors to the service. Any other value rethrows to the
        /// caller. dtIni, dtFim and modelo are only forwarded to the service.
        /// </summary>
        public void Start(DateTime? dtIni, DateTime? dtFim, string forma, string modelo) {
            ServicePointManager.Expect100Continue = false;
            IntegracaoClient c = GetWs(Diretorio);
            string version = Assembly.GetExecutingAssembly().GetName().Version.ToString();
            OnAtualizarStatus("Buscando consultas...");
            // The service reached through Diretorio only supplies the URL of the integration
            // endpoint. All later calls go to a second client bound to that address.
            string wsUrl = c.GetIntegracaoWs(Chave);
            var serv = new IntegracaoClient();
            serv.Endpoint.Address = new EndpointAddress(wsUrl);


            List<ConsultaModel> lsts = new List<ConsultaModel>();
            // In automatic mode a failed fetch is retried once after a one-minute pause, so there
            // are at most two attempts. In any other mode the first failure is rethrown.
            int attempts = 0;
            while (true) {
                attempts++;
                try {
                    lsts = serv.GetConsultas(Chave, GetMachineName(), version, forma, dtIni,
                                         dtFim, Empresas, Consultas, modelo).ToList();
                    break;
                } catch (Exception ex) {
                    OnAtualizarStatus("(" + attempts + ") Erro ao  buscar consultas\n" +
                                      ex.Message);
                    if (attempts >=2 || forma != eFormaIntegracao.Automatico.ToString()) throw;
                    Thread.Sleep(60*1000);
                }
            }
            
            OnAtualizarStatus(lsts.Count + " consultas retornadas");
            eCliente eCliente = FuncoesUteis.GetCliente(Chave);
            // An empty list ends the run before any connection is opened or anything is sent.
            if (lsts.Count == 0) return;
            int qtde = lsts.Count;
            try {
                foreach (ConsultaModel lst in lsts) {
                    // A non-blank Servidor or Db from the service replaces the configured value.
                    // The resolved values are written back into the group, so they travel with the
                    // upload.
                    string db = Db;
                    string sv = Servidor;
                    string ms = lst.Dbms;
                    if (!string.IsNullOrWhiteSpace(lst.Servidor)) sv = lst.Servidor;
                    if (!string.IsNullOrWhiteSpace(lst.Db)) db = lst.Db;
                    lst.Servidor = sv;
                    lst.Db = db;

                    string usu = Usuario;
                    string sen = Senha;
                    if (Chave == "00000000-0000-0000-0000-000000000000" &&
                        ms == "Firebird") {
                        usu = "SYSDBA";
                        sen = "masterkey";
                    }

                    // GetConnection returns null for Dbms values it does not map, including
                    // Firebird_Java and Firebird_Delphi, so Open is guarded. Those two run through
                    // DbToolsHelper instead. The connection is shared by all queries of the group
                    // and disposed after its upload.
                    using (IDbConnection conn = GetConnection(ms, sv, usu, sen, db)) {
                        if (Environment.MachineName == "DEVPC")
                            File.WriteAllText(@"C:\temp\planos.txt",
                                string.Format("{0} {1} {2}", ms, sv, db));
                        if (conn != null) conn.Open();

                        // The loop works on a list copy so entries can be removed, inserted or
                        // appended while iterating. The array is replaced with this list before
                        // the upload.
                        List<ConsultaDadosModel> ls = lst.Consultas.ToList();

                        for (int i = 0; i < ls.Count; i++) {
                            ConsultaDadosModel cons = ls[i];
                            // Entries that already carry Valor or Valores are skipped. This covers
                            // answers supplied by the service and the rows this loop inserts or
                            // appends itself.
                            if (cons.Valor != null || cons.Valores != null)
                                continue;

                            // The whole SQL text is lowercased before the database statement is
                            // swapped. The replacement uses the configured Db, not the per-group
                            // override.
                            if (lst.Modelo == "SolidCon" && cons.Sql != null) {
                                cons.Sql = cons.Sql.ToLower().Replace("use solidcon",
                                    "use " + Db);
                            }
                            // The counter shows the group's position, not the query's. For
                            // example, every query of the second of five groups reports "2 / 5".
                            OnAtualizarStatus("Realizando consulta " + (lsts.IndexOf(lst) + 1) +
                                              " / " + qtde);
                            try {
                                // The external helper returns either a row list ("file") for List
                                // models or customizations, or a single integer ("memo"). Time is
                                // measured around the helper call.
                                if (ms == "Firebird_Java" ||
                                    ms == "Firebird_Delphi") {
                                    string ret = cons.Modelo == "List" ||
                                                 cons.CustomizacaoBase != null
                                                     ? "file"
                                                     : "memo";
                                    DateTime dt = DateTime.Now;
                                    object tst = DbToolsHelper.RunQuery(sv, db, Usuario,
                                        Senha, cons.Sql.Trim(), ret, ms);
                                    cons.TempoExecucao = DateTime.Now - dt;
                                    if (ret == "file") {
                                        // The source entry is replaced in place by one entry per
                                        // returned row. With ls = [A, B] and A at i = 0 returning
                                        // two rows: A is removed (i = -1), row 1 goes to index 0
                                        // (i = 0) and row 2 to index 1 (i = 1). The loop's i++
                                        // then lands on B at index 2. Only the first row carries
                                        // the execution time.
                                        var valores = (List<List<object>>) tst;
                                        ls.RemoveAt(i);
                                        i--;
                                        foreach (List<object> v in valores) {
                                            ls.Insert(i + 1,
                                                new ConsultaDadosModel()
                                                {
                                                    Valor =
                                                        new JavaScriptSerializer().
                                                        Serialize(v.ToArray()),
                                                    TempoExecucao =
                                                        valores.IndexOf(v) == 0
                                                            ? cons.TempoExecucao
                                                            : (TimeSpan?) null,
                                                    Nome = cons.Nome,
                                                    Modelo = cons.Modelo,
                                                    CustomizacaoBase =
                                                        cons.CustomizacaoBase,
                                                });
                                            i++;
                                        }
                                    } else {
                                        // "memo" results are integers scaled by ten. For example,
                                        // 1234 becomes 1234/10 = 123.4, rounded to one decimal.
                                        cons.Valor =
                                            Math.Round(
                                                Convert.ToDecimal(
                                                    Convert.ToInt32(tst))/10, 1);
                                    }
                                    if (File.Exists("JavaToolSqlTeste.txt"))
                                        throw new ApplicationException("Return: " +
                                                                      cons.Valor);
                                } else if (lst.Modelo == "Big" &&
                                           (cons.Nome == "EstoqueInicial" || cons.Nome == "EstoqueFinal")) {
                                    #region EstoqueInicial

                                    // The SQL holds three statements separated by '&': the code
                                    // list, the movements per code and the cost per code, with
                                    // "@id" replaced by the code text. Fewer than three parts
                                    // throws, and this query's catch handles it.
                                    DateTime dt1 = DateTime.Now;
                                    string[] sqls = cons.Sql.Split('&');
                                    string sqlCods = sqls[0].Trim();
                                    string sqlEnts = sqls[1].Trim();
                                    string sqlCupom = sqls[2].Trim();
                                    int quantia = 0;

                                    decimal valor = 0;

                                    List<int> cods = new List<int>();
                                    using (IDbCommand comand =
                                        GetCommand(sqlCods, conn)) {
                                        using (IDataReader reader =
                                            comand.ExecuteReader()) {
                                            while (reader.Read())
                                                cods.Add(reader.GetInt32(0));
                                        }
                                    }
                                    foreach (int cod in cods) {
                                        int ent = 0;
                                        string sqlE = sqlEnts.Replace("@id",
                                            cod.ToString());
                                        using (IDbCommand comand = GetCommand(sqlE, conn)) {
                                            using (IDataReader reader =
                                                comand.ExecuteReader()) {
                                                // Each movement row overwrites ent with column 1 and
                                                // adds column 2 when column 0 is "E". The last row
                                                // read therefore decides the quantity for the code.
                                                while (reader.Read()) {
                                                    ent = reader.GetInt32(1);
                                                    if (reader.GetString(0) == "E")
                                                        ent += reader.GetInt32(2);
                                                }
                                            }
                                        }
                                        // Codes with no positive quantity are skipped before their
                                        // cost query runs.
                                        if (ent <= 0) continue;
                                        decimal custo = 0;
                                        string sqlC = sqlCupom.Replace("@id",
                                            cod.ToString());
                                        // The cost is taken from the last row returned and stays 0
                                        // when there are no rows.
                                        using (IDbCommand comand = GetCommand(sqlC, conn)) {
                                            using (IDataReader reader =
                                                comand.ExecuteReader()) {
                                                while (reader.Read())
                                                    custo = reader.GetDecimal(0);
                                            }
                                        }
                                        quantia += ent;
                                        // Each code's value is rounded before it is summed.
                                        // Math.Round on a decimal uses round-half-to-even, so 3 ×
                                        // 1.255 = 3.765 adds 3.76.
                                        valor += Math.Round(ent*custo, 2);
                                    }
                                    // Sent as a pair: [total quantity, total value].
                                    cons.Valores = new object[] {quantia, valor};
                                    DateTime dt2 = DateTime.Now;
                                    cons.TempoExecucao = dt2 - dt1;

                                    #endregion
                                } else if (lst.Modelo == "Big" && cons.Nome == "Venda") {
                                    #region VendaBig

                                    DateTime dt3 = DateTime.Now;
                                    decimal vlrTotalLiquido = 0;
                                    decimal vlrTotalCusto = 0;
                                    int qtdeItens = 0;
                                    int qtdeNotas = 0;
                                    // Columns 0–3 of every row are summed. No rows leaves all four
                                    // totals at zero.
                                    using (IDbCommand comand = GetCommand(cons.Sql, conn)) {
                                        using (IDataReader reader = comand.ExecuteReader()) {
                                            while (reader.Read()) {
                                                vlrTotalLiquido += reader.GetDecimal(0);
                                                qtdeItens += reader.GetInt32(1);
                                                vlrTotalCusto += reader.GetDecimal(2);
                                                qtdeNotas += reader.GetInt32(3);
                                            }
                                        }
                                    }
                                    // The order differs from the column order: vlrTotalLiquido,
                                    // vlrTotalCusto, qtdeNotas (column 3), then qtdeItens (column
                                    // 1).
                                    cons.Valores = new object[]
                                    {
                                        vlrTotalLiquido, vlrTotalCusto, qtdeNotas, qtdeItens
                                    };
                                    DateTime dt4 = DateTime.Now;
                                    cons.TempoExecucao = dt4 - dt3;

                                    #endregion
                                } else if (cons.Nome.Contains("Custom_ComprasByFor") ||
                                           cons.Nome.Contains("Custom_ComprasByFab")) {
                                    #region CustomizacaoComprasByXXX

                                    // Each result row becomes a new entry named "<Nome>_<column
                                    // 0>" with column 1 as a decimal, appended at the end of the
                                    // list. Because they carry a Valor, the loop skips them when
                                    // it reaches them. The original entry keeps only its execution
                                    // time.
                                    DateTime dt5 = DateTime.Now;
                                    using (IDbCommand comand = GetCommand(cons.Sql, conn)) {
                                        using (IDataReader reader = comand.ExecuteReader()) {
                                            while (reader.Read()) {
                                                ConsultaDadosModel c2 =
                                                    new ConsultaDadosModel();
                                                c2.Nome = cons.Nome + "_" +
                                                          (reader[0] ?? "").ToString();
                                                c2.Valor = Convert.ToDecimal(reader[1] ??
                                                                             0m);
                                                ls.Add(c2);
                                            }
                                        }
                                    }
                                    DateTime dt6 = DateTime.Now;
                                    cons.TempoExecucao = dt6 - dt5;

                                    #endregion
                                } else {
                                    using (IDbCommand cmd2 = GetCommand(cons.Sql, conn)) {
                                        // A blank SQL text gives a value of 0 without running a
                                        // command.
                                        if (!string.IsNullOrWhiteSpace(cons.Sql)) {
                                            string copy = string.Copy(cons.Sql); 
                                            // For this model, two quoted tokens are removed from a
                                            // copy of the text before validation. A manual run
                                            // also forces a 90-second group timeout, which the
                                            // next check then applies.
                                            if (lst.Modelo == "Consys") {
                                                copy = copy.Replace("'---P---'", "");
                                                copy = copy.Replace("'-------'", "");
                                                if (forma.ToLower() ==
                                                    eFormaIntegracao.Manual.ToString().
                                                        ToLower())
                                                    lst.CommandTimeOut = 90;
                                            }
                                            // Queries rejected by EdUteis.ValidateQuery are not
                                            // executed. The exception goes to this query's catch
                                            // like any other failure.
                                            if (!EdUteis.ValidateQuery(copy))
                                                throw new ApplicationException(
                                                    "Query inválida (" + cons.Nome + ")");
                                            DateTime dt;
                                            // Timeout precedence: a positive group CommandTimeOut
                                            // first, then the SetTimeOut value, otherwise whatever
                                            // GetCommand set (180 s for SqlServer).
                                            if (lst.CommandTimeOut.HasValue &&
                                                lst.CommandTimeOut.Value > 0) {
                                                cmd2.CommandTimeout = lst.CommandTimeOut.Value;
                                            } else if (TimeOutCommand != null) {
                                                cmd2.CommandTimeout = TimeOutCommand.Value;
                                            }
                                            dt = DateTime.Now;
                                            if (cons.Modelo == "SumDecimal") {
                                                // Column 0 of every row is summed. An empty result
                                                // gives 0.
                                                decimal valores = 0;
                                                List<decimal> list =
                                                    GetDecimais(cmd2);
                                                foreach (decimal l in list)
                                                    valores += l;
                                                cons.Valor = valores;
                                                DateTime dt2 = DateTime.Now;
                                                cons.TempoExecucao = dt2 - dt;
                                            } else if (cons.Modelo == "SumInteger") {
                                                // The integers are summed into a decimal, so the
                                                // total is not limited to the int range.
                                                decimal valores = 0;
                                                List<int> list =
                                                    GetIntegers(cmd2);
                                                foreach (int l in list)
                                                    valores += l;
                                                cons.Valor = valores;
                                                DateTime dt2 = DateTime.Now;
                                                cons.TempoExecucao = dt2 - dt;
                                            } else if (cons.Modelo == "ListStr") {
                                                List<string> list = GetStrings(cmd2);
                                                cons.Valores = list.ToArray();
                                                DateTime dt2 = DateTime.Now;
                                                cons.TempoExecucao = dt2 - dt;
                                            } else if (cons.Modelo == "List" ||
                                                       cons.CustomizacaoBase != null) {
                                                // The adapter fills a DataSet, and each row's
                                                // ItemArray becomes one JSON-serialized entry. These
                                                // entries replace the source entry in place, with
                                                // the same index shuffle as the Firebird "file"
                                                // case. An empty result just removes the entry.
                                                DataSet ds = new DataSet();
                                                IDbDataAdapter adaptre = GetAdapter(cmd2);
                                                adaptre.Fill(ds);
                                                List<object[]> valores =
                                                    new List<object[]>();
                                                foreach (DataRow row in ds.Tables[0].Rows)
                                                    valores.Add(row.ItemArray);
                                                DateTime dt2 = DateTime.Now;
                                                cons.TempoExecucao = dt2 - dt;

                                                ls.RemoveAt(i);
                                                i--;
                                                foreach (object[] v in valores) {
                                                    ls.Insert(i + 1,
                                                        new ConsultaDadosModel()
                                                        {
                                                            Valor =
                                                                new JavaScriptSerializer().
                                                                Serialize(v),
                                                            TempoExecucao =
                                                                valores.IndexOf(v) == 0
                                                                    ? cons.TempoExecucao
                                                                    : (TimeSpan?) null,
                                                            Nome = cons.Nome,
                                                            CustomizacaoBase =
                                                                cons.CustomizacaoBase,
                                                        });
                                                    i++;
                                                }
                                            }
                                            // Each model branch above sets TempoExecucao, so only
                                            // the plain scalar case gets here. A DBNull result is
                                            // sent as 0.
                                            if (!cons.TempoExecucao.HasValue) {
                                                object valor = cmd2.ExecuteScalar();
                                                if (!DBNull.Value.Equals(valor))
                                                    cons.Valor = valor;
                                                else cons.Valor = 0;

                                                DateTime dt2 = DateTime.Now;
                                                cons.TempoExecucao = dt2 - dt;
                                            }
                                        } else cons.Valor = 0;
                                    }
                                }
                                // The query text is cleared only after success. A failed entry
                                // keeps its SQL alongside Erro.
                                cons.Sql = null;
                            } catch (Exception ex) {
                                // Manual runs stop at the first failing query, wrapped with its
                                // name. Automatic runs store station, time and exception text in
                                // Erro and continue with the next query.
                                if (forma != eFormaIntegracao.Automatico.ToString())
                                    throw new ApplicationException("Erro ao realizar a consulta '" +
                                        cons.Nome + "'", ex);
                                string erro = "Estação: " + Environment.MachineName +
                                          Environment.NewLine;

                                erro += "Data: " + DateTime.Now + Environment.NewLine;
                                erro += "Exception: " + ex;
                                cons.Erro = erro;
                            }
                        }
                        int attempt = 0;
                        // Maximum number of entries per upload call. It is 50 by default and 100
                        // when Dbms contains "_Java" or "_Delphi".
                        int qtdeMax = 50;
                        if (ms != null && (ms.Contains("_Java") || ms.Contains("_Delphi")))
                            qtdeMax = 100;
                        while (true) {
                            attempt++;
                            try {
                                lst.Consultas = ls.ToArray();
                                OnAtualizarStatus("Enviando dados " +
                                                  (lsts.IndexOf(lst) + 1) + " / " + qtde);
                                // Larger lists are sent in chunks. Otherwise one call sends the
                                // whole group with the first flag set only on the first attempt
                                // and the second flag always set.
                                if (lst.Consultas.Length > qtdeMax) {
                                    List<ConsultaDadosModel> cs =
                                        lst.Consultas.ToList();
                                    int s = 0;

                                    while (true) {
                                        // Example with 120 entries and a limit of 50: the chunks
                                        // are 0–49 (s = 50), 50–99 (s = 100) and 100–119 (s =
                                        // 150). The next Take is empty and ends the loop.
                                        ConsultaDadosModel[] arr = cs.Skip(s).Take(qtdeMax).ToArray();
                                        if (arr.Length == 0) break;
                                        lst.Consultas = arr;
                                        s += qtdeMax;
                                        // The first flag is true only for the first chunk (s ≤
                                        // limit), and the second flag only for the last (s ≥
                                        // count).
                                        serv.SendConsultasV3(Chave, GetMachineName(), version,
                                            forma, new ConsultaModel[] {lst}, null, s <= qtdeMax,
                                            s >= cs.Count);
                                    }
                                } else
                                    serv.SendConsultasV3(Chave, GetMachineName(), version, forma,
                                        new ConsultaModel[] {lst}, null, attempt == 1, true); 
                                break;
                            } catch (Exception ex) {
                                // An HTTP 413 shrinks the chunk size by 20, with a floor of 5. For
                                // example, 50 → 30 → 10 → -10, which becomes 5.
                                if (ex.Message.Contains("(413) Request Entity Too Large")) {
                                    qtdeMax -= 20;
                                    if (qtdeMax <= 0) qtdeMax = 5;
                                }
                                OnAtualizarStatus("(" + attempt + ") Erro ao enviar dados " +
                                                  lsts.IndexOf(lst) + " / " + qtde +
                                                  "\n" + ex.Message);
                                // A group gets five upload attempts two seconds apart. Each retry
                                // restarts from the first chunk, and the fifth failure propagates
                                // to the outer catch.
                                if (attempt > 4) throw;
                                Thread.Sleep(2000);
                            }
                        }
                    }
                }
            } catch (Exception ex) {
                // This test is case-insensitive, unlike the Automatico checks above. In other
                // modes the failure is reported to the service, and any error while reporting is
                // ignored.
                if (forma.ToLower() == "manual") throw;
                try {
                    serv.SendErro(Chave, GetMachineName(), version, forma, Aux + ex);
                } catch (Exception) {
                }
            }
        }

        /// <summary>
        /// Maps the Dbms string to a provider and builds its connection string. The result is not
        /// opened here.
        /// </summary>
        private IDbConnection GetConnection(string dbms, string servidor, string usuario, string senha, string baseDados) {
            // A blank Dbms is treated as SqlServer. The connect timeout is 180 seconds and
            // multiple active result sets are enabled.
            if (string.IsNullOrWhiteSpace(dbms) || dbms == "SqlServer") {
                string strConn = "Persist Security Info=True;Data Source=" + servidor +
                                     ";User ID=" + usuario + ";Password=" + senha +
                                     ";Initial Catalog=" + baseDados +
                                     ";multipleactiveresultsets=True;";
                strConn += "Connection Timeout= " + 180 + ";";

                return new SqlConnection(strConn);
            }
            if (dbms == "MySql") {
                // ':' and ';' both act as port separators. "db1:3307" gives Server=db1;Port=3307;,
                // and without a port the Port key is omitted.
                string sv = servidor.Replace(":", ",").Replace(";", ",").Trim();
                string[] tst = sv.Split(',');
                string por = "";
                if (tst.Length > 1) por = "Port=" + tst[1] + ";";
                var strConn = string.Format("Server={0};{1}Database={2};Uid={3};Pwd={4};",
                    tst[0],
                    por, baseDados, usuario, senha);
                return new MySqlConnection(strConn);
            }
            if (dbms == "Firebird") {
                // Same server parsing as MySql, but the port defaults to 3050. For example,
                // "fb1:3051" gives DataSource=fb1 and Port=3051.
                string sv = servidor.Replace(":", ",").Replace(";", ",").Trim();
                string[] tst = sv.Split(',');
                string por = "3050";
                if (tst.Length > 1) por = tst[1];
                var strConn = "User=" + usuario + ";Password=" + senha +
                              ";Database=" + baseDados + ";DataSource=" + tst[0] +
                              ";Port=" + por + ";Dialect=3;Charset=NONE;Role=;" +
                              "Connection lifetime=15;Pooling=true;MinPoolSize=0;" +
                              "MaxPoolSize=50;Packet Size=8192;ServerType=0";
                return new FbConnection(strConn);
            }
            if (dbms == "NexusDb") {
                // The DSN and database names are derived from baseDados, and the timeout is
                // 1000*60*3 = 180000. The string is kept in Aux so Start's error report includes
                // it.
                string strConn = "Dsn=nexusdb" + baseDados.ToLower() +
                                 ";Driver={C:\\Windows\\SysWOW64\\nxOdbcDriverV2.dll}" +
                                 ";transport=TCP;server=nexusdb@10.10.10.2" +
                                 ";port=16000;timeout=" + 1000*60*3 +
                                 ";database=ED_" + baseDados +
                                 ";blockreadsize=64000;compression=0";

                if (Environment.MachineName == "DEVPC")
                    strConn = "Dsn=nexusdb" + baseDados.ToLower() +
                              ";Driver={C:\\Windows\\System32\\nxOdbcDriverV2.dll}" +
                              ";transport=TCP;server=nexusdb@127.0.0.1" +
                              ";port=16000;timeout=" + 1000*60*3 +
                              ";database=ED_" + baseDados +
                              ";blockreadsize=64000;compression=0";

                Aux = strConn;
                return new OdbcConnection(strConn);
            }
            if (dbms == "dBaseIII") {
                // The Jet OLE DB provider reads a directory of dBASE III tables. The trimmed
                // baseDados is that directory, and the server, user and password arguments are
                // ignored.
                string strConn =
                    string.Format(@"Provider=Microsoft.Jet.OLEDB.4.0;Data Source={0};" +
                                  "Extended Properties=dBASE III;User ID=;Password=;", baseDados.Trim());
                return new OleDbConnection(strConn);
            }
            if (dbms == "Interbase") {
                // Built through FactoryDb rather than a concrete class, so GetCommand and
                // GetAdapter reach it through their generic DbConnection and DbCommand fallbacks.
                string strConn = string.Format("DriverName=Interbase;Database={0};RoleName=RoleName;"
                    + "User_Name={1};Password={2};SQLDialect=3;MetaDataAssemblyLoader=" +
                    "Borland.Data.TDBXInterbaseMetaDataCommandFactory,"
                    + "Borland.Data.DbxReadOnlyMetaData,Version=11.0.5000.0," +
                    "Culture=neutral,PublicKeyToken=91d62ebb5b0d1b1b;"
                    + "GetDriverFunc=getSQLDriverINTERBASE;LibraryName=dbxint30.dll;" +
                    "VendorLib=GDS32.DLL", baseDados.Trim(), usuario, senha);


                DbConnection connection = FactoryDb.CreateConnection();
                connection.ConnectionString = strConn;

                return connection;
            }
            if (dbms == "Postgre") {

                // The port defaults to 5432. For example, "pg1:5433" gives Server=pg1 and
                // Port=5433.
                string sv = servidor.Replace(":", ";").Split(';')[0].Trim();
                string port = "5432";
                if (servidor.Replace(":", ";").Split(';').Length > 1)
                    port = servidor.Replace(":", ";").Split(';')[1].Trim();
                var strConn = string.Format("Server={0};Port={1};User Id={2};Password={3};Database={4};Pooling=true;", sv, port, usuario,
                    senha, baseDados);
                return new NpgsqlConnection(strConn);
            }
            // Unmapped values, including Firebird_Java and Firebird_Delphi, get null. Start guards
            // Open against that.
            return null;
        }

        /// <summary>
        /// Creates a command of the connection's own provider type, so GetAdapter can later pick
        /// the matching adapter. SqlServer commands get a 180-second timeout here. A null or
        /// unrecognised connection throws NotImplementedException, which Start's per-query catch
        /// records.
        /// </summary>
        private IDbCommand GetCommand(string cmd, IDbConnection conn) {
            var sqlConn = conn as SqlConnection;
            if (sqlConn != null) {
                SqlCommand c = new SqlCommand(cmd, sqlConn);
                c.CommandTimeout = 180;
                return c;
            }
            var mysqlConn = conn as MySqlConnection;
            if (mysqlConn != null) {
                MySqlCommand c = new MySqlCommand(cmd, mysqlConn);
                return c;
            }
            var firebird = conn as FbConnection;
            if (firebird != null) {
                FbCommand c = new FbCommand(cmd, firebird);
                return c;
            }
            var dBase = conn as OleDbConnection;
            if (dBase != null) {
                OleDbCommand c = new OleDbCommand(cmd, dBase);
                return c;
            }
            var odbc = conn as OdbcConnection;
            if (odbc != null) {
                OdbcCommand c = new OdbcCommand(cmd, odbc);
                return c;
            }
            // Fallback for any other DbConnection, such as the Interbase one from FactoryDb. The
            // command comes from the connection itself.
            var dbConn = conn as DbConnection;
            if (dbConn != null) {
                IDbCommand idbCmd = conn.CreateCommand();
                idbCmd.CommandText = cmd;
                return idbCmd;
            }
            var pgSql = conn as NpgsqlConnection;
            if (pgSql != null) {
                NpgsqlCommand c = new NpgsqlCommand(cmd, pgSql);
                c.CommandTimeout = 180;
                return c;
            }
            throw new NotImplementedException();
        }

        /// <summary>
        /// Maps the command's concrete type to the matching data adapter for the List path in
        /// Start. The command becomes the adapter's select command.
        /// </summary>
        private IDbDataAdapter GetAdapter(IDbCommand cmd) {
            var sqlConn = cmd as SqlCommand;
            if (sqlConn != null) {
                return new SqlDataAdapter(sqlConn);
            }
            var mysqlConn = cmd as MySqlCommand;
            if (mysqlConn != null) {
                return new MySqlDataAdapter(mysqlConn);
            }
            var firebird = cmd as FbCommand;
            if (firebird != null) {
                return new FbDataAdapter(firebird);
            }
            var dBase = cmd as OleDbCommand;
            if (dBase != null) {
                return new OleDbDataAdapter(dBase);
            }
            var odbc = cmd as OdbcCommand;
            if (odbc != null) {
                return new OdbcDataAdapter(odbc);
            }
            var pgSql = cmd as NpgsqlCommand;
            if (pgSql != null) {
                return new NpgsqlDataAdapter(pgSql);
            }
            // Generic commands get an adapter from FactoryDb, which must be registered at this
            // point.
            if (cmd is DbCommand) {
                DbDataAdapter adapter = FactoryDb.CreateDataAdapter();
                adapter.SelectCommand = cmd as DbCommand;
                return adapter;
            }
            throw new NotImplementedException();
        }

        private void CreateAliasIfNotExists(string alias, OdbcConnection conn) {
            string dir = @"Z:\DB\WCASH\Com";
            string path = Path.Combine(dir, alias);
            OdbcCommand comm = new OdbcCommand("SELECT count(*) FROM #SCHEMAS WHERE SCHEMA_NAME = ?", conn);
            comm.Parameters.Add("@aliasName", OdbcType.Char).Value = alias;
            int qtde = Convert.ToInt32(comm.ExecuteScalar());
            if (qtde == 0) {
                if (alias.Any(ch => !char.IsLetterOrDigit(ch) && ch != '_')) return;
                string sql = "CREATE ALIAS " + alias + " FROM '" + path.Replace("'", "''") + "'";
                OdbcCommand insertComm = new OdbcCommand(sql, conn);
                insertComm.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Delegates to IntegracaoUteis to build a service client from the settings in dir.
        /// </summary>
        private static IntegracaoClient GetWs(string dir) {
            return IntegracaoUteis.GetWs(dir);
        }

        /// <summary>
        /// A configured Alias replaces the real machine name in every service call made by this
        /// class.
        /// </summary>
        private string GetMachineName() {
            return Alias ?? Environment.MachineName;
        }

        /// <summary>
        /// For DbCommand, NULL values in column 0 are skipped and other numeric types are
        /// converted. Other IDbCommand implementations read with GetDecimal, which needs a decimal
        /// column.
        /// </summary>
        private List<decimal> GetDecimais(IDbCommand cmd) {
            List<decimal> valores = new List<decimal>();
            if (cmd is DbCommand) {
                using (IDataReader reader = cmd.ExecuteReader()) {
                    while (reader.Read()) {
                        if (reader[0] != DBNull.Value)
                            valores.Add(Convert.ToDecimal(reader[0]));
                    }
                }
            } else {
                using (IDataReader reader = cmd.ExecuteReader()) {
                    while (reader.Read()) {
                        valores.Add(reader.GetDecimal(0));
                    }
                }
            }
            return valores;
        }

        /// <summary>
        /// Same pattern as GetDecimais for integers. NULLs are skipped and values converted only on
        /// the DbCommand path.
        /// </summary>
        private List<int> GetIntegers(IDbCommand cmd) {
            List<int> valores = new List<int>();
            if (cmd is DbCommand) {
                using (IDataReader reader = cmd.ExecuteReader()) {
                    while (reader.Read()) {
                        if (reader[0] != DBNull.Value)
                            valores.Add(Convert.ToInt32(reader[0]));
                    }
                }
            } else {
                using (IDataReader reader = cmd.ExecuteReader()) {
                    while (reader.Read()) {
                        valores.Add(reader.GetInt32(0));
                    }
                }
            }
            return valores;
        }

        /// <summary>
        /// Reads column 0 of every row with GetString, in reader order, with no NULL check.
        /// </summary>
        private List<string> GetStrings(IDbCommand cmd) {
            List<string> valores = new List<string>();
            using (IDataReader reader = cmd.ExecuteReader()) {
                while (reader.Read()) {
                    valores.Add(reader.GetString(0));
                }
            }
            return valores;
        }
    }
}
