/*
 * Stores named values in a dictionary where lookups and removals compare keys after applying Up to
 * both sides. Inserir first removes every entry that matches after Up, so one value remains per
 * matching key, stored under the spelling of the last insert. Each call scans every entry.
 */
using LibBase.Util;
using System;
using System.Collections.Generic;
using System.Linq;

namespace LibBase.Base
{
    public class AtributosMap : IAtributosMap
    {
        Dictionary<String, Object> _MAP;

        private void Inicializar()
        {
            if (_MAP == null)
                _MAP = new Dictionary<string, object>();
        }

        public AtributosMap()
        {
            this.Inicializar();
        }

        public object Buscar(string key)
        {
            this.Inicializar();

            var lcKey = key.Up();
            // When nothing matches, FirstOrDefault yields a default pair whose Value is null, so a
            // missing key returns null.
            var valor = (_MAP.Where(x => x.Key.Up() == lcKey).FirstOrDefault().Value);
            return valor;
        }

        public void Inserir(string key, object value)
        {
            this.Inicializar();

            // Removing first keeps Add from throwing when a matching key is already present.
            Remover(key);
            _MAP.Add(key, value);
        }

        public void Remover(string key)
        {
            this.Inicializar();

            var lcKey = key.Up();
            _MAP.Where(x => x.Key.Up() == lcKey).Select(x => x.Key).ToList()
                .ForEach(k => _MAP.Remove(k));
        }
    }
}
