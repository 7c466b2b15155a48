/*
 * Restore button with a left-aligned image and a caption carrying the Alt+R access key, reset on
 * each visibility change. After the base layout step, Padrao and Azul both reassign the
 * constructor's image, so the button looks the same in either layout.
 */
using System;

using LibBase.Controles.Layout;

namespace LibBase.Controles.BotoesPadrao
{
    /// <summary>
    /// Botao Restaurar
    /// </summary>
    public class BtRestaurar : BtPadrao
    {
        /// <summary>
        /// Construtor Padrao do Botao
        /// </summary>
        public BtRestaurar()
        {
            this.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Image = global::LibBase.Properties.Resources.reload4;
        }

        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            this.Text = "       &Restaurar";
            AtualizarLayout();
        }

        protected override void AtualizarLayout()
        {
            base.AtualizarLayout();

            switch (ambiente.Layout)
            {
                case eLayout.Padrao:
                    this.Image = global::LibBase.Properties.Resources.reload4;
                    break;

                case eLayout.Azul:
                    this.Image = global::LibBase.Properties.Resources.reload4;
                    break;
            }
        }
    }
}
