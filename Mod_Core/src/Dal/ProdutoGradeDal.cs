/*
 * Finds produto_grade rows by id, grade code, EAN, supplier code or the parent product's reference
 * fields, joining ProdutoEan, ProdutoFornecedor or Produto as needed. Each lookup except GetAll
 * returns one row via FirstOrDefault: null when nothing matches, and an unordered first pick when
 * several rows match.
 */
namespace Mod_Core.Dal;

using Mod_Core.Mapeamento;

using System.Linq;

public class ProdutoGradeDal
{
    public static IQueryable<produto_grade> GetAll(Entities db)
    {
        var pgs = from pg in db.produto_grade select pg;
        return pgs;
    }
    public static produto_grade GetByProdutoGradeId(int produtoGradeId, Entities db)
    {
        var pg = (from p in db.produto_grade
                  where p.produto_gradeID == produtoGradeId
                  select p).FirstOrDefault();
        return pg;
    }

    public static produto_grade GetByCdFornecedor(string cdFornecedor, int fornecedorId, Entities db)
    {
        // Produto_gradeID is cast to int? because the join needs matching types; links whose
        // Produto_Gradeid is null never match.
        var pg = (from p in db.produto_grade
                  join f in db.ProdutoFornecedor on (int?)p.produto_gradeID equals f.Produto_Gradeid 
                  where f.cd_ProdutoFornecedor == cdFornecedor && f.FornecedorId == fornecedorId
                  select p).FirstOrDefault();
        return pg;
    }

    public static produto_grade GetByCdRef(string cdRef, Entities db)
    {
        // A product can have several grades, so this returns just one of the grades whose product
        // has this cd_ref.
        var pg = (from pg1 in db.produto_grade
                  join p in db.Produto on pg1.produtoID equals p.produtoID
                  where p.cd_ref == cdRef
                  select pg1).FirstOrDefault();
        return pg;
    }

    public static produto_grade GetByCdGrade(string cdGrade, Entities db)
    {
        var pg = (from p in db.produto_grade
                  where p.cd_grade == cdGrade
                  select p).FirstOrDefault();
        return pg;
    }
    public static produto_grade GetByEan(string ean, Entities db)
    {
        var pg = (from p in db.produto_grade
                  join pe in db.ProdutoEan on p.produto_gradeID equals pe.produto_gradeID
                  where pe.EAN == ean
                  select p).FirstOrDefault();
        return pg;
    }

    public static produto_grade GetByReferencia(string referencia, Entities db)
    {
        // Works like GetByCdRef, but matches on the Produto.Ref column instead of cd_ref.
        var pg = (from pg1 in db.produto_grade
                  join p in db.Produto on pg1.produtoID equals p.produtoID
                  where p.Ref == referencia
                  select pg1).FirstOrDefault();
        return pg;
    }
}
