/*
 * Marked Serializable so that RecuperaInfoController can save it with BinaryFormatter as a form's
 * extra data. Add overwrites the value of an existing key. Each getter returns a fixed fallback
 * when the dictionary or the key is missing: null for objects and strings, false for bool, -1 for
 * numbers. The typed getters use Convert, so a stored value that cannot be converted throws.
 */
using System;
using System.Collections.Generic;

namespace LibBase.Base
{
    [System.SerializableAttribute()]
    public class OutrosDadosMap
    {

        /// <summary>
        /// Stays null until the first Add.
        /// </summary>
        Dictionary<string, object> OutrosDados;

        public void Add(string key, object value)
        {
            if (OutrosDados == null)
                OutrosDados = new Dictionary<string, object>();
            if (OutrosDados.ContainsKey(key))
                OutrosDados[key] = value;
            else
                OutrosDados.Add(key, value);
        }

        public object Get(string key)
        {
            if (OutrosDados == null)
                return null;
            else if (OutrosDados.ContainsKey(key))
                return OutrosDados[key];
            else
                return null;
        }

        /// <summary>
        /// Convert.ToBoolean turns a null value into false and a nonzero number into true. It
        /// accepts the strings "true" and "false" in any case, and any other string throws
        /// FormatException.
        /// </summary>
        public bool GetBool(string key)
        {
            if (OutrosDados == null)
                return false;
            else if (OutrosDados.ContainsKey(key))
                return Convert.ToBoolean(OutrosDados[key]);
            else
                return false;
        }

        /// <summary>
        /// A key stored with a null value makes ToString throw a NullReferenceException.
        /// </summary>
        public string GetStr(string key)
        {
            if (OutrosDados == null)
                return null;
            else if (OutrosDados.ContainsKey(key))
                return OutrosDados[key].ToString();
            else
                return null;
        }

        /// <summary>
        /// -1 stands for a missing map or key, and a stored -1 reads back the same way. Example:
        /// Add("n", "42") then GetInt("n") returns 42.
        /// </summary>
        public int GetInt(string key)
        {
            if (OutrosDados == null)
                return -1;
            else if (OutrosDados.ContainsKey(key))
                return Convert.ToInt32(OutrosDados[key]);
            else
                return -1;
        }

        public decimal GetDec(string key)
        {
            if (OutrosDados == null)
                return -1;
            else if (OutrosDados.ContainsKey(key))
                return Convert.ToDecimal(OutrosDados[key]);
            else
                return -1;
        }

    }
}
