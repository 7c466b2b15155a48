namespace Mod_Core.Mapeamento
{
    using System.Collections.Generic;
    
    public class SituacaoSefaz
    {
        public SituacaoSefaz()
        {
            // Both sets start empty, so a new SituacaoSefaz can be enumerated without null checks.
            this.NotaFiscal = new HashSet<NotaFiscal>();
            this.NotaFiscal_Preview = new HashSet<NotaFiscal_Preview>();
        }
    
        public int SituacaoSefazId { get; set; }
        public string Descricao { get; set; }
    
        public virtual ICollection<NotaFiscal> NotaFiscal { get; set; }
        public virtual ICollection<NotaFiscal_Preview> NotaFiscal_Preview { get; set; }
    }
}
