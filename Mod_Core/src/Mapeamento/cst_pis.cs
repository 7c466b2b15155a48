/*
 * A plain record pairing the integer cst_pis key with code and description strings.
 */
namespace Mod_Core.Mapeamento
{
    public partial class cst_pis
    {
        public int cst_pisID { get; set; }
        public string cd_cst { get; set; }
        public string ds_cst { get; set; }
    }
}
