/*
 * A join row linking one CntCobBanco document to one cntReceber title; both ids are required.
 */
namespace Mod_Core.Mapeamento
{
    public class CntCobBancoTitulo
    {
        public int CntCobBancoTituloId { get; set; }
        public int CntCobBancoId { get; set; }
        public int CntReceberId { get; set; }
    
        public virtual CntCobBanco CntCobBanco { get; set; }
        public virtual cntReceber cntReceber { get; set; }
    }
}
