/*
 * Value type that groups a server name, three database names and login credentials.
 */
using System;

namespace LibBase.Base
{
    public struct SDadosRegistro
    {
        public String Servidor { get; set; }
        public String BaseMenu { get; set; }
        public String BaseGw { get; set; }
        public String BaseCep2008 { get; set; }
        public String Usuario { get; set; }
        public String Senha { get; set; }
    }
}
