/*
 * Holds one receivable title: amounts, the due, issue, payment, client payment and credit dates,
 * barcode and NossoNumero data, and a cobranca byte array. It links to a client, a store, an
 * account, a bank movement, a batch and a bank account. Its child sets hold related titles, batch
 * entries and bank collection documents, and all of them start empty.
 */
using System;
using System.Collections.Generic;

namespace Mod_Core.Mapeamento
{
    public class cntReceber
    {
        public cntReceber()
        {
            // The class refers to itself: cntReceber1 is a set of titles and cntReceber2 a single
            // title of the same type, so one title can point at another and be pointed at by
            // several.
            this.cntReceber1 = new HashSet<cntReceber>();
            this.LoteRecTitulo = new HashSet<LoteRecTitulo>();
            this.CntCobBancoTitulo = new HashSet<CntCobBancoTitulo>();
        }

        public int cntReceberId { get; set; }
        public string Titulo { get; set; }
        public Nullable<System.DateTime> dt_venc { get; set; }
        public Nullable<System.DateTime> dt_emi { get; set; }
        public Nullable<System.DateTime> dt_pago { get; set; }
        public Nullable<decimal> Vl_titulo { get; set; }
        public Nullable<decimal> vl_desc { get; set; }
        public Nullable<decimal> vl_acre { get; set; }
        public Nullable<decimal> vl_pago { get; set; }
        public string obs { get; set; }
        public string CodBanco { get; set; }
        public string CodBarraBanco { get; set; }
        /// <summary>
        /// lojaID, clienteId and contasId are required; the remaining ids are nullable and may be
        /// absent.
        /// </summary>
        public int lojaID { get; set; }
        public int clienteId { get; set; }
        public int contasId { get; set; }
        public Nullable<int> BancoMovId { get; set; }
        public Nullable<int> DuplicataId { get; set; }
        public Nullable<System.DateTime> Dt_aceite { get; set; }
        public Nullable<int> Titulo_localid { get; set; }
        public Nullable<int> TriplicataId { get; set; }
        public Nullable<int> LoteRecId { get; set; }
        public Nullable<System.DateTime> dt_pg_cli { get; set; }
        public Nullable<System.DateTime> dt_credito { get; set; }
        public Nullable<int> BancoContaId { get; set; }
        public string NossoNumero { get; set; }
        /// <summary>
        /// NossoNumeroCob is a nullable decimal while NossoNumero is a string; they are separate
        /// values, and nothing here keeps them in step.
        /// </summary>
        public Nullable<decimal> NossoNumeroCob { get; set; }
        /// <summary>
        /// cobranca is null by default, not an empty array.
        /// </summary>
        public byte[] cobranca { get; set; }
        public Nullable<bool> cob_edi { get; set; }
        public string CUPOMFISCAL { get; set; }
        public Nullable<bool> BONIFICACAO { get; set; }
    
        public virtual cliente cliente { get; set; }
        public virtual duplicata duplicata { get; set; }
        public virtual ICollection<cntReceber> cntReceber1 { get; set; }
        public virtual cntReceber cntReceber2 { get; set; }
        public virtual BancoMov BancoMov { get; set; }
        public virtual LoteRec LoteRec { get; set; }
        public virtual ICollection<LoteRecTitulo> LoteRecTitulo { get; set; }
        public virtual BancoConta BancoConta { get; set; }
        public virtual loja loja { get; set; }
        public virtual ICollection<CntCobBancoTitulo> CntCobBancoTitulo { get; set; }
        public virtual contas contas { get; set; }
        public virtual titulo_local titulo_local { get; set; }
    }
}
