/*
 * Defines one EstoqueHistorico code with its cd_historico, ds_historico and EntradaSaida text, and
 * lists the ProdMovDoc and TransferenciaHistorico rows that use it.
 */
namespace Mod_Core.Mapeamento
{
    using System.Collections.Generic;
    using System.Windows.Forms;

    public class EstoqueHistorico
    {
        public EstoqueHistorico()
        {
            this.ProdMovDoc = new HashSet<ProdMovDoc>();
            this.TransferenciaHistorico = new HashSet<TransferenciaHistorico>();
        }

        public int EstoqueHistoricoId { get; set; }
        public string cd_historico { get; set; }
        public string ds_historico { get; set; }
        /// <summary>
        /// EntradaSaida is free text; nothing here limits which values it may hold.
        /// </summary>
        public string EntradaSaida { get; set; }

        public virtual ICollection<ProdMovDoc> ProdMovDoc { get; set; }
        public virtual ICollection<TransferenciaHistorico> TransferenciaHistorico { get; set; }
    }
}
