namespace Mod_Core.Mapeamento
{
    using System;
    
    /// <summary>
    /// One row per auxiliary database, keyed by Sistema (the connection name it is registered under).
    /// </summary>
    public partial class BaseAuxiliar
    {
        public int BaseAuxiliarId { get; set; }
        public string Sistema { get; set; }
        public string Servidor { get; set; }
        public string BaseDados { get; set; }
        public string Usuario { get; set; }
        public string Senha { get; set; }
    }
}
