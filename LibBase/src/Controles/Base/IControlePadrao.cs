/*
 * Internal contract with one read-write bool flag, IniciarDesabilitado, visible only inside this
 * assembly.
 */
namespace LibBase.Controles.Base
{
    internal interface IControlePadrao
    {
        bool IniciarDesabilitado { get; set; }
    }
}
