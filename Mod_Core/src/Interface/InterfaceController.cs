using System;
using Mod_Core;

namespace Mod_Core.Interface
{
    /// <summary>
    /// Entry point for an outside caller: all arguments arrive as strings and are converted here.
    /// </summary>
    public class InterfaceController
    {
        /// <summary>
        /// Chamada que passa todos os parametros necessarios para 
        /// iniciar o GW Novo.
        /// </summary>
        /// <param name="servidor">Endereço/Instância do banco de dados.</param>
        /// <param name="baseGw">Base de dados do GW.</param>
        /// <param name="baseMenu">Base de dados do MENU.</param>
        /// <param name="usuario">Usuário do banco de dados.</param>
        /// <param name="senha">Senha do usuário do banco de dados.</param>
        /// <param name="timeOutConexaoAux">Tempo em segundos para a conexao expirar.</param>
        /// <param name="timeOutComandoAux">Tempo em segundos para o comando expirar.</param>
        /// <param name="lojaIdAux">ID da loja do operador.</param>
        /// <param name="usuarioIdAux">ID do usuário.</param>
        /// <param name="modulo">Módulo do sistema que será executado.</param>
        /// <param name="classe">Classe do módulo de onde está preparado o método a ser executado.</param>
        /// <param name="metodo">Método a ser executado.</param>
        public int Iniciar(string servidor, string baseGw, string baseMenu, string baseCep, string usuario, string senha, string timeOutConexaoAux, string timeOutComandoAux, string lojaIdAux, string usuarioIdAux, string modulo, string classe, string metodo) {
            // Forwards with a null parametro, for callers whose method takes no argument.
            return this.Iniciar(servidor, baseGw, baseMenu, baseCep, usuario, senha, timeOutConexaoAux, timeOutComandoAux, lojaIdAux, usuarioIdAux, modulo, classe, metodo, null);
        }

        /// <summary>
        /// Chamada que passa todos os parametros necessarios para 
        /// iniciar o GW Novo.
        /// </summary>
        /// <param name="servidor">Endereço/Instância do banco de dados.</param>
        /// <param name="baseGw">Base de dados do GW.</param>
        /// <param name="baseMenu">Base de dados do MENU.</param>
        /// <param name="usuario">Usuário do banco de dados.</param>
        /// <param name="senha">Senha do usuário do banco de dados.</param>
        /// <param name="timeOutConexaoAux">Tempo em segundos para a conexao expirar.</param>
        /// <param name="timeOutComandoAux">Tempo em segundos para o comando expirar.</param>
        /// <param name="lojaIdAux">ID da loja do operador.</param>
        /// <param name="usuarioIdAux">ID do usuário.</param>
        /// <param name="modulo">Módulo do sistema que será executado.</param>
        /// <param name="classe">Classe do módulo de onde está preparado o método a ser executado.</param>
        /// <param name="metodo">Método a ser executado.</param>
        public int Iniciar(string servidor, string baseGw, string baseMenu, string baseCep, string usuario, string senha, string timeOutConexaoAux, string timeOutComandoAux, string lojaIdAux, string usuarioIdAux, string modulo, string classe, string metodo, string parametro) {
            // Forwards with a null versaoGw, so no version is passed on.
            return this.Iniciar(servidor, baseGw, baseMenu, baseCep, usuario, senha, timeOutConexaoAux, timeOutComandoAux, lojaIdAux, usuarioIdAux, null, modulo, classe, metodo, parametro);
        }


        /// <summary>
        /// Sets the connection, then the store, the user and the version, and only then starts the module;
        /// the module runs with whatever state these calls leave behind.
        /// </summary>
        public int Iniciar(string servidor, string baseGw, string baseMenu, string baseCep, string usuario, string senha, string timeOutConexaoAux, string timeOutComandoAux, string lojaIdAux, string usuarioIdAux, string versaoGw, string modulo, string classe, string metodo, string parametro)
        {
            // Only FileNotFoundException is caught. Any other error, such as a numeric field that
            // does not convert, reaches the caller as an exception.
            try
            {
                //Obtendo endereco do servidor de dentro da Framework.
                servidor = servidor.Replace("_#_", @"\");

                //convertendo variaves para inteiro.
                int timeOutConexao = Convert.ToInt32(timeOutConexaoAux);
                // Convert.ToInt32 turns a null string into 0 but throws on text that is not a
                // number, such as "abc".
                int timeOutComando = Convert.ToInt32(timeOutComandoAux);
                int lojaId = Convert.ToInt32(lojaIdAux);
                int usuarioId = Convert.ToInt32(usuarioIdAux);

                //Criando conexao com o Framework e passando as informações do usuário
                ControllerPrincipal controllerPrincipal = new ControllerPrincipal();
                // Timeouts are taken as seconds; for example, "30" becomes 30.
                controllerPrincipal.ConfigurarConexaoGw(servidor, baseGw, baseMenu, baseCep, usuario, senha, timeOutConexao, timeOutComando);
                controllerPrincipal.ConfigurarLoja(lojaId);
                controllerPrincipal.ConfigurarUsuarioLogado(usuarioId);
                controllerPrincipal.ConfigurarVersaoGw(versaoGw);

                //Inicia o Modulo que contem o método a ser executado naquele momento
                int retorno = controllerPrincipal.IniciarModulo(modulo, classe, metodo, parametro);

                // Passes back whatever code the started module returns.
                return retorno;
            }
            catch (System.IO.FileNotFoundException)
            {
                // Marks a missing file, such as a module assembly that cannot be loaded, apart
                // from the module's own return codes.
                return -999;
            }
        }
    }
}
