/*
 * Delete button with a left-aligned image and a caption carrying the Alt+E access key, reapplied
 * whenever visibility changes. After the base layout step, Padrao and Azul both reassign the
 * delete image from the constructor, so the image is the same in either layout.
 */
using System;

using LibBase.Controles.Layout;

namespace LibBase.Controles.BotoesPadrao
{
    /// <summary>
    /// Botao para Excluir - Contém texto e Icon (Excluir)
    /// </summary>
    public class BtExcluir : BtPadrao
    {
        public BtExcluir()
        {
            this.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Image = global::LibBase.Properties.Resources.delete;
        }

         protected override void OnVisibleChanged(EventArgs e)
         {
             base.OnVisibleChanged(e);
             this.Text = "        &Excluir";
             AtualizarLayout();
         }

        protected override void AtualizarLayout()
         {
             base.AtualizarLayout();

            switch (ambiente.Layout)
            {
                case eLayout.Padrao:
                    this.Image = global::LibBase.Properties.Resources.delete;
                    break;

                case eLayout.Azul:
                    this.Image = global::LibBase.Properties.Resources.delete;
                    break;
            }
         }
    }
}
