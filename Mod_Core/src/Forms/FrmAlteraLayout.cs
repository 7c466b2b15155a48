/*
 * Lets the user pick one of two themes: clicking a thumbnail button sets the Layout of the
 * ambiente member, and hovering a button shows that theme's background image in the preview panel,
 * which starts hidden. On enter each button gets a 2-pixel gray border, and on leave the border
 * drops back to 0. Leaving does not hide the preview, so the panel keeps showing the image of the
 * last button hovered.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using LibBase.Controles.Layout;
using Mod_Core.Properties;
namespace Mod_Core.Forms
{
    public partial class FrmAlteraLayout : LibBase.Controles.FormPadrao
    {
        public FrmAlteraLayout()
    {
      this.InitializeComponent();
    }

    private void btSair1_Click(object sender, EventArgs e)
    {
      // Disposing the form is what closes it; a theme picked before this has already been written
      // to ambiente.
      this.Dispose();
    }

    private void btUserBlack_Click(object sender, EventArgs e)
    {
      // The choice is applied at once on click, with no confirm step, and the form stays open.
      this.ambiente.Layout = eLayout.Padrao;
    }

    private void btUserBlue_Click(object sender, EventArgs e)
    {
      this.ambiente.Layout = eLayout.Azul;
    }

    private void btUserBlack_MouseEnter(object sender, EventArgs e)
    {
      this.btUserBlack.FlatAppearance.BorderSize = 2;
      this.btUserBlack.FlatAppearance.BorderColor = Color.Gray;
      this.panelPreview.BackgroundImage = Resources.bg_preto;
      this.panelPreview.Visible = true;
    }

    private void btUserBlue_MouseEnter(object sender, EventArgs e)
    {
      this.btUserBlue.FlatAppearance.BorderSize = 2;
      this.btUserBlue.FlatAppearance.BorderColor = Color.Gray;
      this.panelPreview.BackgroundImage = Resources.bg_azul;
      this.panelPreview.Visible = true;
    }

    private void btUserBlue_MouseLeave(object sender, EventArgs e)
    {
      this.btUserBlue.FlatAppearance.BorderSize = 0;
      this.btUserBlue.FlatAppearance.BorderColor = Color.Gray;
      this.panelPreview.BackgroundImage = Resources.bg_azul;
      this.panelPreview.Visible = true;
    }

    private void btUserBlack_MouseLeave(object sender, EventArgs e)
    {
      this.btUserBlack.FlatAppearance.BorderSize = 0;
      this.btUserBlack.FlatAppearance.BorderColor = Color.Gray;
      this.panelPreview.BackgroundImage = Resources.bg_preto;
      this.panelPreview.Visible = true;
    }
    }
}
