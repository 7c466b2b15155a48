namespace Mod_Core.Mapeamento
{
    public class TransferenciaHistorico
    {
        public int TransferenciaHistoricoId { get; set; }
        public int EstoqueHistoricoId { get; set; }
        public int TransferenciaId { get; set; }
        /// <summary>
        /// EntradaSaida is an unconstrained string.
        /// </summary>
        public string EntradaSaida { get; set; }
    
        public virtual EstoqueHistorico EstoqueHistorico { get; set; }
        public virtual Transferencia Transferencia { get; set; }
    }
}
