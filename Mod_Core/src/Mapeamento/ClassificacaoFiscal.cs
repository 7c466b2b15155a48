/*
 * Holds one fiscal classification record: its code and description, tax rates as nullable
 * decimals, CST codes, in-state and out-of-state CFOP codes for sales and entries, and links to
 * products and CFOP rules. The constructor starts both collections empty, so callers can add links
 * straight away without a null check.
 */
using System;
using System.Collections.Generic;

namespace Mod_Core.Mapeamento
{
    public class ClassificacaoFiscal
    {
        /// <summary>
        /// With no Equals override in this class, each HashSet compares entries by reference, so
        /// adding the same instance twice keeps one entry.
        /// </summary>
        public ClassificacaoFiscal()
        {
            this.produto_cf = new HashSet<produto_cf>();
            this.cfCfop = new HashSet<cfCfop>();
        }

        public int cfID { get; set; }
        public string cd_CF { get; set; }
        public string ds_cf { get; set; }
        public Nullable<decimal> al_icms { get; set; }
        public Nullable<decimal> al_ipi { get; set; }
        public Nullable<decimal> al_iss { get; set; }
        public Nullable<decimal> per_reducao_icms { get; set; }
        public string cd_CST { get; set; }
        public Nullable<bool> icms_retito { get; set; }
        public Nullable<decimal> per_icms_ret_lucro { get; set; }
        public string caracter_ecf { get; set; }
        public string ds_NFSubtotal { get; set; }
        public string ds_NFObs { get; set; }
        public string cd_ClassificacaoIPI { get; set; }
        public string cfop_estado { get; set; }
        public string cfop_foraest { get; set; }
        /// <summary>
        /// Unlike the nullable flags around it, IPI_ICMS_RETIDO and aliquota_ipi are plain bool and
        /// read false until assigned.
        /// </summary>
        public bool IPI_ICMS_RETIDO { get; set; }
        public string cfop_EntradaEstado { get; set; }
        public string cfop_EntradaForaEstado { get; set; }
        public string cd_cst_lucro { get; set; }
        public Nullable<int> Origem { get; set; }
        public Nullable<bool> FABRICACAO { get; set; }
        public bool aliquota_ipi { get; set; }
        public Nullable<decimal> valor_ipi { get; set; }
        public Nullable<decimal> al_icms_imp { get; set; }
        public Nullable<System.DateTime> Dt_Alt { get; set; }
    
        public virtual ICollection<produto_cf> produto_cf { get; set; }
        public virtual ICollection<cfCfop> cfCfop { get; set; }
    }
}
