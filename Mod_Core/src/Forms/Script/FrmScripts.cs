/*
 * Lists the given scripts by name and runs them all, in list order, on one connection in a
 * background worker. Executar starts the worker and disables both buttons. DoWork catches any
 * failure and stores it in e.Result. RunWorkerCompleted then re-enables the buttons and rethrows
 * the failure, or sets Gravado and hides the form on success. Double-clicking an entry opens its
 * text in FrmExibeScript.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using LibBase.Ambiente;

namespace Mod_Core.Forms.Script
{
  public partial class FrmScripts : LibBase.Controles.FormPadrao
  {
    /// <summary>
    /// Set to true only after every script ran without error, and to false when the user leaves
    /// through Sair.
    /// </summary>
    public bool Gravado;

    /// <summary>
    /// Status text that the worker thread sets before each progress report.
    /// </summary>
    private String lcStatus;
    /// <summary>
    /// Kept in the same order as the list box items, so a list box index maps straight to its
    /// script.
    /// </summary>
    private List<Mod_Core.Base.Script> Scripts;
    eNomeConexao NomeConexao;

    #region Construtor

    public FrmScripts(eNomeConexao nomeConexao, List<Mod_Core.Base.Script> scripts)
    {
      NomeConexao = nomeConexao;
      Scripts = scripts;
      // The connection info is used only to show server and database in the title.
      LibBase.Ambiente.IConexaoInfo con = Conexao.GetConexaoInfo(nomeConexao);

      InitializeComponent();
      this.Text += " - (" + con.Servidor + ") " + con.Base;
      lblStatus.Text = "";
      progressBar1.Visible = false;

      foreach (Mod_Core.Base.Script script in Scripts)
        lbScripts.Items.Add(script.Nome);
    }
    #endregion

    private void btSair1_Click(object sender, EventArgs e)
    {
      this.Dispose();
      Gravado = false;
      this.Hide();
    }

    private void btExecutar1_Click(object sender, EventArgs e)
    {
      backgroundWorker1.RunWorkerAsync();
      // Both buttons stay disabled until RunWorkerCompleted, so the run can't be started twice or
      // the form closed while scripts execute.
      btExecutar1.Enabled = false;
      btSair1.Enabled = false;
    }

    private void lbScripts_MouseDoubleClick(object sender, MouseEventArgs e)
    {
      int i = lbScripts.SelectedIndex;
      // SelectedIndex is -1 when nothing is selected.
      if (i < 0) return;
      Mod_Core.Base.Script script = Scripts.ElementAt(i);
      FrmExibeScript frm = new FrmExibeScript(script);
      frm.ShowDialog();
    }

    private void backgroundWorker1_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
    {
      try
      {
          lcStatus = "Abrindo conexão com a base de dados";
          backgroundWorker1.ReportProgress(0);         
          using (IDbConnection conn = Conexao.GetConnection(NomeConexao))
          {
            // Holds the name of the script being run, so the wrapped error names the one that
            // failed. An error while opening the connection reaches the outer catch without a
            // script name.
            string script = "";
            try
            {
              foreach (Mod_Core.Base.Script s in Scripts)
              {
                script = s.Nome;
                lcStatus = s.Nome;
                backgroundWorker1.ReportProgress(0);    
                using (IDbCommand cmd = Conexao.GetCommand(s.ScriptSql, conn))
                {
                  // The first failure ends the loop, and later scripts are not run.
                  cmd.ExecuteNonQuery();
                }
              }
            }
            catch (Exception ex)
            {
              throw new ApplicationException("Erro ao executar o script '" + script + "'", ex);
            }
          }
      }
      catch (Exception ex)
      {
        // Storing the exception instead of letting it escape leaves e.Error empty, which is why
        // RunWorkerCompleted checks both places.
        e.Result = ex;
      }
    }

    private void backgroundWorker1_ProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e)
    {
    }

    private void backgroundWorker1_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
    {
      Exception ex = null;

      if (e.Error != null)
        ex = e.Error;
      else if (e.Result != null)
        ex = (Exception)e.Result;

      if (ex != null)
      {
        btExecutar1.Enabled = true;
        btSair1.Enabled = true;
        // The buttons are re-enabled first so the user can retry or leave. The exception is then
        // raised on the UI thread.
        throw ex;
      }
      Gravado = true;
      this.Hide(); 
    }
  }
}
