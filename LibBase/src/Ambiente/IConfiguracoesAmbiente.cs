/*
 * Read-only view of the shared settings: the current layout and the attribute map.
 */
using LibBase.Base;
using LibBase.Controles.Layout;

namespace LibBase.Ambiente
{
    public interface IConfiguracoesAmbiente
    {
        eLayout Layout { get; }
        IAtributosMap OutrosDados { get; }
    }
}
