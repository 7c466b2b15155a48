/*
 * Plain data class for one log record: an integer id, optional dates, text fields, an optional
 * success flag and error text, and references to a ConfigAtualizacao and an Estacao beside
 * nullable id fields of the same names.
 */
namespace Mod_Core.Mapeamento
{
    using System;
    
    public partial class AtualizacaoLog
    {
        public int AtualizacaoLogId { get; set; }
        public Nullable<System.DateTime> DataAtualizacao { get; set; }
        public Nullable<System.DateTime> DataInicial { get; set; }
        public Nullable<System.DateTime> DataFinal { get; set; }
        public string Base { get; set; }
        public Nullable<int> EstacaoId { get; set; }
        public string Modulo { get; set; }
        public Nullable<bool> Sucesso { get; set; }
        public string Erro { get; set; }
        public Nullable<int> ConfigAtualizacaoId { get; set; }
    
    
        public virtual ConfigAtualizacao ConfigAtualizacao { get; set; }
        public virtual Estacao Estacao { get; set; }
    }
}
