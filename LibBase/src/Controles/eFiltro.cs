/*
 * Five filter states; HabilitadoMarcado has the value 0, so it is the default.
 */
namespace LibBase.Controles
{
    public enum eFiltro
    {
        HabilitadoMarcado,
        HabilidadoDesmarcado,
        DesabilitadoMarcado,
        Desabilitado,
        Invisivel
    }
}
