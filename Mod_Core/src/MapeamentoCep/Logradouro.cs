/*
 * Holds one street row: its number, state, locality, names with and without accents, CEP,
 * complement, type and status fields.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration.Conventions;

namespace Mod_Core.MapeamentoCep
{
    public partial class Logradouro
    {
        public int LOG_NU_SEQUENCIAL { get; set; }
        public string UFE_SG { get; set; }
        /// <summary>
        /// The locality link may be null here, although Localidade's own LOC_NU_SEQUENCIAL is a
        /// plain int.
        /// </summary>
        public Nullable<int> LOC_NU_SEQUENCIAL { get; set; }
        public string LOG_NO { get; set; }
        public string LOG_NOME { get; set; }
        /// <summary>
        /// A start and an end neighborhood number, both nullable, in the same int form as
        /// Bairro.BAI_NU_SEQUENCIAL.
        /// </summary>
        public Nullable<int> BAI_NU_SEQUENCIAL_INI { get; set; }
        public Nullable<int> BAI_NU_SEQUENCIAL_FIM { get; set; }
        public string CEP { get; set; }
        public string LOG_COMPLEMENTO { get; set; }
        public string LOG_TIPO_LOGRADOURO { get; set; }
        public string LOG_STATUS_TIPO_LOG { get; set; }
        public string LOG_NO_SEM_ACENTO { get; set; }
        public string LOG_KEY_DNE { get; set; }
        public string IND_UOP { get; set; }
        public string IND_GRU { get; set; }
        public string TEMP { get; set; }
    }
}
