/*
 * Carries the fields of one cheque as a plain container of settable properties, with no
 * validation, defaults or behaviour of its own.
 */
namespace Mod_Core.Forms.Vendas {
    using System;

    public class ChequeDados {
        public decimal Valor { get; set; }
        public string Serie { get; set; }
        public string Cheque { get; set; }
        public string Ddd { get; set; }
        public string Telefone { get; set; }
        /// <summary>
        /// A value type, so an unset instance holds DateTime.MinValue rather than null; Emissao
        /// behaves the same way.
        /// </summary>
        public DateTime Vencimento { get; set; }
        public string CpfCnpj { get; set; }
        public int BancoId { get; set; }
        public string Agencia { get; set; }
        public string Conta { get; set; }
        public string Dv { get; set; }
        public DateTime Emissao { get; set; }
        public string Cidade { get; set; }
        public string Uf { get; set; }
        public string FormaPgto { get; set; }
        public string Obs { get; set; }
        public string Emitente { get; set; }
    }
}
