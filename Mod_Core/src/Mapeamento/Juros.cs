namespace Mod_Core.Mapeamento
{
    using System;
    
    public partial class Juros
    {
        public int JurosId { get; set; }
        public System.DateTime Data { get; set; }
        public Nullable<bool> Multa { get; set; }
        public Nullable<decimal> PercMulta { get; set; }
        /// <summary>
        /// Named Juros1 because C# forbids a member sharing its enclosing type's name.
        /// </summary>
        public Nullable<bool> Juros1 { get; set; }
        public Nullable<decimal> PercJuros { get; set; }
        public Nullable<int> Dia_juros { get; set; }
        public Nullable<bool> CapJuros { get; set; }
        public Nullable<bool> Cap_m { get; set; }
    }
}
