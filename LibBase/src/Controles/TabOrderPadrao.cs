/*
 * A TabControl marked as IControlePadrao that adds only the IniciarDesabilitado auto-property and
 * no behavior.
 */
using LibBase.Controles.Base;
using System.Windows.Forms;

namespace LibBase.Controles
{
    public class TabOrderPadrao:TabControl,IControlePadrao
    {
        //"Propriedades" herdadas via interface IControlePadrao
        public bool IniciarDesabilitado { get; set; }
    }
}
