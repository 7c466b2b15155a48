/*
 * Runs reporting queries and ad hoc SQL against a customer's database and returns the results,
 * several of them as JSON text from JavaScriptSerializer. The connection settings live in public
 * properties. GetConnection picks MySQL, Firebird or SQL Server from the Cliente value, or takes
 * an explicit model name that also allows dBase III, InterBase and PostgreSQL, and GetCommand
 * builds the command that matches that connection's provider. The report methods fill placeholders
 * in their SQL text by string substitution, open their own connection, read the rows into view
 * models and serialize them. RunQuery checks free-form queries by user and client and through an
 * external validator, then passes each provider's adapter to LoadRows, which turns the first
 * result table into a list of column-name dictionaries.
 */
namespace RalsaVik.Domain
{
    using RalsaVik.Domain.Dominio;
    using PrireLor;
    using PrireLor.Domain;
    using FirebirdSql.Data.FirebirdClient;
    using MySql.Data.MySqlClient;
    using Npgsql;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.Common;
    using System.Data.OleDb;
    using System.Data.SqlClient;
    using System.Linq;
    using System.Text;
    using System.Web.Script.Serialization;

    /// <summary>
    /// Keeps the target database's credentials and client kind in plain settable properties. Every
    /// GetConnection call reads them again, so changing Servidor or Db on an instance, as
    /// GetMovDetSysfar does, sends all later connections from that instance to the new target.
    /// </summary>
    public class CustomQueryController
    {
        /// <summary>
        /// Backing store for FactoryDb; it stays null until the property is first read.
        /// </summary>
        private DbProviderFactory factoryDb = null;

        public System.Data.Common.DbProviderFactory FactoryDb
        {
            get
            {
                // Created on first use only, by the Interbase connection model and the generic
                // DbConnection adapter branches. DbProviderFactories.GetFactory throws
                // ArgumentException when no provider with this invariant name is registered, so
                // that error appears at first use rather than at construction.
                if (factoryDb == null)
                    factoryDb = DbProviderFactories.GetFactory("Borland.Data.AdoDbxClient");
                return factoryDb;
            }
            private set { factoryDb = value; }
        }

        /// <summary>
        /// Cliente decides both the SQL dialect that GetConnection() picks and whether RunQuery and
        /// RunQueryJava accept free-form queries.
        /// </summary>
        public eCliente Cliente { get; set; }
        /// <summary>
        /// Servidor holds the host with an optional port. For MySQL and Firebird the port may
        /// follow ':' ',' or ';', for PostgreSQL ':' or ';', and for SQL Server the value is passed
        /// unchanged as the Data Source.
        /// </summary>
        public string Servidor { get; set; }
        public string Usuario { get; set; }
        public string Senha { get; set; }
        public string Db { get; set; }

        /// <summary>
        /// Only stores the arguments and checks nothing. A null Servidor fails later with
        /// NullReferenceException in the MySQL, Firebird and PostgreSQL branches of GetConnection,
        /// which call Replace on it.
        /// </summary>
        public CustomQueryController(eCliente cliente, string servidor, string usuario, string senha, string db)
        {
            Cliente = cliente;
            Servidor = servidor;
            Usuario = usuario;
            Senha = senha;
            Db = db;
        }

        /// <summary>
        /// Calls GetConnection(string) with a model fixed by client group: three client kinds map
        /// to MySQL, four to Firebird, and every other value falls through to SQL Server.
        /// </summary>
        private IDbConnection GetConnection()
        {
            //MySql
            if (Cliente == eCliente.TorteTra || Cliente == eCliente.BrilaRel || Cliente == eCliente.TorteTraOnline)
            {
                return GetConnection("MySql");
            }
            //Firebird
            else if (Cliente == eCliente.SolvaRen || Cliente == eCliente.Alvevan ||
                     Cliente == eCliente.Galileu || Cliente == eCliente.ZenraRix)
            {
                return GetConnection("Firebird");
            }
            //SqlServer
            else
            {
                return GetConnection("SqlServer");
            }
        }

        /// <summary>
        /// Builds a provider connection for a model name but does not open it; callers open it and
        /// dispose it through using. The names MySql, Firebird, dBaseIII, Interbase and Postgre are
        /// compared case-sensitively, so any other non-blank name, for example "mysql" or "Oracle",
        /// gets a SQL Server connection.
        /// </summary>
        private IDbConnection GetConnection(string modelo)
        {
            // A null, empty or whitespace model falls back to the same client-group mapping as the
            // parameterless overload, so a RunQuery request without Sgbd connects the same way the
            // reports do.
            if (string.IsNullOrWhiteSpace(modelo))
            {
                if (Cliente == eCliente.TorteTra || Cliente == eCliente.BrilaRel ||
                    Cliente == eCliente.TorteTraOnline)
                    modelo = "MySql";
                else if (Cliente == eCliente.SolvaRen || Cliente == eCliente.Alvevan ||
                         Cliente == eCliente.Galileu || Cliente == eCliente.ZenraRix)
                    modelo = "Firebird";
                else
                    modelo = "SqlServer";
            }
            if (modelo == "MySql")
            {
                // Separators are normalized so host and port split the same way every time:
                // "dbhost:3307" becomes "dbhost,3307", which gives sp[0] "dbhost" and the clause
                // "Port=3307;". Anything after a second separator is ignored.
                var serv = Servidor.Replace(":", ",").Replace(";", ",").Trim();
                var sp = serv.Split(',');
                var port = "";
                // Without a port the Port key is left out entirely and the MySQL driver's default
                // applies.
                if (sp.Length > 1)
                    port = "Port=" + sp[1] + ";";
                string str = string.Format("Server={0};{1}Database={2};Uid={3};Pwd={4};", sp[0], port, Db, Usuario,
                    Senha);
                return new MySqlConnection(str);
            }
            else if (modelo == "Firebird")
            {
                var serv = Servidor.Replace(":", ",").Replace(";", ",").Trim();
                var sp = serv.Split(',');
                // Firebird always gets an explicit port. 3050 is the Firebird default and is used
                // when Servidor has no port part, so "fbhost" yields DataSource=fbhost;Port=3050.
                var port = "3050";
                if (sp.Length > 1)
                    port = sp[1];
                // The server address goes only into DataSource, while Db becomes the Database
                // entry. Pooling is on with at most 50 pooled connections, and Dialect=3 selects
                // Firebird's SQL dialect 3.
                string str = "User=" + Usuario + ";Password=" + Senha + ";Database=" + Db + ";DataSource=" + sp[0] +
                             ";Port=" + port + ";" +
                             "Dialect=3;Charset=NONE;Role=;Connection lifetime=15;Pooling=true;MinPoolSize=0;MaxPoolSize=50;Packet Size=8192;ServerType=0";
                return new FbConnection(str);
            }
            else if (modelo == "dBaseIII")
                return new OleDbConnection(
                    string.Format(
                        @"Provider=Microsoft.Jet.OLEDB.4.0;Data Source={0};Extended Properties=dBASE III;User ID=;Password=;",
                        Db));
            else if (modelo == "Interbase")
            {
                // InterBase goes through the provider factory in FactoryDb, so this branch needs
                // that provider registered. Only Db, Usuario and Senha are used; Servidor is not
                // part of this connection string.
                DbConnection conn = FactoryDb.CreateConnection();
                conn.ConnectionString = string.Format(@"DriverName=Interbase;Database={0};RoleName=RoleName;User_Name={1};Password={2};SQLDialect=3;MetaDataAssemblyLoader=Borland.Data.TDBXInterbaseMetaDataCommandFactory,Borland.Data.DbxReadOnlyMetaData,Version=11.0.5000.0,Culture=neutral,PublicKeyToken=91d62ebb5b0d1b1b;GetDriverFunc=getSQLDriverINTERBASE;LibraryName=dbxint30.dll;VendorLib=GDS32.DLL",
                    Db, Usuario, Senha);
                return conn;
            }
            else if (modelo == "Postgre")
            {
                // Unlike the MySQL and Firebird parsing, commas are not separators here.
                // "pghost:5433" gives host "pghost" and port "5433", and a missing port defaults
                // to 5432, the PostgreSQL default.
                var serv = Servidor.Replace(":", ";").Split(';');
                var str = serv[0].Trim();
                var port = "5432";
                if (serv.Length > 1)
                    port = serv[1].Trim();
                string con = string.Format("Server={0};Port={1};User Id={2};Password={3};Database={4};Pooling=true;",
                    str, port, Usuario, Senha, Db);
                return new NpgsqlConnection(con);
            }
            else
            {
                // This is the fallback for every unmatched model. Servidor goes in verbatim as
                // Data Source, so a port must be written in SQL Server's own "host,port" form.
                // MultipleActiveResultSets lets several readers stay open on one connection.
                var Connection = "Persist Security Info=True;Data Source=" + Servidor + ";User ID=" + Usuario +
                                 ";Password=" + Senha + ";Initial Catalog=" + Db + ";multipleactiveresultsets=True;";

                // The 180 is the number of seconds allowed for opening the connection. It does not
                // limit how long commands run, which is set on each command.
                Connection = Connection + @"Connection Timeout= " + 180 + ";";

                return new SqlConnection(Connection);
            }
        }

        /// <summary>
        /// Wraps SQL text in a command bound to the given connection. The type tests run top to
        /// bottom and the first match wins. The MySQL and Firebird paths copy the timeout argument
        /// onto the command.
        /// </summary>
        private IDbCommand GetCommand(string query, IDbConnection conn, int timeout)
        {
            if (conn is MySqlConnection)
            {
                MySqlCommand mysqlCommand = new MySqlCommand(query, conn as MySqlConnection);
                mysqlCommand.CommandTimeout = timeout;
                return mysqlCommand;
            }
            else if (conn is FbConnection)
            {
                FbCommand fbCommand = new FbCommand(query, conn as FbConnection);
                fbCommand.CommandTimeout = timeout;
                return fbCommand;
            }
            else if (conn is OleDbConnection)
            {
                OleDbCommand command = new OleDbCommand(query, conn as OleDbConnection);
                return command;
            }
            else if (conn is DbConnection)
            {
                // Generic path: the connection creates its own command, so the command's concrete
                // type matches the provider that made the connection, such as the InterBase
                // connection from FactoryDb.
                IDbCommand command = conn.CreateCommand();
                command.CommandText = query;
                return command;
            }
            else if (conn is NpgsqlConnection connPos)
            {
                return new NpgsqlCommand(query, connPos);
            }
            else
            {
                SqlCommand cmd = new SqlCommand(query, conn as SqlConnection);
                cmd.CommandTimeout = timeout;
                return cmd;
            }
        }


        /// <summary>
        /// Builds the command through GetCommand and wraps it in the data adapter of the same
        /// provider. It tests the types in the same top-down order, so each 'as' cast matches the
        /// command type that GetCommand produced.
        /// </summary>
        private IDataAdapter GetAdapter(string sql, IDbConnection conn, int timeout)
        {
            IDbCommand cmd = GetCommand(sql, conn, timeout);
            if (conn is MySqlConnection)
            {
                return new MySqlDataAdapter(cmd as MySqlCommand);
            }
            else if (conn is FbConnection)
            {
                return new FbDataAdapter(cmd as FbCommand);
            }
            else if (conn is OleDbConnection)
            {
                return new OleDbDataAdapter(cmd as OleDbCommand);
            }
            else if (conn is DbConnection)
            {
                // The adapter comes from FactoryDb, so this branch also creates that provider
                // factory on first use.
                DbDataAdapter d = FactoryDb.CreateDataAdapter();
                d.SelectCommand = cmd as DbCommand;
                return d;
            }
            else if (conn is NpgsqlConnection)
            {
                return new NpgsqlDataAdapter(cmd as NpgsqlCommand);
            }
            else
                return new SqlDataAdapter(cmd as SqlCommand);
        }


        /// <summary>
        /// Loads four lookup lists (brands, lines, groups and families) for the sales analysis
        /// screen over one open connection, each as Key/Value pairs, and returns them as one JSON
        /// object. The SQL uses LEN and LTRIM/RTRIM, so it expects SQL Server syntax.
        /// </summary>
        public string GetAnaliseVendasFiltros()
        {
            var resp = new AnaliseVendasFiltros();
            using (IDbConnection conn = GetConnection())
            {
                conn.Open();
                // LEN ignores trailing blanks in SQL Server, so descriptions made only of spaces
                // are left out along with NULL and empty ones. The trimmed text is what goes into
                // Value.
                using (var cmd = GetCommand(@"SELECT marcaId, LTRIM(RTRIM(ds_marca)) FROM Marca WHERE ds_marca IS NOT NULL AND LEN(ds_marca) > 0", conn, 30))
                using (var dr = cmd.ExecuteReader())
                {
                    while (dr.Read())
                    {
                        // GetInt32 expects an integer key column. Each reader is closed by its
                        // using before the next command runs on the same connection.
                        resp.Marcas.Add(new AnaliseVendasFiltrosDet() { Key = dr.GetInt32(0), Value = dr.GetString(1) });
                    }
                }

                using (var cmd = GetCommand(@"SELECT linhaId, LTRIM(RTRIM(ds_linha)) FROM Linha WHERE ds_linha IS NOT NULL AND LEN(ds_linha) > 0", conn, 30))
                using (var dr = cmd.ExecuteReader())
                {
                    while (dr.Read())
                    {
                        resp.Linhas.Add(new AnaliseVendasFiltrosDet() { Key = dr.GetInt32(0), Value = dr.GetString(1) });
                    }
                }

                using (var cmd = GetCommand(@"SELECT grupoId, LTRIM(RTRIM(ds_grupo)) FROM Grupo WHERE ds_grupo IS NOT NULL AND LEN(ds_grupo) > 0", conn, 30))
                using (var dr = cmd.ExecuteReader())
                {
                    while (dr.Read())
                    {
                        resp.Grupos.Add(new AnaliseVendasFiltrosDet() { Key = dr.GetInt32(0), Value = dr.GetString(1) });
                    }
                }

                using (var cmd = GetCommand(@"SELECT familiaID, LTRIM(RTRIM(ds_familia)) FROM familia WHERE ds_familia IS NOT NULL AND LEN(ds_familia) > 0", conn, 30))
                using (var dr = cmd.ExecuteReader())
                {
                    while (dr.Read())
                    {
                        resp.Familias.Add(new AnaliseVendasFiltrosDet() { Key = dr.GetInt32(0), Value = dr.GetString(1) });
                    }
                }                
            }

            // JavaScriptSerializer names the JSON properties after the public members of
            // AnaliseVendasFiltros and its detail items.
            return new JavaScriptSerializer().Serialize(resp);
        }

        /// <summary>
        /// Returns the chart of accounts as JSON. It first reads every account group that has a DC
        /// flag, then in a second pass the accounts of each group, all marked as selected. The
        /// account queries run once per group on the same connection.
        /// </summary>
        public string GetPlanosContas()
        {
            var resp = new List<ImpGrupoVM>();
            using (var cnn = this.GetConnection())
            {
                cnn.Open();
                // Groups come out sorted by DC first and by group code within each DC value, and
                // the list keeps that order.
                var cmdString = "select contagrupoid as id, cd_grupoconta as codigo, ds_GrupoConta as nome, DC from contagrupo where dc IS NOT NULL order by dc, cd_grupoconta";
                // Uses SqlDataAdapter directly, so this method expects GetConnection to return a
                // SqlConnection. The whole result is buffered into a DataTable before conversion.
                using (var da = new SqlDataAdapter(cmdString, cnn as SqlConnection))
                {
                    var table = new DataTable();
                    da.Fill(table);
                    foreach (DataRow row in table.Rows)
                    {
                        var item = new ImpGrupoVM();
                        resp.Add(item);
                        item.Id = Convert.ToInt32(row["id"]);
                        item.Codigo = row["codigo"].ToString();
                        item.Nome = row["nome"].ToString();
                        // DC is trimmed before the comparison, so a padded "C " still counts as
                        // revenue, and any other value, such as "D", marks the group as not
                        // revenue.
                        item.IsReceita = row["DC"].ToString().Trim() == "C";
                    }
                }
                // This loop starts only after every group has been read and the first adapter has
                // been disposed.
                foreach (var itemGrupo in resp)
                {
                    // The group id is an int read from the database and concatenated into the
                    // filter. A group with no accounts gets no entries added.
                    var cmdPlanos = @"select cd_conta as codigo, ds_conta as nome from contas where ContaGrupoID = " + itemGrupo.Id;
                    using (var da = new SqlDataAdapter(cmdPlanos, cnn as SqlConnection))
                    {
                        var table = new DataTable();
                        da.Fill(table);
                        foreach (DataRow row in table.Rows)
                        {
                            // Every account starts as Selected, so by default the caller receives
                            // all accounts of all groups checked.
                            var item = new ImpPlanoVM() { Selected = true };
                            itemGrupo.Planos.Add(item);
                            item.Codigo = row["codigo"].ToString();
                            item.Nome = row["nome"].ToString();
                        }
                    }
                }
            }
            return new JavaScriptSerializer().Serialize(resp);
        }

        /// <summary>
        /// Lists the financial movements of a MySQL store database as JSON for the period in the
        /// request. With origem "caixa" it emits, for each closed cash session with a cash payment
        /// row, the session takings, a cash-break line, and the withdrawals and top-ups of that
        /// till. With "desp" it emits the bills payable that fall due. Any other origem returns an
        /// empty JSON array.
        /// </summary>
        public string GetMovDetSys(MovSysRequest request)
        {
            using (var cnn = GetConnection())
            {
                cnn.Open();
                var fmt = "yyyy-MM-dd";

                // Turns the dates into whole-day bounds for BETWEEN, which includes both ends: a
                // one-day request covers 00:00:00 through 23:59:59 of that day.
                var dtIni = request.dtIni.ToString(fmt) + " 00:00:00";
                var dtFim = request.dtFim.ToString(fmt) + " 23:59:59";

                var resp = new List<MovSysDb>();
                if (request.origem == "caixa")
                {

                    // '@dtIni', '@dtFim' and @idEmpresa are not command parameters but plain text
                    // replaced below before the command is built, so the quoted ones become quoted
                    // date literals. Only DINHEIRO payment rows of closed sessions of the selected
                    // branch, with dtapagado NULL, are kept.
                    var sql = @"select cc.conf_caixa_loja_id as Id, c.caixa as IdUsuario, DATE_FORMAT(dtInicial ,'%Y%m%d %H%i%S') as Data, DATE_FORMAT(dtfinal ,'%Y%m%d %H%i%S')  as DtFim, CONCAT('CAIXA: ', c.caixa, ' ', u.nome, ' - ', tp.descricao) as Descricao, valor_apurado as Valor 
                    from caixas c 
                          join usuario u on c.usuario_id = u.usuario_id
                          join conf_caixa_loja cc on c.caixas_id = cc.caixas_id
                          join conf_caixa_loja_tipospgto ccp on cc.conf_caixa_loja_id = ccp.conf_caixa_loja_id
                          join tipospgto tp on ccp.tipospgto_id = tp.tipospgto_id
                    where dtInicial BETWEEN '@dtIni' AND '@dtFim' AND dtfinal IS NOT NULL
                          and c.filial_id = @idEmpresa and cc.filfisica_id = @idEmpresa and ccp.filfisica_id = @idEmpresa
                          AND tp.descricao = 'DINHEIRO' and dtapagado IS NULL";
                    var retReceitasDb = new List<ReceitasDb>();
                    using (var cmd = GetCommand(sql.Replace("@dtIni", dtIni).Replace("@dtFim", dtFim).Replace("@idEmpresa", request.idEmpresa.ToString()), cnn, 30))
                    using (var dr = cmd.ExecuteReader())
                    {
                        while (dr.Read())
                        {
                            // DATE_FORMAT returns Data and DtFim as text shaped yyyyMMdd HHmmss,
                            // and EdUteis.GetDateHourFromStr parses them. A NULL end becomes an
                            // empty string here.
                            var dt = dr.GetString(2);
                            var dtf = dr[3] != DBNull.Value ? dr.GetString(3) : "";
                            var date = PrireLor.EdUteis.GetDateHourFromStr(dt);
                            // A session with no end text is treated as ending at today's midnight,
                            // which then bounds the movement search further down.
                            var datefim = string.IsNullOrWhiteSpace(dtf) ? DateTime.Today : PrireLor.EdUteis.GetDateHourFromStr(dtf);
                            retReceitasDb.Add(new ReceitasDb()
                            {
                                Id = dr.GetString(0),
                                IdUsuario = dr[1] != DBNull.Value ? dr.GetInt32(1) : 0,
                                Data = date,
                                DtFim = datefim,
                                Descricao = dr[4] != DBNull.Value ? dr.GetString(4) : "",
                                Valor = dr.GetDecimal(5)
                            });
                        }
                    }

                    // This second pass over the sessions runs after the reader above is closed,
                    // because it sends more commands on the same connection.
                    foreach (var itemReceitasDb in retReceitasDb)
                    {
                        resp.Add(itemReceitasDb);
                        // The session takings are booked to the cash-sale account chosen in the
                        // request.
                        itemReceitasDb.IdPlanoConta = request.idPlanoAvista;
                        //Verificar se há quebra de caixa
                        var sobraDiferenca = 0M;
                        // Uses the raw session id, before the CX_ prefix is added further down.
                        // The statement is built by concatenating that id and idEmpresa.
                        using (var cmd = GetCommand("select IFNULL(SUM(valor_apurado - valor_computado), 0) as Valor FROM conf_caixa_loja_tipospgto where conf_caixa_loja_id = " + itemReceitasDb.Id +
                                                    " and filfisica_id = " + request.idEmpresa,  cnn, 30))
                        {
                            // IFNULL makes the sum 0 when the session has no payment rows, so
                            // Convert.ToDecimal never sees DBNull.
                            sobraDiferenca = Convert.ToDecimal(cmd.ExecuteScalar());
                        }
                        // Worked example: takings of 500 and a summed apurado-minus-computado
                        // difference of 10 leave 490 on the takings line, and the cash-break line
                        // below carries the 10. A negative difference raises the takings instead.
                        itemReceitasDb.Valor -= sobraDiferenca;
                        // A cash-break line is added for every session, even when the difference
                        // is 0. Its id is QB_, the session and idEmpresa, so session 123 of
                        // company 4 gives QB_123_4.
                        resp.Add(new MovSysDb()
                        {
                            Id = "QB_" + itemReceitasDb.Id + "_" + request.idEmpresa,
                            Data = itemReceitasDb.Data,
                            Descricao = "QUEBRA DE CAIXA",
                            Valor = sobraDiferenca,
                            IdPlanoConta = request.idPlanoQuebraCaixa
                        });
                        // Rewritten only after the scalar query and the QB_ id have used the raw
                        // value, so session 123 of company 4 becomes CX_123_4_DIN.
                        itemReceitasDb.Id = "CX_" + itemReceitasDb.Id + "_" + request.idEmpresa + "_DIN";


                        //Verificar se há sangrias e suprimentos
                        //oper = 8 -- Saída do Caixa em Real

                        //m.fornece_id = 1 -Suprimento de caixa
                        //m.fornece_id = 0 e clientes_id > 0 -Sangria de caixa
                        
                        var sqlMovKz = @"select CONCAT('MOV_', m.filial_id, '_', movment_id) as Id, data_hora as Data, m.descr as Descricao, -m.valor_tot as Valor, pc.codigo as CdPlanoConta
                            from movment m 
                                join usuario u on m.usuario_id = u.usuario_id
                                left join planocontas pc on m.planocontas_id = pc.planocontas_id
                            where m.filial_id = @idEmpresa     
                                 and data_hora BETWEEN '@dtIni' AND '@dtFim' and cancelado <> 'S'
                                 and oper = 8 and (m.fornece_id = 1 OR (m.fornece_id = 0 and clientes_id > 0))  and m.num_caixa = " + itemReceitasDb.IdUsuario;
                        // The movement window is the session's own start and end, not the
                        // requested period. Only movements of this till are taken: num_caixa must
                        // equal the session's IdUsuario, which was read from c.caixa.
                        sqlMovKz = sqlMovKz.Replace("@dtIni", itemReceitasDb.Data.ToString("yyyy-MM-dd HH:mm:ss")).Replace("@dtFim", itemReceitasDb.DtFim.Value.ToString("yyyy-MM-dd HH:mm:ss")).Replace("@idEmpresa", request.idEmpresa.ToString());
                        var retMovDb = new List<MovSysDb>();
                        using (var cmd = GetCommand(sqlMovKz, cnn, 30))
                        using (var dr = cmd.ExecuteReader())
                        {
                            // Valor arrives already negated by the SQL (-m.valor_tot). The
                            // movement date is read here as a real DateTime, unlike the session
                            // dates, which arrive as text.
                            while (dr.Read())
                                retMovDb.Add(new MovSysDb()
                                {
                                    Id = dr.GetString(0),
                                    Data = dr.GetDateTime(1),
                                    Descricao = dr[2] != DBNull.Value ? dr.GetString(2) : "",
                                    Valor = dr.GetDecimal(3),
                                    CdPlanoConta = dr[4] != DBNull.Value ? dr.GetString(4) : ""
                                });
                        }
                        if (retMovDb.Count > 0)
                        {
                            resp.AddRange(retMovDb);
                            // Subtracting the negated amounts adds them back to the takings. With
                            // takings of 490 and one movement with valor_tot 50 (Valor -50), the
                            // takings line becomes 540.
                            itemReceitasDb.Valor -= retMovDb.Sum(x => x.Valor);
                        }
                    }
                }
                else if (request.origem == "desp")
                {
                    // Bills payable that fall due in the period for the branch, leaving out
                    // supplier 1 and rows with a nonzero apag_usuario_id. The amounts are negated
                    // so they read as outflows.
                    var sql = @"select CONCAT('CP_',filial_id, '_',pagar_id) as Id, dtvenc as Data, IFNULL(duplicata, '') as Documento, f.nome as Descricao, -valor as Valor, pc.codigo as CdPlanoConta
                    from pagar p 
                            left join planocontas pc on p.planocontas_id = pc.planocontas_id
                            left join fornece f on p.fornece_id = f.fornece_id
                    where dtvenc BETWEEN '@dtIni' AND '@dtFim' and dafilial_id = @idEmpresa and p.fornece_id <> 1 AND p.apag_usuario_id = 0 AND  (valor_pago  IS NULL OR valor_pago >= 0) ORDER BY valor DESC";
                    // CdPlanoConta is read with GetString, so planocontas.codigo must come back as
                    // text. A missing account or supplier name becomes an empty string.
                    using (var cmd = GetCommand(sql.Replace("@dtIni", dtIni).Replace("@dtFim", dtFim).Replace("@idEmpresa", request.idEmpresa.ToString()), cnn, 30))
                    using (var dr = cmd.ExecuteReader())
                    {
                        while (dr.Read())
                            resp.Add(new MovSysDb()
                            {
                                Id = dr.GetString(0),
                                Data = dr.GetDateTime(1),
                                Documento = dr[2] != DBNull.Value ? dr.GetString(2) : "",
                                Descricao = dr[3] != DBNull.Value ? dr.GetString(3) : "",
                                Valor = dr.GetDecimal(4),
                                CdPlanoConta = dr[5] != DBNull.Value ? dr.GetString(5) : ""
                            });
                    }
                }
                
                return new JavaScriptSerializer().Serialize(resp);
            }
        }

        /// <summary>
        /// Builds the same kind of movement list as GetMovDetSys for a different store schema, read
        /// through MySQL. Cash sessions come from caixa with their break recorded per session, till
        /// movements from movcaixa, and returns from estat joined to cupom. Bills payable combine a
        /// supplier half and a customer half. The JSON has the same MovSysDb shape.
        /// </summary>
        public string GetMovDetSysfar(MovSysRequest request)
        {
            // A non-blank servidor or db in the request overwrites the instance's Servidor and Db,
            // and the change lasts for every later call on this instance.
            if (!string.IsNullOrWhiteSpace(request.servidor))
                this.Servidor = request.servidor;
            if (!string.IsNullOrWhiteSpace(request.db))
                this.Db = request.db;
            // Always uses the MySQL model, whatever Cliente is.
            using (var cnn = GetConnection("MySql"))
            {
                cnn.Open();
                //Converte o periodo para um formato que o SQL entenda de qualquer forma
                var fmt = "yyyy/MM/dd";                
                // Only the separator differs from GetMovDetSys; the bounds still run from 00:00:00
                // to 23:59:59 and include both ends.
                var dtIni = request.dtIni.ToString(fmt) + " 00:00:00";
                var dtFim = request.dtFim.ToString(fmt) + " 23:59:59";

                var resp = new List<MovSysDb>();
                if (request.origem == "caixa")
                {

                    // Column 6 is the session's recorded difference and column 7 its returns. Both
                    // are wrapped in COALESCE with 0, so GetDecimal never meets NULL.
                    var sql = @"select c.sr_recno as Id, c.num as IdUsuario, c.data as Data, c.data_final as DtFim, CONCAT('CAIXA: ', c.num, ' ', COALESCE(cad.nome, '***'), ' - A VISTA') as Descricao, COALESCE(vendas, 0) as Valor, COALESCE(diferenca, 0), COALESCE(devolucoes, 0)
                    from caixa c left join sysfar.cadastro cad on c.operador = cad.codigo where data BETWEEN '@dtIni' AND '@dtFim' and c.data_final IS NOT NULL and vendas  IS NOT NULL AND c.sr_deleted <> 'T'  AND cad.sr_deleted <> 'T'";
                    var retReceitasDb = new List<ReceitasDb>();
                    var retReceitasQuebraDb = new List<ReceitasDb>();                    
                    using (var cmd = GetCommand(sql.Replace("@dtIni", dtIni).Replace("@dtFim", dtFim).Replace("@idEmpresa", request.idEmpresa.ToString()), cnn, 30))
                    using (var dr = cmd.ExecuteReader())
                    {
                        while (dr.Read())
                        {
                            var id = dr.GetString(0);
                            var quebra = dr.GetDecimal(6);
                            var devolucao = dr.GetDecimal(7);
                            retReceitasDb.Add(new ReceitasDb()
                            {
                                Id = id,
                                IdUsuario = dr[1] != DBNull.Value ? dr.GetInt32(1) : 0,
                                Data = dr.GetDateTime(2),
                                DtFim = dr[3] != DBNull.Value ? dr.GetDateTime(3) : DateTime.Today,                                
                                Descricao = dr[4] != DBNull.Value ? dr.GetString(4) : "",
                                Valor = dr.GetDecimal(5)
                            });
                            // A difference that rounds to zero at two decimals produces no line,
                            // so 0.004 is skipped while 0.01 adds a QUEBRA DE CAIXA entry dated
                            // like its session and keyed by the raw session id.
                            if (Math.Round(quebra, 2) != 0)
                            {                                
                                retReceitasQuebraDb.Add(new ReceitasDb()
                                {
                                    Id = id,
                                    Data = retReceitasDb.Last().Data,
                                    Descricao = "QUEBRA DE CAIXA",
                                    Valor = quebra
                                });
                            }
                        }
                    }

                    // All cash-break lines come before the sessions in the output list.
                    resp.AddRange(retReceitasQuebraDb);
                    foreach (var itemReceitasFarDb in retReceitasDb)
                    {
                        resp.Add(itemReceitasFarDb);
                        // Only the session line gets the CX_ prefix and its break line keeps the
                        // bare id, so session 77 yields CX_77 and 77.
                        itemReceitasFarDb.Id = "CX_" + itemReceitasFarDb.Id;
                        //Verificar se há sangrias e suprimentos
                        //codigo  -- 3 - Troco inicial de caixa, 4 - Suprimento de caixa, 5 - Sangria de caixa, 6 - Despesa, 8 - Transferência do cartão, 9 - Resto deposito caixa interno

                        var sqlMovFar = @"select sr_recno, data, CONCAT('(', COALESCE(codigo, ''), ') ', COALESCE(obs, '')), -valor from movcaixa where cx = @caixanum and codigo IN (3, 4, 5, 6, 8, 9) and COALESCE(sr_deleted, 0) = 0 AND sr_deleted <> 'T'";
                        var retMovDb = new List<MovSysDb>();

                        // The till number comes from c.num, held in IdUsuario, and is put into the
                        // SQL as text.
                        using (var cmd = GetCommand(sqlMovFar.Replace("@caixanum", itemReceitasFarDb.IdUsuario.ToString()), cnn, 30))
                        using (var dr = cmd.ExecuteReader())
                        {
                            // The SQL negates the amounts, and each id is DESP_ followed by the
                            // movcaixa record number.
                            while (dr.Read())
                                retMovDb.Add(new MovSysDb()
                                {
                                    Id = "DESP_" + dr.GetString(0),
                                    Data = dr.GetDateTime(1),
                                    Descricao = dr[2] != DBNull.Value ? dr.GetString(2) : "",
                                    Valor = dr.GetDecimal(3)
                                });
                        }
                        if (retMovDb.Count > 0)
                            resp.AddRange(retMovDb);
                    }

                    // Returns in the period become negative lines, one per coupon. When every item
                    // of the coupon came back (qtd_itens = qtd_devol), the coupon's net value is
                    // used once. Otherwise the returned items are summed as quantity times sale
                    // price, with a missing quantity counted as 1, so 2 units at 15 give -30.
                    var sqlDev = @"select MIN(e.sr_recno), e.diacancel, CONCAT('Devolucao ', COALESCE(c.coo, e.cupom)), -MIN(c.liquido)
                                from estat e left join cupom c on e.cupom  = c.cupom and e.diavenda = c.data and e.hora  = c.hora
                                where e.diacancel BETWEEN '@dtIni' AND '@dtFim' and left(coalesce(e.obs, ''), 2) <> 'PG' and e.devolucao = 1  and e.venda = 'AV' and c.qtd_itens = c.qtd_devol
                                group by e.cupom
                            union all
                            select MIN(e.sr_recno), e.diacancel, CONCAT('Devolucao ', COALESCE(c.coo, e.cupom)), -SUM(COALESCE(e.qtd_devol, 1) * COALESCE(e.precovend))
                                from estat e left join cupom c on e.cupom  = c.cupom and e.diavenda = c.data and e.hora  = c.hora
                                where e.diacancel  BETWEEN '@dtIni' AND '@dtFim' and left(coalesce(e.obs, ''), 2) <> 'PG' and e.devolucao = 1  and e.venda = 'AV' and c.qtd_itens <> c.qtd_devol
                                group by e.cupom";
                    var retDevolucaoDb = new List<MovSysDb>();
                    
                    using (var cmd = GetCommand(sqlDev.Replace("@dtIni", dtIni).Replace("@dtFim", dtFim), cnn, 30))
                    using (var dr = cmd.ExecuteReader())
                    {
                        // Each id is DEV_ followed by the lowest estat record number of the
                        // coupon.
                        while (dr.Read())
                            retDevolucaoDb.Add(new MovSysDb()
                            {
                                Id = "DEV_" + dr.GetString(0),
                                Data = dr.GetDateTime(1),
                                Descricao = dr[2] != DBNull.Value ? dr.GetString(2) : "",
                                Valor = dr.GetDecimal(3)
                            });
                    }
                    if (retDevolucaoDb.Count > 0)
                        resp.AddRange(retDevolucaoDb);
                }
                else if (request.origem == "desp")
                {
                    // Template for both halves of the union: @tabela picks the name table and
                    // @tipo the bill-type condition. The parentheses around @tipo keep its OR from
                    // escaping the AND chain.
                    var sql = @"select CONCAT('CP_@idEmpresa_', c.sr_recno) as Id, vencimento as Data, IFNULL(documento, '') as Documento, COALESCE(f.nome, '***') as Descricao, -valor as Valor, pc.sr_recno as CdPlanoConta
                            from contas c join sysfar.@tabela f on c.fornecedor = f.codigo 
                                left join sysfar.plconta pc on c.plcodigo = pc.codigo
                            where vencimento >= '@dtIni' and vencimento <= '@dtFim' and c.sr_deleted <> 'T' and f.sr_deleted <> 'T' and (pc.codigo IS NULL OR pc.sr_deleted <> 'T') and (@tipo)";
                    // Bills whose tipo is NULL or not 2 are matched against forneced and bills
                    // with tipo 2 against cadastro, so a bill appears in at most one half.
                    var dbForn = sql.Replace("@tabela", "forneced").Replace("@tipo", "c.tipo IS NULL OR c.tipo <> 2");
                    var dbCli = sql.Replace("@tabela", "cadastro").Replace("@tipo", "c.tipo = 2");
                    // The union is wrapped in a derived table so that a single ORDER BY data sorts
                    // both halves together.
                    var sqlUnion = string.Format(@"select * FROM (
                    {0} 
                    UNION ALL 
                    {1}
                     ) t ORDER BY data", dbForn, dbCli);
                    // The @idEmpresa replacement also rewrites the id prefix inside the CONCAT
                    // literal: for company 4, 'CP_@idEmpresa_' becomes 'CP_4_', which gives ids
                    // like CP_4_901.
                    using (var cmd = GetCommand(sqlUnion.Replace("@dtIni", dtIni).Replace("@dtFim", dtFim).Replace("@idEmpresa", request.idEmpresa.ToString()), cnn, 30))
                    using (var dr = cmd.ExecuteReader())
                    {
                        while (dr.Read())
                            resp.Add(new MovSysDb()
                            {
                                Id = dr.GetString(0),
                                Data = dr.GetDateTime(1),
                                Documento = dr[2] != DBNull.Value ? dr.GetString(2) : "",
                                Descricao = dr[3] != DBNull.Value ? dr.GetString(3) : "",
                                Valor = dr.GetDecimal(4),
                                CdPlanoConta = dr[5] != DBNull.Value ? dr.GetString(5) : ""
                            });
                    }
                }
                
                return new JavaScriptSerializer().Serialize(resp);
            }
        }

        /// <summary>
        /// Builds one analysis per entry of request.Lojas and returns the list as JSON. Each entry
        /// may hold several comma-separated store codes, which are then reported together. Each
        /// entry opens its own connection and runs one large statement.
        /// </summary>
        public string GetAnaliseVendas(AnaliseVendasRequest request)
        {
            var lst = new List<AnaliseVendasResponse>();

            foreach (var itemLoja in request.Lojas)
            {
                // Only the exact value "simples" picks the plain sum of product line values. Any
                // other Modelo, including null, uses the apportioned note totals of
                // GetAnaliseVendasLoja.
                if (request.Modelo == "simples")
                {                    
                    lst.Add(GetAnaliseVendasLojaSimples(itemLoja, request));
                }
                else
                {
                    lst.Add(GetAnaliseVendasLoja(itemLoja, request));
                }
            }
            return new JavaScriptSerializer().Serialize(lst);
        }

        /// <summary>
        /// Runs a command built from the request by QueryLocalHelper against the model named in
        /// request.ModeloDb, and returns the rows of the first result set as JSON dictionaries.
        /// </summary>
        public string QueryLocal(QueryLocalRequest request)
        {
            var ret = new List<Dictionary<string, object>>();
            using (var cnn = GetConnection(request.ModeloDb))
            {
                cnn.Open();
                // Only MySQL, Firebird, SQL Server and OLE DB connections are handled. For any
                // other connection type no branch runs and the JSON is an empty array.
                if (cnn is MySqlConnection)
                {
                    using (var cmd = QueryLocalHelper.GetCommand(request, cnn as MySqlConnection))
                    {
                        // A null Timeout means 30 seconds.
                        cmd.CommandTimeout = request.Timeout ?? 30;
                        using (var da = new MySqlDataAdapter(cmd))
                        {
                            ret = LoadRows(da);
                        }
                    }
                }
                if (cnn is FbConnection)
                {
                    using (var cmd = QueryLocalHelper.GetCommand(request, cnn as FbConnection))
                    {
                        cmd.CommandTimeout = request.Timeout ?? 30;
                        using (var da = new FirebirdSql.Data.FirebirdClient.FbDataAdapter(cmd))
                        {
                            ret = LoadRows(da);
                        }
                    }
                }
                else if (cnn is SqlConnection)
                {
                    using (var cmd = QueryLocalHelper.GetCommand(request, cnn as SqlConnection))
                    {
                        cmd.CommandTimeout = request.Timeout ?? 30;
                        using (var da = new SqlDataAdapter(cmd))
                        {
                            ret = LoadRows(da);
                        }
                    }
                }
                else if (cnn is OleDbConnection)
                {
                    using (var cmd = QueryLocalHelper.GetCommand(request, cnn as OleDbConnection))
                    {
                        cmd.CommandTimeout = request.Timeout ?? 30;
                        using (var da = new OleDbDataAdapter(cmd))
                        {
                            ret = LoadRows(da);
                        }
                    }
                }

                return new JavaScriptSerializer().Serialize(ret);
            }
        }
        /// <summary>
        /// Convenience overload with a 15-second timeout and no Sgbd, so the connection model
        /// follows Cliente.
        /// </summary>
        public string Query(string query)
        {
            return Query(new QueryRequest() { Query = query, Timeout = 15 });
        }

        public string Query(QueryRequest request)
        {
            var resp = RunQuery(request);
            // Returns the error text itself when there is one, and otherwise the rows as a JSON
            // array of objects keyed by column name.
            return resp.Erro ?? new JavaScriptSerializer().Serialize(resp.Rows);
        }

        /// <summary>
        /// Runs a free-form query and reports its rows, the elapsed time or an error message.
        /// Failures while connecting, validating or executing are caught and returned in Erro
        /// instead of being thrown.
        /// </summary>
        public QueryResponse RunQuery(QueryRequest request)
        {
            // Timing starts before the permission and validation checks, so TempoExecucao includes
            // them as well as the connection open.
            DateTime inicio = DateTime.Now;            
            try
            {
                // Two user names, compared after ToLower and with a null Usuario allowed, bypass
                // the client allowlist below. Otherwise the client must be one of the listed
                // kinds, or the code must run on one named machine.
                if (Usuario?.ToLower() == "veldalio" || Usuario?.ToLower() == "ed")
                {
                    //Permission is okay	
                }
                else if (Cliente != eCliente.TorteTra && Cliente != eCliente.SelveNex &&
                         Cliente != eCliente.CalreLio && Cliente != eCliente.NormeVio &&
                         Cliente != eCliente.SolnoRel && Cliente != eCliente.Meldazo &&
                         Cliente != eCliente.SolvaRen && Cliente != eCliente.BrilaRel &&
                         Cliente != eCliente.WelvaRo && Cliente != eCliente.PelteRel &&
                         Cliente != eCliente.DorsaTec && Cliente != eCliente.Viana && Cliente != eCliente.Alvevan &&
                         Cliente != eCliente.TorteTraOnline && Cliente != eCliente.Galileu && Cliente != eCliente.TalteRio &&
                         Cliente != eCliente.Vanguarda && Cliente != eCliente.Talnorio && Cliente != eCliente.ZenraRix &&
                         Cliente != eCliente.Melderia && Cliente != eCliente.BraleLor && Cliente != eCliente.QuavaTo &&
                         Cliente != eCliente.Andromeda && Cliente != eCliente.Parceria && Cliente != eCliente.Dravinia &&
                         Cliente != eCliente.Gestao && Cliente != eCliente.ObmeLix && Cliente != eCliente.Valvivio && Cliente != eCliente.RenviTor &&
                         Cliente != eCliente.WelsaVan && Cliente != eCliente.VendaMais && Cliente != eCliente.FarmaVida && Cliente != eCliente.Ninja &&
                         Cliente != eCliente.RedeVarejo && Cliente != eCliente.LojaFacil && Cliente != eCliente.SuperVarejo &&
                         Cliente != eCliente.FarmaRede && Cliente != eCliente.ComercioPlus && Cliente != eCliente.Alvorada && Cliente != eCliente.Brimedor &&
                         Environment.MachineName != "DEVPC01")
                    return new QueryResponse() {Erro = "Não foi possível realizar a consulta"};

                // One client may skip query validation until a fixed cut-off day, which is
                // compared with today's date.
                var pass = Cliente == eCliente.Vanguarda && DateTime.Today <= new DateTime(2018, 3, 21);
                // EdUteis.ValidateQuery decides which query text is accepted. A rejected query
                // returns "Consulta inválida" with no elapsed time set.
                if (!EdUteis.ValidateQuery(request.Query) && !pass)
                    return new QueryResponse() {Erro = "Consulta inválida"};
                // These two client kinds always get a 10-second timeout, whatever the request
                // asked for.
                if (Cliente == eCliente.SolvaRen || Cliente == eCliente.Alvevan)
                    request.Timeout = 10;
                var resp = new List<Dictionary<string, object>>();
                using (var cnn = GetConnection(request.Sgbd))
                {
                    cnn.Open();
                    if (cnn is FbConnection)
                    {
                        // Callers write '**' where Firebird expects '||', its string concatenation
                        // operator. Every '**' in the text is replaced, including any inside
                        // string literals.
                        using (var cmd = new FbCommand(request.Query.Replace("**", "||"),
                            cnn as FbConnection))
                        {
                            // A null Timeout means 30 seconds here and in every branch below.
                            cmd.CommandTimeout = request.Timeout ?? 30;
                            using (var da = new FbDataAdapter(cmd))
                            {
                                resp = LoadRows(da);
                            }
                        }
                    }
                    else if (cnn is MySqlConnection)
                    {
                        using (var cmd = new MySqlCommand(request.Query, cnn as MySqlConnection))
                        {
                            cmd.CommandTimeout = request.Timeout ?? 30;
                            using (var da = new MySqlDataAdapter(cmd))
                            {
                                resp = LoadRows(da);
                            }
                        }
                    }
                    else if (cnn is SqlConnection)
                    {
                        using (var cmd = new SqlCommand(request.Query, cnn as SqlConnection))
                        {
                            cmd.CommandTimeout = request.Timeout ?? 30;
                            using (var da = new SqlDataAdapter(cmd))
                            {
                                resp = LoadRows(da);
                            }
                        }
                    }
                    else if (cnn is OleDbConnection)
                    {
                        using (var cmd = new OleDbCommand(request.Query,
                            cnn as OleDbConnection))
                        {
                            cmd.CommandTimeout = request.Timeout ?? 30;
                            using (var da = new OleDbDataAdapter(cmd))
                            {
                                resp = LoadRows(da);
                            }
                        }
                    }
                    else if (cnn is NpgsqlConnection conPos)
                    {
                        using (var cmd = new NpgsqlCommand(request.Query, conPos))
                        {
                            cmd.CommandTimeout = request.Timeout ?? 30;
                            using (var da = new NpgsqlDataAdapter(cmd))
                            {
                                resp = LoadRows(da);
                            }
                        }
                    }
                    else if (cnn is DbConnection conn)
                    {
                        // Last branch, for any other ADO.NET connection such as the InterBase one
                        // from FactoryDb; its adapter also comes from FactoryDb.
                        using (var cmd = conn.CreateCommand())
                        {
                            cmd.CommandText = request.Query;
                            cmd.CommandTimeout = request.Timeout ?? 30;
                            using (var da = this.FactoryDb.CreateDataAdapter())
                            {
                                da.SelectCommand = cmd;
                                resp = LoadRows(da);
                            }
                        }
                    }


                    // The elapsed time covers validation, opening the connection and filling all
                    // rows.
                    var fim = DateTime.Now;
                    return new QueryResponse() {TempoExecucao = fim - inicio, Rows = resp};
                }
            }
            catch (Exception ex)
            {
                // Only the exception message is kept; the stack trace and any inner exceptions are
                // dropped.
                var fim = DateTime.Now;
                return new QueryResponse() {TempoExecucao = fim - inicio, Erro = ex.Message};
            }
        }

        /// <summary>
        /// Variant with its own shorter client allowlist and a single permitted user. It throws
        /// ApplicationException instead of returning an error, and runs the query through
        /// DbToolsHelper.RunQuery with the stored credentials and request.Sgbd.
        /// </summary>
        public QueryToolsResponse RunQueryJava(QueryRequest request)
        {
            DateTime inicio = DateTime.Now;
            if (Usuario?.ToLower() == "veldalio")
            {
                //Permission is okay	
            }
            else if (Cliente != eCliente.Dravinia && Cliente != eCliente.Vanguarda && Cliente != eCliente.Ninja &&
                Cliente != eCliente.Alvorada && Cliente != eCliente.Brimedor && Cliente != eCliente.Gestao)
                throw new ApplicationException("Não foi possível realizar a consulta");
            if (!EdUteis.ValidateQuery(request.Query)) throw new ApplicationException("Consulta inválida");
            
            // The helper's result is cast to a list of row lists, so a result of another type
            // throws InvalidCastException.
            var resp = (List<List<object>>)DbToolsHelper.RunQuery(Servidor, Db, Usuario, Senha, request.Query, "file", request.Sgbd);


            return new QueryToolsResponse() { TempoExecucao = DateTime.Now - inicio, Rows = resp };
        }

        /// <summary>
        /// Fills a DataSet from any adapter and converts only its first table into one dictionary
        /// per row, keyed by column name; later result sets are ignored. NULL database values stay
        /// as DBNull.Value in the dictionaries.
        /// </summary>
        private static List<Dictionary<string, object>> LoadRows(IDataAdapter da)
        {
            var resp = new List<Dictionary<string, object>>();
            DataSet ds = new DataSet();
            DataTable a = new DataTable();
            ds.Reset();
            da.Fill(ds);
            // Tables[0] needs at least one result set. When RunQuery runs a statement without
            // results, the resulting IndexOutOfRangeException message ends up in Erro.
            a = ds.Tables[0];

            foreach (DataRow row in a.Rows)
            {
                var dr = new Dictionary<string, object>();
                foreach (DataColumn col in a.Columns)
                {
                    dr.Add(col.ColumnName, row[col]);
                }
                resp.Add(dr);
            }
            return resp;
        }

        /// <summary>
        /// Per-brand analysis for one group of stores. A single SQL Server statement returns, for
        /// every brand or only the requested ones, the purchase value, the cost of goods sold, the
        /// sales value, the purchased and sold quantities, and the stock value and quantity at the
        /// stock date. This simple model sums the line values of each brand's products directly.
        /// </summary>
        public AnaliseVendasResponse GetAnaliseVendasLojaSimples(string cdLoja, AnaliseVendasRequest request)
        {
            var dtComprasIni = AtualizadorOnline.DateFromString(request.DtIniCompras);
            var dt = AtualizadorOnline.DateFromString(request.DtFimCompras);
            // Adds 23:59:59 to the parsed end date so that the BETWEEN below covers the whole day;
            // a date parsed at midnight becomes 23:59:59 of the same day.
            dt = dt.AddHours(23);
            dt = dt.AddMinutes(59);
            var dtComprasFim = dt.AddSeconds(59);


            var dtVendasIni = AtualizadorOnline.DateFromString(request.DtIniVendas);
            dt = AtualizadorOnline.DateFromString(request.DtFimVendas);
            dt = dt.AddHours(23);
            dt = dt.AddMinutes(59);
            var dtVendasFim = dt.AddSeconds(59);


            // Stock is measured at the end of the stock day, so it includes every movement dated
            // that day.
            dt = AtualizadorOnline.DateFromString(request.DtEstoque);
            dt = dt.AddHours(23);
            dt = dt.AddMinutes(59);
            var dtEstoque = dt.AddSeconds(59);

            // Each of these fragments is a correlated scalar subquery in which m.marcaid refers to
            // the outer Marca row. @linhas, @cdsLoja and the date markers are text placeholders
            // filled in after assembly.
            var cmdCompras = @"SELECT ISNULL(SUM(valor_total), 0) 
            FROM NotaCompra nc JOIN 
                loja l ON nc.lojaId = l.lojaId JOIN 
	            NotaCompraProduto ncp ON nc.NotaCompraId = ncp.NotaCompraId JOIN 
	             produto_grade pg on ncp.produto_gradeId = pg.produto_gradeId JOIN 
	             produto p on pg.produtoID = p.produtoID
            WHERE dt_cancela IS NULL AND DataEntrada BETWEEN CONVERT(DATETIME, '@dtComprasIni', 120) AND CONVERT(DATETIME, '@dtComprasFim', 120) AND  p.marcaid = m.marcaid @linhas and @cdsLoja";
            // Cost of goods sold comes from the stock movement of each sale line, as quantity
            // times cost. Rows whose document has Tipo 'V' and EntSai 'E' count negatively: 3
            // units at cost 10 add 30, while such a row of 1 unit at 10 subtracts 10.
            var cmdCmv = @"
            SELECT  ISNULL(SUM(CASE
	                    WHEN  pmd.Tipo = 'V' AND pmd.EntSai = 'E'
	                    THEN -1 * (pm.QtdLanca * pm.CustoLanca)
	                    ELSE pm.QtdLanca * pm.CustoLanca
	                    END), 0) as valor
                    FROM NotaVenda nv JOIN
                        loja l ON nv.lojaid = l.lojaid JOIN 
	                    NotaVendaProd nvp ON nv.NotaVendaId = nvp.NotaVendaId JOIN 
	                    produto_grade pg on nvp.produto_gradeId = pg.produto_gradeId JOIN 
	                    produto p on pg.produtoID = p.produtoID JOIN
	                    ProdutoMov pm ON nvp.ProdutoMovId = pm.ProdutoMovId JOIN
	                    ProdMovDoc pmd ON pm.ProdMovDocId = pmd.ProdMovDocId 
                    WHERE nv.dt_cancela IS NULL AND LEN(LTRIM(RTRIM(nv.Numero))) <= 13  AND 
                        @cdsLoja  AND nv.Data BETWEEN CONVERT(DATETIME, '@dtVendasIni', 120)  AND CONVERT(DATETIME, '@dtVendasFim', 120)  AND 
                        nv.Data < @DataAtual and p.marcaid = m.marcaid @linhas";
            // Sales value is the plain sum of valor_total over the brand's sale lines. WITH
            // (NOLOCK) reads without shared locks and may see uncommitted rows.
            var cmdCmv2 = @"SELECT ISNULL(SUM(valor_total), 0) 
            FROM NotaVenda nv WITH (NOLOCK) JOIN 
                 loja l WITH (NOLOCK) ON nv.lojaid = l.lojaid JOIN 
                 NotaVendaProd nvp WITH (NOLOCK) ON nv.NotaVendaId = nvp.NotaVendaId JOIN 
                 produto_grade pg WITH (NOLOCK) on nvp.produto_gradeId = pg.produto_gradeId join 
                 produto p WITH (NOLOCK) on pg.produtoID = p.produtoID 
            WHERE nv.dt_cancela IS NULL AND LEN(LTRIM(RTRIM(nv.Numero))) <= 13 AND 
                 nv.Data BETWEEN  CONVERT(DATETIME, '@dtVendasIni', 120) AND CONVERT(DATETIME, '@dtVendasFim', 120)  AND 
                 nv.Data < @DataAtual AND
                 p.marcaid = m.marcaid @linhas and @cdsLoja";
            // The purchased and sold quantities follow the value queries but sum Qtd.
            var cmdCompraQtd = @"SELECT ISNULL(SUM(Qtd), 0) 
            FROM NotaCompra nc JOIN 
                loja l ON nc.lojaId = l.lojaId JOIN 
	            NotaCompraProduto ncp ON nc.NotaCompraId = ncp.NotaCompraId JOIN 
	             produto_grade pg on ncp.produto_gradeId = pg.produto_gradeId JOIN 
	             produto p on pg.produtoID = p.produtoID
            WHERE dt_cancela IS NULL AND DataEntrada BETWEEN CONVERT(DATETIME, '@dtComprasIni', 120) AND CONVERT(DATETIME, '@dtComprasFim', 120) AND  p.marcaid = m.marcaid @linhas and @cdsLoja";
            var cmdVendaQtd = @"
            SELECT ISNULL(SUM(Qtd), 0) FROM NotaVenda nv WITH (NOLOCK) JOIN 
	             loja l WITH (NOLOCK) ON nv.lojaid = l.lojaid JOIN 
	             NotaVendaProd nvp WITH (NOLOCK) ON nv.NotaVendaId = nvp.NotaVendaId JOIN 
	             produto_grade pg WITH (NOLOCK) on nvp.produto_gradeId = pg.produto_gradeId join 
	             produto p WITH (NOLOCK) on pg.produtoID = p.produtoID 
            WHERE nv.dt_cancela IS NULL AND LEN(LTRIM(RTRIM(nv.Numero))) <= 13 AND 
	             nv.Data BETWEEN  CONVERT(DATETIME, '@dtVendasIni', 120) AND CONVERT(DATETIME, '@dtVendasFim', 120)  AND 
	             nv.Data < @DataAtual AND
	             p.marcaid = m.marcaid @linhas and @cdsLoja";
            // The two stock fields choose what GetCmdEstoque reads from the latest movement:
            // balance times cost for the value, the balance alone for the quantity.
            var campos = "Saldoaposlcto * CustoAposlcto";
            var campos2 = "Saldoaposlcto";
            var cmdEstoque = GetCmdEstoque(campos);
            var cmdEstoqueQtd = GetCmdEstoque(campos2);
            // The output column order is fixed here and must match the reader below: brand,
            // purchases, cost, sales, purchase quantity, sale quantity, stock value, stock
            // quantity.
            var cmd = string.Format(@"select LTRIM(RTRIM(ds_marca)),({0}), ({1}), ({2}), ({3}), ({4}), ({5}), ({6}) FROM Marca m", cmdCompras, cmdCmv, cmdCmv2, cmdCompraQtd,
                cmdVendaQtd, cmdEstoque, cmdEstoqueQtd);
            // @DataAtual is a real T-SQL variable set to today's midnight and is not substituted
            // in C#. Sales dated today are therefore left out even when the requested period
            // includes today.
            cmd = "DECLARE @DataAtual DATETIME SET @DataAtual = (DATEADD(dd, 0, DATEDIFF(dd, 0, GETDATE()))) " + cmd;

            // The Format above has already embedded the stock subqueries, so these replacements
            // reach them too. DateToString's yyyy-MM-dd HH:mm:ss matches CONVERT style 120.
            cmd = cmd.Replace("@dtComprasIni", DateToString(dtComprasIni));
            cmd = cmd.Replace("@dtComprasFim", DateToString(dtComprasFim));
            cmd = cmd.Replace("@dtVendasIni", DateToString(dtVendasIni));
            cmd = cmd.Replace("@dtVendasFim", DateToString(dtVendasFim));
            cmd = cmd.Replace("@dtEstoque", DateToString(dtEstoque));
            var cmdLinha = "";
            // The filters are written inline as integer lists: Linhas [3, 7] and Grupos [2] give "
            // AND p.linhaId IN (3,7)  AND p.GrupoID IN (2) ". Null or empty lists add nothing.
            if (request.Linhas != null && request.Linhas.Count > 0)
                cmdLinha = " AND p.linhaId IN (" + string.Join(",", request.Linhas.Select(x => x.ToString()))+ ") ";
            if (request.Grupos != null && request.Grupos.Count > 0)
                cmdLinha += " AND p.GrupoID IN (" + string.Join(",", request.Grupos.Select(x => x.ToString())) + ") ";
            if (request.Familias != null && request.Familias.Count > 0)
                cmdLinha += " AND p.familiaID IN (" + string.Join(",", request.Familias.Select(x => x.ToString())) + ") ";
            // Every subquery carries the same @linhas marker, so the filters apply to purchases,
            // sales and stock alike.
            cmd = cmd.Replace("@linhas", cmdLinha);            
            // The brand filter is appended to the outer query, so it chooses which Marca rows are
            // reported instead of filtering inside the subqueries.
            if (request.Marcas != null && request.Marcas.Count > 0)
                cmd += " WHERE m.marcaId IN (" + string.Join(",", request.Marcas.Select(x => x.ToString())) + ")";

            // Store codes are sent as SQL parameters: "01, 02" becomes ["01", "02"], and @cdsLoja
            // becomes "(cd_loja = @cdLoja0 OR cd_loja = @cdLoja1)". An empty string still yields
            // one parameter holding an empty code.
            var cdlojas = cdLoja.Split(',').Select(x => x.Trim()).ToList();
            var cdslojaswhere = new List<string>();
            for (var i = 0; i < cdlojas.Count; i++)
            {
                cdslojaswhere.Add("cd_loja = @cdLoja" + i);
            }
            cmd = cmd.Replace("@cdsLoja", "(" + string.Join(" OR ", cdslojaswhere) + ")");
            
            var resp = new AnaliseVendasResponse() { Loja = cdLoja };

            using(IDbConnection conn = GetConnection())
            {
                conn.Open();
                using (var comando = GetCommand(cmd, conn, 60))
                {
                    // This 90 seconds replaces the 60 passed to GetCommand.
                    comando.CommandTimeout = 90;
                    for (var i = 0; i < cdlojas.Count; i++)
                        comando.Parameters.Add(new SqlParameter("cdLoja" + i, cdlojas.ElementAt(i)));
                    using (var dr = comando.ExecuteReader())
                    {
                        while (dr.Read())
                        {
                            var det = new AnaliseVendasResponseDet();
                            resp.Detalhes.Add(det);
                            det.Marca = dr.GetString(0);
                            det.Compra = dr.GetDecimal(1);
                            // Column 2 fills Cmv and column 3 fills Venda, following the select
                            // order above.
                            det.Cmv = dr.GetDecimal(2);
                            det.Venda = dr.GetDecimal(3);
                            det.CompraQtd = dr.GetDecimal(4);
                            det.VendaQtd = dr.GetDecimal(5);
                            det.Estoque = dr.GetDecimal(6);
                            det.EstoqueQtd = dr.GetDecimal(7);
                        }
                    }
                }
            }
            return resp;
        }

        /// <summary>
        /// Same report and statement layout as the simple model, except that purchase and sales
        /// values are apportioned from whole-note totals: each note's total is split by the brand's
        /// share of the note's line sum.
        /// </summary>
        public AnaliseVendasResponse GetAnaliseVendasLoja(string cdLoja, AnaliseVendasRequest request)
        {
            var dtComprasIni = AtualizadorOnline.DateFromString(request.DtIniCompras);            
            var dt = AtualizadorOnline.DateFromString(request.DtFimCompras);
            dt = dt.AddHours(23);
            dt = dt.AddMinutes(59);
            var dtComprasFim = dt.AddSeconds(59);
            

            var dtVendasIni = AtualizadorOnline.DateFromString(request.DtIniVendas);            
            dt = AtualizadorOnline.DateFromString(request.DtFimVendas);
            dt = dt.AddHours(23);
            dt = dt.AddMinutes(59);
            var dtVendasFim = dt.AddSeconds(59);


            dt = AtualizadorOnline.DateFromString(request.DtEstoque);
            dt = dt.AddHours(23);
            dt = dt.AddMinutes(59);
            var dtEstoque = dt.AddSeconds(59);

            // Example: a purchase note totalling 1000 whose lines add up to 800, 200 of them from
            // the brand, contributes 1000 * 200 / 800 = 250. NULLIF turns a zero line sum into
            // NULL, and ISNULL then makes that note contribute 0 instead of dividing by zero.
            var cmdCompras = @"SELECT ISNULL(SUM(valor), 0) FROM (
            SELECT ISNULL(ValorTotalNota, 0) *
            ISNULL(
            (
                select SUM(valor_total) 
                FROM NotaCompraProduto ncp JOIN 
                  produto_grade pg on ncp.produto_gradeId = pg.produto_gradeId JOIN 
                  produto p on pg.produtoID = p.produtoID 
                WHERE notacompraid = nc.notacompraId AND p.marcaid = m.marcaid @linhas
            )
            /
            (
                select NULLIF(SUM(valor_total), 0) FROM NotaCompraProduto ncp  WHERE notacompraid = nc.notacompraId
            ), 0) as valor
            FROM NotaCompra nc JOIN loja l ON nc.lojaId = l.lojaId
            WHERE dt_cancela IS NULL AND DataEntrada BETWEEN CONVERT(DATETIME, '@dtComprasIni', 120) AND CONVERT(DATETIME, '@dtComprasFim', 120) and @cdsLoja) as qtd";
            // Cost of goods sold is computed as in the simple model, wrapped in an outer SUM over
            // the single-row derived table.
            var cmdCmv = @"
            SELECT ISNULL(SUM(valor), 0) FROM (
            SELECT  ISNULL(SUM(CASE
                     WHEN  pmd.Tipo = 'V' AND pmd.EntSai = 'E'
                     THEN -1 * (pm.QtdLanca * pm.CustoLanca)
                     ELSE pm.QtdLanca * pm.CustoLanca
                     END), 0) as valor
                    FROM NotaVenda nv JOIN
                        loja l ON nv.lojaid = l.lojaid JOIN 
                     NotaVendaProd nvp ON nv.NotaVendaId = nvp.NotaVendaId JOIN 
                     produto_grade pg on nvp.produto_gradeId = pg.produto_gradeId JOIN 
                     produto p on pg.produtoID = p.produtoID JOIN
                     ProdutoMov pm ON nvp.ProdutoMovId = pm.ProdutoMovId JOIN
                     ProdMovDoc pmd ON pm.ProdMovDocId = pmd.ProdMovDocId 
                    WHERE nv.dt_cancela IS NULL AND LEN(LTRIM(RTRIM(nv.Numero))) <= 13  AND 
                        @cdsLoja  AND nv.Data BETWEEN CONVERT(DATETIME, '@dtVendasIni', 120)  AND CONVERT(DATETIME, '@dtVendasFim', 120)  AND 
                        nv.Data < @DataAtual and p.marcaid = m.marcaid @linhas) as qtd";
            // Sales are apportioned the same way as purchases: vl_nota is scaled by the brand's
            // share of the note's line values, and a note with no line value contributes 0.
            var cmdCmv2 = @"
               SELECT ISNULL(SUM(valor), 0) FROM (
               SELECT ISNULL(vl_nota, 0) *
               ISNULL(
               (
                   select ISNULL(SUM(valor_total), 0)
                   from	notavendaprod JOIN 
                    produto_grade pg WITH (NOLOCK) on notavendaprod.produto_gradeId = pg.produto_gradeId join 
                    produto p WITH (NOLOCK) on pg.produtoID = p.produtoID
                where notavendaprod.NotaVendaId = nv.NotaVendaId and p.marcaid = m.marcaid @linhas
                )/
                (
                 select NULLIF(SUM(valor_total), 0) from notavendaprod where notavendaprod.NotaVendaId = nv.NotaVendaId
                ), 0) as valor
               FROM notavenda nv WITH (NOLOCK) JOIN loja l ON nv.lojaId = l.lojaId
            WHERE nv.dt_cancela IS NULL AND LEN(LTRIM(RTRIM(nv.Numero))) <= 13 AND 
                 nv.Data BETWEEN CONVERT(DATETIME, '@dtVendasIni', 120) AND CONVERT(DATETIME, '@dtVendasFim', 120)  AND nv.Data < @DataAtual and @cdsLoja) as qtd";
            // Quantities are not apportioned; they are summed from the brand's lines exactly as in
            // the simple model.
            var cmdCompraQtd = @"SELECT ISNULL(SUM(Qtd), 0) 
            FROM NotaCompra nc JOIN 
                loja l ON nc.lojaId = l.lojaId JOIN 
	             NotaCompraProduto ncp ON nc.NotaCompraId = ncp.NotaCompraId JOIN 
	              produto_grade pg on ncp.produto_gradeId = pg.produto_gradeId JOIN 
	              produto p on pg.produtoID = p.produtoID
            WHERE dt_cancela IS NULL AND DataEntrada BETWEEN CONVERT(DATETIME, '@dtComprasIni', 120) AND CONVERT(DATETIME, '@dtComprasFim', 120) AND  p.marcaid = m.marcaid @linhas and @cdsLoja";
            var cmdVendaQtd = @"
            SELECT ISNULL(SUM(Qtd), 0) FROM NotaVenda nv WITH (NOLOCK) JOIN 
	             loja l WITH (NOLOCK) ON nv.lojaid = l.lojaid JOIN 
	             NotaVendaProd nvp WITH (NOLOCK) ON nv.NotaVendaId = nvp.NotaVendaId JOIN 
	             produto_grade pg WITH (NOLOCK) on nvp.produto_gradeId = pg.produto_gradeId join 
	             produto p WITH (NOLOCK) on pg.produtoID = p.produtoID 
            WHERE nv.dt_cancela IS NULL AND LEN(LTRIM(RTRIM(nv.Numero))) <= 13 AND 
	             nv.Data BETWEEN  CONVERT(DATETIME, '@dtVendasIni', 120) AND CONVERT(DATETIME, '@dtVendasFim', 120)  AND 
	             nv.Data < @DataAtual AND
	             p.marcaid = m.marcaid @linhas and @cdsLoja";
            var campos = "Saldoaposlcto * CustoAposlcto";
            var campos2 = "Saldoaposlcto";
            var cmdEstoque = GetCmdEstoque(campos);
            var cmdEstoqueQtd = GetCmdEstoque(campos2);
            var cmd = string.Format(@"select LTRIM(RTRIM(ds_marca)),({0}), ({1}), ({2}), ({3}), ({4}), ({5}), ({6}) FROM Marca m", cmdCompras, cmdCmv, cmdCmv2, cmdCompraQtd,
                cmdVendaQtd, cmdEstoque, cmdEstoqueQtd);
            // From here on the placeholder handling, the parameters and the column mapping match
            // GetAnaliseVendasLojaSimples, including the T-SQL @DataAtual that leaves out today's
            // sales.
            cmd = "DECLARE @DataAtual DATETIME SET @DataAtual = (DATEADD(dd, 0, DATEDIFF(dd, 0, GETDATE()))) " + cmd;

            cmd = cmd.Replace("@dtComprasIni", DateToString(dtComprasIni));
            cmd = cmd.Replace("@dtComprasFim", DateToString(dtComprasFim));
            cmd = cmd.Replace("@dtVendasIni", DateToString(dtVendasIni));
            cmd = cmd.Replace("@dtVendasFim", DateToString(dtVendasFim));
            cmd = cmd.Replace("@dtEstoque", DateToString(dtEstoque));
            var cmdLinha = "";
            if (request.Linhas != null && request.Linhas.Count > 0)
                cmdLinha = " AND p.linhaId IN (" + string.Join(",", request.Linhas.Select(x => x.ToString()))+ ") ";
            if (request.Grupos != null && request.Grupos.Count > 0)
                cmdLinha += " AND p.GrupoID IN (" + string.Join(",", request.Grupos.Select(x => x.ToString())) + ") ";
            if (request.Familias != null && request.Familias.Count > 0)
                cmdLinha += " AND p.familiaID IN (" + string.Join(",", request.Familias.Select(x => x.ToString())) + ") ";
            cmd = cmd.Replace("@linhas", cmdLinha);
            
            if (request.Marcas != null && request.Marcas.Count > 0)
                cmd += " WHERE m.marcaId IN (" + string.Join(",", request.Marcas.Select(x => x.ToString())) + ")";

            var cdlojas = cdLoja.Split(',').Select(x => x.Trim()).ToList();
            var cdslojaswhere = new List<string>();
            for (var i = 0; i < cdlojas.Count; i++)
            {
                cdslojaswhere.Add("cd_loja = @cdLoja" + i);
            }
            cmd = cmd.Replace("@cdsLoja", "(" + string.Join(" OR ", cdslojaswhere) + ")");
            
            var resp = new AnaliseVendasResponse() { Loja = cdLoja };

            using(IDbConnection conn = GetConnection())
            {
                conn.Open();
                using (var comando = GetCommand(cmd, conn, 60))
                {
                    comando.CommandTimeout = 90;
                    for (var i = 0; i < cdlojas.Count; i++)
                        comando.Parameters.Add(new SqlParameter("cdLoja" + i, cdlojas.ElementAt(i)));
                    using (var dr = comando.ExecuteReader())
                    {
                        while (dr.Read())
                        {
                            var det = new AnaliseVendasResponseDet();
                            resp.Detalhes.Add(det);
                            det.Marca = dr.GetString(0);
                            det.Compra = dr.GetDecimal(1);
                            det.Cmv = dr.GetDecimal(2);
                            det.Venda = dr.GetDecimal(3);
                            det.CompraQtd = dr.GetDecimal(4);
                            det.VendaQtd = dr.GetDecimal(5);
                            det.Estoque = dr.GetDecimal(6);
                            det.EstoqueQtd = dr.GetDecimal(7);
                        }
                    }
                }
            }
            return resp;
        }


        private string GetCmdEstoque(string campos)
        {
            return @"
            select ISNULL(cast(sum(ISNULL(q.vl, 0)) as decimal(18,4)), 0) 
            from
            (
	            Select Distinct
		            cd_grade,
		            isnull((Select Top 1 @campos
			            From ProdutoMov Join 
                            ProdMovDoc on ProdMovDoc.ProdMovDocId = ProdutoMov.ProdMovDocId  join
		                    loja on ProdMovDoc.lojaID = loja.lojaID
			            Where  ProdMovDoc.data <= CONVERT(DATETIME, '@dtEstoque', 120) and @cdsLoja
			            AND ProdutoMov.Produto_GradeId = Produto_Grade.Produto_GradeId           
		            Order By ProdutoMovId Desc),0) as vl
	            from produto_grade 
		            inner join produto p on p.produtoid = produto_grade.produtoid
	            where produto_grade.ativo = 1 
		            AND p.ativo = 1
                            AND p.marcaId = m.marcaId @linhas
            ) as q".Replace("@campos", campos);
        }

        /// <summary>
        /// Produces the yyyy-MM-dd HH:mm:ss text that CONVERT(DATETIME, ..., 120) expects. In .NET
        /// custom formats ':' is the current culture's time separator.
        /// </summary>
        private string DateToString(DateTime data)
        {
            return data.ToString("yyyy-MM-dd HH:mm:ss");
        }
    }
}
