/*
 * NotaFiscal_Ref_Preview has the same fields as NotaFiscal_Ref but points to a NotaFiscal_Preview.
 * A field added to one of the two classes has to be added to the other by hand.
 */
namespace Mod_Core.Mapeamento
{
    public class NotaFiscal_Ref_Preview
    {
        public int NotaFiscal_RefID { get; set; }
        public int NotaFiscalID { get; set; }
        public string TipoDoc { get; set; }
        public string NfeChave { get; set; }
        public string Nf_Serie { get; set; }
        public string Nf_Numero { get; set; }
        public string Nf_Uf { get; set; }
        public string Nf_Ano_Mes { get; set; }
        public string Nf_Cnpj { get; set; }
        public string Ecf_Numero_Seq { get; set; }
        public string Ecf_Coo { get; set; }
    
        public virtual NotaFiscal_Preview NotaFiscal_Preview { get; set; }
    }
}
