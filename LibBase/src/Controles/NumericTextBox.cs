/*
 * Text box that keeps its text formatted as a number. Every text change strips the thousands and
 * decimal separators and puts them back from the right, taking the last DecimalCasas digits as
 * decimals. The Text setter pads numbers so that this step keeps their value.
 */
using System;
using System.Globalization;
using System.Text;
using System.Windows.Forms;

namespace LibBase.Controles
{
    /// <summary>
    /// Components that convert data in formate normal.
    /// </summary>
    [System.Drawing.ToolboxBitmap(typeof(TextBox))]
    public class NumericTextBox : TextBoxPadrao
	{
        private int DecimalCasas { get; set; }

        public NumericTextBox()
        {
            this.DecimalCasas = 2;
            this.ThousandsSeparador = ',';
            this.DecimalSeparador = '.';
        }

        private string TextoArea { get; set; }

        private string Prefixo { get; set; }

        private char ThousandsSeparador { get; set; }

        private char DecimalSeparador { get; set; }

        /// <summary>
        /// A number set from code keeps its value: "12.5" is shown as "12.50", not "1.25".
        /// </summary>
        public override string Text
        {
            get { return base.Text; }
            set
            {
                decimal numero;
                // Uses the invariant "N" format with DecimalCasas places, so 1234.5 becomes
                // "1,234.50"; text that is not a number is stored as given.
                base.Text = decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out numero) ? numero.ToString("N" + DecimalCasas, CultureInfo.InvariantCulture) : value;
            }
        }

        private string FormatText()
        {
            TextoArea = Text.Replace(!string.IsNullOrEmpty(Prefixo) ? Prefixo : " ", string.Empty).Replace(ThousandsSeparador.ToString() != "" ? ThousandsSeparador.ToString() : " ", string.Empty).Replace(DecimalSeparador.ToString() != "" ? DecimalSeparador.ToString() : " ", string.Empty).Trim();
            int counter = 1;
            int charPlaced = 0;
            char[] array = TextoArea.ToCharArray();
            StringBuilder numberReversed = new StringBuilder();

            // Walks the digits from the end. With two decimals, "1234567" gets '.' before the last
            // two digits and ',' after every three digits beyond that, giving "12,345.67".
            for (int i = array.Length - 1; i >= 0; i--)
            {
                numberReversed.Insert(0, array.GetValue(i));
                // With no decimals, the first thousands separator falls after three digits.
                if (DecimalCasas == 0 && counter == 3)
                {
                    charPlaced = counter;
                }
                if (counter == DecimalCasas && i > 0)
                {
                    if (DecimalSeparador != '\0') numberReversed.Insert(0, DecimalSeparador);

                    charPlaced = counter + 3;
                }
                else if (counter == charPlaced && i > 0)
                {
                    if (ThousandsSeparador != '\0') numberReversed.Insert(0, ThousandsSeparador);

                    charPlaced = counter + 3;
                }
                counter++;
            }
            // An empty result stays empty; otherwise a set Prefixo is put in front, followed by a
            // space.
            return !string.IsNullOrEmpty(Prefixo) && numberReversed.ToString() != "" ? Prefixo + " " + numberReversed.ToString() : numberReversed.ToString() != "" ? numberReversed.ToString() : "";
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.Text = FormatText();
            // Setting the text resets the caret, so it is moved back to the end for further
            // typing.
            this.Select(this.Text.Length, 0);
            base.OnTextChanged(e);
        }   
    }
}
