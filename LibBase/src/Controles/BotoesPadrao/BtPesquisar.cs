/*
 * Search button with a left-aligned image and an Alt+P caption set on each visibility change. The
 * base layout handling is kept unchanged.
 */
using System;

using LibBase.Controles.Layout;

namespace LibBase.Controles.BotoesPadrao
{
    public class BtPesquisar : BtPadrao
    {
        // Construtor da Classe
        public BtPesquisar()
        {
            this.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Image = global::LibBase.Properties.Resources.pesq;
        }

        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            this.Text = "       &Pesquisar";
            AtualizarLayout();
        }
    }
}
