/*
 * Carries one row of a PreVenda reservation listing: sale header values, customer address, seller,
 * the ReservaLojaId and EntregaLojaId stores, status text and separador and protocolo fields, all
 * flattened into one object. It has only get/set auto-properties, so nothing is computed and no
 * call order applies. Dt_Reserva, StatusPrdId, ReservaId, Pago, lojaID and PreVendaNotaID are
 * plain value types that always hold a value, while the Nullable<T> members may be empty.
 */
namespace Mod_Core.Mapeamento
{
    using System;
    
    public class viewListaPreVendaReserva
    {
        public Nullable<System.DateTime> Data { get; set; }
        public string Numero { get; set; }
        public Nullable<decimal> ValorProduto { get; set; }
        public Nullable<decimal> ValorDesconto { get; set; }
        public string Nome { get; set; }
        public string telefones { get; set; }
        public string Vendedor { get; set; }
        public int lojaID { get; set; }
        /// <summary>
        /// ReservaLojaId and EntregaLojaId are separate nullable ids, so they can differ or be null
        /// independently; cd_lojaEntrega and ds_lojaEntrega carry text that goes with the second.
        /// </summary>
        public Nullable<int> ReservaLojaId { get; set; }
        public int PreVendaNotaID { get; set; }
        public Nullable<int> StatusId { get; set; }
        public Nullable<int> vendedorID { get; set; }
        public int StatusPrdId { get; set; }
        public string ds_loja { get; set; }
        public int ReservaId { get; set; }
        public string cd_loja { get; set; }
        public Nullable<int> EntregaLojaId { get; set; }
        public Nullable<int> clienteId { get; set; }
        public string cep { get; set; }
        public string Logradouro { get; set; }
        public string Bairro { get; set; }
        public string ds_cidade { get; set; }
        public string End_Complemento { get; set; }
        public Nullable<decimal> Troco { get; set; }
        public string cd_ddd { get; set; }
        public string cd_uf { get; set; }
        public string cd_cliente { get; set; }
        public string cd_vendedor { get; set; }
        public string Obs { get; set; }
        public string CNPJ_CPF { get; set; }
        /// <summary>
        /// Dt_Reserva is a non-nullable DateTime, so an instance built without setting it holds
        /// DateTime.MinValue rather than null.
        /// </summary>
        public System.DateTime Dt_Reserva { get; set; }
        public int Pago { get; set; }
        public string cd_lojaEntrega { get; set; }
        public string ds_lojaEntrega { get; set; }
        public string cd_cliArea { get; set; }
        public string ds_cliArea { get; set; }
        public string ds_status { get; set; }
        public Nullable<System.DateTime> Dt_entrega { get; set; }
        public Nullable<System.DateTime> dt_cadastro { get; set; }
        public string CodigoPedidoClienteVertis { get; set; }
        public string Id_OrderVertis { get; set; }
        public string Transportadora { get; set; }
        public Nullable<int> fornecedorID { get; set; }
        public string DAV_NUMERO { get; set; }
        public Nullable<int> ProtocoloID { get; set; }
        public Nullable<int> separadorid { get; set; }
        public string Separador { get; set; }
        public string PROTOCOLO { get; set; }
        public string InscricaoEstadual { get; set; }
        public Nullable<int> NotaFiscalId { get; set; }
    }
}
