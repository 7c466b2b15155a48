/*
 * Reads database connection settings from the Windows registry. retornaRegistroGw tries a fixed
 * sequence of registry paths, ordered by the OS major version, and returns the first key that
 * opens, or null if none does. GetRegistro reads the server, the database names and the
 * credentials from that key, decoding the user and password with Cripta.DeCripta.
 */
using System;
using Microsoft.Win32;
using LibBase.Base;


namespace LibBase.Uteis
{
    public class Registro
    {
        public static RegistryKey retornaRegistroGw()
        {
            string userPath = "";
            OperatingSystem os = Environment.OSVersion;
            RegistryKey chaveRetorno;

            // Above major version 6 the per-user VirtualStore key is tried first. Otherwise the
            // LocalMachine key comes first and four more paths follow as fallbacks.
            if (os.Version.Major > 6)
            {
                // Keys under CurrentUser are opened writable, while keys under LocalMachine are
                // opened read-only.
                chaveRetorno = Registry.CurrentUser.OpenSubKey(@"Software\Classes\VirtualStore\MACHINE\SOFTWARE\Velrolin\Conexao\" + userPath, true);
                if (chaveRetorno == null)
                    chaveRetorno = Registry.LocalMachine.OpenSubKey(@"software\velrolin\Conexao\Servidor", false);
            }
            else
            {
                chaveRetorno = Registry.LocalMachine.OpenSubKey(@"software\velrolin\Conexao\Servidor", false);
                if (chaveRetorno == null)
                    chaveRetorno = Registry.CurrentUser.OpenSubKey(@"Software\Classes\VirtualStore\MACHINE\SOFTWARE\Velrolin\Conexao\" + userPath, true);
                if (chaveRetorno == null)
                    chaveRetorno = Registry.CurrentUser.OpenSubKey(@"Software\Wow6432Node\Velrolin\Conexao\" + userPath, true);
                if (chaveRetorno == null)
               		chaveRetorno = Registry.CurrentUser.OpenSubKey(@"Software\Wow6432Node\Velrolin\Conexao\Servidor", true);
                if (chaveRetorno == null)
               		chaveRetorno = Registry.LocalMachine.OpenSubKey(@"software\Wow6432Node\velrolin\Conexao\SERVIDOR", false);
            }
            
            return chaveRetorno;
        }

        public static SDadosRegistro GetRegistro()
        {

            SDadosRegistro dados= default(SDadosRegistro);
            
            var sRegistro = retornaRegistroGw();
            // The key's default value holds the name of another value in the same key, and that
            // value holds the server.
            var item = (string)sRegistro.GetValue("");
            //Faz a recuperação dos dados da central de controle pelo registro
            dados.Servidor = (string)sRegistro.GetValue(item);
            dados.BaseGw = (string)sRegistro.GetValue("BancoGwNet");
            dados.BaseMenu = (string)sRegistro.GetValue("BancoMenu");
            dados.BaseCep2008 = (string)sRegistro.GetValue("BancoCep");
            //Campos criptogrados precisam de correcao
            dados.Usuario = Cripta.DeCripta((string)sRegistro.GetValue("DefaultUser"), '\t');
            // The password is decoded like the user, with a tab as the seed character of the key.
            dados.Senha = Cripta.DeCripta((string)sRegistro.GetValue("DefaultPass"), '\t');

            return dados;
        }
    }
}
