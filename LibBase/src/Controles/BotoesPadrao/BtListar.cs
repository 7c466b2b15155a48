/*
 * List button with a left-aligned image and a caption carrying the Alt+L access key, reset on each
 * visibility change. After the base layout step, Padrao and Azul both reassign the list image from
 * the constructor, so the image is the same in either.
 */
using System;
using LibBase.Controles.Layout;

namespace LibBase.Controles.BotoesPadrao
{
    public class BtListar : BtPadrao
    {
        public BtListar()
        {
            this.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Image = global::LibBase.Properties.Resources.list;
        }

         protected override void OnVisibleChanged(EventArgs e)
         {
             base.OnVisibleChanged(e);
             this.Text = "      &Listar";
             AtualizarLayout();
         }

        protected override void AtualizarLayout()
         {
             base.AtualizarLayout();

             switch (ambiente.Layout)
             {
                 case eLayout.Padrao:
                     this.Image = global::LibBase.Properties.Resources.list;
                     break;

                 case eLayout.Azul:
                     this.Image = global::LibBase.Properties.Resources.list;
                     break;
             }
         }
    }
}
