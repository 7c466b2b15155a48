/*
 * Holds application-wide settings in a single lazily created instance: a free-form attribute map
 * and the current layout. Every assignment to Layout raises OnLayoutAlterado with the new value.
 */
using LibBase.Base;
using LibBase.Controles;
using LibBase.Controles.Layout;
using System.Windows;

namespace LibBase.Ambiente
{
    public class ConfiguracoesAmbiente : IConfiguracoesAmbiente
    {
        private static ConfiguracoesAmbiente configuracoesAmbiente;

        /// <summary>
        /// Stays null until AmbienteFactory.CreateConfiguracoes assigns it a new AtributosMap.
        /// </summary>
        public IAtributosMap OutrosDados
        {
            get;
            set;
        }

        private eLayout layout;

        public event LayoutChangedHandler OnLayoutAlterado;

        /// <summary>
        /// Layout atual da aplicação
        /// </summary>
        public eLayout Layout
        {
            get { return layout; }
            // The field is stored before the event fires, so handlers that read Layout see the new
            // value. The event is raised on every assignment, even when the value does not change.
            set
            {
                layout = value;
                if (OnLayoutAlterado != null)
                    OnLayoutAlterado(this, value);
            }

        }

        protected ConfiguracoesAmbiente()
        {

        }

        /// <summary>
        /// Creates the instance on the first call and returns the same one afterwards.
        /// </summary>
        public static ConfiguracoesAmbiente GetInstance()
        {
            if (configuracoesAmbiente == null)
                configuracoesAmbiente = new ConfiguracoesAmbiente();

            return configuracoesAmbiente;
        }
    }
}
