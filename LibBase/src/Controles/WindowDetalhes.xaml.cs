/*
 * A popup window that shows a message and closes itself on most clicks or when it loses
 * activation. Optional buttons save the message to a .txt file or copy it to the clipboard. Text
 * keeps a copy with CRLF line breaks for saving and copying, while the label shows the message as
 * given. Two flags gate Fechar: llFechar makes closing happen once, and llBusy keeps the window
 * open while the save dialog is up.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.IO;
using LibBase.Uteis;

namespace LibBase.Controles
{
    /// <summary>
    /// Interaction logic for WindowDetalhes.xaml
    /// </summary>
    public partial class WindowDetalhes : Window
    {
        private string Text;

        /// <summary>
        /// Set before Close so that a later Deactivated or click event cannot call Close a second
        /// time.
        /// </summary>
        private bool llFechar;
        /// <summary>
        /// Opening the save dialog takes activation away and raises Window_Deactivated; while this
        /// is true, Fechar ignores it.
        /// </summary>
        private bool llBusy;
        
        public WindowDetalhes(string msg)
        {
            // Each "\n" becomes "\r\n", so "a\nb" is saved as "a\r\nb"; a message that already
            // holds "\r\n" ends up with "\r\r\n".
            Text = msg.Replace("\n","\r\n");
            InitializeComponent();
            
            lblMensagem.Content = msg;
            // The buttons start hidden and only appear after a caller passes true; Hidden keeps
            // their layout space, unlike Collapsed.
            HabilitarBotoes(false);
        }

        public void HabilitarBotoes(bool llHabilitar)
        {
            btSalvar.Visibility =  llHabilitar ? Visibility.Visible : Visibility.Hidden;
            btAreaTransf.Visibility = llHabilitar ? Visibility.Visible : Visibility.Hidden;
        }
        
        private void Fechar()
        {
            // Whatever sits under the pointer decides the case: over an Image the event is taken
            // as a button press and the window stays open. This also holds for deactivation while
            // the pointer rests on an image.
            IInputElement o = Mouse.DirectlyOver;
            if (!llFechar && !llBusy && !(o is Image))
            {
                llFechar = true;
                Close();
            }
        }
        private void Grid_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            Fechar();
        }

        private void Window_Deactivated(object sender, EventArgs e)
        {
            Fechar();
        }

        private void lblMensagem_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            Fechar();
        }
        private void Window_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            Fechar();
        }
        private void Image_MouseEnter(object sender, MouseEventArgs e)
        {
            Cursor = System.Windows.Input.Cursors.Hand;
            btSalvar.Height = 44;
            btSalvar.Width = 44;
            // The image grows by 4 while the top margin shrinks by 2, keeping it visually centred;
            // the leave handler undoes exactly this, so enter and leave must stay paired or the
            // margin drifts.
            btSalvar.Margin = new Thickness(btSalvar.Margin.Left, btSalvar.Margin.Top - 2, btSalvar.Margin.Right, btSalvar.Margin.Bottom);
        }

        private void Image_MouseLeave(object sender, MouseEventArgs e)
        {
            Cursor = System.Windows.Input.Cursors.Arrow;
            btSalvar.Height = 40;
            btSalvar.Width = 40;
            btSalvar.Margin = new Thickness(btSalvar.Margin.Left, btSalvar.Margin.Top + 2, btSalvar.Margin.Right, btSalvar.Margin.Bottom);
        }

        private void btAreaTransf_MouseEnter(object sender, MouseEventArgs e)
        {
            Cursor = System.Windows.Input.Cursors.Hand;
            btAreaTransf.Height = 46;
            btAreaTransf.Width = 46;
            btAreaTransf.Margin = new Thickness(btAreaTransf.Margin.Left, btAreaTransf.Margin.Top - 2, btAreaTransf.Margin.Right, btAreaTransf.Margin.Bottom);
        }

        private void btAreaTransf_MouseLeave(object sender, MouseEventArgs e)
        {
            Cursor = System.Windows.Input.Cursors.Arrow;
            btAreaTransf.Height = 42;
            btAreaTransf.Width = 42;
            btAreaTransf.Margin = new Thickness(btAreaTransf.Margin.Left, btAreaTransf.Margin.Top + 2, btAreaTransf.Margin.Right, btAreaTransf.Margin.Bottom);
        }
        private void btSalvar_MouseDown(object sender, MouseButtonEventArgs e)
        {
            llBusy = true;
            string file = Arquivo.SalvarArquivoDialog("Arquivo de texto (*.txt)|*.txt");
            if (!String.IsNullOrWhiteSpace(file))
            {
                try
                {
                    // If the dialog is cancelled, the window stays open and only llBusy is cleared
                    // below. After a save attempt, llBusy is cleared first so that Fechar can
                    // close.
                    File.WriteAllText(file, Text);
                    System.Windows.Forms.MessageBox.Show("Arquivo gravado com sucesso!");
                }
                catch (Exception ex)
                {
                    System.Windows.Forms.MessageBox.Show(ex.Message);
                }
                llBusy = false;
                Fechar();
            }
            llBusy = false;
        }

        private void btAreaTransf_MouseDown(object sender, MouseButtonEventArgs e)
        {
            // Copies the CRLF version; the click lands on an image, so the window stays open.
            System.Windows.Clipboard.SetText(Text, System.Windows.TextDataFormat.Text);
        }
    }
}
