/*
 * Export button with a left-aligned image and an Alt+E caption that is set on each visibility
 * change.
 */
using System;

using LibBase.Controles.Layout;

namespace LibBase.Controles.BotoesPadrao
{
    /// <summary>
    /// Botao para Exportar Informações
    /// </summary>
  public class BtExportar : BtPadrao
    {
      public BtExportar()
        {
            this.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Image = global::LibBase.Properties.Resources.Export_28;
        }

        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            this.Text = "       &Exportar";
            AtualizarLayout();
        }

        #region Protected Methods

        /// <summary>
        /// This override is empty and does not call the base version. The button therefore ignores
        /// layout changes, including the base step that turns on the visual-style back colour under
        /// Padrao.
        /// </summary>
        protected override void AtualizarLayout()
        {
        }

        #endregion
    }
}
