/*
 * Holds one locality row keyed by LOC_NU_SEQUENCIAL, with names, CEP, state, DDD and a
 * FAIXA_CEP_INI/FAIXA_CEP_FINAL pair, all kept as text.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration.Conventions;

namespace Mod_Core.MapeamentoCep
{
    public partial class Localidade
    {
        public int LOC_NU_SEQUENCIAL { get; set; }
        public string LOC_NOSUB { get; set; }
        public string LOC_NO { get; set; }
        public string CEP { get; set; }
        public string UFE_SG { get; set; }
        /// <summary>
        /// These two are nullable, so readers must handle a missing situation or sub-locality
        /// number, unlike the plain int key.
        /// </summary>
        public Nullable<int> LOC_IN_SITUACAO { get; set; }
        public string LOC_IN_TIPO_LOCALIDADE { get; set; }
        public Nullable<int> LOC_NU_SEQUENCIAL_SUB { get; set; }
        public string LOC_KEY_DNE { get; set; }
        public string TEMP { get; set; }
        public string DDD { get; set; }
        public string FAIXA_CEP_INI { get; set; }
        public string FAIXA_CEP_FINAL { get; set; }
    }
}
