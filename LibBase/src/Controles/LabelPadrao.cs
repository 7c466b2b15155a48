using System.Drawing;
using System.Windows.Forms;

namespace LibBase.Controles
{
    /// <summary>
    /// Classe para tratar os Labels do programa e dar o tratamento adequado com seu multilayout possível.
    /// </summary>
    public class LabelPadrao:Label
    {
        /// <summary>
        /// Same font as TextBoxPadraoCE so labels and fields match; the transparent background lets
        /// the parent's colour show through.
        /// </summary>
        public LabelPadrao()
        {
            Font = new Font("Microsoft Sans Serif", (float)9.75, FontStyle.Regular);
            BackColor = Color.Transparent;
        }

    }
}
