/*
 * Stores named values in a Hashtable that is created on the first insert. Each key is lowercased
 * and trimmed on every call, so "Nome " and "nome" refer to the same entry. Lookups and removals
 * treat a table that was never created as empty. Inserting over an existing key replaces the value
 * only when the new value has the same runtime type as the stored one.
 */
using System;
using System.Collections.Generic;
using System.Collections;

namespace LibBase.Base
{
    public class AtributosMap : IAtributosMap
    {
        private Hashtable atributos;

        public object Buscar(string key)
        {
            key = key.ToLower().Trim();
            
            if (atributos == null)
                return null;
            else
                if (atributos.ContainsKey(key))
                    return atributos[key];
                else
                    return null;
        }

        public void Inserir(string key, object value)
        {
            key = key.ToLower().Trim();

            if (atributos == null)
                atributos = new Hashtable();

            if (!atributos.ContainsKey(key))
                atributos.Add(key, value);
            else
            {
                // Storing an int over a key that holds a string throws. A null value, new or
                // stored, makes GetType throw NullReferenceException.
                if (atributos[key].GetType() == value.GetType())
                    atributos[key] = value;
                else
                    throw new Exception("O atributo inserido já existe em outro tipo de dados");
            }
        }

        public void Remover(string key)
        {
            key = key.ToLower().Trim();
            
            if (atributos == null)
                return;
            else
                if (atributos.ContainsKey(key))
                    atributos.Remove(key);
        }
    }
}
