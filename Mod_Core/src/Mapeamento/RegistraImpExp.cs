/*
 * Plain data record with no behaviour: a file name with its raw bytes and type, an Importacao
 * flag, integrator, machine and user strings, an optional change time and a success flag.
 */
namespace Mod_Core.Mapeamento
{
    using System;
    
    public class RegistraImpExp
    {
        public int RegistraImpExpId { get; set; }
        public string NomeArquivo { get; set; }
        public byte[] Arquivo { get; set; }
        public string TipoArquivo { get; set; }
        public bool Importacao { get; set; }
        public string SistemaIntegrador { get; set; }
        public string Maquina { get; set; }
        public string Usuario { get; set; }
        public Nullable<System.DateTime> DtAlteracao { get; set; }
        /// <summary>
        /// Sucesso is a non-nullable bool, so a record that is built but never updated reads as
        /// false.
        /// </summary>
        public bool Sucesso { get; set; }
    }
}
