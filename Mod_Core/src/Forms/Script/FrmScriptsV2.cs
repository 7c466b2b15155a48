/*
 * Lists pending scripts by name and lets the user decide whether to run them, without running
 * anything itself. Executar sets Gravar and hides the form, Sair only hides it, and
 * double-clicking shows a script's text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Mod_Core.Forms.Script
{
  public partial class FrmScriptsV2 : LibBase.Controles.FormPadrao
  {
    /// <summary>
    /// Stays false unless Executar was clicked; the caller reads it after the form is hidden.
    /// </summary>
    public bool Gravar { get; private set; }

    private List<Mod_Core.Base.Script> Scripts;

    #region Construtor

    public FrmScriptsV2(List<Mod_Core.Base.Script> scripts)
    {
      Scripts = scripts;
      InitializeComponent();
  
      foreach (Mod_Core.Base.Script script in Scripts)
        lbScripts.Items.Add(script.Nome);
    }
    #endregion

    private void lbScripts_MouseDoubleClick(object sender, MouseEventArgs e)
    {
      int i = lbScripts.SelectedIndex;
      if (i < 0) return;
      Mod_Core.Base.Script script = Scripts.ElementAt(i);
      FrmExibeScript frm = new FrmExibeScript(script);
      frm.ShowDialog();
    }

    private void btExecutar1_Click(object sender, EventArgs e)
    {
      Gravar = true;
      Hide();
    }

    private void btSair1_Click(object sender, EventArgs e)
    {
      Hide();
    }
  }
}
