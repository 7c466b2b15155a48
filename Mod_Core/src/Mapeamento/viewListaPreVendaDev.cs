/*
 * Carries one row of a PreVenda listing in which customer, address, store, seller and
 * fiscal-document fields sit side by side in one flat object, with no navigation properties and no
 * behaviour. Every member is a get/set auto-property, so there is no shared state and no call
 * order; whoever reads the source sets each value directly. The Nullable<T> members may come back
 * empty and need HasValue or ?? before use. The plain int and bool members always hold a value and
 * fall back to 0 or false when nothing sets them.
 */
namespace Mod_Core.Mapeamento
{
    using System;
    
    public class viewListaPreVendaDev
    {
        public int PreVendaNotaID { get; set; }
        public string Numero { get; set; }
        public Nullable<System.DateTime> Data { get; set; }
        public Nullable<int> clienteId { get; set; }
        public Nullable<decimal> Troco { get; set; }
        public Nullable<decimal> ValorProduto { get; set; }
        public Nullable<decimal> ValorDesconto { get; set; }
        public int lojaID { get; set; }
        public string cep { get; set; }
        public string Logradouro { get; set; }
        public string Bairro { get; set; }
        public string ds_cidade { get; set; }
        public string cd_ddd { get; set; }
        public string cd_uf { get; set; }
        public string cd_cliente { get; set; }
        public string Nome { get; set; }
        public string End_Complemento { get; set; }
        public Nullable<int> StatusId { get; set; }
        public string Telefones { get; set; }
        public string ds_nome { get; set; }
        public string ds_loja { get; set; }
        public string cd_loja { get; set; }
        public string cd_vendedor { get; set; }
        /// <summary>
        /// Pago is an int, not a bool, so any test on it compares numbers; a new instance starts at
        /// 0.
        /// </summary>
        public int Pago { get; set; }
        public Nullable<int> vendedorID { get; set; }
        public string Obs { get; set; }
        public Nullable<int> NotaVendaId { get; set; }
        public Nullable<decimal> ValorAcrescimo { get; set; }
        public Nullable<decimal> ValorVenda { get; set; }
        public string CNPJ_CPF { get; set; }
        public string cd_cliArea { get; set; }
        public string ds_cliArea { get; set; }
        public Nullable<int> CliAreaId { get; set; }
        public string fantasia { get; set; }
        public string Sicomig { get; set; }
        public Nullable<System.DateTime> dt_cadastro { get; set; }
        public string cd_uf_loja { get; set; }
        public Nullable<int> NotaFiscalId { get; set; }
        public Nullable<int> CupomFiscalID { get; set; }
        public Nullable<bool> ME { get; set; }
        public Nullable<bool> ContribuinteEstadual { get; set; }
        public string InscricaoEstadual { get; set; }
        public Nullable<bool> pessoaFisica { get; set; }
        public bool Devolucao { get; set; }
        public string DAV_NUMERO { get; set; }
        public Nullable<System.DateTime> dt_cancela { get; set; }
    }
}
