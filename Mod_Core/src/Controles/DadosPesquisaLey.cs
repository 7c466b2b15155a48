/*
 * Carries a list of strings that starts empty, so callers can add items right after construction.
 */
using System.Collections.Generic;

namespace Mod_Core.Controles
{
    public class DadosPesquisaLey
    {
        public List<string> ComboList;

        public DadosPesquisaLey()
        {
            ComboList = new List<string>();
        }
    }
}
