using System;

namespace LibBase.Controles
{
    /// <summary>
    /// Delegate que representa método que é executado quando um campo que represente chave é alterada
    /// </summary>
    public delegate void PkValorChangedHandler(object sender, PkValorEventArgs e);

}
