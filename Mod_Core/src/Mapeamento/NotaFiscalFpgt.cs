/*
 * Holds one NotaFiscalFpgt row for a NotaFiscal with its duplicata number, due date and value,
 * plus cheque and cartaoVenda collections. An OutrosDados dictionary carries extra key/value pairs
 * through add, remove and get helpers; it stays null until the first add or an explicit set.
 */
namespace Mod_Core.Mapeamento
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Windows.Forms;

    public class NotaFiscalFpgt
    {
        private Dictionary<string, object> _OutrosDados;
        public Dictionary<string, object> OutrosDados
        {
            set
            {
                this._OutrosDados = value;
            }
            get
            {
                return _OutrosDados;
            }
        }

        /// <summary>
        /// Inserts or overwrites the value for a key; a null key throws ArgumentNullException from
        /// the dictionary.
        /// </summary>
        public void AddOutrosDados(string key, object value)
        {
            if (OutrosDados == null)
                OutrosDados = new Dictionary<string, object>();

            if (OutrosDados.ContainsKey(key))
                OutrosDados[key] = value;
            else
                OutrosDados.Add(key, value);
        }

        /// <summary>
        /// Does nothing when the dictionary is null or lacks the key, and never creates the
        /// dictionary.
        /// </summary>
        public void RemoveOutrosDados(string Key)
        {
            if (OutrosDados == null)
                return;

            if (OutrosDados.ContainsKey(Key))
                OutrosDados.Remove(Key);
        }

        /// <summary>
        /// Yields null for a missing key and for a stored null alike.
        /// </summary>
        public object GetOutrosDados(string key)
        {
            if (OutrosDados == null)
                return null;

            if (OutrosDados.ContainsKey(key))
                return OutrosDados[key];
            else
                return null;
        }

        public NotaFiscalFpgt()
        {
            this.cheque = new HashSet<cheque>();
            this.cartaoVenda = new HashSet<cartaoVenda>();
        }

        public int NotaFiscalFpgtId { get; set; }
        public int NotaFiscalId { get; set; }
        /// <summary>
        /// This duplicata is an int value, not a reference to the duplicata type.
        /// </summary>
        public int duplicata { get; set; }
        public Nullable<System.DateTime> dt_venc { get; set; }
        public Nullable<decimal> valor_duplicata { get; set; }

        public virtual ICollection<cheque> cheque { get; set; }
        public virtual NotaFiscal NotaFiscal { get; set; }
        public virtual ICollection<cartaoVenda> cartaoVenda { get; set; }
    }
}
