/*
 * Opens the payment-method form for a sale total and client. Returns the chosen payment methods,
 * or null if the form ended up disposed or was not confirmed.
 */
using System;
using System.Collections.Generic;
using LibBase.Ambiente;
using LibBase.Controles;
using Mod_Core.Mapeamento;
using System.Windows.Forms;

namespace Mod_Core.Forms.Vendas
{
  public class ModalidadesPgtoController
  {
    public static List<FormasPgto> SolicitarModalidaesPgto(decimal valorTotal, cliente cli)
    {
      FrmNfModalidades frm = new FrmNfModalidades(valorTotal,cli);
      frm.ShowInTaskbar = false;
      frm.Exibir();
      return frm.IsDisposed || !frm.Gravar ? null : frm.FormasPagamento;
    }

    public static List<FormasPgto> SolicitarModalidaesPgto(decimal valorTotal, List<NotaVenda> vs, cliente cli)
    {
      FrmNfModalidades frm = null;
      FormPadrao f = new FormPadrao();
      
      try
      {
        // The progress bar covers only the building of the form from the sale notes. The finally
        // block ends it even when the constructor throws, and the exception still propagates.
        f.IniciarProgressBar("Pesquisando formas de pagamento e títulos da venda...");
        frm = new FrmNfModalidades(valorTotal, vs,cli);
      }
      catch (Exception)
      {
        throw;
      }
      finally
      {
        f.FinalizarProgressBar();
      }      

      frm.ShowInTaskbar = false;
      frm.Exibir();

      return frm.IsDisposed || !frm.Gravar ? null : frm.FormasPagamento;
    }    
  }
}
