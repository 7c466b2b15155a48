/*
 * Plain ListBox subclass that adds nothing to the base control.
 */
using System.Windows.Forms;
using LibBase.Controles.Layout;
using LibBase.Ambiente;

namespace LibBase.Controles
{
    public class ListBoxPadrao : ListBox
    {
        #region "Construtores"
        public ListBoxPadrao()
        { }
        #endregion
    }
}
