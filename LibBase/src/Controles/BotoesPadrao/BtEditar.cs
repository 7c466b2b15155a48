/*
 * Edit button whose Alt+E caption is reapplied whenever visibility changes, after which the layout
 * update runs. Padrao and Azul both reassign the edit image already set in the constructor, so the
 * image looks the same in every layout.
 */
using System;

using LibBase.Controles.Layout;

namespace LibBase.Controles.BotoesPadrao
{
    public class BtEditar : BtPadrao
    {
        public BtEditar()
        {
            this.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Image = global::LibBase.Properties.Resources.edit;
        }

         protected override void OnVisibleChanged(EventArgs e)
         {
             base.OnVisibleChanged(e);
             this.Text = "      &Editar";
             AtualizarLayout();
         }

        protected override void AtualizarLayout()
         {
             base.AtualizarLayout();

            switch (ambiente.Layout)
            {
                case eLayout.Padrao:
                    this.Image = global::LibBase.Properties.Resources.edit;
                    break;

                case eLayout.Azul:
                    this.Image = global::LibBase.Properties.Resources.edit;
                    break;
            }
         }
    }
}
