/*
 * NotaFiscalFpgt_Preview is one duplicate instalment of a NotaFiscal_Preview, with a nullable due
 * date and amount. Nothing in the class keeps NotaFiscalId matched to the NotaFiscal_Preview
 * reference.
 */
namespace Mod_Core.Mapeamento
{
    using System;

    public class NotaFiscalFpgt_Preview
    {
        public int NotaFiscalFpgtId { get; set; }
        public int NotaFiscalId { get; set; }
        public int duplicata { get; set; }
        public Nullable<System.DateTime> dt_venc { get; set; }
        public Nullable<decimal> valor_duplicata { get; set; }
    
        public virtual NotaFiscal_Preview NotaFiscal_Preview { get; set; }
    }
}
