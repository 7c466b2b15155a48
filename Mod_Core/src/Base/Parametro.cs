/*
 * Caches parameter values in memory per controller instance, keyed by name and store id. The
 * overloads without a store use store id 0. Each Read method looks for a cached entry; on a miss
 * it fetches the value through the matching ParametrosDal overload, appends an entry and returns
 * it. The typed value fields are separate, so an entry first cached by one Read method keeps
 * default values (null, 0, false) in the other typed fields.
 */
using System.Collections.Generic;
using System.Linq;
using Mod_Core.Dal;

namespace Mod_Core.Base
{
    public class ParametroController
    {
        /// <summary>
        /// The list only grows and is searched linearly. At most one entry is added per name and
        /// store pair, because an entry is added only after the lookup misses.
        /// </summary>
        private List<Parametro> Parametros;

        public ParametroController()
        {
            Parametros = new List<Parametro>();
        }

        public string ReadStr(string nome)
        {
            // For example, ReadStr("X") twice queries ParametrosDal once; the second call finds
            // the entry whose name is "X" and whose LojaId is 0.
            var parametro = Parametros.FirstOrDefault(x => x.Nome == nome && x.LojaId == 0);

            if (parametro == null)
            {
                string valor = ParametrosDal.ReadStr(nome);
                Parametros.Add(new Parametro {Nome = nome, LojaId = 0, ValorString = valor});

                // This finds the entry just added, so parametro is never null past this point.
                parametro = Parametros.First(x => x.Nome == nome && x.LojaId == 0);
            }

            return parametro.ValorString;
        }

        public int ReadInt(string nome)
        {
            var parametro = Parametros.FirstOrDefault(x => x.Nome == nome && x.LojaId == 0);

            if (parametro == null)
            {
                int valor = ParametrosDal.ReadInt(nome);
                Parametros.Add(new Parametro { Nome = nome, LojaId = 0, ValorInt = valor });

                parametro = Parametros.First(x => x.Nome == nome && x.LojaId == 0);
            }


            return parametro.ValorInt;
        }

        public bool ReadBool(string nome)
        {
            var parametro = Parametros.FirstOrDefault(x => x.Nome == nome && x.LojaId == 0);

            if (parametro == null)
            {
                var valor = ParametrosDal.ReadBool(nome);
                Parametros.Add(new Parametro { Nome = nome, LojaId = 0, ValorBool = valor });

                parametro = Parametros.First(x => x.Nome == nome && x.LojaId == 0);
            }


            return parametro.ValorBool;
        }

        /// <summary>
        /// ReadStr(nome, 0) shares the cache entry with ReadStr(nome), even though the two fetch
        /// through different ParametrosDal overloads on a miss.
        /// </summary>
        public string ReadStr(string nome, int lojaId)
        {
            var parametro = Parametros.FirstOrDefault(x => x.Nome == nome && x.LojaId == lojaId);

            if (parametro == null)
            {
                string valor = ParametrosDal.ReadStr(nome, lojaId);
                Parametros.Add(new Parametro { Nome = nome, LojaId = lojaId, ValorString = valor });

                parametro = Parametros.First(x => x.Nome == nome && x.LojaId == lojaId);
            }

            return parametro.ValorString;
        }

        /// <summary>
        /// Caching works as in ReadStr: an entry for the same name and store cached by ReadStr or
        /// ReadBool is returned as is, with ValorInt left at 0.
        /// </summary>
        public int ReadInt(string nome, int lojaId)
        {
            var parametro = Parametros.FirstOrDefault(x => x.Nome == nome && x.LojaId == lojaId);

            if (parametro == null)
            {
                int valor = ParametrosDal.ReadInt(nome, lojaId);
                Parametros.Add(new Parametro { Nome = nome, LojaId = lojaId, ValorInt = valor });

                parametro = Parametros.First(x => x.Nome == nome && x.LojaId == lojaId);
            }

            return parametro.ValorInt;
        }

        public bool ReadBool(string nome, int lojaId)
        {
            var parametro = Parametros.FirstOrDefault(x => x.Nome == nome && x.LojaId == lojaId);

            if (parametro == null)
            {
                var valor = ParametrosDal.ReadBool(nome, lojaId);
                Parametros.Add(new Parametro { Nome = nome, LojaId = lojaId, ValorBool = valor });

                parametro = Parametros.First(x => x.Nome == nome && x.LojaId == lojaId);
            }

            return parametro.ValorBool;
        }

        private class Parametro
        {
            public string Nome {get; set;}
            public string Tipo {get; set;}
            public int LojaId {get; set;}
            public string ValorString {get; set;}
            public int ValorInt {get; set;}
            public bool ValorBool { get; set; }
        }
    }
}
