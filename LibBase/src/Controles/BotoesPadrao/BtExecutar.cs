/*
 * Execute button with a left-aligned image and a caption carrying the Alt+E access key, reset on
 * each visibility change. Layout handling is inherited unchanged.
 */
using System;
using LibBase.Controles.Layout;

namespace LibBase.Controles.BotoesPadrao
{
    public class BtExecutar : BtPadrao
    {
        // Construtor da Classe
        public BtExecutar()
        {
            this.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Image = global::LibBase.Properties.Resources.Executar_25;
        }

        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            this.Text = "        &Executar";
            AtualizarLayout();
        }
    }
}
