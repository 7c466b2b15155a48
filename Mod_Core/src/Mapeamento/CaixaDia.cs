/*
 * Data class for one day's session of a caixa: a movement date, an opening time, an optional
 * closing time, and required CaixaId and VendedorId, with CaixaMov, CaixaDiaDetalhe and two
 * CxTransfere collections.
 */
namespace Mod_Core.Mapeamento
{
    using System;
    using System.Collections.Generic;
    
    public partial class CaixaDia
    {
        public CaixaDia()
        {
            this.CaixaMov = new HashSet<CaixaMov>();
            this.CaixaDiaDetalhe = new HashSet<CaixaDiaDetalhe>();
            this.CxTransfere = new HashSet<CxTransfere>();
            // CxTransfere and CxTransfere1 hold the same type and differ only by the suffix; both
            // start empty.
            this.CxTransfere1 = new HashSet<CxTransfere>();
        }
        
        public int CaixaDiaId { get; set; }
        public System.DateTime dt_mov { get; set; }
        public System.DateTime HoraAbre { get; set; }
        /// <summary>
        /// HoraFecha is nullable while HoraAbre is not, so a row can exist with only an opening
        /// time.
        /// </summary>
        public Nullable<System.DateTime> HoraFecha { get; set; }
        public int CaixaId { get; set; }
        public int VendedorId { get; set; }
    
        public virtual vendedor vendedor { get; set; }
        public virtual ICollection<CaixaMov> CaixaMov { get; set; }
        public virtual ICollection<CaixaDiaDetalhe> CaixaDiaDetalhe { get; set; }
        public virtual caixa caixa { get; set; }
        public virtual ICollection<CxTransfere> CxTransfere { get; set; }
        public virtual ICollection<CxTransfere> CxTransfere1 { get; set; }
    }
}
