namespace Mod_Core.Mapeamento
{
    using System.Collections.Generic;
    
    public class Representante
    {
        public Representante()
        {
            // The HashSet starts empty, so callers can add or enumerate without a null check.
            // These classes do not override Equals, so adding the same instance twice keeps one
            // entry.
            this.fornecedor = new HashSet<fornecedor>();
        }
    
        public int Representanteid { get; set; }
        public string cd_representante { get; set; }
        public string nome { get; set; }
        public string Telefone { get; set; }
        public string Celular { get; set; }
        public string email { get; set; }
        public string ObsRepresentante { get; set; }
        /// <summary>
        /// cepid is a plain int beside the virtual cep reference, and nothing in this class keeps
        /// the two in step. An unset cepid is 0.
        /// </summary>
        public int cepid { get; set; }
        public string End_Complemento { get; set; }
        public string Comercial { get; set; }
    
        public virtual cep cep { get; set; }
        public virtual ICollection<fornecedor> fornecedor { get; set; }
    }
}
