namespace Mod_Core.Mapeamento
{
    using System;
    
    public class TransferenciaSeq
    {
        public int TransferenciaSeqId { get; set; }
        public Nullable<int> SeqSaida { get; set; }
        public Nullable<int> SeqEntrada { get; set; }
        /// <summary>
        /// lojaID is nullable, so a row may have no store. The loja reference can then be null.
        /// </summary>
        public Nullable<int> lojaID { get; set; }
    
        public virtual loja loja { get; set; }
    }
}
