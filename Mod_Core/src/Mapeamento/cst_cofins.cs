/*
 * A plain record pairing the integer cst_cofins key with code and description strings.
 */
namespace Mod_Core.Mapeamento
{
    public partial class cst_cofins
    {
        public int cst_cofinsID { get; set; }
        public string cd_cst { get; set; }
        public string ds_cst { get; set; }
    }
}
