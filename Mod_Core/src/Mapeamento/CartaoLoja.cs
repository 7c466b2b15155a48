/*
 * Data class joining a cartao to a LojaId with an Afiliacao string; only the cartao side has a
 * reference.
 */
namespace Mod_Core.Mapeamento
{
    public partial class CartaoLoja
    {
        public int CartaoLojaId { get; set; }
        public int CartaoId { get; set; }
        public int LojaId { get; set; }
        public string Afiliacao { get; set; }
    
        public virtual cartao cartao { get; set; }
    }
}
