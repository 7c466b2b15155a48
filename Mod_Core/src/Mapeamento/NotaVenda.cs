/*
 * Holds the values of one sale document: number, date, store, customer, seller, cash and
 * linked-document ids, value totals and cancellation fields. Related rows are reached through
 * references and ten collections that the constructor creates empty. Two of those links point back
 * at NotaVenda itself. Extra values go into the OutrosDados dictionary, which has add and get
 * helpers here but no remove helper.
 */
namespace Mod_Core.Mapeamento
{
    using System;
    using System.Collections.Generic;
    
    public class NotaVenda
    {
        /// <summary>
        /// Null until first written. To drop an entry, call OutrosDados.Remove directly after
        /// checking that OutrosDados is not null.
        /// </summary>
        public Dictionary<string, object> OutrosDados { get; set; }

        /// <summary>
        /// Creates the dictionary when needed. A repeated key overwrites the old value instead of
        /// throwing, and a null key throws ArgumentNullException.
        /// </summary>
        public void AddOutrosDados(string key, object value)
        {
            if (OutrosDados == null)
                OutrosDados = new Dictionary<string, object>();
            if (OutrosDados.ContainsKey(key))
                OutrosDados[key] = value;
            else
                OutrosDados.Add(key, value);
        }

        /// <summary>
        /// Gives null for a missing key, for a null dictionary and for a stored null alike.
        /// </summary>
        public object GetOutrosDados(string key)
        {
            if (OutrosDados == null)
                return null;
            else if (OutrosDados.ContainsKey(key))
                return OutrosDados[key];
            else return null;
        }

        /// <summary>
        /// Creates all ten collections empty. The single references, including NotaVenda2 and
        /// NotaFiscal, stay null.
        /// </summary>
        public NotaVenda()
        {
            this.FaturaNotas = new HashSet<FaturaNotas>();
            this.NotaVenda1 = new HashSet<NotaVenda>();
            this.PreVendaNota = new HashSet<PreVendaNota>();
            this.PreVendaNota1 = new HashSet<PreVendaNota>();
            this.NotaVendaPgto = new HashSet<NotaVendaPgto>();
            this.NotaVendaProd = new HashSet<NotaVendaProd>();
            this.EntregaNota = new HashSet<EntregaNota>();
            this.cheque = new HashSet<cheque>();
            this.Os = new HashSet<Os>();
            this.NotaVendaItemCan = new HashSet<NotaVendaItemCan>();
        }
    
        public int NotaVendaId { get; set; }
        public string Numero { get; set; }
        public string Serie { get; set; }
        /// <summary>
        /// Data, lojaID and Divergencia are non-nullable. On a new object they read
        /// DateTime.MinValue, 0 and false rather than null.
        /// </summary>
        public System.DateTime Data { get; set; }
        public int lojaID { get; set; }
        public Nullable<int> vendedorID { get; set; }
        public Nullable<int> ProdMovDocId { get; set; }
        /// <summary>
        /// clienteId and clientecompraid are two customer ids, and cliente and cliente1 are two
        /// customer references. The code itself does not say which reference belongs to which id,
        /// and it does not sync them.
        /// </summary>
        public Nullable<int> clienteId { get; set; }
        public Nullable<int> CupomFiscalID { get; set; }
        public Nullable<decimal> vl_produtos { get; set; }
        public Nullable<decimal> vl_desconto { get; set; }
        public Nullable<decimal> vl_acrescimo { get; set; }
        public Nullable<decimal> vl_nota { get; set; }
        public Nullable<System.DateTime> dt_cancela { get; set; }
        public string mt_cancela { get; set; }
        public Nullable<int> caixaId { get; set; }
        public Nullable<int> MedicoId { get; set; }
        public Nullable<int> Statusid { get; set; }
        public Nullable<bool> a_vista { get; set; }
        public string Obs { get; set; }
        public Nullable<int> CepId { get; set; }
        public string End_Complemento { get; set; }
        public Nullable<int> NotaFiscalId { get; set; }
        public bool Divergencia { get; set; }
        public Nullable<decimal> vl_mo { get; set; }
        public Nullable<decimal> vl_desconto_mo { get; set; }
        public Nullable<int> IndicacaoID { get; set; }
        public Nullable<System.DateTime> pgto_indicacao { get; set; }
        public Nullable<int> PrecoTabelaId { get; set; }
        public string dav_numero { get; set; }
        public Nullable<bool> CLIENTE_ESPECIAL { get; set; }
        /// <summary>
        /// NotaVenda1 (a set) and NotaVenda2 (a single instance) both point at NotaVenda itself.
        /// Nothing here links either one to NotaVendaOrigemID.
        /// </summary>
        public Nullable<int> NotaVendaOrigemID { get; set; }
        public Nullable<int> telefoneid { get; set; }
        public Nullable<int> clientecompraid { get; set; }
    
        /// <summary>
        /// Each reference is virtual and independent of the integer id that sits beside it.
        /// Changing one leaves the other as it was.
        /// </summary>
        public virtual cep cep { get; set; }
        public virtual cliente cliente { get; set; }
        public virtual cliente cliente1 { get; set; }
        public virtual ICollection<FaturaNotas> FaturaNotas { get; set; }
        public virtual loja loja { get; set; }
        public virtual ICollection<NotaVenda> NotaVenda1 { get; set; }
        public virtual NotaVenda NotaVenda2 { get; set; }
        public virtual PrecoTabela PrecoTabela { get; set; }
        public virtual status status { get; set; }
        public virtual telefone telefone { get; set; }
        public virtual ICollection<PreVendaNota> PreVendaNota { get; set; }
        public virtual ICollection<PreVendaNota> PreVendaNota1 { get; set; }
        public virtual vendedor vendedor { get; set; }
        public virtual ICollection<NotaVendaPgto> NotaVendaPgto { get; set; }
        public virtual ICollection<NotaVendaProd> NotaVendaProd { get; set; }
        public virtual ICollection<EntregaNota> EntregaNota { get; set; }
        public virtual ICollection<cheque> cheque { get; set; }
        public virtual ICollection<Os> Os { get; set; }
        public virtual ProdMovDoc ProdMovDoc { get; set; }
        public virtual NotaFiscal NotaFiscal { get; set; }
        public virtual caixa caixa { get; set; }
        public virtual ICollection<NotaVendaItemCan> NotaVendaItemCan { get; set; }
    }
}
