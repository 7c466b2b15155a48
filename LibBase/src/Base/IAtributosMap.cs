/*
 * Free-form key-value contract, implemented by AtributosMap.
 */
using System;

namespace LibBase.Base
{
    public interface IAtributosMap
    {
        Object Buscar(String key);
        void Inserir(String key, object value);
        void Remover(String key);
    }
}
