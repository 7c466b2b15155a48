using System;
using System.Collections.Generic;
using LibBase.Ambiente;
using Mod_Core.Dal;
using Mod_Core.Mapeamento;
using System.Data;
using System.Data.SqlClient;
using LibBase.Controles;
using Mod_Core.Forms;
using System.Windows.Forms;
using System.IO;
using System.Linq;
using System.Linq.Expressions;

namespace Mod_Core.Base
{
    /// <summary>
    /// Classe responsavel por encapsular os métodos necessários para criar as bases
    /// auxiliares que são utilizados pelos modulos externos.
    /// Obs: As conexões da classe Context não são gerenciadas por esta classe, somente as informações retirada dela.
    /// </summary>
    public class BaseAuxiliarController
    {
        //Base padrão para ser executado scripts de criação da base.
        private string SugestaoNomeBase;
        //Mapeamento entitie do Entity Framweork para ser utilizado na classe BaseAuxiliar
        private string MapeamentoEntity; 
        //Scripts de criação base modulo
        private string ScriptCriaBase;
        //Nome da conexão que sera armazenada para criação de saves
        private eNomeConexao eConexao;
        //Informações da conexão da loja
        public IConexaoInfo conInfoGw;
        //Informações da conexão da Baseauxiliar onde o Sistema está configurado
        public IConexaoInfo conInfoBaseAux;

        /// <summary>
        /// Reads both the store connection and any connection already registered for eConexao;
        /// conInfoBaseAux stays null when none exists.
        /// </summary>
        public BaseAuxiliarController(eNomeConexao eConexao, string mapeamentoEntity)
	    {
            MapeamentoEntity = mapeamentoEntity;
            this.eConexao = eConexao;
            //Pegar as informações da conexão atual.
            conInfoGw = Ambiente.Conexao.GetConexaoInfo();            
            conInfoBaseAux = Ambiente.Conexao.GetConexaoInfo(eConexao);
	    }
        public BaseAuxiliarController(eNomeConexao eConexao, string mapeamentoEntity, string scriptCriaBase)
            : this(eConexao,mapeamentoEntity)
        {
            ScriptCriaBase = scriptCriaBase;
        }
        public BaseAuxiliarController(eNomeConexao eConexao, string mapeamentoEntity, string scriptCriaBase, string sugestaoNomeBase)
           : this(eConexao, mapeamentoEntity, scriptCriaBase)
        {
            SugestaoNomeBase = sugestaoNomeBase;
        }
        /// <summary>
        /// Cria a conexão com a base no gerenciador de conexões
        /// </summary>
        public bool CriarConexaoAuxiliar()
        {
            //Buscar do banco de dados
            if(conInfoBaseAux == null)
            {
                BaseAuxiliar oBaseAuxiliar = BaseAuxiliarDal.GetBaseAux(eConexao.ToString());
                if(oBaseAuxiliar != null)
                {
                    Ambiente.Conexao.CriarConexao(eConexao, oBaseAuxiliar.Servidor.Trim(), oBaseAuxiliar.BaseDados.Trim(), oBaseAuxiliar.Usuario.Trim(),
                        oBaseAuxiliar.Senha.Trim(), conInfoGw.TimeOutConexao, conInfoGw.TimeOutComando, MapeamentoEntity);
                    conInfoBaseAux = Ambiente.Conexao.GetConexaoInfo(eConexao);
                    return true;
                }
            }
            return false;
            
        }
        /// <summary>
        /// Cria a conexão da Base Auxiliar com o nome da base baseada na conexão da loja.
        /// </summary>
        public void CriarConexaoAuxiliarDefault(string nomeBaseAuxiliar)
        {
                 Ambiente.Conexao.CriarOuAlterarConexao(eConexao, conInfoGw.Servidor, nomeBaseAuxiliar, conInfoGw.Usuario, conInfoGw.Senha, conInfoGw.TimeOutConexao,
                     conInfoGw.TimeOutComando, MapeamentoEntity);
          
        }
       
        /// <summary>
        /// Cria form de criação da base.
        /// </summary>
        public bool AbrirFormCriaBase(string Servidor, string Usuario, string Senha, string Base, int TimeOutConexao, int TimeOutComando)
        {
            // Wrapper that discards the base name chosen in the dialog.
            return AbrirFormCriaBase(Servidor, Usuario, Senha, ref Base, TimeOutConexao, TimeOutComando);
        }
        /// <summary>
        /// Cria form de criação da base. com retorno da base utilizada na criação.
        /// </summary>
        public bool AbrirFormCriaBase(string Servidor, string Usuario, string Senha, ref string Base, int TimeOutConexao, int TimeOutComando)
        {
            string diretorioBase = GetDiretorioBaseGwnet();
            // The third argument tells the dialog whether the target server equals the store
            // server, compared case-insensitively.
            FrmCriaBase oFrmCriaBase = new FrmCriaBase(eConexao, diretorioBase, conInfoGw.Servidor.ToLower() == Servidor.ToLower(), Servidor, SugestaoNomeBase);
            oFrmCriaBase.ShowDialog();
            // TipoGravacao 1 or 2 creates a new database first; any other positive value only
            // builds the structure on the base passed in by the caller.
            if (oFrmCriaBase != null && !oFrmCriaBase.IsDisposed && oFrmCriaBase.TipoGravacao > 0)
            {
                if (oFrmCriaBase.TipoGravacao == 1 || oFrmCriaBase.TipoGravacao == 2)
                {
                    Base = oFrmCriaBase.NomeBase;
                    // CriarBase must run before CriarEstruturaBase, which connects with Base as
                    // the initial catalog and fails if it does not exist yet.
                    CriarBase(Servidor, Usuario, Senha, Base, TimeOutConexao, TimeOutComando, oFrmCriaBase.CaminhoBase);
                }
                CriarEstruturaBase(Servidor, Usuario, Senha, Base, TimeOutConexao, TimeOutComando);
                oFrmCriaBase.Dispose();
                oFrmCriaBase = null;
                return true;
            }
            else
                return false;
        }
        /// <summary>
        /// Verifica se existe base auxiliar utilizado coma sugestão de nome da base.
        /// </summary>
        public bool ExisteBaseAuxiliar(bool criarConexaoDefault)
        {
           // Lists databases through master with a fixed timeout of 10.
           List<string> bases = BaseDal.GetTodasBasesSql(conInfoGw.Servidor, "Master", conInfoGw.Usuario, conInfoGw.Senha, 10);
           bool existeBase = false;
           // Throws when no suggested name was given, as with the first two constructors.
           string baseLower = SugestaoNomeBase.ToLower();
           foreach (string item in bases)
           {
               if (item.ToLower().Trim() == baseLower)
               {
                   existeBase = true;
                   break;
               }
           }
           // Non-short-circuit &, but both sides are plain bools so the result is the same as &&.
           if (existeBase & criarConexaoDefault)
               CriarConexaoAuxiliarDefault(baseLower);
           return existeBase;
        }
        /// <summary>
        /// Gravar informações sobre a base de dados na tabela BaseAuxiliar.
        /// </summary>
        public void GravarBase(string Servidor, string Usuario, string Senha, string Base, int TimeOutConexao, int TimeOutComando)
        {
            Entities db;
            string sistema = this.eConexao.ToString();
            Entities contextGW = Ambiente.GetDb();
            var oBase = BaseAuxiliarDal.GetBaseAux(contextGW, sistema);
            // Only the "Outros" system checks that the target base holds a store with the same
            // CNPJ as the first store of the main database; the check switches the Ambiente
            // connection and login before the record is saved.
            if (sistema == "Outros")
            {
                //Se for outros temos que verificar o cnpj das lojas
                
                var conexao = LibBase.Ambiente.AmbienteFactory.CreateConexao();
                var confAmbiente = AmbienteFactory.CreateConfigAmbiente();
                Ambiente.SetConexao(conexao);
                Ambiente.SetOLogin(confAmbiente);
                // Timeouts 30 and 180 and the "Mapeamento.ModeloGw" mapping are fixed here,
                // independent of the arguments passed in.
                conexao.CriarOuAlterarConexao(eNomeConexao.ModBase, Servidor, Base, Usuario, Senha, 30, 180, "Mapeamento.ModeloGw");
                db = Ambiente.GetDb<Entities>(eNomeConexao.ModBase);
                loja lojaAux = contextGW.loja.FirstOrDefault();
                // Throws NullReferenceException when the store database has no loja row, since
                // lojaAux is then null.
                loja oLoja = db.loja.Where(x =>x.cgc.Trim() == lojaAux.cgc.Trim()).FirstOrDefault();
                if (oLoja == null)
                {
                    throw new Exception("CNPJ entre as lojas da retaguarda e do pdv apresentam divergências, verifique o CNPJ das lojas!");
                }
            }
            // One BaseAuxiliar row per Sistema: an existing row is overwritten, otherwise a new
            // one is added.
            if (oBase == null)
            {
                oBase = new BaseAuxiliar();
                contextGW.BaseAuxiliar.Add(oBase);
            }
            oBase.Sistema = sistema;
            oBase.Servidor = Servidor;
            oBase.BaseDados = Base;
            oBase.Usuario = Usuario;
            oBase.Senha = Senha;
            contextGW.SaveChanges();
            // The connection is registered only after SaveChanges succeeds, so a failed save
            // leaves the connection manager unchanged.
            Ambiente.Conexao.CriarOuAlterarConexao(eConexao, Servidor, Base, Usuario, Senha,TimeOutConexao, TimeOutComando, MapeamentoEntity);
        }
        /// <summary>
        /// Cria a base fabricando as informações padrão.
        /// </summary>
        public void CriarBaseAutomaticamenteForm(string mensagem)
        {
            IFormProcessamento frm = new FrmProcessando();
            ExecutarProcessamento proc = new ExecutarProcessamento(CriarBaseAutomaticamente);
            frm.AtualizarStatus(mensagem);
            frm.Executar(proc);
        }
        /// <summary>
        /// Cria a base fabricando as informações padrão.
        /// </summary>
        public void CriarBaseAutomaticamente()
        {
            string diretorioBase = GetDiretorioBaseGwnet();
            
            string sistema = this.eConexao.ToString();
            string Servidor = conInfoGw.Servidor;
            string Base = SugestaoNomeBase;
            string Usuario = conInfoGw.Usuario;
            string Senha = conInfoGw.Senha;
            int TimeOutConexao = conInfoGw.TimeOutConexao;
            int TimeOutComando = conInfoGw.TimeOutComando;
            // Order matters: create the empty database, build its tables, then record it and
            // register its connection.
            CriarBase(Servidor, Usuario, Senha, Base, TimeOutConexao, TimeOutComando, diretorioBase);
            CriarEstruturaBase(Servidor, Usuario, Senha, Base, TimeOutConexao, TimeOutComando);
            GravarBase(Servidor, Usuario, Senha, Base, TimeOutConexao, TimeOutComando);
        }
        /// <summary>
        /// Cria a base passando o caminho onde a base sera criada.
        /// </summary>
        private void CriarBase(string Servidor, string Usuario, string Senha, string Base, int TimeOutConexao, int TimeOutComando, string diretorioBase)
        {
            string script = @"
                            CREATE DATABASE [NOMEDABASE] ON  PRIMARY 
                            ( NAME = N'NOMEDABASE', FILENAME = N'PASTABASES\NOMEDABASE.mdf' , MAXSIZE = UNLIMITED, FILEGROWTH = 1024KB )
                             LOG ON 
                            ( NAME = N'NOMEDABASE_log', FILENAME = N'PASTABASES\NOMEDABASE_log.LDF' , MAXSIZE = UNLIMITED, FILEGROWTH = 10%)
                            ";
            // The folder goes inside N'...' literals, so single quotes are doubled; brackets are
            // not escaped because it never sits in [ ].
            script = script.Replace("PASTABASES", (diretorioBase ?? string.Empty).Replace("'", "''"));
            // The bracketed name is replaced first, escaping "]" as "]]"; the plain replace that
            // follows would otherwise also hit the text inside the brackets.
            script = script.Replace("[NOMEDABASE]", "[" + (Base ?? string.Empty).Replace("]", "]]") + "]");
            // Remaining occurrences are inside N'...' literals (logical names and file names), so
            // here quotes are doubled instead of brackets.
            script = script.Replace("NOMEDABASE", (Base ?? string.Empty).Replace("'", "''"));
            SqlConnectionStringBuilder csb = new SqlConnectionStringBuilder();
            csb.PersistSecurityInfo = true;
            csb.DataSource = Servidor;
            csb.UserID = Usuario;
            csb.Password = Senha;
            // The CREATE DATABASE must run against master because the target base does not exist
            // yet.
            csb.InitialCatalog = "Master";
            csb.ConnectTimeout = TimeOutConexao;
            using (SqlConnection conn = new SqlConnection(csb.ConnectionString))
            {
                conn.Open();
                using (SqlCommand cmd = new SqlCommand(script, conn))
                {
                    cmd.ExecuteNonQuery();
                }
            }
        }
        /// <summary>
        /// Cria a estrutura da base auxiliar passando os scripts que estão na Dal da base.
        /// </summary>
        private void CriarEstruturaBase(string Servidor, string Usuario, string Senha, string Base, int TimeOutConexao, int TimeOutComando)
        {
            SqlConnectionStringBuilder csb = new SqlConnectionStringBuilder();
            csb.PersistSecurityInfo = true;
            csb.DataSource = Servidor;
            csb.UserID = Usuario;
            csb.Password = Senha;
            csb.InitialCatalog = Base;
            csb.ConnectTimeout = TimeOutConexao;
            using (SqlConnection conn = new SqlConnection(csb.ConnectionString))
            {
                conn.Open();
                //Verifica se já existe tabela na base.
                using (SqlCommand cmd = new SqlCommand("SELECT COUNT(*) from information_schema.tables WHERE table_type = 'base table' ", conn))
                {
                    // Any user table means the base is not empty and the run stops before the
                    // creation script, so a script is never applied twice on the same base.
                    int conta = Convert.ToInt32(cmd.ExecuteScalar());
                    if (conta > 0)
                        throw new ApplicationException("A base " + Base + " não está vazia");
                }
                using (SqlCommand cmd = new SqlCommand(ScriptCriaBase, conn))
                {
                    cmd.ExecuteNonQuery();
                }
            }
        }
        /// <summary>
        /// Retorna o diretorio da base padrao do Gwnet.
        /// </summary>
        private static string GetDiretorioBaseGwnet()
        {
            // New bases are placed in the same folder as the BaseGWNET database files.
            string diretorioBase = Path.GetDirectoryName(UteisDal.GetDiretorioLogico(eNomeConexao.GwNet));
            return diretorioBase;
        }

    }

}
