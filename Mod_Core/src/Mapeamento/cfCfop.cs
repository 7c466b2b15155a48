/*
 * A rule row joining a cfop to a ClassificacaoFiscal, marked by DentroEstado and an operation
 * string. Pis and Cofins are optional through nullable ids, while cfopId and cfId are required.
 */
using System;

namespace Mod_Core.Mapeamento
{
    public class cfCfop
    {
        public int cfCfopId { get; set; }
        public int cfopId { get; set; }
        public int cfId { get; set; }
        public bool DentroEstado { get; set; }
        public string Operacao { get; set; }
        public Nullable<int> PisId { get; set; }
        public Nullable<int> CofinsId { get; set; }
        public Nullable<System.DateTime> Dt_Alt { get; set; }
    
        public virtual Cofins Cofins { get; set; }
        public virtual Pis Pis { get; set; }
        public virtual cfop cfop { get; set; }
        public virtual ClassificacaoFiscal ClassificacaoFiscal { get; set; }
    }
}
