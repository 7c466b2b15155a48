using LibBase.Controles.Base;
using System.Windows.Forms;
using System.Drawing;


namespace LibBase.Controles
{
    /// <summary>
    /// The necessary settings for use of the component.
    /// </summary>
    public class ChkBoxPadrao : CheckBox, IRecuperaInformacoes
    {
        /// <summary>
        /// Recupera as informações no componentes, seta o valor default caso não existir nenhum.
        /// </summary>
        public bool RecuperaInformacoes { get; set; }

        public ChkBoxPadrao()
        {
            // Transparent background lets the checkbox show the colour of the container behind it.
            this.BackColor = Color.Transparent;

        }
        /// <summary>
        /// Retorna o nome do controle
        /// </summary>
        public string GetNome()
        {
            return this.Name;
        }
        /// <summary>
        /// Retorna as informações existentes nos componentes
        /// </summary>
        /// <returns>Object: Contendo string, data, ou bool</returns>
        public object GetInfo()
        {
            // Returns a boxed bool, the type SetInfo expects back.
            return this.Checked;
        }
        /// <summary>
        /// Seta as informaões dentro dos componentes.
        /// </summary>
        /// <param name="info"></param>
        public void SetInfo(object info)
        {
            // The cast throws InvalidCastException unless info is a boxed bool; null also throws,
            // so a restored value must come from GetInfo.
            this.Checked = (bool)info;
        }
    }
}
