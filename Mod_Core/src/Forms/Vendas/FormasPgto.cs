/*
 * Describes one payment used in a sale: its modality, amount, billed, cheque and card flags, and
 * lists of installment titles, cheques and cards.
 */
using System;
using System.Collections.Generic;
using LibBase.Base;

namespace Mod_Core.Forms.Vendas {
  public class FormasPgto {
    public Int32 ModalidadeId { get; set; }
    public Int32 Numero { get; set; }
    public String Descricao { get; set; }
    public Decimal Valor { get; set; }
    public Boolean Faturado { get; set; }
    public Boolean Cheque { get; set; }
    public Boolean Cartao { get; set; }
    public List<FormasPgtoTitulos> Titulos { get; set; }
    public List<ChequeDados> Cheques { get; set; }
    public List<CartaoDados> Cartoes { get; set; }
    /// <summary>
    /// Callers can fill this map but cannot replace it, because the constructor creates it once.
    /// </summary>
    public AtributosMap OutrosDados { get; private set; }

    public FormasPgto() {
      Titulos = new List<FormasPgtoTitulos>();
      OutrosDados = new AtributosMap();
    }
  }
}
