/*
 * Button with a left-aligned tools image and a caption carrying the Alt+F access key. The caption
 * is set on each visibility change, before the layout image is applied. Both layout branches leave
 * the constructor's image in place: Padrao assigns the same image again and Azul does nothing.
 */
using System;

using LibBase.Controles.Layout;

namespace LibBase.Controles.BotoesPadrao
{
    /// <summary>
    /// Botao com o Label para Filtro de Classe de Prod
    /// </summary>
    public class BtClassesProd : BtPadrao
    {
        private System.ComponentModel.IContainer components = null;

        #region Construtor
        public BtClassesProd()
        {
            this.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Image = global::LibBase.Properties.Resources.btTools;
        }
        #endregion

        #region Override
        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            // OnVisibleChanged runs on both show and hide. Any caption assigned elsewhere is
            // therefore overwritten whenever visibility changes.
            this.Text = "         &Filtro de         Classes";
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
                    this.Image = global::LibBase.Properties.Resources.btTools;
                    break;
                case eLayout.Azul:
                    break;
            }
        }

        #endregion

        #region Código gerado pelo Designer

        /// <summary>
        /// components is only created by InitializeComponent, so Dispose skips it while it is still
        /// null.
        /// </summary>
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
