/*
 * Describes one modalidade linked to an optional LojaId, with flags such as Dinheiro, cartao,
 * cheque, Tef, Troco and the Bloqueia rules, a Desconto amount, a cartaoID and a required
 * contasId. It has only auto-properties and no logic. Most flags are Nullable<bool>, so null is a
 * third state next to true and false and must be handled before branching on them.
 */
namespace Mod_Core.Mapeamento
{
    using System;
    
    public class viewModalidadeLoja
    {
        public int ModalidadeID { get; set; }
        public string cd_modalidade { get; set; }
        public string ds_modalidade { get; set; }
        public Nullable<bool> Troco { get; set; }
        public Nullable<bool> cartao { get; set; }
        public Nullable<bool> Dinheiro { get; set; }
        public Nullable<bool> Faturado { get; set; }
        public Nullable<bool> Convenio { get; set; }
        public Nullable<bool> Vale { get; set; }
        public Nullable<bool> Tef { get; set; }
        public Nullable<bool> cheque { get; set; }
        public Nullable<decimal> Desconto { get; set; }
        public Nullable<bool> Automatico { get; set; }
        public Nullable<bool> BloqueiaPromocao { get; set; }
        public Nullable<bool> BloqueiaConvenio { get; set; }
        public Nullable<bool> BloqueiaProduto { get; set; }
        public Nullable<int> cartaoID { get; set; }
        public int contasId { get; set; }
        public string Caracter_ecf { get; set; }
        public Nullable<bool> BloqueiaClienteInativo { get; set; }
        public Nullable<int> LojaId { get; set; }
        public Nullable<bool> Ativo { get; set; }
    }
}
