/*
 * A text box that paints itself, double-buffered and redrawn on resize, with a transparent
 * background.
 */
using System.Drawing;
using System.Windows.Forms;

namespace LibBase.Controles
{
	[ToolboxBitmap(typeof(TextBox))]
	class CustomTextBox : TextBoxPadrao
	{
		public CustomTextBox()
		{
			this.SetStyle(
				ControlStyles.UserPaint |
				ControlStyles.ResizeRedraw |
				ControlStyles.SupportsTransparentBackColor |
				ControlStyles.AllPaintingInWmPaint |
				ControlStyles.OptimizedDoubleBuffer,
				true);

			// Transparent is accepted only because SupportsTransparentBackColor was enabled above.
			this.BackColor = Color.Transparent;
		}
	}
}
