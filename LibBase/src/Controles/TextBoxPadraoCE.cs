using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using LibBase.Uteis;
using LibBase.Controles;
using System.Globalization;
using LibBase.Ambiente;
using LibBase.Controles.Layout;

namespace LibBase.Controles
{
    /// <summary>
    /// Text box whose key filtering depends on Modelo; its IRecuperaInformacoes value is the raw
    /// Text, including any mask characters.
    /// </summary>
    public class TextBoxPadraoCE : TextBox, IRecuperaInformacoes, LibBase.Controles.Base.IControlePadrao
    {
        //Variáveis globais
        protected ConfiguracoesAmbiente ambiente;       //Referencia para o ambiente atual do softwares

        /// <summary>
        /// Metodo para guardar o número de casas decimais que podem ser digitadas no campo
        /// Por padrão disponibilizará dois dígitos
        /// </summary>
        public int CasasDecimais { get; set; }
        //Propriedade herdada da interface IControlePadrao
        public bool IniciarDesabilitado { get; set; }
        /// <summary>
        /// Metodo para definir o Modelo do TextBox. Por padrão será do tipo Normal
        /// </summary>
        public TipoControle Modelo { get; set; }
        /// <summary>
        /// Metodo para informar se o textBoxPadrao recupera as informações
        /// </summary>
        public bool RecuperaInformacoes { get; set; }
        /// <summary>
        /// Metodo para definir uma máscara de acordo com as propriedades do Modelo do TextBox
        /// </summary>
        public string Mascara { get; set; }
        
        /// <summary>
        /// Fixed culture so numbers always format and parse with '.' as the decimal separator,
        /// whatever the machine's regional settings.
        /// </summary>
        CultureInfo cultureInfo = null;
        public TextBoxPadraoCE()
        {
            CasasDecimais = 2;      //Por padrão o campo aceitará dois dígitos a serem digitados
            Font = new Font("Microsoft Sans Serif", (float)9.75, FontStyle.Regular);
            ambiente = ConfiguracoesAmbiente.GetInstance();
            // Subscribes to the shared environment instance; the handler keeps this control
            // reachable from that instance for as long as it lives.
            ambiente.OnLayoutAlterado += new LayoutChangedHandler(AtualizarLayoutEvento);
            cultureInfo = new CultureInfo("en-US");
            cultureInfo.NumberFormat.NumberDecimalSeparator = ".";
        }
        #region Sobrescrita de Eventos
        //Tratamento ao validar o campo
        protected override void OnValidated(EventArgs e)
        {
            base.OnValidated(e);
            // Rewrites the text in canonical form after validation, e.g. "1,5" with two decimals
            // becomes "1.50".
            if (Modelo == TipoControle.Numerico)
            {
                // Text that is not a number is left as typed.
                try
                {
                    SetTextNum(this.GetTextnum());
                }
                catch (FormatException)
                {
                }
            }
        }
        //Tratamento para KeyDown
        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (!Multiline)
            {
                // In a single-line box, Enter and Down arrow are swallowed so they neither beep
                // nor reach the default key handling.
                if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Down)
                    e.Handled = e.SuppressKeyPress = true;
            }
        }
        //Tratamento para KeyPress
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            //Se a tecla digitada for Backspace deixa o comportamento padrão
            if (e.KeyChar == 8) return;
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
                    break;
                default:
                    break;
            }
        }
        //Tratamento ao ganhar o foco
        protected override void OnEnter(EventArgs e)
        {
            base.OnEnter(e);
            //Se o modelo for Mascara, deixa o campo limpo para que o usuario possa digitar
            if (Modelo == TipoControle.Mascara)
            {
                // On entry the mask characters are stripped, leaving only the digits to edit.
                this.Text = GetTextNoMask();
            }
        }
        //Tratamento ao sair do foco
        protected override void OnLeave(EventArgs e)
        {
            base.OnLeave(e);
            //Se o Modelo for Mascara, coloca novamente a mascara no textBox
            if (Modelo == TipoControle.Mascara)
            {
                // The mask is put back on leave, so Text holds the masked form only while the
                // control lacks focus.
                this.Text = Formatter.Mascara(this.Text, Mascara);
            }
        }
        #endregion

        #region Funções genericas do programa

        /// <summary>
        /// Metodo para colocar mascara automaticamente de acordo com a mascara definida na propriedade Mascara
        /// </summary>
        /// <param name="text"></param>
        public void SetTextMask(string text)
        {
            this.Text = Formatter.Mascara(text, Mascara);
        }
        /// <summary>
        /// Metodo para retornar o texto sem os caracteres dela como ponto e barra
        /// </summary>
        /// <returns></returns>
        public string GetTextNoMask()
        {
            // Only digits survive: "12.345/6" gives "123456". An empty Text gives an empty string.
            string text = "";
            char[] letters = this.Text.ToCharArray();
            foreach (char letter in letters)
            {
                if (Char.IsDigit(letter))
                    text += letter.ToString();
            }
            return text.Trim();
        }
        /// <summary>
        /// Metodo para colocar o valor de casas decimais dentro do campo de texto
        /// </summary>
        /// <param name="numero"></param>
        public void SetTextNum(decimal numero)
        {
            //Formatação do valor
            string strFormat = "{0:0.";
            // Builds a pattern such as "{0:0.00}" for two decimals. With zero decimals it gives
            // "{0:0.}", which prints no fraction digits.
            for (int i = 0; i < CasasDecimais; i++)
                strFormat += "0";
            strFormat += "}";
            // Rounding uses banker's rounding (to even) by default, so 2.345 with two decimals
            // becomes "2.34".
            this.Text = string.Format(cultureInfo, strFormat, Math.Round(numero,CasasDecimais));
        }
        /// <summary>
        /// Metodo para retornar o valor digitado no campo em forma de decimal
        /// </summary>
        /// <returns></returns>
        public decimal GetTextnum()
        {
            string text1 = this.Text.Trim();
            // A comma marks the pt-BR form: thousand dots are removed and the comma becomes the
            // point, so "1.234,56" gives 1234.56.
            if (text1.Contains(","))
                text1 = text1.Replace(".", "").Trim().Replace(',', '.');
            // Empty text reads as 0; non-numeric text makes Convert.ToDecimal throw
            // FormatException.
            if (!string.IsNullOrEmpty(text1))
                return Convert.ToDecimal(text1, cultureInfo);
            else
                return 0;
        }
        #endregion

        #region Funções usadas para controlar os eventos do tipo KeyPress
        /// <summary>
        /// Metodo para deixar o texto do campo em letras maiúsculas
        /// </summary>
        /// <param name="e"></param>
        void SomenteMaiusculas(KeyPressEventArgs e)
        {
            e.KeyChar = Char.ToUpper(e.KeyChar);
        }
        /// <summary>
        /// Metodo para filtrar apenas dígitos no campo
        /// </summary>
        /// <param name="e"></param>
        void FiltrarSomenteDigitos(KeyPressEventArgs e)
        {
            if (!Char.IsDigit(e.KeyChar))
                e.Handled = true;
        }
        /// <summary>
        /// Metodo para filtrar apenas números no campo de texto.
        /// </summary>
        /// <param name="e"></param>
        void FiltrarSomenteNumeros(KeyPressEventArgs e)
        {
            // A typed comma is turned into the point so both keys enter the decimal separator.
            if (e.KeyChar == ',')
                e.KeyChar = '.';

            #region Tratamento de digitação para campos numéricos com casas decimais
            /* Aqui podemos permitir a digitação na primeira casa decimal em diante do campo
             * Para tanto é usado o conceito de linha de digitação
             * A linha de digitação nos informa que a posição atual do cursor é 
             * mais adiantado em relação ao número de casas decimais, isso quer dizer que 
             * o caracter digitado seja ele um número pode ocupar o lugar antes de uma das casas
             * decimais permitida
             */
            
            //Digitar número com a linha de digitação ativa
            if (Char.IsDigit(e.KeyChar) && 
                (this.Text.Trim().Length - this.Text.Trim().IndexOf('.') > CasasDecimais) && 
                this.Text.Contains(".") && 
                (this.Text.Length - this.SelectionStart) < CasasDecimais)

            {
                //Joga o caracter digitado no texto do campo
                this.Text = this.Text.Substring(0, this.Text.Length - 1) + e.KeyChar.ToString();
                //Mantem a posição do cursor no local certo
                this.SelectionStart = this.Text.Length - 1;
                //Não deixa o comportamento padrão ocorrer
                e.Handled = true;
            }

            //Digitar número com a linha de digitação inativa
            else if (Char.IsDigit(e.KeyChar) && 
                (this.Text.Trim().Length - this.Text.Trim().IndexOf('.') > CasasDecimais) && 
                this.Text.Contains(".") && 
                (this.Text.Length - this.SelectionStart == CasasDecimais))
            {
                //Se a posição digitada for menor que os valores de casas decimais então
                //coloca o dígito como posição válida e mantém os caracteres seguintes
                //no final do campo
                this.Text = this.Text.Substring(0, this.Text.Length - CasasDecimais) + e.KeyChar.ToString() + this.Text.Substring(this.Text.Length - CasasDecimais + 1);
                //Mantem a posição do cursor no local certo
                this.SelectionStart = this.Text.Length - 1;
                //Não deixa o comportamento padrão ocorrer
                e.Handled = true;
            }

            #endregion

            //Para números, pontos, backspace ou flechas o comportamento padrão é mantido
            //Para outros caracteres o campo desconsidera eles e deixa o comportamento
            //Padrão
            if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar) && e.KeyChar != '.')
            {
                // Anything other than a digit, a control character or '.' is rejected.
                e.Handled = true;
            }

            //Não permite digitar um segundo ponto
            if (e.KeyChar == '.' && this.Text.Contains("."))
                e.Handled = true;

            //Não permite a digitação do ponto se o campo está vazio
            if (e.KeyChar == '.' && this.Text.Length < 1)
                e.Handled = true;
        }
        #endregion

        #region IRecuperaInformacoes
        public string GetNome()
        {
            return Name;
        }

        public object GetInfo()
        {
            return this.Text;
        }

        public void SetInfo(object info)
        {
            this.Text = (string)info;
        }
        #endregion
        /// <summary>
        /// Invoked by the environment when the layout changes; it reads the current layout from the
        /// environment rather than from the argument.
        /// </summary>
        private void AtualizarLayoutEvento(object sender, eLayout novoLayout)
        {
            AtualizarLayout();
        }
        /// <summary>
        /// Override point for subclasses to restyle themselves; both layouts are currently left
        /// unchanged.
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
        protected override void Dispose(bool disposing)
        {
            if (disposing && ambiente != null)
                ambiente.OnLayoutAlterado -= new LayoutChangedHandler(AtualizarLayoutEvento);
            base.Dispose(disposing);
        }

    }
}
