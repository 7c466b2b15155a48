/*
 * NumeroNota holds a numbering row for a loja: the number, date and series, plus an optional
 * fatura flag, orcamento number and lot number.
 */
namespace Mod_Core.Mapeamento
{
    using System;

    public class NumeroNota
    {
        public int NumeroNotaId { get; set; }
        /// <summary>
        /// In C# a member cannot share its enclosing type's name, so this property cannot be called
        /// NumeroNota and carries the suffix instead.
        /// </summary>
        public int NumeroNota1 { get; set; }
        public int Lojaid { get; set; }
        public System.DateTime Data { get; set; }
        public string Serie { get; set; }
        public Nullable<bool> Fatura { get; set; }
        public Nullable<int> NumeroOrca { get; set; }
        public Nullable<int> numeroLoteRec { get; set; }
    
        public virtual loja loja { get; set; }
    }
}
