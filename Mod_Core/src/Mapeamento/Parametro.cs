/*
 * Parametro defines a named setting inside a Sessao, with a default value as a string, a list of
 * allowed values and a comment. It also has three collections of overriding values: global, per
 * loja and per Estacao.
 */
namespace Mod_Core.Mapeamento
{
    using System.Collections.Generic;

    public class Parametro
    {
        /// <summary>
        /// The three override sets start empty, so a new Parametro can be filled without null
        /// checks. How the default and the overrides are chosen between is not decided in this
        /// class.
        /// </summary>
        public Parametro()
        {
            this.ParametroGlobal = new HashSet<ParametroGlobal>();
            this.ParametroLoja = new HashSet<ParametroLoja>();
            this.ParametroEstacao = new HashSet<ParametroEstacao>();
        }
    
        public int ParametroId { get; set; }
        public string Sessao { get; set; }
        public string Nome { get; set; }
        public string ValorDefault { get; set; }
        public string ValoresPossiveis { get; set; }
        public string Comentario { get; set; }
    
        public virtual ICollection<ParametroGlobal> ParametroGlobal { get; set; }
        public virtual ICollection<ParametroLoja> ParametroLoja { get; set; }
        public virtual ICollection<ParametroEstacao> ParametroEstacao { get; set; }
    }
}
