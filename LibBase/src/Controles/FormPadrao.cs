using System;
using System.ComponentModel;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using LibBase.Ambiente;
using LibBase.Base;

namespace LibBase.Controles
{
    /// <summary>
    /// Form base das telas do sistema: mensagens, exceções, perguntas, início desabilitado com
    /// processamento em segundo plano, barra de progresso e recuperação das informações dos controles.
    /// </summary>
    public class FormPadrao : Form, Base.IControlePadrao
    {
        #region PROPERTIES

        /// <summary>
        /// Ambiente das configurações do sistema
        /// </summary>
        protected ConfiguracoesAmbiente ambiente;

        /// <summary>
        /// Conexões nomeadas do sistema
        /// </summary>
        protected IConexaoAmbiente Conexao;

        /// <summary>
        /// Com true o form abre com os controles marcados com IniciarDesabilitado desabilitados,
        /// executa MetodoIniciarDesebilitado em segundo plano e depois MetodoTerminarDesabilitado
        /// (ou MetodoIniciarDesebilitadoFalha em caso de erro).
        /// </summary>
        public bool IniciarDesabilitado { get; set; }

        /// <summary>
        /// Dados do form gravados e recuperados junto com os controles pelo RecuperaInfoController
        /// </summary>
        public OutrosDadosMap OutrosDados { get; set; }

        /// <summary>
        /// Se há OutrosDados para gravar
        /// </summary>
        public bool ContemOutrosDados
        {
            get { return OutrosDados != null; }
        }

        private System.ComponentModel.IContainer components = null;
        private BackgroundWorker bwIniciarDesabilitado;

        /// <summary>
        /// Shared between the calling thread and the thread that runs the progress form.
        /// </summary>
        private FormProgressBar frmProgressBar;
        private Thread t;

        #endregion

        #region Construtor
        public FormPadrao()
        {
            InitializeComponent();
            ambiente = ConfiguracoesAmbiente.GetInstance();
            Conexao = ConexaoAmbiente.GetInstance();
        }
        #endregion

        #region Mensagens

        public void ExibirMensagem(string mensagem)
        {
            ExibirMensagem(mensagem, MsgTipo.Info);
        }

        public void ExibirMensagem(string mensagem, MsgTipo tipo)
        {
            string titulo = "Atenção";
            MessageBoxIcon icone = MessageBoxIcon.Information;
            switch (tipo)
            {
                case MsgTipo.Erro:
                    titulo = "Erro";
                    icone = MessageBoxIcon.Error;
                    break;
                case MsgTipo.Alerta:
                    icone = MessageBoxIcon.Warning;
                    break;
                case MsgTipo.Info:
                    titulo = "Informação";
                    icone = MessageBoxIcon.Information;
                    break;
                case MsgTipo.Pergunta:
                    icone = MessageBoxIcon.Question;
                    break;
                case MsgTipo.Pare:
                    icone = MessageBoxIcon.Stop;
                    break;
            }
            MessageBox.Show(mensagem, titulo, MessageBoxButtons.OK, icone);
        }

        /// <summary>
        /// Exibe a mensagem com os detalhes da exceção no FormExcecao
        /// </summary>
        public void ExibirExcecao(string mensagem, Exception ex)
        {
            using (FormExcecao formEx = new FormExcecao(mensagem, ex))
            {
                formEx.ShowDialog();
            }
        }

        public DialogResult ExibirPergunta(string pergunta)
        {
            return MessageBox.Show(pergunta, "Atenção", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
        }

        #endregion

        #region Iniciar Desabilitado

        /// <summary>
        /// Habilita ou desabilita os controles marcados com IniciarDesabilitado; os demais (ex: o
        /// botão de sair) ficam como estão.
        /// </summary>
        public void HabilitarForm(bool habilitar)
        {
            HabilitarControles(this.Controls, habilitar);
        }

        private static void HabilitarControles(Control.ControlCollection controles, bool habilitar)
        {
            foreach (Control ctrl in controles)
            {
                Base.IControlePadrao controlePadrao = ctrl as Base.IControlePadrao;
                if (controlePadrao != null && controlePadrao.IniciarDesabilitado)
                    ctrl.Enabled = habilitar;

                if (ctrl.HasChildren)
                    HabilitarControles(ctrl.Controls, habilitar);
            }
        }

        /// <summary>
        /// Executado em segundo plano quando o form inicia desabilitado; não deve tocar nos controles.
        /// </summary>
        protected virtual void MetodoIniciarDesebilitado()
        {
        }

        /// <summary>
        /// Executado quando MetodoIniciarDesebilitado falha; o form continua desabilitado.
        /// </summary>
        protected virtual void MetodoIniciarDesebilitadoFalha(Exception ex)
        {
            ExibirExcecao(ex.Message, ex);
        }

        /// <summary>
        /// Executado depois que MetodoIniciarDesebilitado termina e o form é habilitado.
        /// </summary>
        protected virtual void MetodoTerminarDesabilitado()
        {
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            if (IniciarDesabilitado && !DesignMode)
            {
                HabilitarForm(false);
                bwIniciarDesabilitado.RunWorkerAsync();
            }
        }

        private void bwIniciarDesabilitado_DoWork(object sender, DoWorkEventArgs e)
        {
            MetodoIniciarDesebilitado();
        }

        private void bwIniciarDesabilitado_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // The user may have left the form while the work was running.
            if (this.IsDisposed)
                return;

            if (e.Error != null)
            {
                MetodoIniciarDesebilitadoFalha(e.Error);
                return;
            }

            HabilitarForm(true);
            MetodoTerminarDesabilitado();
        }

        #endregion

        #region ProgressBar

        /// <summary>
        /// Abre o FormProgressBar em outra thread até FinalizarProgressBar
        /// </summary>
        public void IniciarProgressBar(string caption)
        {
            frmProgressBar = new FormProgressBar(caption);
            try
            {
                t = new Thread(frmProgressBar.Iniciar);
                t.Start();
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Only signals the progress form to stop; it does nothing if no thread was started.
        /// </summary>
        public void FinalizarProgressBar()
        {
            try
            {
                if (t == null)
                    return;
                frmProgressBar.continuarExecucao = false;
            }
            catch (Exception ex)
            {
            }
        }

        #endregion

        #region Recuperação de Informações

        /// <summary>
        /// Arquivo em que a chave grava o estado do form: Cfg\chave.cfg
        /// </summary>
        private static string GetCaminhoArquivo(string key)
        {
            return Path.Combine("Cfg", key + ".cfg");
        }

        /// <summary>
        /// Recupera os controles com RecuperaInformacoes e os OutrosDados gravados com a chave,
        /// ignorando erros
        /// </summary>
        public void RecuperarDadosTratado(string key)
        {
            new RecuperaInfoController(GetCaminhoArquivo(key)).RecuperarDadosTratado(this);
        }

        /// <summary>
        /// Grava os controles com RecuperaInformacoes e os OutrosDados com a chave, ignorando erros
        /// </summary>
        public void GravarDadosTratado(string key)
        {
            new RecuperaInfoController(GetCaminhoArquivo(key)).GravarDadosTratado(this);
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            // Screens shown with ShowDialog leave by disposing themselves (e.g. the exit button);
            // under Mono a modal form disposed without closing leaves the calling form disabled.
            if (disposing && this.Modal)
                this.Close();
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.bwIniciarDesabilitado = new System.ComponentModel.BackgroundWorker();
            this.SuspendLayout();
            // 
            // bwIniciarDesabilitado
            // 
            this.bwIniciarDesabilitado.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bwIniciarDesabilitado_DoWork);
            this.bwIniciarDesabilitado.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bwIniciarDesabilitado_RunWorkerCompleted);
            this.components.Add(this.bwIniciarDesabilitado);
            // 
            // FormPadrao
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 261);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "FormPadrao";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.ResumeLayout(false);
        }
    }
}
