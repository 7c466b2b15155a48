/*
 * Icon-only help button drawn flat, borderless and transparent at 30 by 30. It switches to the
 * Popup style while the pointer is over it and back to Flat when the pointer leaves.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using LibBase.Controles.Layout;

namespace LibBase.Controles.BotoesPadrao
{
    /// <summary>
    /// Botao Help - Renderiza o mesmo botao somente com o Icon de AJUDA
    /// </summary>
    public class BtHelp : BtPadrao
    {
        public BtHelp() 
        {
            this.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Image = global::LibBase.Properties.Resources.Help_22;
        }

        #region Override
        protected override void OnVisibleChanged(EventArgs e)
        {

            base.OnVisibleChanged(e);

            // Size, style and colour are forced on every visibility change. This overrides the
            // base constructor's 84 by 40 and any values set in the designer.
            this.Width = 30;
            this.Height = 30;

            this.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            FlatAppearance.BorderSize = 0;

            this.BackColor = Color.Transparent;

            this.Text = "";
            AtualizarLayout();
        }
        #endregion

        #region Override E Developer Events

        protected override void OnMouseEnter(EventArgs e)
        {
            base.OnMouseEnter(e);
            this.FlatStyle = FlatStyle.Popup;
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            this.FlatStyle = FlatStyle.Flat;
        }

        #endregion

        #region Métodos

        protected override void AtualizarLayout()
        {
            base.AtualizarLayout();
        }

        #endregion
    }
}
