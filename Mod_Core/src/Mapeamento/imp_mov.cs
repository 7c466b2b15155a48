namespace Mod_Core.Mapeamento
{
    using System;
    
    public partial class imp_mov
    {
        /// <summary>
        /// Each row holds one imported file for a store. lojaID is required, and the sale link is
        /// optional.
        /// </summary>
        public int imp_movid { get; set; }
        public int lojaID { get; set; }
        public string nome_arquivo { get; set; }
        public System.DateTime data { get; set; }
        public string usuario { get; set; }
        public string arquivo_texto { get; set; }
        /// <summary>
        /// Bytes is nullable and is not derived from arquivo_texto, so the two can disagree.
        /// </summary>
        public Nullable<int> Bytes { get; set; }
        public Nullable<int> notavendaid { get; set; }
    
        public virtual loja loja { get; set; }
    }
}
