/*
 * Save button with a left-aligned disk image and an Alt+G caption reapplied on every visibility
 * change. Layout handling is inherited unchanged.
 */
using System;

using LibBase.Controles.Layout;

namespace LibBase.Controles.BotoesPadrao
{
    public class BtGravar : BtPadrao
    {
        public BtGravar()
        {
            this.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Image = global::LibBase.Properties.Resources.Disquete_25;
        }

         protected override void OnVisibleChanged(EventArgs e)
         {
             base.OnVisibleChanged(e);
             this.Text = "        &Gravar";
             AtualizarLayout();
         }
    }
}
