/*
 * Holds one state row: its code and name plus two start/end ranges, each bound split into RAD and
 * SUF parts. Every value is a string, so any comparison or parsing happens wherever these fields
 * are read.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration.Conventions;

namespace Mod_Core.MapeamentoCep
{
    public partial class Faixa_Uf
    {
        public string UFE_SG { get; set; }
        public string UFE_NO { get; set; }
        public string UFE_RAD1_INI { get; set; }
        public string UFE_SUF1_INI { get; set; }
        public string UFE_RAD1_FIM { get; set; }
        public string UFE_SUF1_FIM { get; set; }
        public string UFE_RAD2_INI { get; set; }
        public string UFE_SUF2_INI { get; set; }
        public string UFE_RAD2_FIM { get; set; }
        public string UFE_SUF2_FIM { get; set; }
    }
}
