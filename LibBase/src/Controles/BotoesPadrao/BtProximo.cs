using System;

using LibBase.Controles.Layout;

namespace LibBase.Controles.BotoesPadrao
{
    /// <summary>
    /// Botao para Ver o próximo resultado de uma pesquisa
    /// </summary>
    public class BtProximo : BtPadrao
    {
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Inicializa as configurações padrão do botão
        /// </summary>
        public BtProximo()
        {
            this.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Image = global::LibBase.Properties.Resources.next;
        }

        /// <summary>
        /// Inicializa o texto e o layout do botão
        /// </summary>
        /// <param name="e"></param>
        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            // The leading spaces leave room for the left icon, and the & gives the Alt+P shortcut.
            // This runs on every visibility change, overwriting designer text.
            this.Text = "          &Próximo";
            AtualizarLayout();
        }

        protected override void AtualizarLayout()
        {
            base.AtualizarLayout();

            // Only the default theme sets an image; other themes keep the one from the
            // constructor.
            switch (ambiente.Layout)
            {
                case eLayout.Padrao:
                    this.Image = global::LibBase.Properties.Resources.next;
                    break;
            }
        }

        #region Código gerado pelo Designer

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }

        #endregion
    }
}
