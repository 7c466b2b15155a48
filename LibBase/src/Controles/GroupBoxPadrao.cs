/*
 * Group box with a transparent background that follows the shared environment's layout setting.
 * The constructor subscribes to the layout event of the ConfiguracoesAmbiente singleton, each
 * change calls the virtual AtualizarLayout, and Dispose removes the subscription.
 */
using System.Windows.Forms;
using System.Drawing;
using LibBase.Controles.Layout;
using LibBase.Ambiente;

namespace LibBase.Controles
{
    public class GroupBoxPadrao : GroupBox
    {

        #region "Construtores"
        // Constructor:        
        public GroupBoxPadrao()
        {
            this.BackColor = Color.Transparent;
            ambiente = ConfiguracoesAmbiente.GetInstance();

            // The singleton's event keeps a reference to this handler, so it must be removed in
            // Dispose or a disposed control would still be called and kept from collection.
            ambiente.OnLayoutAlterado += new LayoutChangedHandler( this.AtualizarLayoutEvento );
        }

        private void AtualizarLayoutEvento( object sender, eLayout novoLayout )
        {
            this.AtualizarLayout();
        }

        protected override void Dispose( bool disposing )
        {
            if( disposing && ambiente != null )
                ambiente.OnLayoutAlterado -= new LayoutChangedHandler( this.AtualizarLayoutEvento );
            base.Dispose( disposing );
        }
        #endregion

        protected ConfiguracoesAmbiente ambiente;

        /// <summary>
        /// Atualiza o layout deste componente
        /// </summary>
        virtual protected void AtualizarLayout()
        {
            switch( ambiente.Layout )
            {
                case eLayout.Padrao:
                    break;
                case eLayout.Azul:
                    break;
            }
        } 
    }
}
