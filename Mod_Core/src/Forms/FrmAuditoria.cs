/*
 * Shows a list of pending audit entries one at a time and asks a supervisor to authorize all of
 * them together. The constructor loads entry 0 and hides the navigation controls when there is
 * only one entry. The navigation buttons move the shown index through Atualizar. Confirmar
 * resolves the supervisor's id, checks every entry against it, and hides the form only when all of
 * them pass. On success it first sets UsuarioId, HistoricoAdcional and Gravar for the code that
 * opened the form.
 */
using Mod_Core.Dominio;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Mod_Core.Forms
{
    public partial class FrmAuditoria : LibBase.Controles.FormPadrao
    {
        public int UsuarioId { get; set; }
        public string HistoricoAdcional { get; set; }
        /// <summary>
        /// Starts false and only Confirmar sets it to true, so it stays false when the form is
        /// closed through Cancelar.
        /// </summary>
        public bool Gravar { get; set; }

        private Auditoria AuditoriaController;
        private List<DadosAuditoria> Auditorias;
        /// <summary>
        /// Zero-based position of the entry now on screen; only Atualizar writes it.
        /// </summary>
        private int IndiceAtual;

        public FrmAuditoria(Auditoria auditoriaController, List<DadosAuditoria> auditorias)
        {
            this.AuditoriaController = auditoriaController;
            this.Auditorias = auditorias;
            this.InitializeComponent();
            // The list must hold at least one entry, because this reads index 0.
            this.Atualizar(0);

            // With a single entry there is nothing to move between, so the arrows and the counter
            // are hidden.
            if (this.Auditorias.Count < 2)
            {
                this.btPrimeiro.Visible = false;
                this.btAnterior.Visible = false;
                this.btProximo.Visible = false;
                this.btUltimo.Visible = false;
                this.txtContador.Visible = false;
            }

            this.txtNomeSupervisor.Focus();
        }

        private void Atualizar(Int32 novoIndice)
        {
            DadosAuditoria dadosAuditoria = this.Auditorias.ElementAt(novoIndice);

            this.txtTipoAuditoria.Text = dadosAuditoria.Tipo;
            this.txtOperacao.Text = dadosAuditoria.Descricao;
            this.txtHistorico.Text = dadosAuditoria.Historico;
            // The counter is one-based: index 2 in a list of 5 shows "3 / 5".
            this.txtContador.Text = (novoIndice + 1) + " / " + this.Auditorias.Count;
            this.IndiceAtual = novoIndice;
        }

        private void Confirmar()
        {
            String supervisor = this.txtNomeSupervisor.Text.Trim();
            String senha = this.txtSenhaSupervisor.Text.Trim();

            try
            {
                // A failed login is expected to raise ApplicationException, which the first catch
                // reports as a user error.
                Int32 usuarioId = UsuarioMenu.GetUsuarioId(supervisor, senha);
                String operacoesRecusadas = "";

                // Checks every entry rather than stopping at the first refusal, so the message
                // lists all refused operations.
                foreach (DadosAuditoria auditoria in this.Auditorias)
                {
                    if (!this.AuditoriaController.VerificaPermissao(auditoria.AuditoriaSolicitacao, usuarioId))
                        operacoesRecusadas += "- " + auditoria.Descricao + Environment.NewLine;
                }

                // If any entry is refused, the form stays open and no output property is set.
                if (operacoesRecusadas.Length > 0)
                {
                    this.ExibirMensagem("Operação não autorizada:" + Environment.NewLine + Environment.NewLine + operacoesRecusadas);
                    return;
                }

                this.ExibirMensagem("Operação autorizada");
                this.HistoricoAdcional = this.txtHistoricoAdicional.Text.Trim();
                this.UsuarioId = usuarioId;
                this.Gravar = true;
                // Success only hides the form, so the caller can still read the properties
                // afterwards.
                this.Hide();
            }
            catch (ApplicationException ex)
            {
                this.ExibirMensagem(ex.Message, LibBase.Controles.MsgTipo.Erro);
                this.txtNomeSupervisor.Focus();
                return;
            }
            catch (Exception ex)
            {
                this.ExibirExcecao(ex.Message, ex);
                return;
            }

        }

        private void btCancelar1_Click(object sender, EventArgs e)
        {
            this.Hide();
        }

        private void btGravar1_Click(object sender, EventArgs e)
        {
            this.Confirmar();
        }

        private void txtSenhaSupervisor_KeyUp(object sender, KeyEventArgs e)
        {

        }

        private void btNavegacao_Click(object sender, EventArgs e)
        {
            Button bt = (Button)sender;

            // The handler tells the four buttons apart by their Name strings, so renaming one in
            // the designer silently stops it working.
            if (bt.Name == "btProximo")
            {
                // Next and previous stop at the ends of the list instead of wrapping around.
                if (this.IndiceAtual < this.Auditorias.Count - 1)
                {
                    this.Atualizar(this.IndiceAtual + 1);
                }
            }
            else if (bt.Name == "btAnterior")
            {
                if (this.IndiceAtual > 0)
                {
                    this.Atualizar(this.IndiceAtual - 1);
                }
            }
            else if (bt.Name == "btPrimeiro")
            {
                this.Atualizar(0);
            }
            else if (bt.Name == "btUltimo")
            {
                this.Atualizar(this.Auditorias.Count - 1);
            }
        }

        private void txtSenhaSupervisor_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Marking the key handled stops Enter from reaching the text box or the form's
                // default handling.
                e.SuppressKeyPress = e.Handled = true;
                this.Confirmar();
            }
        }

        protected override bool ProcessTabKey(bool forward)
        {
            Control c = this.ActiveControl;

            if (c != null)
            {
                if (c is TextBox)
                {
                    TextBox tb = (TextBox)c;

                    // Tab from the password box jumps straight to Gravar, skipping the history
                    // field.
                    if (this.txtSenhaSupervisor == tb)
                    {
                        this.btGravar1.Focus();
                        return true;
                    }
                }
                else if (c is Button)
                {
                    Button bt = (Button)c;

                    // Tab from Cancelar wraps back to the supervisor name field. Every other
                    // control keeps the normal tab order.
                    if (this.btCancelar1 == bt)
                    {
                        this.txtNomeSupervisor.Focus();
                        return true;
                    }
                }
            }

            return base.ProcessTabKey(forward);
        }

        private void txtNomeSupervisor_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Enter in the name field only moves focus to the password box; confirming needs
                // Enter in the password box or the Gravar button.
                this.txtSenhaSupervisor.Focus();
            }
        }
    }
}
