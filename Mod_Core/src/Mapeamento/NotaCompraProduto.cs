/*
 * Holds the values of one purchase line record, with no logic beyond storing them. Its numbers are
 * mostly nullable, so "not set" stays distinct from zero, and each integer id sits beside an
 * object reference of the related type. A string-keyed dictionary holds extra values that have no
 * property of their own; the three OutrosDados methods create, replace, remove and read those
 * entries.
 */
namespace Mod_Core.Mapeamento
{
    using System;
    using System.Collections.Generic;
    
    public class NotaCompraProduto
    {
        /// <summary>
        /// Null until AddOutrosDados runs or a caller assigns it. The setter is public, so the
        /// dictionary may also be replaced or set back to null, and every helper below checks for
        /// null first. Keys use the default string comparer, so they are case-sensitive: "Lote" and
        /// "lote" are two entries.
        /// </summary>
        public Dictionary<string, object> OutrosDados { get; set; }

        /// <summary>
        /// Works as an insert-or-replace. Adding "x"→1 and then "x"→2 leaves one entry holding 2,
        /// where a bare Dictionary.Add would throw on the second call. A null key makes ContainsKey
        /// throw ArgumentNullException, and by then the empty dictionary has already been created.
        /// </summary>
        public void AddOutrosDados(string key, object value)
        {
            if (OutrosDados == null)
                OutrosDados = new Dictionary<string, object>();
            if (OutrosDados.ContainsKey(key))
                OutrosDados[key] = value;
            else
                OutrosDados.Add(key, value);
        }

        /// <summary>
        /// Does nothing when the dictionary is null or lacks the key, so callers need no check
        /// first. A null key still throws.
        /// </summary>
        public void RemoveOutrosDados(string Key)
        {
            if (OutrosDados == null)
                return;
            if (OutrosDados.ContainsKey(Key))
                OutrosDados.Remove(Key);
        }

        /// <summary>
        /// Returns null both for an absent key and for a key stored with a null value. Use
        /// OutrosDados.ContainsKey to tell the two apart.
        /// </summary>
        public object GetOutrosDados(string key)
        {
            if (OutrosDados == null)
                return null;
            else if (OutrosDados.ContainsKey(key))
                return OutrosDados[key];
            else return null;
        }

        /// <summary>
        /// Both collections start empty so items can be added at once. The single references, such
        /// as NotaCompra, stay null until assigned.
        /// </summary>
        public NotaCompraProduto()
        {
            this.ReservaPrd = new HashSet<ReservaPrd>();
            this.TransferenciaPrd = new HashSet<TransferenciaPrd>();
        }
    
        /// <summary>
        /// This id, NotaCompraId, produto_gradeID and cfopId are plain int and read 0 on a new
        /// object, whereas the other numeric values start as null.
        /// </summary>
        public int notaCompraProdutoId { get; set; }
        /// <summary>
        /// Arithmetic on nullable decimals gives null if either side is null. For example, Qtd 3
        /// times a null custo_u is null, not 0, so use GetValueOrDefault where a number is
        /// required.
        /// </summary>
        public Nullable<decimal> Qtd { get; set; }
        public Nullable<decimal> custo_u { get; set; }
        public Nullable<decimal> DescontoTotal { get; set; }
        public string codFor { get; set; }
        public string cst { get; set; }
        public string unidade { get; set; }
        public Nullable<decimal> valor_total { get; set; }
        public Nullable<int> icms { get; set; }
        public Nullable<int> ipi { get; set; }
        public Nullable<decimal> valorIpi { get; set; }
        public int NotaCompraId { get; set; }
        public int produto_gradeID { get; set; }
        public int cfopId { get; set; }
        public Nullable<int> ProdutoFornecedorId { get; set; }
        public string cd_classificacaoIPI { get; set; }
        public Nullable<decimal> mult_estoque { get; set; }
        public Nullable<decimal> OutrasDespesas { get; set; }
        /// <summary>
        /// This string takes the name cfop, so the reference of type cfop below has to be named
        /// cfop1.
        /// </summary>
        public string cfop { get; set; }
        public Nullable<decimal> icms_ret { get; set; }
        public Nullable<decimal> ValorTotalFrete { get; set; }
        public Nullable<decimal> IcmsTotalFrete { get; set; }
        public Nullable<int> PedCompraPrdID { get; set; }
        public Nullable<int> ProdutoMovId { get; set; }
        public string Obs { get; set; }
        public string Lote { get; set; }
        public Nullable<System.DateTime> Dt_Fabricacao { get; set; }
        public Nullable<System.DateTime> Dt_Validade { get; set; }
        public Nullable<decimal> ValorTotalSeguro { get; set; }
        public Nullable<decimal> Icms_Base { get; set; }
        public Nullable<decimal> Icms_valor { get; set; }
        public Nullable<decimal> icms_isento { get; set; }
        public Nullable<decimal> st_base { get; set; }
        /// <summary>
        /// Unlike the other totals, this one is a non-nullable decimal, so it reads 0 when never
        /// set.
        /// </summary>
        public decimal AcrescimoTotal { get; set; }
        public Nullable<decimal> Icms_Ret_Tot { get; set; }
        public string cst_pis { get; set; }
        public string cst_cofins { get; set; }
        public string cst_ipi { get; set; }
        public Nullable<decimal> bc_pis { get; set; }
        public Nullable<decimal> bc_cofins { get; set; }
        public Nullable<decimal> per_pis { get; set; }
        public Nullable<decimal> per_cofins { get; set; }
        public Nullable<decimal> val_pis { get; set; }
        public Nullable<decimal> val_cofins { get; set; }
        public Nullable<decimal> bc_Ipi { get; set; }
    
        /// <summary>
        /// Setting one of these references does not change the matching integer id above, and
        /// setting the id does not change the reference. Keep both in step by hand.
        /// </summary>
        public virtual produto_grade produto_grade { get; set; }
        public virtual NotaCompra NotaCompra { get; set; }
        public virtual ProdutoFornecedor ProdutoFornecedor { get; set; }
        public virtual cfop cfop1 { get; set; }
        public virtual PedCompraPrd PedCompraPrd { get; set; }
        public virtual ICollection<ReservaPrd> ReservaPrd { get; set; }
        public virtual ProdutoMov ProdutoMov { get; set; }
        public virtual ICollection<TransferenciaPrd> TransferenciaPrd { get; set; }
    }
}
