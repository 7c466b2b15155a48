/*
 * Joins a produto_grade to a GradeItem and a Grade. All three ids are required ints that read 0
 * when unset, and the class holds a reference of each type.
 */
namespace Mod_Core.Mapeamento
{
    public class ProdutoGradeDetalhe
    {
        public int ProdutoGradeDetalheID { get; set; }
        public int produto_gradeID { get; set; }
        public int GradeItemId { get; set; }
        public int GradeID { get; set; }
    
        public virtual Grade Grade { get; set; }
        public virtual GradeItem GradeItem { get; set; }
        public virtual produto_grade produto_grade { get; set; }
    }
}
