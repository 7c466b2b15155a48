namespace Mod_Core.Mapeamento
{
    public class TabelaLoja
    {
        public int TabelaLojaID { get; set; }
        /// <summary>
        /// Both ids are plain ints that read 0 until set.
        /// </summary>
        public int PrecoTabelaId { get; set; }
        public int lojaID { get; set; }
    
        public virtual loja loja { get; set; }
        public virtual PrecoTabela PrecoTabela { get; set; }
    }
}
