/*
 * Names one DescontoOrigem through Ds_Desconto and lists the PreVendaProd and NotaVendaProd rows
 * tied to it.
 */
namespace Mod_Core.Mapeamento
{
    using System.Collections;
    using System.Collections.Generic;
    using System.Windows.Forms;

    public class DescontoOrigem
    {
        /// <summary>
        /// Both collections start empty rather than null on new instances.
        /// </summary>
        public DescontoOrigem()
        {
            this.PreVendaProd = new HashSet<PreVendaProd>();
            this.NotaVendaProd = new HashSet<NotaVendaProd>();
        }

        public int DescontoOrigemId { get; set; }
        public string Ds_Desconto { get; set; }

        public virtual ICollection<PreVendaProd> PreVendaProd { get; set; }
        public virtual ICollection<NotaVendaProd> NotaVendaProd { get; set; }
    }
}
