using System;

namespace LibBase.Controles
{
    /// <summary>
    /// Enum responsável por indicar os possíveis tipos de texto nas caixas de texto
    /// </summary>
    public enum TipoControle
    {
        /// <summary>
        /// First member, so Normal is the value of an unset TipoControle.
        /// </summary>
        Normal,
        Numerico,
        Maiusculo,
        Mascara,
        SomenteDigito,
        SomenteTexto,
        SomenteTextoMaiusculo
    }
}
