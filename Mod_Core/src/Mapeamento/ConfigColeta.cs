/*
 * Holds a web service address, credentials, a station name and an integer interval for collection,
 * with no relations.
 */
namespace Mod_Core.Mapeamento
{
    public class ConfigColeta
    {
        public int ConfigColetaId { get; set; }
        public string UrlWs { get; set; }
        public string UserWs { get; set; }
        public string SenhaWs { get; set; }
        public string Estacao { get; set; }
        public int Intervalo { get; set; }
    }
}
