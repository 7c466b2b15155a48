using System;
using System.ComponentModel;
using System.Windows.Forms;
using LibBase.Controles.BotoesPadrao;

namespace LibBase.Controles
{
    public partial class FrmProcessando : Form , IFormProcessamento
    {
        private String lcStatus;

        public FrmProcessando()
        {
            InitializeComponent();

            lcStatus = "Processando...";
            lblStatus.Text = lcStatus;
        }

        /// <summary>
        /// Form inicializado com o texto informado no parametro
        /// </summary>
        /// <param name="mensagem"></param>
        public FrmProcessando(string mensagem)
        {
            InitializeComponent();

            lcStatus = mensagem;
            lblStatus.Text = lcStatus;
        }

        /// <summary>
        /// Instancia o Form de Processando com o botao de cancelamento do processamento habilitado
        /// Essa propriedade faz o uso do back group, que tem por padrao o controle de cancelamento.
        /// O processo que chama essa janela deve tomar o devido cuidado para interromper o processamento que podera estar.
        /// </summary>
        /// <param name="mensagem"></param>
        /// <param name="cancelVisible"></param>
        public FrmProcessando(string mensagem, bool cancelVisible)
        {
            InitializeComponent();

            lcStatus = mensagem;
            lblStatus.Text = lcStatus;
            btCancelar.Visible = true;

            int progressPointX = this.progressBar1.Location.X;
            int pointCancel = this.btCancelar.Location.X;

            // Stretches the bar to end 3 px before the cancel button, e.g. 481 - 3 - 12 = 466.
            int progressSize = pointCancel - 3 - progressPointX;

            this.progressBar1.Width = progressSize;
        }

        private void btExcluirReduzido1_Click(object sender, EventArgs e)
        {
            DialogResult result = MessageBox.Show("Deseja cancelar?", "Atenção", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (result != System.Windows.Forms.DialogResult.Yes)
                return;

            // CancelAsync only sets CancellationPending. The running method takes no arguments, so
            // it keeps running until it returns on its own.
            if (backgroundWorker1.IsBusy)
                backgroundWorker1.CancelAsync();

            // Closing ends the modal ShowDialog, so Executar returns to its caller; under Mono,
            // disposing without closing would leave the calling form disabled.
            this.Close();
            this.Dispose();
        }

        /// <summary>
        /// Executa o metodo passado por parametro em segundo plano
        /// e exibe a janela ate o fim do processamento
        /// </summary>
        /// <param name="metodo"></param>
        public void Executar(ExecutarProcessamento metodo)
        {
            // The worker must start before ShowDialog, which blocks until the form is disposed. A
            // second call while the worker is busy throws InvalidOperationException.
            this.backgroundWorker1.RunWorkerAsync(metodo);
            this.ShowDialog();
        }

        /// <summary>
        /// Notifica o back Group para atualizar a janela
        /// </summary>
        /// <param name="mensagem"></param>
        public void AtualizarStatus(string mensagem)
        {
            // Written on the worker thread and read in ProgressChanged on the UI thread. The
            // percentage is ignored because the bar is a marquee.
            lcStatus = mensagem;
            this.backgroundWorker1.ReportProgress(0);
        }

        /// <summary>
        /// Esse metodo nao esta implementado nessa janela
        /// </summary>
        /// <param name="progresso"></param>
        /// <param name="mensagem"></param>
        public void AtualizarStatus(int progresso, String mensagem) 
        {
            throw new NotSupportedException();
        }

        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            //Utiliza uma outra thread para executar o processo
            //se a atualização da janela fosse feita na mesma thread que a execução do processo, a janela ficaria parada
            //até que o processo termine toda a execução

            try
            {
                ExecutarProcessamento executar =  (ExecutarProcessamento)e.Argument;
                executar();
            }
            catch (Exception ex)
            {
                // Kept as Result so RunWorkerCompleted can rethrow it on the UI thread.
                e.Result = ex;
            }

        }

        private void backgroundWorker1_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            lblStatus.Text = lcStatus;
            lblStatus.Refresh();
        }

        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            Exception exception = null;
            if (e.Error != null)
                exception = e.Error;
            else if (e.Result != null)
                exception = (Exception)e.Result;

            // The window closes first, so Executar returns to its caller even when the method failed.
            this.Close();
            this.Dispose();

            if (exception != null)
                throw exception;
        }

    }
}
