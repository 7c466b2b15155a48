/*
 * Describes one Estacao by name, active flag, last access time and address, version strings, SPID
 * and LOGIN, optionally tied to a loja. It also owns its ParametroEstacao, ConfigAtualizacao and
 * AtualizacaoLog rows.
 */
namespace Mod_Core.Mapeamento
{
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;

    public class Estacao
    {
        /// <summary>
        /// All three collections start empty on new instances.
        /// </summary>
        public Estacao()
        {
            this.ParametroEstacao = new HashSet<ParametroEstacao>();
            this.ConfigAtualizacao = new HashSet<ConfigAtualizacao>();
            this.AtualizacaoLog = new HashSet<AtualizacaoLog>();
        }

        public int EstacaoId { get; set; }
        /// <summary>
        /// LojaId is nullable, so an Estacao may have no loja; Ativo is a plain bool and defaults
        /// to false.
        /// </summary>
        public Nullable<int> LojaId { get; set; }
        public string NomeEstacao { get; set; }
        public bool Ativo { get; set; }
        public Nullable<System.DateTime> dt_UltimoAcesso { get; set; }
        public string ip_UltimoAcesso { get; set; }
        public string VersaoGwNet { get; set; }
        public string VersaoPdvNet { get; set; }
        public int SPID { get; set; }
        public string LOGIN { get; set; }

        public virtual ICollection<ParametroEstacao> ParametroEstacao { get; set; }
        public virtual loja loja { get; set; }
        public virtual ICollection<ConfigAtualizacao> ConfigAtualizacao { get; set; }
        public virtual ICollection<AtualizacaoLog> AtualizacaoLog { get; set; }
    }
}
