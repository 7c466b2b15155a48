/*
 * Signature of ConfiguracoesAmbiente.OnLayoutAlterado, which receives the settings object and the
 * layout just assigned.
 */
namespace LibBase.Controles.Layout
{
    public delegate void LayoutChangedHandler(object sender, LibBase.Controles.Layout.eLayout novoLayout);

}
