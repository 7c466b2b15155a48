using System;
using Mod_Core.Interface;

namespace Mod_Core.Menu
{
    /// <summary>
    /// Faz a parte do menu do GW: repassa os argumentos, como strings, ao
    /// InterfaceController.Iniciar e escreve o código que ele devolve. O Mod_Core.dll
    /// é carregado da pasta atual.
    /// </summary>
    static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            if (args.Length < 13 || args.Length > 15)
            {
                Console.Error.WriteLine("Uso: Mod_Core.Menu servidor baseGw baseMenu baseCep usuario senha timeOutConexao timeOutComando lojaId usuarioId [versaoGw] modulo classe metodo [parametro]");
                return;
            }

            InterfaceController interfaceController = new InterfaceController();
            int retorno;
            if (args.Length == 13)
                retorno = interfaceController.Iniciar(args[0], args[1], args[2], args[3], args[4], args[5], args[6], args[7], args[8], args[9], args[10], args[11], args[12]);
            else if (args.Length == 14)
                retorno = interfaceController.Iniciar(args[0], args[1], args[2], args[3], args[4], args[5], args[6], args[7], args[8], args[9], args[10], args[11], args[12], args[13]);
            else
                retorno = interfaceController.Iniciar(args[0], args[1], args[2], args[3], args[4], args[5], args[6], args[7], args[8], args[9], args[10], args[11], args[12], args[13], args[14]);

            Console.WriteLine(retorno);
        }
    }
}
