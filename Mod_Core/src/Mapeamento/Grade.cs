namespace Mod_Core.Mapeamento
{
    using System;
    using System.Collections.Generic;
    
    public partial class Grade
    {
        public Grade()
        {
            this.GradeItem = new HashSet<GradeItem>();
            this.ProdutoGradeDetalhe = new HashSet<ProdutoGradeDetalhe>();
        }
    
        public int GradeID { get; set; }
        public string cd_grade { get; set; }
        public string ds_grade { get; set; }
        /// <summary>
        /// Null is a third state beside true and false, and reading .Value throws on null.
        /// </summary>
        public Nullable<bool> MesmoPreco { get; set; }
        public Nullable<bool> GradeUnica { get; set; }
    
        public virtual ICollection<GradeItem> GradeItem { get; set; }
        public virtual ICollection<ProdutoGradeDetalhe> ProdutoGradeDetalhe { get; set; }
    }
}
