using System;

namespace LibBase.Controles
{
    /// <summary>
    /// Enum com Cores Possíveis de Linha
    /// </summary>
    public enum CorLinha
    {
        /// <summary>
        /// First member, so it is the value of an unset CorLinha.
        /// </summary>
        Default,
        Verde,
        Vermelho,
        Laranja
    }
}
