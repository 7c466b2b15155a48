using static Mod_Core.Ambiente;
using System;
using System.Linq;
using System.Windows.Forms;
using LibBase.Controles;
using LibBase.Base;
using LibBase.Ambiente;
using LibBase.Controles.Layout;

namespace Mod_Core.Forms
{
    /// <summary>
    /// Classe baseada na classe Form.
    /// Implementa a interface que recupera as
    /// informaçãoes do usuario do sistema.
    /// </summary>
    public partial class FrmPrincipal : Form,IRecuperaInformacoes
    {
        public const string CaminhoArquivo = "Cfg\\LayoutPrincipal.cfg";

        /*
         * Propriedades utilizadas para verificar
         * se a opção de recuperar as informações
         * do sistema esta ativada.
         */ 
        #region [ Propriedades ]
        public bool RecuperaInformacoes { get; set; }

        
        #endregion

        /*
         * Variável utilizada para conter as
         * informações sobre as configurações
         * da conexão.
         */
        private IConexaoInfo conInfo;

        public FrmPrincipal()
        {
            // This must run first. It resets Text and Name, which the title below and GetNome
            // build on.
            InitializeComponent();
            // Atualiza para ja mostrar tela cheia.
            this.WindowState = FormWindowState.Maximized;
            // Pega as configurações de conexão.
            conInfo = Conexao.GetConexaoInfo();
            // Atualiza as informaç-se do form..
            this.Text = this.Text + " - (" + conInfo.Servidor + ")" + conInfo.Base + " - " + DateTime.Now.ToShortDateString();
            // Pega a instancia das configurações do sistema.
            ConfiguracoesAmbiente conAmbiente = ConfiguracoesAmbiente.GetInstance();
            // Informa o evento que ira atualizar o layout. 
            conAmbiente.OnLayoutAlterado += new LibBase.Controles.Layout.LayoutChangedHandler(AtualizarLayoutEvento);
            // Recupera as informações do sistema.
            RecuperaInfoController.RecuperarDadosTratado(this, CaminhoArquivo);
        }

        /*
         * Sobre escreve o metodo da caixa de controle do form.
         * Impede que a tela seja movida ou restaurada, exceto
         * quando minimizada, pois o sistema é exibido em tela cheia.
         */
        protected override void WndProc(ref Message m)
        {
            const int WM_SYSCOMMAND = 0x112;
            switch (m.Msg)
            {
                case WM_SYSCOMMAND:
                    // The low four bits of a system command's wParam are used by Windows itself,
                    // so they are masked off. For example, a title-bar drag arrives as 0xF012 and
                    // becomes 0xF010 (SC_MOVE).
                    int command = m.WParam.ToInt32() & 0xfff0;
                    // These are SC_MOVE and SC_RESTORE, the commands this form refuses.
                    int[] altDowns = new int[] { 0xf010, 0xf120 };
                    if (altDowns.Contains(command))
                    {
                        // Restore must still pass while minimized, or the window could never come
                        // back from the taskbar.
                        if (this.WindowState != FormWindowState.Minimized)
                            return;
                    }
                    break;
            }
            // Every other message, including commands allowed above, must reach the base class or
            // the form stops responding.
            base.WndProc(ref m); // Deixa a classe mãe fazer o processo dela.
        }

        #region  [ Apresentação ]

        /// <summary>
        /// Recupera o nome do objeto que
        /// herda a classe IRecuperaInformacoes
        /// </summary>
        /// <returns></returns>
        public string GetNome()
        {
            return this.Name;
        }

        /// <summary>
        /// Recupera informaçãoes do form, maximizado, normal..
        /// </summary>
        /// <returns></returns>
        public object GetInfo()
        {
            return ConfiguracoesAmbiente.GetInstance().Layout;
        }

        /// <summary>
        /// Informa o tipo de layout que sera utilizado
        /// nas telas do sistema.
        /// </summary>
        /// <param name="info"></param>
        public void SetInfo(object info)
        {
            // info must be a boxed eLayout or its underlying integer. Anything else throws
            // InvalidCastException, and null throws NullReferenceException.
            ConfiguracoesAmbiente.GetInstance().Layout = (eLayout)info;
        }

        /// <summary>
        /// Atualiza e grava o layout do sistema.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="novoLayout"></param>
        private void AtualizarLayoutEvento(object sender, LibBase.Controles.Layout.eLayout novoLayout)
        {
            // The new layout is applied before it is saved, so an exception while applying leaves
            // the old choice on disk.
            AtualizarLayout();
            RecuperaInfoController.GravarDadosTratado(this, CaminhoArquivo);
        }

        /// <summary>
        /// Altera o layout do sistema.
        /// </summary>
        protected virtual void AtualizarLayout()
        {
        }

        #endregion
    }
}
