/*
 * View button with a left-aligned image and a caption carrying the Alt+V access key, reset on each
 * visibility change. The constructor sets the exit image. Under Padrao or Azul the layout step
 * replaces it with the view image, so the exit image remains only in any other layout.
 */
using System;

using LibBase.Controles.Layout;

namespace LibBase.Controles.BotoesPadrao
{
    /// <summary>
    /// Botao Visualizar - Renderiza o botao com literal Visualizar e o Icon visu
    /// </summary>
    public class BtVisualizar : BtPadrao
    {
        public BtVisualizar()
        {
            this.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Image = global::LibBase.Properties.Resources.Sair_32;
        }

        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            this.Text = "        &Visualizar";
            AtualizarLayout();
        }

        protected override void AtualizarLayout()
        {
            base.AtualizarLayout();

            switch (ambiente.Layout)
            {
                case eLayout.Padrao:
                    this.Image = global::LibBase.Properties.Resources.visu;
                    break;
                case eLayout.Azul:
                    this.Image = global::LibBase.Properties.Resources.visu;
                    break;
            }
        }
    }
}
