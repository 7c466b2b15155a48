using System;

namespace LibBase.Uteis
{
    /// <summary>
    /// Enum que representa possíveis leitores de Pdf instalados no computador
    /// </summary>
    public enum ePDFReader
    {
        /// <summary>
        /// First member, so Adobe is the value of an unset ePDFReader.
        /// </summary>
        Adobe,
        Sumatra,
        Foxit
    }
}
