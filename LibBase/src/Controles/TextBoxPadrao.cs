/*
 * Text box that filters typed keys according to Modelo, converts numbers to and from text with
 * CasasDecimais decimals, and moves focus with Enter, Down and Up. Numbers are parsed and
 * formatted with a fixed culture whose decimal separator is a point, and a typed comma becomes a
 * point. In Mascara mode the text shows digits only while focused and is re-masked on leave.
 * Layout changes reach it through the singleton's event, which is subscribed in the constructor
 * and unsubscribed in Dispose.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;

using LibBase.Uteis;
using LibBase.Ambiente;
using LibBase.Controles.Layout;

namespace LibBase.Controles
{
    public class TextBoxPadrao : TextBox, IRecuperaInformacoes, Base.IControlePadrao
    {

        // Ambiente das configurações do sistema
        protected ConfiguracoesAmbiente ambiente;
        /// <summary>
        /// Sets the decimals written by SetTextNum and used by the key filter that overwrites
        /// trailing decimals. It defaults to 2.
        /// </summary>
        public int CasasDecimais { get; set; }
        public bool IniciarDesabilitado { get; set; }
        /// <summary>
        /// Selects the key filter in OnKeyPress, and enables the numeric normalisation (Numerico)
        /// or the mask handling (Mascara).
        /// </summary>
        public TipoControle Modelo { get; set; }
        public bool RecuperaInformacoes { get; set; }
        public string Mascara { get; set; }
        /// <summary>
        /// When true, Enter, Down and Up stop moving focus, though single-line boxes still swallow
        /// Enter and Down.
        /// </summary>
        public bool IgnoraKeyUp { get; set; }

        /// <summary>
        /// Used by SetTextNum and GetTextnum so numbers keep a point as the decimal separator
        /// whatever the machine culture.
        /// </summary>
        private System.Globalization.CultureInfo cultureInfo = null;

        /// <summary>
        /// Metodo Construtor dos TextBox Personalizados
        /// Inicia os valores para o tipo numerico
        /// Inscreve no EventHandle do ambiente para atualizar o Layout
        /// Inicilia com fonte padrao do Sistema e Casas Decimais
        /// </summary>
        public TextBoxPadrao()
            : base()
        {
            CasasDecimais = 2;

            this.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Regular);
            ambiente = ConfiguracoesAmbiente.GetInstance();
            ambiente.OnLayoutAlterado += new LayoutChangedHandler(AtualizarLayoutEvento);

            cultureInfo = new System.Globalization.CultureInfo("en-US");
            cultureInfo.NumberFormat.NumberDecimalSeparator = ".";
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && ambiente != null)
                ambiente.OnLayoutAlterado -= new LayoutChangedHandler(AtualizarLayoutEvento);
            base.Dispose(disposing);
        }
        #region KeyInterceptors

        protected override void OnValidated(EventArgs e)
        {
            base.OnValidated(e);

            if (Modelo == TipoControle.Numerico)
            {
                try
                {
                    // Normalises the text: "3,5" is read as 3.5 and rewritten as "3.50" with two
                    // decimals. Text such as "1.2.3" throws FormatException and is left as typed.
                    SetTextNum(GetTextnum());
                }
                catch (FormatException)
                {
                }
            }
        }

        /// <summary>
        /// Recupera primeiro aperto de tecla
        /// - Intercepta o botão enter e impede aparecer o som de erro
        /// - Intercepta a seta para baixo da mesma forma, a navegação
        ///   de campos é feita ao soltar a tecla.
        /// </summary>
        /// <param name="e"></param>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);

            if (!this.Multiline)
            {
                // Suppressing these keys stops their default handling, and focus moves in OnKeyUp
                // instead. Multiline boxes skip this suppression, yet OnKeyUp still moves focus
                // for them unless IgnoraKeyUp is set.
                if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Down)
                    e.Handled = e.SuppressKeyPress = true;
            }
        }

        protected override void OnKeyUp(KeyEventArgs e)
        {
            base.OnKeyUp(e);

            if (!IgnoraKeyUp)
            {
                // Moves forward through the parent's tab-stop controls, including nested ones, and
                // wraps after the last. Up sends Shift+Tab to go back one control.
                if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Down)
                    Parent.SelectNextControl(this, true, true, true, true);
                else if (e.KeyCode == Keys.Up)
                    SendKeys.Send("+{TAB}");
            }
        }

        /// <summary>
        /// Recupera o aperto de tecla para filtro
        /// </summary>
        /// <param name="e"></param>
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);

            //  Cancela a operação para aceitar backspace
            if (e.KeyChar == (char)8) return;

            // Backspace has already returned above, so it is never filtered. Mascara shares the
            // numeric filter, so a point is accepted there too. Normal and SomenteTexto accept
            // every key.
            switch (Modelo)
            {
                case TipoControle.Normal:
                    break;
                case TipoControle.Numerico:
                    FiltrarSomenteNumeros(e);
                    break;
                case TipoControle.Mascara:
                    FiltrarSomenteNumeros(e);
                    break;
                case TipoControle.Maiusculo:
                    SomenteMaiusculas(e);
                    break;
                case TipoControle.SomenteTexto:
                    break;
                case TipoControle.SomenteDigito:
                    FiltrarSomenteDigitos(e);
                    break;
                case TipoControle.SomenteTextoMaiusculo:
                    SomenteMaiusculas(e);
                    break;
            }
        }

        protected override void OnEnter(EventArgs e)
        {
            base.OnEnter(e);
            if (Modelo == TipoControle.Mascara)
            {
                // While the box is focused, masked text is reduced to its digits, so "12.345-6"
                // becomes "123456". OnLeave reapplies the mask.
                this.Text = GetTextNoMask();
            }
        }
        protected override void OnLeave(EventArgs e)
        {
            base.OnLeave(e);
            if (Modelo == TipoControle.Mascara)
            {
                this.Text = Formatter.Mascara(this.Text, this.Mascara, true);
            }
        }

        #endregion
        #region Controles FormatedBoxes
        public void SetTextMask(string text)
        {
            this.Text = Formatter.Mascara(text, this.Mascara, true);
        }
        public string GetTextNoMask()
        {
            string texto = "";
            char[] caracteres = this.Text.ToCharArray();

            foreach (char caractere in caracteres)
            {
                if (char.IsDigit(caractere))
                    texto += caractere.ToString();
            }
            return texto.Trim();
        }
        public void SetTextNum(decimal numero)
        {
            // With CasasDecimais 2 the format becomes "{0:0.00}", so 5 gives "5.00". Math.Round
            // rounds midpoints to even by default, so 2.345 becomes 2.34.
            string format = "{0:0.";

            for (int i = 0; i < CasasDecimais; i++)
                format += "0";

            format += "}";

            Text = String.Format(cultureInfo, format, Math.Round(numero, CasasDecimais));
        }

        public decimal GetTextnum()
        {
            // Commas become points before parsing, so "1,5" reads as 1.5. "1.234,5" turns into
            // "1.234.5" and throws FormatException. Empty or blank text gives zero.
            string str = this.Text.Trim().Replace(',', '.');

            if (!string.IsNullOrEmpty(str))
                return Convert.ToDecimal(str, cultureInfo);
            else return decimal.Zero;
        }
        #endregion
        #region Metodos que auxiliam as classes herdadass
        private void SomenteMaiusculas(KeyPressEventArgs e)
        {
            e.KeyChar = char.ToUpper(e.KeyChar);
        }

        private void FiltrarSomenteDigitos(KeyPressEventArgs e)
        {
            if (!char.IsDigit(e.KeyChar)) e.Handled = true;
        }

        private void FiltrarSomenteNumeros(KeyPressEventArgs e)
        {
            // The comma is swapped before the checks below, so both keys act as the decimal
            // separator.
            if (e.KeyChar == ',')
                e.KeyChar = '.';

            // This step runs when at least CasasDecimais digits already follow the point and the
            // caret is less than CasasDecimais from the end; it overwrites the last character.
            // With "12.34", the caret at the end and 7 typed, the text becomes "12.37" and the
            // caret sits before the last digit.
            if (char.IsDigit(e.KeyChar) 
                && this.Text.Trim().Length - this.Text.Trim().IndexOf('.') > CasasDecimais // Ultima casa decimas depois do ponto Ex: 12,22
                && this.Text.Contains(".") //Contém separador decimal
                && (this.Text.Length - this.SelectionStart) < CasasDecimais) //Está inserindo casas decimais
            {
                // Insere na penultima posição
                this.Text = this.Text.Substring(0, this.Text.Length - 1) + e.KeyChar.ToString();
                this.SelectionStart = this.Text.Length -1;
                // Marking the key handled stops it from also being inserted, because the text was
                // already changed directly.
                e.Handled = true;
            }

            // With the caret exactly CasasDecimais from the end, the digit replaces the character
            // at the caret, and the characters after it are kept.
            if (char.IsDigit(e.KeyChar)
                && this.Text.Trim().Length - this.Text.Trim().IndexOf('.') > CasasDecimais // Ultima casa decimas depois do ponto Ex: 12,22
                && this.Text.Contains(".") //Contém separador decimal
                && ((this.Text.Length - this.SelectionStart) == CasasDecimais)) //Está inserindo casas decimais
            {
                // Insere na ultima posição antes das duas ultimas casas
                this.Text = this.Text.Substring(0, this.Text.Length - CasasDecimais) + e.KeyChar.ToString() + this.Text.Substring(this.Text.Length - CasasDecimais + 1);
                // Typing 9 then 5 at "12.|34" first gives "12.94" with the caret before the 4. The
                // step above then overwrites that 4, giving "12.95".
                this.SelectionStart = this.Text.Length -1;
                e.Handled = true;
            }

            // Letters and other symbols are rejected, while control characters pass.
            if(!char.IsDigit(e.KeyChar)
                && !char.IsControl(e.KeyChar)
                && e.KeyChar != '.')
            {
                e.Handled = true;
            }

            // A second point is rejected, and so is a point typed into an empty box.
            if (e.KeyChar == '.' && this.Text.Contains("."))
                e.Handled = true;

            if (e.KeyChar == '.' && this.Text.Length < 1)
                e.Handled = true;
        }
        #endregion

        #region Métodos de Recuperação de Informações

        public string GetNome()
        {
            return this.Name;
        }

        public object GetInfo()
        {
            return this.Text;

        }

        public void SetInfo(object info)
        {
            // A value that is not a string throws InvalidCastException.
            this.Text = (string)info;
        }

        #endregion

        #region Layout Alterado

        private void AtualizarLayoutEvento(Object sender, eLayout novoLayout)
        {
            AtualizarLayout();
        }

        /// <summary>
        /// Both cases do nothing here. Subclasses override this method, and it runs on every layout
        /// change through AtualizarLayoutEvento.
        /// </summary>
        protected virtual void AtualizarLayout()
        {
            switch (ambiente.Layout)
            {
                case eLayout.Padrao:
                    break;
                case eLayout.Azul:
                    break;

            }
        }

        #endregion

    }
}
