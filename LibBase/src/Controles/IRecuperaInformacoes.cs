using System;

namespace LibBase.Controles
{
    /// <summary>
    /// GetNome is the save key and must match the control's Name for form restore. GetInfo's result
    /// is serialized with BinaryFormatter, so it must be serializable.
    /// </summary>
    public interface IRecuperaInformacoes
    {    
        /// <summary>
        /// Identifica se o controle deve ser recuperado automaticamente pelo leitor de arquivo
        /// </summary>
        bool RecuperaInformacoes { get; set; }

        /// <summary>
        /// Identificador único do objeto na recuperação de informações
        /// </summary>
        /// <returns></returns>
        String GetNome();


        /// <summary>
        /// Recupera as informaçôes do controle
        /// </summary>
        /// <returns></returns>
        Object GetInfo();


        /// <summary>
        /// Coloca as informações obtidas de um arquivo anteriormente salvo
        /// </summary>
        /// <param name="info">Informações que serão colocadas</param>
        void SetInfo(Object info);
    }
}
