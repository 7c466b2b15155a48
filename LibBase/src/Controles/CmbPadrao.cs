using System.Windows.Forms;
using System.Drawing;
using LibBase.Controles.Base;
using LibBase.Ambiente;
using LibBase.Controles.Layout;

namespace LibBase.Controles
{
    /// <summary>
    /// The necessary settings for use of the component.
    /// </summary>
    public class CmbPadrao : ComboBox, IRecuperaInformacoes, IControlePadrao
    {
        #region "Propriedades"
        /// <summary>
        /// Recupera as informações no componentes, seta o valor default caso não existir nenhum.
        /// </summary>
        public bool RecuperaInformacoes { get; set; }
        /// <summary>
        /// Inicia o Componete com a propriedade Habilitado como false.
        /// </summary>
        public bool IniciarDesabilitado { get; set; }
        #endregion

        #region "Construtores"
        public CmbPadrao()
        {
            // Fixed font size keeps the combo height consistent across forms.
            this.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Regular);
        }
        #endregion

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
            // Returns the selected position, not the item text, so a restored value only matches
            // if the item list keeps the same order; -1 means nothing selected.
            return this.SelectedIndex;
        }
        /// <summary>
        /// Seta as informaões dentro dos componentes.
        /// </summary>
        /// <param name="info"></param>
        public void SetInfo(object info)
        {
            // Throws unless info is a boxed int, and ComboBox rejects an index outside -1 to
            // Items.Count - 1, so items must be loaded before restoring.
            this.SelectedIndex = (int)info;
        }

    }
}
