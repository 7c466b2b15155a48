/*
 * Details button with a left-aligned gear image and a caption carrying the Alt+D access key, reset
 * on every visibility change. Its layout update only runs the base step, so the image never
 * changes with the layout.
 */
using System;

using LibBase.Controles.Layout;

namespace LibBase.Controles.BotoesPadrao
{
    /// <summary>
    /// Botao Detalhes - Renderiza o Texto Detalhes e o Icon
    /// </summary>
    public class BtDetalhes : BtPadrao
    {
        public BtDetalhes()
        {
            this.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Image = global::LibBase.Properties.Resources.Engrenagem;
        }

        #region Override
        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            this.Text = "        &Detalhes";
            AtualizarLayout();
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
