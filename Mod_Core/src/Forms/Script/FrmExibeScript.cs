/*
 * Shows one script's SQL text in a multiline box and adds the script's name to the window title.
 */
using System;
using System.Windows.Forms;
using LibBase.Ambiente;
using Mod_Core.Base;

namespace Mod_Core.Forms.Script
{
  public partial class FrmExibeScript : LibBase.Controles.FormPadrao
  {
    public FrmExibeScript(Base.Script script)
    {
      InitializeComponent();
      this.Text += " " + script.Nome;
      txtScript.Text = script.ScriptSql;
    }

    private void btSair1_Click(object sender, EventArgs e)
    {
      // Disposing the form closes it.
      this.Dispose();
    }
  }
}
