/*
 * Holds the values of one pre-sale document: number, dates, customer, seller, store, the value
 * fields, several nullable flags, and ids linking it to sale, fiscal and protocol records. The
 * constructor starts nine collections empty, and the remaining references stay null. Extra values
 * go into the OutrosDados dictionary through an insert-or-replace add and a null-safe get.
 */
namespace Mod_Core.Mapeamento
{
    using System;
    using System.Collections.Generic;
    
    public class PreVendaNota
    {
        /// <summary>
        /// Null on a new object. Any code that reads it directly must check for null, as
        /// GetOutrosDados does.
        /// </summary>
        public Dictionary<string, object> OutrosDados { get; set; }

        /// <summary>
        /// Creates the dictionary when it is null, and overwrites the value when the key already
        /// exists. For example, "a"→1 then "a"→5 leaves 5. A null key throws ArgumentNullException.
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
        /// A null return does not show whether the key was absent or stored with null; ContainsKey
        /// does.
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
        /// All nine collections, including both PreVendaEntrega sets, begin empty, so items can be
        /// added without a null check.
        /// </summary>
        public PreVendaNota()
        {
            this.EnvioStatusPedido = new HashSet<EnvioStatusPedido>();
            this.Reserva = new HashSet<Reserva>();
            this.PreVendaPgto = new HashSet<PreVendaPgto>();
            this.FaturaNotas = new HashSet<FaturaNotas>();
            this.RegistraColeta = new HashSet<RegistraColeta>();
            this.PreVendaProd = new HashSet<PreVendaProd>();
            this.PreVendaEntrega = new HashSet<PreVendaEntrega>();
            this.PreVendaEntrega1 = new HashSet<PreVendaEntrega>();
            this.DetalheSite = new HashSet<DetalheSite>();
        }
    
        /// <summary>
        /// The id and lojaID are the only non-nullable values, so both read 0 on a new object. Even
        /// Data starts as null.
        /// </summary>
        public int PreVendaNotaID { get; set; }
        public string Numero { get; set; }
        public Nullable<System.DateTime> Data { get; set; }
        /// <summary>
        /// The value fields are independent nullable decimals. This class does not derive
        /// ValorVenda from ValorProduto, ValorDesconto or ValorAcrescimo, and any sum over them is
        /// null if one is null.
        /// </summary>
        public Nullable<decimal> ValorProduto { get; set; }
        public Nullable<decimal> ValorDesconto { get; set; }
        public Nullable<int> clienteId { get; set; }
        public Nullable<int> vendedorID { get; set; }
        public int lojaID { get; set; }
        /// <summary>
        /// NotaVendaId and NotaVendaOrigemID both refer to NotaVenda rows, with the matching
        /// references NotaVenda and NotaVendaOrigem below. Setting an id does not load or change
        /// its reference.
        /// </summary>
        public Nullable<int> NotaVendaId { get; set; }
        public Nullable<int> StatusId { get; set; }
        public string Obs { get; set; }
        public Nullable<decimal> Troco { get; set; }
        public Nullable<int> MedicoId { get; set; }
        public Nullable<decimal> ValorAcrescimo { get; set; }
        public Nullable<decimal> ValorVenda { get; set; }
        public Nullable<int> CepId { get; set; }
        public string End_Complemento { get; set; }
        public Nullable<System.DateTime> dt_cancela { get; set; }
        public string mt_cancela { get; set; }
        public string Sicomig { get; set; }
        public Nullable<int> NotaFiscalId { get; set; }
        public Nullable<int> CupomFiscalID { get; set; }
        public Nullable<int> IndicacaoID { get; set; }
        public Nullable<System.DateTime> Dt_Alteracao { get; set; }
        /// <summary>
        /// These flags are three-valued: true, false or null. Compare with == true so that null
        /// counts as not set.
        /// </summary>
        public Nullable<bool> VendaSite { get; set; }
        public Nullable<int> PrecoTabelaId { get; set; }
        public Nullable<decimal> vl_Frete { get; set; }
        public Nullable<decimal> DescontoFrete { get; set; }
        public string dav_numero { get; set; }
        public Nullable<bool> CLIENTE_ESPECIAL { get; set; }
        public Nullable<bool> DEVOLUCAO { get; set; }
        public Nullable<bool> OrcamentoPend { get; set; }
        public Nullable<int> ProtocoloID { get; set; }
        public Nullable<int> NotaVendaOrigemID { get; set; }
        public Nullable<int> telefoneid { get; set; }
        public Nullable<bool> recuperada { get; set; }
        public Nullable<bool> ped_atendido { get; set; }
        public Nullable<bool> FaltaBrinde { get; set; }
        public Nullable<bool> faltaProd { get; set; }
        public Nullable<int> clientecompraid { get; set; }
    
        /// <summary>
        /// cliente and cliente1 are both customers, and PreVendaEntrega and PreVendaEntrega1 are
        /// both delivery sets. The code does not state which id or role matches which. None of
        /// these references is filled or synced automatically.
        /// </summary>
        public virtual cep cep { get; set; }
        public virtual cliente cliente { get; set; }
        public virtual cliente cliente1 { get; set; }
        public virtual ICollection<EnvioStatusPedido> EnvioStatusPedido { get; set; }
        public virtual status status { get; set; }
        public virtual telefone telefone { get; set; }
        public virtual ICollection<Reserva> Reserva { get; set; }
        public virtual ICollection<PreVendaPgto> PreVendaPgto { get; set; }
        public virtual ICollection<FaturaNotas> FaturaNotas { get; set; }
        public virtual loja loja { get; set; }
        public virtual ICollection<RegistraColeta> RegistraColeta { get; set; }
        public virtual vendedor vendedor { get; set; }
        public virtual ICollection<PreVendaProd> PreVendaProd { get; set; }
        public virtual NotaVenda NotaVendaOrigem { get; set; }
        public virtual NotaVenda NotaVenda { get; set; }
        public virtual Protocolo Protocolo { get; set; }
        public virtual ICollection<PreVendaEntrega> PreVendaEntrega { get; set; }
        public virtual ICollection<PreVendaEntrega> PreVendaEntrega1 { get; set; }
        public virtual NotaFiscal NotaFiscal { get; set; }
        public virtual ICollection<DetalheSite> DetalheSite { get; set; }
    }
}
