/*
 * Maps the viewCep set of the context: one flattened row per address with state, city,
 * neighborhood, street type and names, CEP, city range and DDD, all as text.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration.Conventions;

namespace Mod_Core.MapeamentoCep
{
    public partial class viewCep
    {
        public string cd_uf { get; set; }
        public string ds_cidade { get; set; }
        public string bairro { get; set; }
        public string Logradouro_Tipo { get; set; }
        public string logradouro { get; set; }
        public string Logradouro_sem_acento { get; set; }
        public string CEP { get; set; }
        public string faixaCidadeIni { get; set; }
        public string faixaCidadeFim { get; set; }
        public string cd_ddd { get; set; }
        /// <summary>
        /// The three ids are non-nullable ints, unlike the text fields above them.
        /// </summary>
        public int bairroID { get; set; }
        public int cepID { get; set; }
        public int logradouroID { get; set; }
    }
}
