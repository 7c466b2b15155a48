/*
 * Button with a left-aligned image. Its caption, with the Alt+A access key, is reset each time its
 * visibility changes, and then its image is chosen from the shared layout setting. The
 * constructor's image stays only when the layout is not Padrao, where a refresh image replaces it.
 */
using System;

using LibBase.Controles.Layout;

namespace LibBase.Controles.BotoesPadrao
{
    /// <summary>
    /// Botão Atualizar usado para Atualizar o Grid 
    /// </summary>
    public class BtAtualizar : BtPadrao
    {
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Construtor da classe, estabelece as configurações básicas do botões
        /// </summary>
        public BtAtualizar()
        {
            this.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Image = global::LibBase.Properties.Resources.Sair_32;
        }

        #region Override
        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            // The leading spaces push the caption right, clear of the left-aligned image. The &
            // underlines the A and makes Alt+A an access key for the button.
            this.Text = "       &Atualizar";
            AtualizarLayout();
        }
        #endregion

        #region Métodos
        protected override void AtualizarLayout()
        {
            base.AtualizarLayout();

            switch (ambiente.Layout)
            {
                case eLayout.Padrao:
                    this.Image = global::LibBase.Properties.Resources.reload4;
                    break;
            }
        }
        #endregion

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
