/*
 * Empty class with only a parameterless constructor and no members.
 */
using System.Windows.Forms;


using LibBase.Controles.Base;
using LibBase.Ambiente;
using LibBase.Controles.Layout;

namespace LibBase.Controles
{
    public class PkValorEventArgs
    {
        public PkValorEventArgs()
        { }

    }
}
