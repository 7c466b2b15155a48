using System;
using LibBase.Ambiente;
using System.Windows.Forms;
using System.Reflection;
using Mod_Core.Mapeamento;
using Mod_Core.Base;
using Mod_Core.Forms;
using LibBase.Controles;
using Mod_Core.Forms.Cep;

namespace Mod_Core
{
    /// <summary>
    /// Classe utilizada para iniciar um módulo
    /// </summary>
    public class ControllerPrincipal
    {
        /// <summary>
        /// Both objects are also published to the static Ambiente, so creating a new controller
        /// replaces the environment used everywhere.
        /// </summary>
        protected IConexaoAmbiente conexaoAmbiente;
        protected IConfiguracoesAmbienteGw configuracaoAmbiente;

        /// <summary>
        /// Conexao and oLogin in Ambiente are set only here, so a ControllerPrincipal must exist
        /// before Ambiente.GetDb or GetDbDav is called.
        /// </summary>
        public ControllerPrincipal() 
        {
            conexaoAmbiente = LibBase.Ambiente.AmbienteFactory.CreateConexao();
            configuracaoAmbiente = Mod_Core.Base.AmbienteFactory.CreateConfigAmbiente();
            Ambiente.SetConexao(conexaoAmbiente);
            Ambiente.SetOLogin(configuracaoAmbiente);
        }

        /// <summary>
        /// Configura as Strings de Conex de acordo com os parametros passados
        /// </summary>
        /// <param name="nomeCon">Nome para variavel que gurdara os parametros de Conexo</param>
        /// <param name="servidor">Nome do servidor para conex</param>
        /// <param name="baseDados">Nome da base do GweB para conex</param>
        /// <param name="usuario">Login do banco para conex</param>
        /// <param name="senha">Senha do banco para conex</param>
        /// <param name="timeOutConexao">Tempo que da conex da sesston</param>
        /// <param name="timeOutComando">Tempo que os comandos tero para ser executados</param>
        public void CriarConexao(string nomeCon, string servidor, string baseDados, string usuario, string senha, int timeOutConexao, int timeOutComando)
        {
            conexaoAmbiente.CriarConexao(nomeCon, servidor, baseDados, usuario, senha, timeOutConexao, timeOutComando);
        }
        /// <summary>
        /// The enum's name is used as the connection key, so it matches the eNomeConexao lookups in
        /// Ambiente.GetDb&lt;T&gt;.
        /// </summary>
        public void CriarConexao(eNomeConexao nomeCon, string servidor, string baseDados, string usuario, string senha, int timeOutConexao, int timeOutComando)
        {
            conexaoAmbiente.CriarConexao(nomeCon.ToString(), servidor, baseDados, usuario, senha, timeOutConexao, timeOutComando);
        }

        /// <summary>
        /// Cria uma string de conexão para as bases do GW.
        /// </summary>
        /// <param name="servidor"></param>
        /// <param name="baseGw"></param>
        /// <param name="baseMenu"></param>
        /// <param name="usuario"></param>
        /// <param name="senha"></param>
        /// <param name="timeOutConexao"></param>
        /// <param name="timeOutComando"></param>
         public void ConfigurarConexaoGw(string servidor, string baseGw, string baseMenu, string baseCep, string usuario, string senha, int timeOutConexao, int timeOutComando)
        {
            conexaoAmbiente.CriarConexao(eNomeConexao.GwNet, servidor, baseGw, usuario, senha, timeOutConexao, timeOutComando, "Mapeamento.ModeloGw");
            conexaoAmbiente.CriarConexao(eNomeConexao.Menu, servidor, baseMenu, usuario, senha, timeOutConexao, timeOutComando, "MapeamentoMenu.ModeloMenu");
            conexaoAmbiente.CriarConexao(eNomeConexao.Cep, servidor, baseCep, usuario, senha, timeOutConexao, timeOutComando, "MapeamentoCep.ModeloCep");
        }

        /// <summary>
        /// Cria uma string de conexão para as bases do GW.
        /// </summary>
        /// <param name="servidor"></param>
        /// <param name="baseGw"></param>
        /// <param name="baseMenu"></param>
        /// <param name="usuario"></param>
        /// <param name="senha"></param>
        /// <param name="timeOutConexao"></param>
        /// <param name="timeOutComando"></param>
        public void ConfigurarAlterarConexaoGw(string servidor, string baseGw, string baseMenu, string usuario, string senha, int timeOutConexao, int timeOutComando)
        {
             conexaoAmbiente.CriarOuAlterarConexao(eNomeConexao.GwNet, servidor, baseGw, usuario, senha, timeOutConexao, timeOutComando, "Mapeamento.ModeloGw");
             conexaoAmbiente.CriarOuAlterarConexao(eNomeConexao.Menu, servidor, baseMenu, usuario, senha, timeOutConexao, timeOutComando, "MapeamentoMenu.ModeloMenu");
        }
        public void ConfigurarAlterarConexaoGw(string servidor, string baseGw, string baseMenu, string baseCep, string usuario, string senha, int timeOutConexao, int timeOutComando)
        {
            conexaoAmbiente.CriarOuAlterarConexao(eNomeConexao.GwNet, servidor, baseGw, usuario, senha, timeOutConexao, timeOutComando, "Mapeamento.ModeloGw");
            conexaoAmbiente.CriarOuAlterarConexao(eNomeConexao.Menu, servidor, baseMenu, usuario, senha, timeOutConexao, timeOutComando, "MapeamentoMenu.ModeloMenu");
            conexaoAmbiente.CriarOuAlterarConexao(eNomeConexao.Cep, servidor, baseCep, usuario, senha, timeOutConexao, timeOutComando, "MapeamentoCep.ModeloCep");
        }
        /// <summary>     
        /// Cria uma string de conexão para as bases do GW com os dados do registro.
        /// </summary>
        public void ConfigurarConexaoGwRegistro()
        {
            LibBase.Base.SDadosRegistro cupom = LibBase.Uteis.Registro.GetRegistro();
            conexaoAmbiente.CriarConexao(eNomeConexao.GwNet, cupom.Servidor, cupom.BaseGw, cupom.Usuario, cupom.Senha, 20, 200, "Mapeamento.ModeloGw");
            conexaoAmbiente.CriarConexao(eNomeConexao.Menu, cupom.Servidor, cupom.BaseMenu, cupom.Usuario, cupom.Senha, 20, 200, "MapeamentoMenu.ModeloMenu");
            conexaoAmbiente.CriarConexao(eNomeConexao.Cep, cupom.Servidor, cupom.BaseCep2008, cupom.Usuario, cupom.Senha, 20, 200, "MapeamentoCep.ModeloCep");
        }

        /// <summary>
        /// Configura a Loja para Acesso as telas do Sistema
        /// </summary>
        /// <param name="lojaId"></param>
        public void ConfigurarLoja(int lojaId)
        {
            configuracaoAmbiente.SetLoja(lojaId);
        }

        /// <summary>
        /// Configura o Usuario logado para Acesso as telas do Sistema
        /// </summary>
        /// <param name="usuarioId"></param>
        public void ConfigurarUsuarioLogado(int usuarioId)
        {
            configuracaoAmbiente.SetUsuarioLogado(usuarioId);
        }

        public void ConfigurarVersaoGw(string versao)
        {
            configuracaoAmbiente.SetVersaoGw(versao);
        }

        /// <summary>
        /// Inicia o módulo com o método especificado
        /// </summary>
        /// <param name="modulo">Nome da dll a ser carregada</param>
        /// <param name="classe">Nome da classe a ser instanciada</param>
        /// <param name="metodo">Metodo a ser executado</param>
        /// <param name="parametro">Parametro a ser passado</param>
        /// <returns>Código de retorno do menu</returns>
        public int IniciarModulo(string modulo, string classe, string metodo, string parametro)
        {
            int iRetorno = 0;
            object dllClasse = null;
            Type t = null;
            BuscarModulo(modulo, classe, ref t, ref dllClasse);

            // A null or empty parametro calls the method with no arguments. Any other value is
            // passed as one string argument.
            if (!string.IsNullOrEmpty(parametro))
            {
                object[] param = { parametro };
                iRetorno = Convert.ToInt32(t.InvokeMember(metodo, BindingFlags.InvokeMethod, null, dllClasse, param));
            }
            else
            {
                iRetorno = Convert.ToInt32(t.InvokeMember(metodo, BindingFlags.InvokeMethod, null, dllClasse, null));
            }

            return iRetorno;
        }

        /// <summary>
        /// Busca o Módulo passado no parâmetro e devolve o tipo e a instância da classe
        /// </summary>
        /// <param name="modulo"></param>
        /// <param name="classe"></param>
        /// <param name="t"></param>
        /// <param name="dllClasse"></param>
        public void BuscarModulo(string modulo, string classe, ref Type t, ref object dllClasse)
        {
            Assembly assemblyMenu;
            assemblyMenu = Assembly.LoadFrom(modulo + ".dll");
            string nomeClasse = modulo + "." + classe;
            t = assemblyMenu.GetType(nomeClasse);
            dllClasse = Activator.CreateInstance(t);
        }
    }

}
