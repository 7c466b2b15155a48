/*
 * A plain record pairing the integer cst_ipi key with code and description strings.
 */
namespace Mod_Core.Mapeamento
{
    public partial class cst_ipi
    {
        public int cst_ipiID { get; set; }
        public string cd_cst { get; set; }
        public string ds_cst { get; set; }
    }
}
