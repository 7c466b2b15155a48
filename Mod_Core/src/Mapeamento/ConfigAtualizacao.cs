/*
 * Holds update settings for one store and station: a count of days, import and back-office flags,
 * a mode, a schedule and a periodicity. It also carries a log of update runs, which starts as an
 * empty set.
 */
using System;
using System.Collections.Generic;

namespace Mod_Core.Mapeamento
{
    public class ConfigAtualizacao
    {
        public ConfigAtualizacao()
        {
            this.AtualizacaoLog = new HashSet<AtualizacaoLog>();
        }

        public int ConfigAtualizacaoId { get; set; }
        public int LojaId { get; set; }
        public int QtdDiasAtu { get; set; }
        public bool Importacao { get; set; }
        public bool Retaguarda { get; set; }
        public string Modo { get; set; }
        /// <summary>
        /// Agendamento is non-nullable, so an instance where it was never set holds
        /// DateTime.MinValue rather than null.
        /// </summary>
        public System.DateTime Agendamento { get; set; }
        public int PeriodicidadeId { get; set; }
        public int EstacaoId { get; set; }
    
        public virtual Estacao Estacao { get; set; }
        public virtual loja loja { get; set; }
        public virtual Periodicidade Periodicidade { get; set; }
        public virtual ICollection<AtualizacaoLog> AtualizacaoLog { get; set; }
    }
}
