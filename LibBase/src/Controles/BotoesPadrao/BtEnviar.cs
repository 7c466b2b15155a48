/*
 * Send button with a left-aligned image and a caption carrying the Alt+E access key, reapplied on
 * each visibility change. After the base layout step, Padrao and Azul both assign the send image
 * the constructor already set, so the image stays the same whichever of the two is active.
 */
using System;

using LibBase.Controles.Layout;

namespace LibBase.Controles.BotoesPadrao
{
    /// <summary>
    /// Botao usado para enviar Envelope de NFE para SEFAZ
    /// </summary>
    public class BtEnviar : BtPadrao
    {
       public BtEnviar()
        {
            this.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Image = global::LibBase.Properties.Resources.send;
        }

        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            this.Text = "        &Enviar";
            AtualizarLayout();
        }

        protected override void AtualizarLayout()
        {
            base.AtualizarLayout();
            switch (ambiente.Layout)
            {
                case eLayout.Padrao:
                    this.Image = global::LibBase.Properties.Resources.send;
                    break;

                case eLayout.Azul:
                    this.Image = global::LibBase.Properties.Resources.send;
                    break;
            }
        }
    }
}
