namespace VeldaLioBase.Domain
{
    /// <summary>
    /// How a round was started. The service receives the member's name as text.
    /// </summary>
    public enum eFormaIntegracao
    {
        Automatico,
        Manual,
        Atualizar,
    }
}
