namespace LibBase.Base
{
    /// <summary>
    /// Meses do ano abreviados, com o número do mês como valor
    /// </summary>
    public enum eMesReduzido
    {
        Jan = 1,
        Fev,
        Mar,
        Abr,
        Mai,
        Jun,
        Jul,
        Ago,
        Set,
        Out,
        Nov,
        Dez
    }
}
