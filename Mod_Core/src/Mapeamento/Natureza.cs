/*
 * Natureza describes an operation type as a set of flags, rates and CFOP codes that other records
 * point back to. NotaCompra and CadPdvNfce records are reachable through its two collections.
 * Nearly every flag is a Nullable<bool>, so readers must handle three states, and nothing in the
 * class enforces any combination of flags or rates.
 */
namespace Mod_Core.Mapeamento
{
    using System;
    using System.Collections.Generic;

    public class Natureza
    {
        /// <summary>
        /// Both collections start as empty HashSets, so a new Natureza can be added to without a
        /// null check. The setters are public, though, so a caller can still assign null later.
        /// None of the classes override Equals, so the sets compare by reference: the same instance
        /// added twice is kept once, while two separate objects with equal ids are both kept.
        /// </summary>
        public Natureza()
        {
            this.NotaCompra = new HashSet<NotaCompra>();
            this.CadPdvNfce = new HashSet<CadPdvNfce>();
        }
    
        public int NaturezaId { get; set; }
        public string Cd_natureza { get; set; }
        /// <summary>
        /// An unset flag is null rather than false, so a test written as Tributado_Icms == true
        /// treats null as "no", while a direct .Value read throws InvalidOperationException.
        /// </summary>
        public Nullable<bool> Tributado_Icms { get; set; }
        public Nullable<bool> Tributado_Ipi { get; set; }
        public Nullable<bool> UsuarioFinal { get; set; }
        public string Obs { get; set; }
        public Nullable<bool> CreditoIcms { get; set; }
        public Nullable<bool> MovEstoque { get; set; }
        public Nullable<bool> MovCaixa { get; set; }
        public string ds_natureza { get; set; }
        public Nullable<bool> aliquotaInterna { get; set; }
        public Nullable<bool> tributado_iss { get; set; }
        /// <summary>
        /// Unlike the other flags, Entrada is a plain bool, so a new instance reads false until it
        /// is set explicitly.
        /// </summary>
        public bool Entrada { get; set; }
        public Nullable<bool> Frete_tributado_icms { get; set; }
        public Nullable<bool> Icms_Frete_Rateado { get; set; }
        public Nullable<bool> IcmsSobreIPI { get; set; }
        public Nullable<decimal> Iss_Aliquota { get; set; }
        public Nullable<bool> IRRF { get; set; }
        public Nullable<decimal> IRRF_Aliquota { get; set; }
        public Nullable<bool> Icms_ret_Calcula { get; set; }
        public Nullable<bool> Iss_soma_Total_NF { get; set; }
        public Nullable<bool> icms_ret_val_Nota { get; set; }
        public string CFOP_Estado { get; set; }
        public string CFOP_FORAEST { get; set; }
        public Nullable<bool> NATUREZA_CUPOM { get; set; }
        public Nullable<decimal> ICMS_SIMPLES { get; set; }
        public Nullable<bool> EDITABASEICMS { get; set; }
        public Nullable<bool> IMPORTACAO { get; set; }
        public string Operacao { get; set; }
        public Nullable<bool> forca_cfop { get; set; }
        public Nullable<bool> forca_cst { get; set; }
        public string cst { get; set; }
        public Nullable<System.DateTime> Dt_Alt { get; set; }
    
        public virtual ICollection<NotaCompra> NotaCompra { get; set; }
        public virtual ICollection<CadPdvNfce> CadPdvNfce { get; set; }
    }
}
