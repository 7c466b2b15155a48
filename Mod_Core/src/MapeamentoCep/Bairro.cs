/*
 * Holds one neighborhood row: its sequence number, state code, the int LOC_NU_SEQUENCIAL that
 * Localidade also carries, and the full and abbreviated names.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration.Conventions;

namespace Mod_Core.MapeamentoCep
{
    public partial class Bairro
    {
        public int BAI_NU_SEQUENCIAL { get; set; }
        public string UFE_SG { get; set; }
        public int LOC_NU_SEQUENCIAL { get; set; }
        public string BAI_NO { get; set; }
        public string BAI_NO_ABREV { get; set; }
    }
}
