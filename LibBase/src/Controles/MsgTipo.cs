using System;

namespace LibBase.Controles
{
    /// <summary>
    /// Enum responsavel por enumerar os possíveis tipos de mensagens a serem geradas pelo Sistema
    /// </summary>
    public enum MsgTipo
    {
        /// <summary>
        /// First member, so Erro is the value of an unset MsgTipo.
        /// </summary>
        Erro,
        Alerta,
        Info,
        Pergunta,
        Pare
    }
}
