/*
 * Parameterless void callback, the type that IFormProcessamento.Executar receives.
 */
namespace LibBase.Controles
{
    public delegate void ExecutarProcessamento();
}
