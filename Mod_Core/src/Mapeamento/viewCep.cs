namespace Mod_Core.Mapeamento
{
    using System;
    
    public class viewCep
    {
        public int cepID { get; set; }
        public string cep { get; set; }
        public string Logradouro { get; set; }
        public int bairroId { get; set; }
        public string Bairro { get; set; }
        public int cidadeID { get; set; }
        public string ds_cidade { get; set; }
        public int ufID { get; set; }
        public string ds_UF { get; set; }
        /// <summary>
        /// NumeroIni and NumeroFim are strings, so ordinal comparison is by text. For example, "10"
        /// sorts before "9".
        /// </summary>
        public string NumeroIni { get; set; }
        public string NumeroFim { get; set; }
        public string cd_ddd { get; set; }
        public string cd_uf { get; set; }
        /// <summary>
        /// codPais is a nullable double rather than an int.
        /// </summary>
        public Nullable<double> codPais { get; set; }
    }
}
