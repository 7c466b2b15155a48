/*
 * Attaches a cep and a cliente, both by required int keys, to the Contato, Telefone,
 * End_Complemento, Obs and Ref_End strings.
 */
namespace Mod_Core.Mapeamento
{
    using System.Windows.Forms;

    public class Endereco_Cobranca
    {
        public int Endereco_cobrancaID { get; set; }
        /// <summary>
        /// Cepid and ClienteId are plain ints, so a new instance holds 0 in both until set.
        /// </summary>
        public int Cepid { get; set; }
        public int ClienteId { get; set; }
        public string Contato { get; set; }
        public string Telefone { get; set; }
        public string End_Complemento { get; set; }
        public string Obs { get; set; }
        public string Ref_End { get; set; }

        public virtual cep cep { get; set; }
        public virtual cliente cliente { get; set; }
    }
}
