/*
 * Values held by ConfiguracoesAmbiente.Layout and passed to layout-change handlers.
 */
namespace LibBase.Controles.Layout
{
    public enum eLayout
    {
        Padrao,
        Azul,
        Verde,
        Roxo,
        Halloween,
        JellyBelly
    }
}
