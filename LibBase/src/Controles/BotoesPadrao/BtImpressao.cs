using System;

using LibBase.Controles.Layout;

namespace LibBase.Controles.BotoesPadrao
{
    public class BtImpressao : BtPadrao
    {
        //Construtor da Classe
        public BtImpressao()
        {
            this.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Image = global::LibBase.Properties.Resources.print2;
        }

        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            // The spaces keep the caption clear of the icon, and the & gives Alt+I.
            this.Text = "          &Imprime";
            AtualizarLayout();
        }

        protected override void AtualizarLayout()
        {
            base.AtualizarLayout();

            // Both themes use the same image, so only the base style differs.
            switch (ambiente.Layout)
            {
                case eLayout.Padrao:
                    this.Image = global::LibBase.Properties.Resources.print2;
                    break;

                case eLayout.Azul:
                    this.Image = global::LibBase.Properties.Resources.print2;
                    break;
            }
        }
    }
}
