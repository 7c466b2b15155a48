/*
 * Base for the standard buttons. Each instance takes the shared environment singleton, subscribes
 * to its layout-changed event and reruns the virtual AtualizarLayout on every change. Subclasses
 * override AtualizarLayout to choose their image, usually calling this version first. It sets a
 * default size of 84 by 40 and shows a keyboard shortcut property under its own designer category.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using LibBase.Ambiente;
using LibBase.Controles.Layout;

using System.Drawing;


namespace LibBase.Controles.BotoesPadrao
{
    public class BtPadrao : Button, Base.IControlePadrao
    {
        #region PROPERTIES

        /// <summary>
        /// Ambiente das configurações do sistema
        /// </summary>
        protected ConfiguracoesAmbiente ambiente;
        public bool IniciarDesabilitado { get; set; }

        #endregion

        #region Atalhos Propriedades

        [Category("Atalhos"), Browsable(true),
        Description("Atalho para teclado"),
        PropertyTab("Atalhos")]
        public string AtalhoTeclado { get; set; }

        #endregion
        #region Construtor
        public BtPadrao()
        {
            ambiente = ConfiguracoesAmbiente.GetInstance();
            ambiente.OnLayoutAlterado += new LayoutChangedHandler(AtualizarLayoutEvento);
            this.Size = new System.Drawing.Size(84, 40);
        }
        #endregion
        #region Eventos E Métodos Virtuais
        private void AtualizarLayoutEvento(Object sender, eLayout novoLayout)
        {
            AtualizarLayout();
        }

        protected override void Dispose(bool disposing)
        {
            // The singleton outlives the button, so without this removal it would keep the
            // disposed button reachable and keep calling it. A new delegate instance removes the
            // earlier one because delegates compare by target and method.
            if (disposing && ambiente != null)
                ambiente.OnLayoutAlterado -= new LayoutChangedHandler(AtualizarLayoutEvento);
            base.Dispose(disposing);
        }

        /// <summary>
        ///  Oberride para atualizar layout
        /// </summary>
        protected virtual void AtualizarLayout()
        {
            switch (ambiente.Layout)
            {
                case eLayout.Padrao:
                    base.UseVisualStyleBackColor = true;
                    break;

                case eLayout.Azul:
                    break;
            }
        }
        #endregion

    }
}
