namespace Mod_Core.Mapeamento
{
    using System.Collections.Generic;
    
    public class telefone
    {
        public telefone()
        {
            // The three sets start empty. Adding the same instance twice keeps one entry, because
            // equality here is by reference.
            this.clientetelefone = new HashSet<clientetelefone>();
            this.PreVendaNota = new HashSet<PreVendaNota>();
            this.NotaVenda = new HashSet<NotaVenda>();
        }
    
        public int Telefoneid { get; set; }
        public string numero { get; set; }
        /// <summary>
        /// cepid is a plain int beside the virtual cep reference, and it reads 0 until set.
        /// </summary>
        public int cepid { get; set; }
        public string end_complemento { get; set; }
        public string Ref_End { get; set; }
    
        public virtual cep cep { get; set; }
        public virtual ICollection<clientetelefone> clientetelefone { get; set; }
        public virtual ICollection<PreVendaNota> PreVendaNota { get; set; }
        public virtual ICollection<NotaVenda> NotaVenda { get; set; }
    }
}
