/*
 * Opens a form chosen by a text command. IniciarMenu wraps IniciarMenuTratado, shows any exception
 * in FormExcecao and then returns 1. IniciarMenuTratado lowercases the command and splits it on
 * ';' to pick a form and its arguments.
 */
using System;
using Mod_Core.Forms;
using LibBase.Controles;
using Mod_Core.Forms.Cep;
using Mod_Core.Forms.Vendas;
using Mod_Core.XmlNfe;


namespace Mod_Core
{
    public class Inicializador
    {
        private IFormProcessamento Apresentacao = new FrmProcessando();

        public int IniciarMenu(string form)
        {
            try
            {
                return IniciarMenuTratado(form);
            }
            catch (Exception erro)
            {
                var oForm = new FormExcecao(erro.Message, erro);
                oForm.ShowDialog();
            }
            // Reached only after an exception, so 1 signals failure. Success returns directly from
            // the call above.
            return 1;
        }

        public int IniciarMenuTratado(string form)
        {
            // The whole command is lowercased before splitting, so its parameters are lowercased
            // too. "cadastracepgw" is compared against the whole string, while the sale form is
            // matched on the first segment only.
            form = form.ToLower();
            string[] parametrosForm = form.Split(';');

            if (form == "cadastracepgw")
            {
                try
                {
                    FrmCadNovoCep oFormCep = new FrmCadNovoCep();
                    oFormCep.ShowDialog();
                    // Errors inside the CEP form are shown here and the method still returns 0,
                    // not 1.
                    if (oFormCep.IsDisposed)
                        return 0;
                }
                catch (Exception erro)
                {
                    var oForm = new FormExcecao(erro.Message, erro);
                    oForm.ShowDialog();
                }
            }

            else if (parametrosForm[0].ToLower() == "preparcelamentovenda")
            {
                // For "preparcelamentovenda;15;120,50", the sale id is 15 and the total is parsed
                // by Convert.ToDecimal with the current culture. A missing segment throws, and
                // IniciarMenu catches it.
                int id_venda = Convert.ToInt32(parametrosForm[1]);
                decimal valorTotalComFrete = Convert.ToDecimal(parametrosForm[2]);

                FrmPreParcelamentoVenda oForm = new FrmPreParcelamentoVenda(id_venda, valorTotalComFrete);
                oForm.ShowDialog();
                // The form's retorno is returned only when the form is disposed after ShowDialog.
                // Otherwise control falls through to 0.
                if (oForm.IsDisposed)
                    return oForm.retorno;
            }
            return 0;
        }
    }
}
