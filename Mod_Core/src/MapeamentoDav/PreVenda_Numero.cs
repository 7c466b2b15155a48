/*
 * Holds a row with its own id and an int prevenda_numero1, whereas PreVenda keeps its number as a
 * string.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration.Conventions;


namespace Mod_Core.MapeamentoDav
{
    public partial class PreVenda_Numero
    {
        public int prevenda_numeroID { get; set; }
        public int prevenda_numero1 { get; set; }
    }

}
