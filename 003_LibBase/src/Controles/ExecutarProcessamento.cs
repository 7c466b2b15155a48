namespace LibBase.Controles
{
    public delegate void ExecutarProcessamento();
}
