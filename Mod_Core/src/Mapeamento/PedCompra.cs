/*
 * Holds one PedCompra row with its scalar values, a loja reference, two fornecedor references and
 * three child collections. Nullable members may be left empty, while plain int members such as
 * Frete, fornecedorID and lojaID read 0 until they are set.
 */
using System;
using System.Collections.Generic;

namespace Mod_Core.Mapeamento
{
    public class PedCompra
    {
        public PedCompra()
        {
            // Each set starts empty, so children can be added to a new instance without a null
            // check. PedCompraCotacao, PedCompraFP and PedCompraPrd do not override Equals, so
            // these sets compare by reference: one object added twice is kept once, but two
            // objects with the same id are both kept.
            this.PedCompraCotacao = new HashSet<PedCompraCotacao>();
            this.PedCompraFP = new HashSet<PedCompraFP>();
            this.PedCompraPrd = new HashSet<PedCompraPrd>();
        }
    
        public int PedCompraId { get; set; }
        public string NumeroInterno { get; set; }
        public Nullable<System.DateTime> Data { get; set; }
        public Nullable<int> PrazoEntrega { get; set; }
        public string ObsPedido { get; set; }
        public Nullable<decimal> ValorProduto { get; set; }
        public Nullable<decimal> TotalIpi { get; set; }
        public Nullable<decimal> ValorTotalPedido { get; set; }
        public int Frete { get; set; }
        public int fornecedorID { get; set; }
        public int lojaID { get; set; }
        public Nullable<int> TransportadoraID { get; set; }
        public Nullable<bool> PedidoFinalizado { get; set; }
        public string NumeroFornecedor { get; set; }
    
        public virtual ICollection<PedCompraCotacao> PedCompraCotacao { get; set; }
        public virtual ICollection<PedCompraFP> PedCompraFP { get; set; }
        public virtual ICollection<PedCompraPrd> PedCompraPrd { get; set; }
        public virtual loja loja { get; set; }
        public virtual fornecedor fornecedor { get; set; }
        public virtual fornecedor fornecedor1 { get; set; }
    }
}
