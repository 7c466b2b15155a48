/*
 * Builds a modal text prompt dialog in code, using a TextBoxPadrao whose Modelo the caller can
 * choose. It returns the button result and writes the trimmed text back through the ref parameter.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;

using LibBase.Controles;

namespace LibBase.Controles
{
    static class InputBox
    {
        public static DialogResult Abrir(string title, string promptText, ref string value)
        {
            return Abrir(title, promptText, ref value, TipoControle.Normal);
        }

        public static DialogResult Abrir(string title, string promptText, ref string value, TipoControle modeloTextBox)
        {
            Form form = new Form();
            Label label = new Label();
            TextBoxPadrao textBox = new TextBoxPadrao();
            Button buttonOk = new Button();
            Button buttonCancel = new Button();

            form.Text = title;
            label.Text = promptText;
            textBox.Text = value;

            textBox.Modelo = modeloTextBox;
            buttonOk.Text = "OK";
            buttonCancel.Text = "Cancelar";
            buttonOk.DialogResult = DialogResult.OK;
            buttonCancel.DialogResult = DialogResult.Cancel;

            label.SetBounds(9, 20, 372, 13);
            textBox.SetBounds(12, 56, 372, 20);
            buttonOk.SetBounds(228, 92, 75, 23);
            buttonCancel.SetBounds(309, 92, 75, 23);

            label.AutoSize = true;
            // The right anchors let the text box stretch and the buttons follow the right edge
            // when the width is changed below.
            textBox.Anchor |= AnchorStyles.Right;
            buttonOk.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            buttonCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;

            form.ClientSize = new Size(396, 127);
            form.Controls.AddRange(new Control[] { textBox, label, buttonOk, buttonCancel });
            // Resizes after the controls are added: the width is the larger of 300 and the label's
            // right edge plus 10. For example, an edge at 420 gives 430, and a short prompt gives
            // 300.
            form.ClientSize = new Size(Math.Max(300, label.Right + 10), form.ClientSize.Height);
            form.FormBorderStyle = FormBorderStyle.FixedDialog;
            form.StartPosition = FormStartPosition.CenterScreen;
            form.MinimizeBox = false;
            form.MaximizeBox = false;
            form.AcceptButton = buttonOk;
            form.CancelButton = buttonCancel;
            textBox.Focus();
            textBox.Select();

            DialogResult dialogResult = form.ShowDialog();
            // Runs after the dialog closes with either button, so value is overwritten with the
            // trimmed text even on Cancel.
            value = textBox.Text.Trim();
            return dialogResult;
        }
    }
}
