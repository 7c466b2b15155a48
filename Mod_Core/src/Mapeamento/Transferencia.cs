namespace Mod_Core.Mapeamento
{
    using System;
    using System.Collections.Generic;
    
    public class Transferencia
    {
        public Transferencia()
        {
            // Each collection starts empty, so a new Transferencia has zero delivery, movement,
            // reservation, history and product entries instead of nulls.
            this.EntregaNota = new HashSet<EntregaNota>();
            this.ProdMovDoc = new HashSet<ProdMovDoc>();
            this.Reserva = new HashSet<Reserva>();
            this.TransferenciaHistorico = new HashSet<TransferenciaHistorico>();
            this.TransferenciaPrd = new HashSet<TransferenciaPrd>();
        }
    
        public int TransferenciaId { get; set; }
        public Nullable<System.DateTime> DataSaida { get; set; }
        /// <summary>
        /// EntradaSaida is a free string, and this class does not limit its values.
        /// </summary>
        public string EntradaSaida { get; set; }
        public Nullable<int> SeqSaida { get; set; }
        public Nullable<int> SeqDestino { get; set; }
        /// <summary>
        /// dt_cancela and mt_cancela are separate values. Nothing here requires a reason when a
        /// cancel date is set, or the other way round.
        /// </summary>
        public Nullable<System.DateTime> dt_cancela { get; set; }
        public string mt_cancela { get; set; }
        /// <summary>
        /// lojaID and Lojadestid are non-nullable and read 0 until assigned. SeqSaida and
        /// SeqDestino stay null.
        /// </summary>
        public int lojaID { get; set; }
        public int Lojadestid { get; set; }
        public Nullable<bool> EstOrigem { get; set; }
        public Nullable<bool> EstDestino { get; set; }
        public Nullable<System.DateTime> DataEntrada { get; set; }
        public string Observacao { get; set; }
        /// <summary>
        /// Observacao and Obs are two independent strings, and the class does not merge them.
        /// </summary>
        public string Obs { get; set; }
        /// <summary>
        /// NotaFiscalid is nullable, so null means no linked invoice. It sits beside the virtual
        /// NotaFiscal reference.
        /// </summary>
        public Nullable<int> NotaFiscalid { get; set; }
    
        public virtual ICollection<EntregaNota> EntregaNota { get; set; }
        /// <summary>
        /// Four loja references of the same type. The class does not state which of them lojaID or
        /// Lojadestid follows.
        /// </summary>
        public virtual loja loja { get; set; }
        public virtual loja loja1 { get; set; }
        public virtual loja loja2 { get; set; }
        public virtual loja loja3 { get; set; }
        public virtual ICollection<ProdMovDoc> ProdMovDoc { get; set; }
        public virtual ICollection<Reserva> Reserva { get; set; }
        public virtual NotaFiscal NotaFiscal { get; set; }
        public virtual ICollection<TransferenciaHistorico> TransferenciaHistorico { get; set; }
        public virtual ICollection<TransferenciaPrd> TransferenciaPrd { get; set; }
    }
}
