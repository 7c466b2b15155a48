using System;

namespace VeldaLioBase.Domain
{
    /// <summary>
    /// The agent's settings: the local database it reads (server, user, password, database), its
    /// key on the central service and, when set, the name it gives the service instead of the
    /// machine's.
    /// </summary>
    public class DadosConfiguracao
    {
        public String Servidor { get; set; }
        public String Usuario { get; set; }
        public String Senha { get; set; }
        public String Db { get; set; }
        public String Chave { get; set; }
        public String Alias { get; set; }
    }
}
