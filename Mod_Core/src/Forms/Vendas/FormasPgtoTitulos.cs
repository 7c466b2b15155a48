/*
 * Represents one installment of a payment, with its due date and amount.
 */
using System;

namespace Mod_Core.Forms.Vendas {
  public class FormasPgtoTitulos {
    public FormasPgto ModalidadePgto { get; set; }
    public Int32 Duplicata { get; set; }
    public DateTime Vencimento { get; set; }
    public Decimal Valor { get; set; }

    public FormasPgtoTitulos(FormasPgto modalidadePgto) {
      ModalidadePgto = modalidadePgto;
      // Registers itself in the owner's Titulos, so callers need not add it.
      modalidadePgto.Titulos.Add(this);
    }
  }
}
