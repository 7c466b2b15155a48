/*
 * Enum with a single member, Loja, which has no explicit value and so is 0.
 */
using System.Linq.Expressions;
using System.Windows.Forms;
using LibBase.Ambiente;
using Mod_Core.Base;
using Mod_Core.Mapeamento;

namespace Mod_Core.Controles
{
    public enum ePesqGwPadrao
    {
        Loja,
    }
}
