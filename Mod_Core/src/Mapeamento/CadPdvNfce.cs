/*
 * Data class for one PDV setup row holding number, serie, server, user, password and database
 * strings, a Configurado flag, a document number, and optional links to a loja and a Natureza.
 */
namespace Mod_Core.Mapeamento
{
    using System;
    
    public partial class CadPdvNfce
    {
        public int CadPdvNfceId { get; set; }
        public string NumeroPdv { get; set; }
        public string Serie { get; set; }
        public string Servidor { get; set; }
        public string Usuario { get; set; }
        public string Senha { get; set; }
        public string Banco { get; set; }
        /// <summary>
        /// Configurado and NumDoc are non-nullable, so a new instance starts with false and 0.
        /// </summary>
        public bool Configurado { get; set; }
        public Nullable<int> NaturezaID { get; set; }
        public Nullable<int> lojaID { get; set; }
        public string Obs_Fiscal { get; set; }
        public string BancoMenu { get; set; }
        public int NumDoc { get; set; }
    
        public virtual loja loja { get; set; }
        public virtual Natureza Natureza { get; set; }
    }
}
