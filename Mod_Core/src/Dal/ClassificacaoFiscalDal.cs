/*
 * Declares an empty data-access class with only a parameterless constructor.
 */
using Mod_Core.Mapeamento;
using System.Linq.Expressions;
using System.Data.Entity;

namespace Mod_Core.Dal
{
    public class ClassificacaoFiscalDal
    {
        public ClassificacaoFiscalDal()
        {

        }
    }
}
