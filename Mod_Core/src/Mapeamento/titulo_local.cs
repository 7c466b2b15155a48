namespace Mod_Core.Mapeamento
{
    using System.Collections.Generic;
    
    public class titulo_local
    {
        public titulo_local()
        {
            // The three sets start empty, so callers never meet a null collection on a new
            // instance.
            this.cntPagar = new HashSet<cntPagar>();
            this.cntReceber = new HashSet<cntReceber>();
            this.Modalidade = new HashSet<Modalidade>();
        }
    
        public int titulo_localid { get; set; }
        public string cod_local { get; set; }
        public string ds_local { get; set; }
    
        public virtual ICollection<cntPagar> cntPagar { get; set; }
        public virtual ICollection<cntReceber> cntReceber { get; set; }
        public virtual ICollection<Modalidade> Modalidade { get; set; }
    }
}
