/*
 * A WinForms radio button with a transparent background that reports its Name and Checked state
 * through IRecuperaInformacoes, so generic code can read and later restore its value.
 */
using LibBase.Controles;
using System.Drawing;

namespace LibBase.Controles
{
    public class RadioButtonPadrao:System.Windows.Forms.RadioButton,IRecuperaInformacoes
    {
        private bool recuperaInformacoes;
        public bool RecuperaInformacoes
        {
            get { return recuperaInformacoes; }
            set { recuperaInformacoes = value; }
        }

        public RadioButtonPadrao()
        {
            BackColor = System.Drawing.Color.Transparent;
        }

        #region MÉTODOS IRecuperaInformacoes
        public string GetNome()
        {
            return Name;
        }

        public object GetInfo()
        {
            return this.Checked;
        }

        public void SetInfo(object info)
        {
            // The value passed in must be a boxed bool, as GetInfo returns; any other value makes
            // the cast throw.
            this.Checked = (bool)info;
        }
        #endregion
    }
}
