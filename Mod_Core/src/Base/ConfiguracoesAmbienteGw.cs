/*
 * Holds one shared, lazily created set of environment settings on top of ConfiguracoesAmbiente:
 * the logged-in user, the current store and a version string. GetInstanceGw always hands back the
 * same static instance. SetUsuarioLogado and SetLoja replace the Usuario or Loja object with a
 * fresh one that carries only its id, and those classes fetch the rest of their data when it is
 * first read. If no store has been set, reading Loja falls back to a default store id read from
 * parameters.
 */
using LibBase.Ambiente;
using Mod_Core.Dal;
using Mod_Core.Mapeamento;

namespace Mod_Core.Base
{
    public interface IConfiguracoesAmbienteGw : LibBase.Ambiente.IConfiguracoesAmbiente
    {
        Usuario Usuario { get; }
        Loja Loja { get; }
        string VersaoGw { get; }
        void SetUsuarioLogado(int usuarioId);
        void SetLoja(int lojaId);
        void SetVersaoGw(string versao);
    }

    public class ConfiguracoesAmbienteGw : ConfiguracoesAmbiente, IConfiguracoesAmbienteGw
    {
        private static ConfiguracoesAmbienteGw configuracoesAmbienteGw;
        
        private Loja loja = null;

        public string VersaoGw { get; private set; }

        public Usuario Usuario { get; private set; }

        public Loja Loja
        {
            get
            {

                // On the first read without a prior SetLoja, the store id comes from the
                // LOJAPADRAOID parameter. After that, the same object is returned until SetLoja
                // replaces it.
                if (loja == null)
                {
                    // The private setter writes the loja field, so the next line's getter call
                    // returns this same new object rather than recursing.
                    Loja = new Loja();
                    Loja.LojaId = ParametrosDal.ReadInt("LOJAPADRAOID");
                }

                return loja;
            }
            private set { loja = value; }
        }

        /// <summary>
        /// The constructor is private, so GetInstanceGw is the only way to get an instance.
        /// </summary>
        private ConfiguracoesAmbienteGw()
        {
            
        }

        public void SetUsuarioLogado(int usuarioId)
        {
            Usuario = new Usuario();
            Usuario.UsuarioId = usuarioId;
        }

        public void SetLoja(int lojaId)
        {
            Loja = new Loja();
            Loja.LojaId = lojaId;
        }

        public void SetVersaoGw(string versao)
        {
            VersaoGw = versao;
        }

        /// <summary>
        /// The instance is created on the first call; every later call returns that same object, so
        /// settings stored through the setters are seen by all callers.
        /// </summary>
        public static ConfiguracoesAmbienteGw GetInstanceGw()
        {
            if (configuracoesAmbienteGw == null)
                configuracoesAmbienteGw = new ConfiguracoesAmbienteGw();

            return configuracoesAmbienteGw;
        } 

        
    }
}
