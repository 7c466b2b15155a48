/*
 * Cancel button with a left-aligned image and an Alt+C caption that is reapplied on every
 * visibility change. After the base layout step, both Padrao and Azul replace the constructor's
 * image with the cancel image. Any other layout keeps the constructor's image.
 */
using System;

using LibBase.Controles.Layout;

namespace LibBase.Controles.BotoesPadrao
{
    /// <summary>
    /// Botao para Cancelar uma Inclusão edição ect ..
    /// </summary>
    public class BtCancelar : BtPadrao
    {
        public BtCancelar()
        {
            this.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Image = global::LibBase.Properties.Resources.Sair_32;
        }

        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            this.Text = "        &Cancelar";
            AtualizarLayout();
        }

        protected override void AtualizarLayout()
        {
            base.AtualizarLayout();

            switch (ambiente.Layout)
            {
                case eLayout.Padrao:
                    this.Image = global::LibBase.Properties.Resources.cancel2;
                    break;

                case eLayout.Azul:
                    this.Image = global::LibBase.Properties.Resources.cancel2;
                    break;
            }
        }
    }
}
