namespace Mod_Core.Mapeamento
{
    using System;
    
    public class viewListaPreVenda
    {
        public int PreVendaNotaID { get; set; }
        public string Numero { get; set; }
        public Nullable<System.DateTime> Data { get; set; }
        public Nullable<int> clienteId { get; set; }
        /// <summary>
        /// Troco, ValorProduto, ValorDesconto, ValorAcrescimo and ValorVenda are nullable. For
        /// example, ValorProduto 200 minus null ValorDesconto yields null, so replace nulls before
        /// arithmetic.
        /// </summary>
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
        /// <summary>
        /// Telefones is a single string, and the class does not split it into numbers.
        /// </summary>
        public string Telefones { get; set; }
        public string ds_nome { get; set; }
        public string ds_loja { get; set; }
        public string cd_loja { get; set; }
        public string cd_vendedor { get; set; }
        /// <summary>
        /// Pago is a plain int with no range checks in this class. It reads 0 when unset.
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
        /// <summary>
        /// ME, ContribuinteEstadual and pessoaFisica are nullable bools, so null must be handled
        /// apart from false.
        /// </summary>
        public Nullable<bool> ME { get; set; }
        public Nullable<bool> ContribuinteEstadual { get; set; }
        public string InscricaoEstadual { get; set; }
        public Nullable<bool> pessoaFisica { get; set; }
        /// <summary>
        /// Devolucao is a non-nullable bool, so it cannot carry null and reads false by default.
        /// </summary>
        public bool Devolucao { get; set; }
        public string DAV_NUMERO { get; set; }
        public Nullable<int> ProtocoloID { get; set; }
        /// <summary>
        /// separadorid is nullable and sits beside the Separador name string, with no check that
        /// the two agree.
        /// </summary>
        public Nullable<int> separadorid { get; set; }
        public string Separador { get; set; }
        public string PROTOCOLO { get; set; }
    }
}
