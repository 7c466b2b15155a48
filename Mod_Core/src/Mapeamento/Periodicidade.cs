/*
 * Holds seven independent bool flags, one per day name, plus an int Dia. It lists the
 * ConfigAtualizacao rows linked to it in a set that the constructor creates empty.
 */
using System.Collections.Generic;

namespace Mod_Core.Mapeamento
{
    public class Periodicidade
    {
        public Periodicidade()
        {
            this.ConfigAtualizacao = new HashSet<ConfigAtualizacao>();
        }
    
        public int PeriodicidadeId { get; set; }
        public bool Segunda { get; set; }
        public bool Terca { get; set; }
        public bool Quarta { get; set; }
        public bool Quinta { get; set; }
        public bool Sexta { get; set; }
        public bool Sabado { get; set; }
        public bool Domingo { get; set; }
        /// <summary>
        /// A plain int, so it reads 0 when never set, and nothing here ties it to the day flags.
        /// </summary>
        public int Dia { get; set; }
    
        public virtual ICollection<ConfigAtualizacao> ConfigAtualizacao { get; set; }
    }
}
