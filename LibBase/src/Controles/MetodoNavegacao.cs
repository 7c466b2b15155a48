using System;

namespace LibBase.Controles
{
    /// <summary>
    /// Delegate para navegação
    /// </summary>
    public delegate void MetodoNavegacao();
}
