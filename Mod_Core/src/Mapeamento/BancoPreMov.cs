/*
 * Data class shaped like BancoMov, but with BancoContaId nullable and an optional BancoMovId plus
 * BancoMov reference, so a row here links to at most one BancoMov row. Its constructor starts
 * LoteRec, cheque, cntPagar and CartaoMov as empty sets.
 */
namespace Mod_Core.Mapeamento
{
    using System;
    using System.Collections.Generic;
    
    public partial class BancoPreMov
    {
        public BancoPreMov()
        {
            this.LoteRec = new HashSet<LoteRec>();
            this.cheque = new HashSet<cheque>();
            this.cntPagar = new HashSet<cntPagar>();
            this.CartaoMov = new HashSet<CartaoMov>();
        }
        
        public int BancoPreMovID { get; set; }
        public Nullable<System.DateTime> data { get; set; }
        public string Documento { get; set; }
        public string DC { get; set; }
        public Nullable<decimal> valorlanca { get; set; }
        public Nullable<decimal> SaldoApos { get; set; }
        public bool cpmf { get; set; }
        public Nullable<int> BancoContaId { get; set; }
        public Nullable<int> FebrabanTipoLanID { get; set; }
        /// <summary>
        /// Nullable; when null, the row has no BancoMov link.
        /// </summary>
        public Nullable<int> BancoMovId { get; set; }
        public string Historico { get; set; }
    
        public virtual BancoMov BancoMov { get; set; }
        public virtual FebrabanTipoLan FebrabanTipoLan { get; set; }
        public virtual ICollection<LoteRec> LoteRec { get; set; }
        public virtual ICollection<cheque> cheque { get; set; }
        public virtual ICollection<cntPagar> cntPagar { get; set; }
        public virtual ICollection<CartaoMov> CartaoMov { get; set; }
    }
}
