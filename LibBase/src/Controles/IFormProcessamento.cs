using System;

namespace LibBase.Controles
{
    /// <summary>
    /// Interface para o Form de processamento
    /// </summary>
    public interface IFormProcessamento
    {
        /// <summary>
        /// Método responsável por efetivamente executar a chamada que irá retornar o status do ambiente
        /// </summary>
        /// <param name="delProcessar">Delegate que será passadoo</param>
        void Executar(ExecutarProcessamento delProcessar);
        
        /// <summary>
        /// Atualiza a mensagem do status barra de progresso
        /// </summary>
        /// <param name="mensagem"></param>
        void AtualizarStatus(String mensagem);

        /// <summary>
        /// Also reports progress with the message; the interface sets no range for progresso.
        /// </summary>
        void AtualizarStatus(int progresso, String mensagem);
    }
}
