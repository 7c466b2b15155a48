/*
 * Icon-only delete button, 35 by 35 with a centred image. Each visibility change clears the
 * caption, so the button has no access key, and the base layout step runs unchanged.
 */
using System;
using System.Drawing;

using LibBase.Controles.Layout;

namespace LibBase.Controles.BotoesPadrao
{
    public class BtExcluirReduzido : BtPadrao
    {
        public BtExcluirReduzido()
        {
            this.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Image = global::LibBase.Properties.Resources.erro_25;
            this.Size = new System.Drawing.Size(35, 35);
        }

         protected override void OnVisibleChanged(EventArgs e)
         {
             base.OnVisibleChanged(e);
             this.Text = "";
             AtualizarLayout();
         }
    }
}
