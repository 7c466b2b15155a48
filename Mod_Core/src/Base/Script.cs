/*
 * Runs SQL scripts against the database in two ways. ScriptController executes a caller-supplied
 * list of Script objects, each a name and its SQL, on a connection, optionally inside a
 * transaction. It also builds column alteration and addition scripts. ScriptControllerV2 collects
 * scripts embedded as manifest resources under a namespace prefix and keeps those whose names are
 * not yet recorded in the ControleVer table. It asks the user to confirm them in FrmScriptsV2,
 * then runs each one and records its name. When ControleVer does not exist, its creation script is
 * placed first, so every embedded script counts as pending.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using LibBase.Ambiente;
using Mod_Core.Dal;
using Mod_Core.Forms.Script;

namespace Mod_Core.Base
{
    /// <summary>
    /// Nome labels the script in error messages and is the key stored in ControleVer by
    /// ScriptControllerV2.
    /// </summary>
    public class Script
    {
        public Script(string nome, string scriptSql)
        {
            Nome = nome;
            ScriptSql = scriptSql;
        }

        public string Nome { get; set; }
        public string ScriptSql { get; set; }
    }


    public class ScriptController
    {
        /// <summary>
        /// Opens a connection for this call, runs the scripts without a transaction and disposes
        /// the connection afterwards.
        /// </summary>
        public static void ExecutarScripts(List<Script> Scripts, LibBase.Ambiente.eNomeConexao nomeConexao)
        {
            using (var con = Ambiente.Conexao.GetConnection(nomeConexao))
            {
                ExecutarScripts(Scripts, con, null);
            }
        }

        public static void ExecutarScripts(List<Script> Scripts, IDbConnection con, IDbTransaction transaction)
        {
            // Holds the name of the script being run, so the wrapped exception says which script
            // failed.
            var nomeScript = "";

            try
            {
                // Execution stops at the first failing script. Scripts already run stay applied
                // unless the caller rolls back the transaction it passed in.
                foreach (var script in Scripts)
                {
                    nomeScript = script.Nome;

                    using (var cmd = Ambiente.Conexao.GetCommand(script.ScriptSql, con))
                    {
                        if (transaction != null)
                            cmd.Transaction = transaction;

                        cmd.ExecuteNonQuery();
                    }
                }
            }
            catch (Exception e)
            {
                throw new ApplicationException("Erro ao executar o script '" + nomeScript + "'" + Environment.NewLine + e.Message, e);
            }

        }

        public static Script GetScript(string nome, string script)
        {
            return new Script(nome, script);
        }

        /// <summary>
        /// Names and type are concatenated as given, e.g. ("Cliente", "Obs", "varchar(100)") gives
        /// "ALTER TABLE DBO.Cliente ALTER COLUMN Obs varchar(100)".
        /// </summary>
        public static Script GetAlterColumn(string tabela, string coluna, string tipo)
        {
            string nome = "Alterar coluna " + coluna;
            string script = "ALTER TABLE DBO." + tabela + " ALTER COLUMN " + coluna + " " + tipo;

            return new Script(nome, script);
        }

        public static Script GetAddColumn(string tabela, string coluna, string tipo)
        {
            string nome = "Criar coluna " + coluna;
            // The column is added only when syscolumns has no column of that name on the table, so
            // the script can run again without error. The name is upper-cased and trimmed for the
            // check (" obs " becomes 'OBS'), and single quotes are doubled inside the literals.
            string script = "IF NOT EXISTS(SELECT * FROM SYSCOLUMNS WHERE UPPER(NAME) = '" + coluna.ToUpper().Trim().Replace("'", "''") + "' AND ID = OBJECT_ID('" + tabela.Trim().Replace("'", "''") + "')) " +
                            "BEGIN " +
                            "ALTER TABLE DBO." + tabela + " ADD " + coluna + " " + tipo + " " +
                            "END ";

            return new Script(nome, script);
        }
    }


    public class ScriptControllerV2
    {
        private DbContext Db;
        private Assembly Assembly;
        private string ScriptNameSpace;
        private ScriptControllerV2(Assembly assembly, string scriptNameSpace, DbContext db)
        {
            Assembly = assembly;
            ScriptNameSpace = scriptNameSpace;
            Db = db;
        }

        /// <summary>
        /// Returns true when nothing is pending or every script ran, and false when the user
        /// declines in the form. On a failure it throws, and the scripts that ran before it stay
        /// applied and recorded.
        /// </summary>
        public static bool ExecutarScripts(Assembly assembly, string scriptNameSpace, DbContext db)
        {
            var controller = new ScriptControllerV2(assembly, scriptNameSpace, db);

            var scriptsParaExecutar = controller.GetScriptsParaExecutar();

            if (scriptsParaExecutar.Count == 0)
                return true;

            var form = new FrmScriptsV2(scriptsParaExecutar);
            form.ShowDialog();

            // A closed (disposed) form or Gravar left false both count as the user declining, so
            // nothing runs.
            if (form.IsDisposed || form.Gravar == false)
                return false;

            foreach (var script in scriptsParaExecutar)
            {
                try
                {
                    db.Database.CommandTimeout = 180;
                    db.Database.ExecuteSqlCommand(script.ScriptSql);
                    // Each script is recorded right after it succeeds, so after a later failure
                    // the earlier ones are not offered again. The ControleVer creation script
                    // comes first, so the table exists before this insert is needed.
                    controller.SalvarControleVer(script);
                }
                catch (Exception e)
                {
                    throw new ApplicationException("Erro ao executar o script '" + script.Nome + "'", e);
                }
            }

            MessageBox.Show("Scripts executados com sucesso!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            return true;
        }

        public static bool ExisteScriptPendente(Assembly assembly, string scriptNameSpace, DbContext db)
        {
            var controller = new ScriptControllerV2(assembly, scriptNameSpace, db);
            var scriptsParaExecutar = controller.GetScriptsParaExecutar();
            return scriptsParaExecutar.Count > 0;
        }

        private List<Script> GetScripts()
        {
            // Only resources whose names start with the namespace followed by a dot are taken, so
            // a namespace that merely shares a prefix is excluded.
            var names = Assembly.GetManifestResourceNames().Where(name => name.StartsWith(ScriptNameSpace + ".")).ToList();

            List<Script> scripts = new List<Script>();

            foreach (string name in names)
            {
                StreamReader reader = new StreamReader(Assembly.GetManifestResourceStream(name));
                var scriptSql = "";
                // Drops the first 25 characters of the resource name. The result is the name
                // compared against ControleVer, so it must match how earlier runs were recorded.
                var nomeArquivo = name.Substring(25, name.Length - 25);

                while (reader.Peek() >= 0)
                {
                    var linha = reader.ReadLine() + " ";
                    // Lines that are exactly GO (ignoring spaces) become a blank, because GO is a
                    // batch separator for client tools and not accepted by the server. All batches
                    // are sent as a single command.
                    scriptSql = scriptSql + (linha.Trim() == "GO" ? " " : linha) + Environment.NewLine;
                }

                scripts.Add(new Script(nomeArquivo, scriptSql));
            }

            return scripts;
        }

        private List<string> GetScriptsExecutados()
        {
            // Recorded names are trimmed in SQL. The later Contains check is an exact,
            // case-sensitive string match against the resource-derived names.
            var scripts = Db.Database.SqlQuery<string>("SELECT LTRIM(RTRIM(NomeArquivo)) FROM ControleVer").ToList();
            return scripts;
        }

        private List<Script> GetScriptsParaExecutar()
        {
            var scripts = GetScripts();
            List<Script> scriptsParaExecutar = new List<Script>();

            if (ExisteTabelaControleVer())
            {
                var scriptsExecutados = GetScriptsExecutados();

                foreach (var script in scripts)
                {
                    // For example, if ControleVer holds "A.sql" and the resources yield "A.sql"
                    // and "B.sql", only "B.sql" is pending, in resource order.
                    if (!scriptsExecutados.Contains(script.Nome))
                        scriptsParaExecutar.Add(script);
                }
            }
            else
            {
                // Without the control table, nothing can be known as executed, so every embedded
                // script is pending.
                scriptsParaExecutar = scripts;

                var script = new Script("Criar_Tabela_ControleVer", GetTabelaControleVer());
                scriptsParaExecutar.Insert(0, script);
            }

            return scriptsParaExecutar;
        }

        private bool ExisteTabelaControleVer()
        {
            // type 'U' restricts the match to user tables, so another object named ControleVer is
            // not mistaken for the table.
            string sql = "SELECT COUNT(*) FROM sys.objects WHERE object_id = OBJECT_ID(N'[dbo].[ControleVer]') AND type in (N'U')";
            var x = Db.Database.SqlQuery<int>(sql).FirstOrDefault();
            return x > 0;
        }

        private string GetTabelaControleVer()
        {
            string sql =
                @"CREATE TABLE [dbo].[ControleVer] (
            [ControleVerId] int IDENTITY(1,1) NOT NULL,
            [NomeArquivo] nvarchar(200)  NOT NULL,
            [Data] datetime  NOT NULL,
            [Modulo] nvarchar(100)  NOT NULL
        );

        ALTER TABLE [dbo].[ControleVer]
        ADD CONSTRAINT [PK_ControleVer]
            PRIMARY KEY CLUSTERED ([ControleVerId] ASC);";

            return sql;
        }

        private void SalvarControleVer(Script script)
        {
            string sql = @"INSERT INTO ControleVer(NomeArquivo, Data ,Modulo)
                                    VALUES (@nomeArq, @data, @modulo)";

            var nomeArq = new System.Data.SqlClient.SqlParameter("@nomeArq", script.Nome);
            var data = new System.Data.SqlClient.SqlParameter("@data", DateTime.Now);
            // The Modulo column is always stored as an empty string, and Data as the local time of
            // execution.
            var modulo = new System.Data.SqlClient.SqlParameter("modulo", "");

            Db.Database.ExecuteSqlCommand(sql, nomeArq, data, modulo);
        }
    }
}
