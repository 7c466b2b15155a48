/*
 * NotaFiscal_Ref is one document referenced by a NotaFiscal. It stores either an NFe key or a
 * model-style number, series, UF, year-month and CNPJ, or ECF sequence and COO strings, depending
 * on TipoDoc.
 */
namespace Mod_Core.Mapeamento
{
    public class NotaFiscal_Ref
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
    
        public virtual NotaFiscal NotaFiscal { get; set; }
    }
}
