using System.Drawing;
using System.Windows.Forms;

namespace LibBase.Controles
{
    /// <summary>
    /// Caixa somente leitura para exibir mensagens ao usuário (erros, observações, ajuda).
    /// </summary>
    public class TextBoxErroPadrao : TextBox
    {
        public TextBoxErroPadrao()
        {
            Font = new Font("Microsoft Sans Serif", (float)9.75, FontStyle.Regular);
            ForeColor = Color.Red;
            Multiline = true;
            ReadOnly = true;
            ScrollBars = ScrollBars.Vertical;
            TabStop = false;
        }

        /// <summary>
        /// Exibe a mensagem; texto vazio limpa a caixa.
        /// </summary>
        public void SetMensagem(string mensagem)
        {
            this.Text = mensagem ?? "";
            this.SelectionStart = 0;
            this.SelectionLength = 0;
        }
    }
}
