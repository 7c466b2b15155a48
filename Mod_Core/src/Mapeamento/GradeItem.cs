namespace Mod_Core.Mapeamento
{
    using System.Collections.Generic;
    
    public partial class GradeItem
    {
        public GradeItem()
        {
            this.ProdutoGradeDetalhe = new HashSet<ProdutoGradeDetalhe>();
        }
    
        public int GradeItemId { get; set; }
        public string cd_item { get; set; }
        public string ds_item { get; set; }
        public int ordem { get; set; }
        /// <summary>
        /// Nothing here keeps GradeID in step with Grade.
        /// </summary>
        public int GradeID { get; set; }
    
        public virtual Grade Grade { get; set; }
        public virtual ICollection<ProdutoGradeDetalhe> ProdutoGradeDetalhe { get; set; }
    }
}
