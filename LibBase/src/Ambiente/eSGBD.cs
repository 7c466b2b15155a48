/*
 * Selects the provider types and the connection-string format for an entry.
 */
namespace LibBase.Ambiente
{
    public enum eSGBD
    {
        SqlServer,
        MySql
    }
}
