/*
 * Holds one cheque: the issuer document, amount, dates, bank, branch, account and cheque number,
 * compensation data and the CMC7 line. Nullable ids tie it optionally to a sale, a payment, a
 * client, a store, a cashier, a batch and other sources. A set of CxTransfereCheque rows points
 * back at it and starts empty.
 */
using System;
using System.Collections.Generic;

namespace Mod_Core.Mapeamento
{
    public class cheque
    {
        public cheque()
        {
            this.CxTransfereCheque = new HashSet<CxTransfereCheque>();
        }

        public int chequeID { get; set; }
        public string cnpj_cpf { get; set; }
        /// <summary>
        /// valor is a non-nullable decimal, so a new cheque reads 0m until set, unlike the nullable
        /// dates that follow.
        /// </summary>
        public decimal valor { get; set; }
        public Nullable<System.DateTime> dt_emi { get; set; }
        public Nullable<System.DateTime> dt_ven { get; set; }
        public string Agencia { get; set; }
        public string cheque1 { get; set; }
        public string conta { get; set; }
        public string dv { get; set; }
        /// <summary>
        /// Besides the primary key, BancoId is the only required id, so every cheque must name a
        /// Banco.
        /// </summary>
        public int BancoId { get; set; }
        public Nullable<int> BancoPreMovID { get; set; }
        public string Telefone { get; set; }
        public string Obs { get; set; }
        public string Serie { get; set; }
        public string Cidade { get; set; }
        /// <summary>
        /// Each of these ids is nullable, so a cheque may carry any combination of them, including
        /// none at all.
        /// </summary>
        public Nullable<int> NotaVendaId { get; set; }
        public Nullable<int> CaixaId { get; set; }
        public Nullable<int> NotaVendaPgtoId { get; set; }
        public Nullable<int> PreVendaPgtoid { get; set; }
        public Nullable<int> Clienteid { get; set; }
        public Nullable<int> Lojaid { get; set; }
        public Nullable<int> LoteRecId { get; set; }
        public Nullable<int> Modalidadeid { get; set; }
        /// <summary>
        /// OsPgtoID has no matching reference property in this class, so here it is only a plain
        /// value.
        /// </summary>
        public Nullable<int> OsPgtoID { get; set; }
        public Nullable<int> NotaFiscalFpgtId { get; set; }
        public string UF { get; set; }
        public string PracaCompensacao { get; set; }
        public string CodCompensacao { get; set; }
        public string DV1 { get; set; }
        public string DV2 { get; set; }
        public string DV3 { get; set; }
        public string Tipificacao { get; set; }
        public string NomeEmi { get; set; }
        public string CMC7 { get; set; }
    
        public virtual BancoPreMov BancoPreMov { get; set; }
        public virtual cliente cliente { get; set; }
        public virtual loja loja { get; set; }
        public virtual LoteRec LoteRec { get; set; }
        public virtual NotaFiscalFpgt NotaFiscalFpgt { get; set; }
        public virtual NotaVendaPgto NotaVendaPgto { get; set; }
        public virtual PreVendaPgto PreVendaPgto { get; set; }
        public virtual NotaVenda NotaVenda { get; set; }
        public virtual ICollection<CxTransfereCheque> CxTransfereCheque { get; set; }
        public virtual Banco Banco { get; set; }
        public virtual caixa caixa { get; set; }
        public virtual Modalidade Modalidade { get; set; }
    }
}
