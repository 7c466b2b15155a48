/*
 * Exit button with a left-aligned image and a caption carrying the Alt+S access key, reapplied
 * whenever visibility changes. After the base layout step, Padrao and Azul both set the image the
 * constructor already used, so the look does not change between these layouts.
 */
using System;

using LibBase.Controles.Layout;

namespace LibBase.Controles.BotoesPadrao
{
    /// <summary>
    /// Botão para Sair da tela
    /// </summary>
    public class BtSair : BtPadrao
    {
        /// <summary>
        /// Construtor
        /// </summary>
        public BtSair()
        {
            this.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Image = global::LibBase.Properties.Resources.Sair_32;
        }

        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            this.Text = "        &Sair";
            AtualizarLayout();
        }

        protected override void AtualizarLayout()
        {
            base.AtualizarLayout();

            switch (ambiente.Layout)
            {
                case eLayout.Padrao:
                    this.Image = global::LibBase.Properties.Resources.Sair_32;
                    break;

                case eLayout.Azul:
                    this.Image = global::LibBase.Properties.Resources.Sair_32;
                    break;

            }
        }
    }
}
