/*
 * Holds one license record: the station it applies to, where "ALL" matches any machine, and the
 * last valid date.
 */
using System;

namespace LibUpdateCenter.Domain
{
    public class DadosLicenca
    {
        #region[Atributos]

        private string estacao;
        public string Estacao
        {
            get { return estacao; }
            set { estacao = value; }
        }

        private DateTime dataLimite;
        public DateTime DataLimite
        {
            get { return dataLimite; }
            set { dataLimite = value; }
        }
        #endregion
    }
}
