namespace Mod_Core.Mapeamento
{
    using System;
    using System.Collections.Generic;
    
    public partial class inventario
    {
        public inventario()
        {
            this.inventarioPrd = new HashSet<inventarioPrd>();
        }
    
        public int inventarioID { get; set; }
        public System.DateTime data { get; set; }
        public string Usuario_Fecha { get; set; }
        public int lojaID { get; set; }
        public string Obs { get; set; }
        /// <summary>
        /// Nullable, so an inventario may exist with ProdMovDoc left null.
        /// </summary>
        public Nullable<int> prodmovdocid { get; set; }
    
        public virtual ICollection<inventarioPrd> inventarioPrd { get; set; }
        public virtual loja loja { get; set; }
        public virtual ProdMovDoc ProdMovDoc { get; set; }
    }
}
