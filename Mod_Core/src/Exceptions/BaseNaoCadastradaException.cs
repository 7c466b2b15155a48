/*
 * Exception raised for a base name that is not configured; it keeps that name in NomeBase for
 * handlers.
 */
namespace Mod_Core.Exceptions{
    public class BaseNaoCadastradaException : System.ApplicationException {
        
        public string NomeBase { get; private set; }

        public BaseNaoCadastradaException(string nomeBase) : base("Base " + nomeBase +" não configurada"){
            NomeBase = nomeBase;
        }
    }
}
