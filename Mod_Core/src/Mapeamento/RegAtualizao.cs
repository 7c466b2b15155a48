/*
 * Holds one RegAtualizao entry for a Modulo, Usuario, UsuarioId and Ip. Dt_Ini is required while
 * Dt_Fim may be null, and Sucesso, Importacao and Msg sit beside them.
 */
using System;

namespace Mod_Core.Mapeamento
{
    public class RegAtualizao
    {
        public int RegAtualizaoId { get; set; }
        public string Modulo { get; set; }
        public string Usuario { get; set; }
        public int UsuarioId { get; set; }
        public string Ip { get; set; }
        public System.DateTime Dt_Ini { get; set; }
        public Nullable<System.DateTime> Dt_Fim { get; set; }
        public bool Sucesso { get; set; }
        public bool Importacao { get; set; }
        public string Msg { get; set; }
    }
}
