/*
 * Runs a payment dialog for a sales invoice. The operator splits a total among payment methods in
 * one grid. For the single credit ("faturado") method, its amount is also split into dated
 * instalments in a second grid. The constructors fill the grids, either empty or from an existing
 * invoice's payments and receivables. Every add, delete and cell edit then calls
 * AtualizarModalidades, AtualizarDesdobramentos or CalcularTotalParcelas to refresh the read-only
 * total boxes. Confirmation reads those boxes back, validates them, builds FormasPagamento with
 * its instalments and runs the cheque and card dialogs. It then sets Gravar and hides the form for
 * the caller to read. All amounts pass through SetTextNum and GetTextnum as text with '.' as the
 * decimal separator.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using LibBase;
using LibBase.Controles;
using Mod_Core.Dal;
using Mod_Core.Mapeamento;

namespace Mod_Core.Forms.Vendas
{
    /// <summary>
    /// Most of the working state lives in the two grids and their hidden columns. The fields below
    /// hold the target totals and the settings fixed in the constructors.
    /// </summary>
    public class FrmNfModalidades : FormPadrao
    {
        /// <summary>
        /// Built in each constructor before the first refresh call, because SetTextNum and
        /// GetTextnum use it for every conversion in the form.
        /// </summary>
        CultureInfo CultureInfo = null;
        /// <summary>
        /// Stays null until confirmation passes validation and the operator answers yes. The caller
        /// reads it after ShowDialog returns.
        /// </summary>
        public List<FormasPgto> FormasPagamento;
        /// <summary>
        /// Written only at the end of the confirm path. It is false when a cheque or card dialog
        /// was abandoned. Cancelling or exiting never sets it, so it keeps its default of false.
        /// </summary>
        public bool Gravar { get; set; }
        /// <summary>
        /// The amount the payment rows must add up to. It is also the upper limit for any single
        /// Valor or Parcela cell.
        /// </summary>
        decimal ValorTotalModalidades;
        /// <summary>
        /// The Valor of the row flagged Faturado, refreshed by AtualizarDesdobramentos, or zero
        /// when there is none. Percentage and value conversions in the instalment grid are based on
        /// it.
        /// </summary>
        decimal ValorModalidadeFaturada { get; set; }
        bool DuplicataAlfaNumerica { get; set; }
        /// <summary>
        /// Set to today. Due dates taken from preset terms, and every Dias value, are measured from
        /// this date.
        /// </summary>
        DateTime DataEmissao { get; set; }
        /// <summary>
        /// Used only to open the cheque dialog.
        /// </summary>
        cliente Cliente;

        /// <summary>
        /// Builds the dialog for a new payment with both grids empty. The refreshes then show the
        /// whole total in txtValor and leave the credit box at zero.
        /// </summary>
        public FrmNfModalidades(decimal valorTotal, cliente cli)
        {
            InitializeComponent();
            DataEmissao = DateTime.Today;
            CultureInfo = new CultureInfo("en-US");
            // All numeric text in this form is parsed and formatted with '.' as the decimal
            // separator. The key handler turns ',' into '.', and GetTextnum replaces ',' so both
            // match this culture.
            CultureInfo.NumberFormat.NumberDecimalSeparator = ".";
            // This setting chooses whether instalments are labelled A, B, C… or 01, 02, 03…, both
            // when generated and when read back at confirmation.
            DuplicataAlfaNumerica = ParametrosDal.ReadStr("DUPLICATA_ALFA_NUM") == "ALFABETICO";

            Cliente = cli;
            ValorTotalModalidades = valorTotal;
            // These calls are needed even with empty grids. They write the read-only total boxes
            // that confirmation reads back.
            AtualizarModalidades();
            AtualizarDesdobramentos();
        }

        /// <summary>
        /// Builds the dialog from existing invoices. Their payments are preloaded only when the
        /// list holds exactly one invoice. With several invoices or none, the dialog starts as in
        /// the other constructor.
        /// </summary>
        public FrmNfModalidades(decimal valorTotal, List<NotaVenda> vs, cliente cli)
        {
            InitializeComponent();
            DataEmissao = DateTime.Today;
            CultureInfo = new CultureInfo("en-US");
            CultureInfo.NumberFormat.NumberDecimalSeparator = ".";
            DuplicataAlfaNumerica = ParametrosDal.ReadStr("DUPLICATA_ALFA_NUM") == "ALFABETICO";

            Cliente = cli;
            ValorTotalModalidades = valorTotal;

            if (vs.Count == 1)
            {
                NotaVenda n = vs.First();
                // The payments of a single existing invoice are loaded only when every payment has
                // a modality and the invoice total equals the amount being paid. Otherwise the
                // dialog starts empty with the whole total proposed in txtValor.
                if (n.NotaVendaPgto.Count(x => x.Modalidade == null) == 0 &&
                    n.vl_nota == valorTotal)
                {
                    foreach (NotaVendaPgto vp in n.NotaVendaPgto)
                    {
                        Modalidade v = vp.Modalidade;
                        bool faturado = v.Faturado == true;
                        // Values are added in the grid's column order: Codigo, Modalidade, Valor,
                        // ModalidadeId, Faturado, Cheque, Cartao. The amount is net of change.
                        // Example: vl_forma 100.00 with Troco 20.00 loads as 80.00.
                        dtGridMod.Rows.Add(v.cd_modalidade,
                                           v.ds_modalidade,
                                           vp.vl_forma - (vp.Troco.HasValue ? vp.Troco.GetValueOrDefault() : 0.00M),
                                           v.ModalidadeID,
                                           faturado,
                                           v.cheque == true,
                                           v.cartao == true);
                        if (faturado)
                        {
                            using (Entities dc = Ambiente.GetDb())
                            {
                                // Instalments of the credit method are rebuilt from the
                                // receivables already posted for that invoice, keeping their
                                // original numbers and due dates.
                                List<viewContasReceber2> lstContasReceber = (from view in dc.viewContasReceber2
                                                                             where view.NotaVendaId == vp.NotaVendaId
                                                                             select view).ToList();

                                // Percentages are taken from the sum of the receivables loaded
                                // here, not from the modality's Valor.
                                decimal total = lstContasReceber.Sum(x => x.Vl_titulo ?? 0.00M);
                                decimal percTotal = 100;
                                foreach (viewContasReceber2 lct in lstContasReceber)
                                {
                                    // Each instalment's share of the loaded total is rounded to
                                    // two places. The last row takes whatever is left of 100, so
                                    // the column sums to exactly 100 whatever the rounding.
                                    decimal perc = Math.Round(((lct.Vl_titulo ?? 0.00M) / total) * 100, 2);
                                    // Example: three receivables of 100.00 out of 300.00 give
                                    // 33.33, 33.33, and then 100 − 66.66 = 33.34 for the last row.
                                    if (lstContasReceber.LastIndexOf(lct) == lstContasReceber.Count - 1)
                                        perc = percTotal;
                                    percTotal -= perc;
                                    // The stored instalment number is padded the same way as
                                    // GetDuplicataNum. Confirmation renumbers all rows by due date
                                    // anyway.
                                    string dup = DuplicataAlfaNumerica ?
                                                        lct.DUPLICATA.Trim().PadLeft(2, ' ') :
                                                        lct.DUPLICATA.Trim().PadLeft(2, '0');
                                    // Counted from today, so a due date already in the past gives
                                    // a negative number of days.
                                    int dias = GetDias(lct.dt_venc);
                                    dtGridDes.Rows.Add(dup, dias, lct.dt_venc, perc, lct.Vl_titulo);
                                }
                            }
                        }
                    }
                }
            }

            if (dtGridMod.Rows.Count == 0)
            {
                txtValor.SetTextNum(valorTotal);
            }
            // After loading, the remaining amount is recomputed into txtValor. It becomes 0.00
            // when the loaded rows already cover the total.
            AtualizarModalidades();
            AtualizarDesdobramentos();
        }

        /// <summary>
        /// ShowDialog blocks until confirmation hides the form or a cancel or exit button disposes
        /// it. After that the caller checks Gravar and FormasPagamento.
        /// </summary>
        public void Exibir()
        {
            this.BringToFront();
            this.ShowDialog();
        }

        /// <summary>
        /// Called on Enter in txtValor. It adds the looked-up modality with the typed amount, and
        /// for a credit method it also generates instalments from the modality's preset terms. It
        /// returns without a message when no modality is selected or the amount is zero.
        /// </summary>
        void IncluirModalidade()
        {
            if (pesqModalidade.PkValor <= 0)
                return;

            decimal valor = txtValor.GetTextnum();
            if (valor == 0.00M)
                return;

            bool faturado = false;
            bool cheque = false;
            bool cartao = false;
            List<int> lstPk = new List<int>();

            // faturado ends up true if any existing row is a credit method, which the
            // single-credit check below relies on.
            foreach (DataGridViewRow dt in dtGridMod.Rows)
            {
                faturado = faturado || Convert.ToBoolean(dt.Cells["Faturado"].Value);
                cheque = Convert.ToBoolean(dt.Cells["Cheque"].Value);
                cartao = Convert.ToBoolean(dt.Cells["Cartao"].Value);
                lstPk.Add(Convert.ToInt32(dt.Cells["ModalidadeId"].Value));
            }

            using (Entities dc = Ambiente.GetDb())
            {
                Modalidade mo = ModalidadeDal.GetById(pesqModalidade.PkValor, dc);

                // Only one credit row is allowed because the instalment grid belongs to that one
                // row.
                if (faturado == true && mo.Faturado == true)
                {
                    ExibirMensagem("É permitido apenas uma modalidade faturada");
                    return;
                }

                // A modality can appear only once in the grid.
                if (lstPk.Contains(pesqModalidade.PkValor))
                {
                    ExibirMensagem("Modalidade já informada");
                    return;
                }

                // Its flags are taken from the database record, not from the lookup, and stored in
                // hidden columns. Later steps read only those columns.
                faturado = mo.Faturado == true;
                cheque = mo.cheque == true;
                cartao = mo.cartao == true;

                // A credit modality with no preset terms adds no instalments. The operator then
                // adds them with btInclui.
                if (faturado == true)
                {
                    int dupNum = 1;
                    int dupQtde = mo.Modalidade_prazo.Count();
                    // Running balance of the typed amount that is still unassigned. The last term
                    // takes all of it.
                    decimal valorDup = valor;
                    foreach (Modalidade_prazo prazo in mo.Modalidade_prazo)
                    {
                        // Example: term 1 gives "01" in numeric mode and " A" in letter mode.
                        string dupStr = GetDuplicataNum(dupNum);
                        int dias = prazo.Dias ?? 0;
                        decimal perc = prazo.PerValor ?? 0.00M;
                        // Each preset term gets its percentage of the typed amount, rounded to
                        // cents. The last term instead takes the remaining balance, so rounding
                        // never leaves or adds cents. Example: 100.00 over three terms of 33.33%
                        // gives 33.33, 33.33 and 34.34 minus the 66.66 already used, which is
                        // 33.34.
                        decimal valorCalc = Math.Round((valor * perc) / 100, 2);
                        dupNum++;
                        // dupNum was already advanced, so this is true only on the last preset
                        // term.
                        if (dupNum > dupQtde)
                            valorCalc = valorDup;
                        valorDup -= valorCalc;
                        // Each due date is the emission date plus the term's days. Example: a
                        // 30-day term falls 30 days from today.
                        dtGridDes.Rows.Add(dupStr,
                                            dias,
                                            DataEmissao.AddDays(dias),
                                            perc, valorCalc);
                    }
                }

            }
            // The instalments above are added only after both checks have passed, so a rejected
            // modality leaves the instalment grid untouched.
            dtGridMod.Rows.Add(pesqModalidade.Codigo,
                               pesqModalidade.Descricao,
                               valor,
                               pesqModalidade.PkValor,
                               faturado,
                               cheque,
                               cartao);

            // Clearing the lookup keeps a second Enter in txtValor from adding the same modality
            // again.
            pesqModalidade.PkValor = 0;
            // Refreshes the remaining amount in txtValor and the credit box on the second tab.
            AtualizarModalidades();
            AtualizarDesdobramentos();
        }

        /// <summary>
        /// Disposing ends ShowDialog without touching Gravar or FormasPagamento.
        /// </summary>
        private void btCancela_Click(object sender, EventArgs e)
        {
            Dispose();
        }

        /// <summary>
        /// Also wired to btConfirmarDes, so both tabs' Confirma buttons run the same checks and
        /// build the same result.
        /// </summary>
        private void btConfirmaMod_Click(object sender, EventArgs e)
        {
            // Instalments are sorted by due date and renumbered before validation. This means the
            // Dup numbers saved below always follow due-date order, and Dias is recalculated from
            // the emission date.
            CarregarGrid();
            // The totals are read from the read-only boxes rather than summed again here. Those
            // boxes must therefore be current, which every grid change ensures by calling the
            // refresh methods.
            decimal valorRec = GetTextnum(txtReceber.Text) ?? 0.00M;
            decimal valorInf = GetTextnum(txtRecebido.Text) ?? 0.00M;

            decimal modDes = GetTextnum(txtValorModDes.Text) ?? 0.00M;
            decimal parDes = GetTextnum(txtValorParDes.Text) ?? 0.00M;

            string msg = "";
            // All failing checks are collected into a single message. Either total mismatch
            // switches to the second tab.
            if (valorRec != valorInf)
            {
                msg += "- Valor total das modalidades diferente do total" + Environment.NewLine;
                tabOrderPadrao1.SelectedIndex = 1;
            }

            if (modDes != parDes)
            {
                msg += "- Valor total das parcelas diferente do valor da modalidade" + Environment.NewLine;
                tabOrderPadrao1.SelectedIndex = 1;
            }

            // One message line is enough, so the loop stops at the first bad instalment.
            foreach (DataGridViewRow dtr in dtGridDes.Rows)
            {
                if (GetTextnum(dtr.Cells["Parcela"].Value.ToString()) <= 0)
                {
                    msg += "- Parcelas com valor inválido" + Environment.NewLine;
                    break;
                }
            }

            foreach (DataGridViewRow dtr in dtGridMod.Rows)
            {
                if (GetTextnum(dtr.Cells["Valor"].Value.ToString()) <= 0)
                {
                    msg += "- Modalidades com valor inválido" + Environment.NewLine;
                    break;
                }
            }

            if (msg.Length > 0)
            {
                ExibirMensagem(msg);
                return;
            }

            DialogResult duv = this.ExibirPergunta("Confirma a gravação?");
            if (duv != DialogResult.Yes)
                return;

            // Payment lines are numbered from 1 in grid order.
            FormasPagamento = new List<FormasPgto>();
            FormasPgto formaFaturado = null;
            foreach (DataGridViewRow dtr in dtGridMod.Rows)
            {
                FormasPgto forma = new FormasPgto();
                FormasPagamento.Add(forma);
                // Example: the first grid row becomes payment 1 and the second becomes payment 2.
                forma.Numero = dtGridMod.Rows.IndexOf(dtr) + 1;
                forma.Descricao = dtr.Cells["Modalidade"].Value.ToString();
                forma.Valor = GetTextnum(dtr.Cells["Valor"].Value.ToString()) ?? 0.00M;
                forma.Faturado = Convert.ToBoolean(dtr.Cells["Faturado"].Value);
                forma.Cheque = Convert.ToBoolean(dtr.Cells["Cheque"].Value);
                forma.Cartao = Convert.ToBoolean(dtr.Cells["Cartao"].Value);
                forma.ModalidadeId = Convert.ToInt32(dtr.Cells["ModalidadeId"].Value);
                if (forma.Faturado)
                    formaFaturado = forma;
            }

            foreach (DataGridViewRow dt in dtGridDes.Rows)
            {
                // Every instalment is built against the credit method's payment line.
                FormasPgtoTitulos titulo = new FormasPgtoTitulos(formaFaturado);

                if (DuplicataAlfaNumerica)
                {
                    char[] chr = dt.Cells["Dup"].Value.ToString().Trim().ToCharArray();
                    char c = chr[0];
                    // Inverse of GetDuplicataNum in letter mode: 'A' (code 65) minus 64 gives
                    // instalment 1, 'B' gives 2, and so on. Only the first non-blank character is
                    // read.
                    titulo.Duplicata = Convert.ToInt32(c) - 64;
                }
                else
                {
                    // Numeric mode parses the padded text directly. Example: "03" becomes 3.
                    titulo.Duplicata = Convert.ToInt32(dt.Cells["Dup"].Value);
                }

                titulo.Valor = GetTextnum(dt.Cells["Parcela"].Value.ToString()) ?? 0.00M;
                titulo.Vencimento = Convert.ToDateTime(dt.Cells["Vencto"].Value);
            }

            // Stays true unless a cheque or card dialog is abandoned.
            bool gravar = true;
            foreach (FormasPgto forma in FormasPagamento)
            {
                // Cheque is tested before card, so a row flagged as both gets only the cheque
                // dialog.
                if (forma.Cheque == true)
                {
                    FrmCheque fc = new FrmCheque(forma.Descricao, Cliente, forma.Valor);
                    fc.ShowDialog();
                    // Closing the cheque or card dialog instead of confirming it cancels the whole
                    // confirmation. Later methods are not asked for.
                    if (fc.IsDisposed || !fc.Confirmar)
                    {
                        gravar = false;
                        break;
                    }
                    else
                    {
                        // The cheques entered in the dialog are attached to this payment line.
                        forma.Cheques = fc.Cheques;
                    }
                }
                else if (forma.Cartao == true)
                {
                    FrmCartao fcart = new FrmCartao(forma.ModalidadeId, forma.Valor);
                    fcart.ShowDialog();
                    if (fcart.IsDisposed || !fcart.Confirmar)
                    {
                        gravar = false;
                        break;
                    }
                    else
                    {
                        // The card entries from the dialog are attached the same way.
                        forma.Cartoes = fcart.CartaoList;
                    }
                }
            }

            // The form is hidden, not disposed, so the caller can still read Gravar and
            // FormasPagamento. The cancel and exit buttons dispose it instead.
            Gravar = gravar;
            Hide();
        }

        /// <summary>
        /// Deletes the selected payment row after a yes/no prompt. EndEdit commits any pending cell
        /// edit first, so its validation events run before the row is read.
        /// </summary>
        private void btApagaMod_Click(object sender, EventArgs e)
        {
            if (dtGridMod.Rows.Count == 0)
                return;

            dtGridMod.EndEdit();
            DataGridViewRow dtr = dtGridMod.CurrentRow;
            DialogResult duv = this.ExibirPergunta(String.Concat("Deseja excluir a modalidade ", dtr.Cells["Codigo"].Value, " - ", dtr.Cells["Modalidade"].Value.ToString().Trim(), "?"));
            if (duv != DialogResult.Yes) return;

            bool faturado = Convert.ToBoolean(dtr.Cells["Faturado"].Value);
            dtGridMod.Rows.Remove(dtr);
            // Recomputes the received total and proposes the new remaining amount in txtValor.
            AtualizarModalidades();

            // Removing the credit method also drops all of its instalments, because they have no
            // other owner.
            if (faturado)
            {
                dtGridDes.Rows.Clear();
                AtualizarDesdobramentos();
            }
        }

        /// <summary>
        /// Same as Canc&amp;ela, but placed on the instalment tab.
        /// </summary>
        private void btSair_Click(object sender, EventArgs e)
        {
            Dispose();
        }

        /// <summary>
        /// Deleting an instalment does not rebalance the others. Any gap shows in txtValorParDes,
        /// and confirmation reports it.
        /// </summary>
        void btApagaDes_Click(object sender, EventArgs e)
        {
            if (dtGridDes.RowCount == 0)
                return;

            dtGridDes.EndEdit();
            DataGridViewRow dt = dtGridDes.CurrentRow;
            dtGridDes.Rows.Remove(dt);
            // Remaining rows are renumbered and re-sorted so no gap is left in the sequence.
            CarregarGrid();
            CalcularTotalParcelas();
        }

        /// <summary>
        /// Adds one instalment to the credit method. Example: with rows at 30 and 60 days from
        /// today, the new row falls at the later date plus 30, with Dias 90 and Dup "03". If the
        /// credit amount is 300.00 and the rows total 200.00, it gets 100.00 and 33.33%.
        /// </summary>
        void btInclui_Click(object sender, EventArgs e)
        {
            if (ValorModalidadeFaturada == 0.00M)
            {
                ExibirMensagem("Nenhuma modalidade faturada foi informada");
                return;
            }

            int count = 0;
            int dias = 0;
            // A new instalment falls 30 days after the latest due date on the grid, or after the
            // store's working date when there is none. Its day count is the latest row's day count
            // plus 30.
            DateTime data = Ambiente.oLogin.Loja.DataTrabalho ?? DateTime.Today;
            // If no row falls on or after the working date, dias stays 0 and the new row gets 30
            // days after that date.
            foreach (DataGridViewRow dt in dtGridDes.Rows)
            {
                DateTime dtVencto = Convert.ToDateTime(dt.Cells["Vencto"].Value);
                if (dtVencto >= data)
                {
                    data = dtVencto;
                    dias = Convert.ToInt32(dt.Cells["Dias"].Value);
                }
                count++;
            }
            data = data.AddDays(30);
            dias = dias + 30;
            count++;

            decimal modDes = GetTextnum(txtValorModDes.Text) ?? 0.00M;
            decimal parDes = GetTextnum(txtValorParDes.Text) ?? 0.00M;
            // The new row takes only the part of the credit amount not yet covered. When the
            // instalments already reach or pass it, the row is added at 0.00 for the operator to
            // edit.
            decimal diff = modDes - parDes;
            decimal valorInclui = diff > 0 ? diff : 0.00M;
            // Division by ValorModalidadeFaturada is safe here because the guard at the top
            // returns when it is zero.
            decimal percInclui = Math.Round((valorInclui / ValorModalidadeFaturada) * 100, 2);

            // The number comes from the row count. CarregarGrid renumbers by due date at
            // confirmation or deletion.
            dtGridDes.Rows.Add(GetDuplicataNum(count), dias, data, percInclui, valorInclui);
            CalcularTotalParcelas();
        }

        /// <summary>
        /// Sums every Valor cell and shows the target and received totals. It proposes the
        /// remaining amount in txtValor, never below zero. Example: a total of 150.00 with rows of
        /// 100.00 proposes 50.00, and rows of 200.00 propose 0.00.
        /// </summary>
        void AtualizarModalidades()
        {
            decimal valorRecebido = 0.00M;
            foreach (DataGridViewRow dt in dtGridMod.Rows)
            {
                valorRecebido += GetTextnum(dt.Cells["Valor"].Value.ToString()) ?? 0.00M;
            }
            txtReceber.SetTextNum(ValorTotalModalidades);
            txtRecebido.SetTextNum(valorRecebido);
            if (valorRecebido < ValorTotalModalidades)
                txtValor.SetTextNum(ValorTotalModalidades - valorRecebido);
            else
                txtValor.SetTextNum(0.00M);
        }

        /// <summary>
        /// Finds the credit row and copies its code, description and amount to the instalment tab.
        /// It then refreshes the instalment total.
        /// </summary>
        void AtualizarDesdobramentos()
        {
            // Only one row can be marked as credit. When none is marked, the amount stays zero and
            // btInclui_Click refuses to add instalments.
            ValorModalidadeFaturada = 0.00M;
            string cod = "";
            string desc = "";
            foreach (DataGridViewRow dt in dtGridMod.Rows)
            {
                bool faturado = Convert.ToBoolean(dt.Cells["Faturado"].Value);
                if (faturado)
                {
                    ValorModalidadeFaturada = GetTextnum(dt.Cells["Valor"].Value.ToString()) ?? 0.00M;
                    cod = dt.Cells["Codigo"].Value.ToString();
                    desc = dt.Cells["Modalidade"].Value.ToString();
                }
            }
            CalcularTotalParcelas();
            // With no credit row this shows just " - ".
            txtModalidade.Text = cod + " - " + desc;
            txtValorModDes.SetTextNum(ValorModalidadeFaturada);
        }

        /// <summary>
        /// Re-sorts the instalments by due date, renumbers them from 1 in that order, and
        /// recomputes each Dias from DataEmissao.
        /// </summary>
        void CarregarGrid()
        {
            dtGridDes.Sort(dtGridDes.Columns["Vencto"], System.ComponentModel.ListSortDirection.Ascending);
            foreach (DataGridViewRow dt in dtGridDes.Rows)
            {
                // IndexOf is read after the sort, so the numbering follows the new order. Example:
                // rows due in 60 and 30 days become 02 and 01.
                dt.Cells["Dup"].Value = GetDuplicataNum(dtGridDes.Rows.IndexOf(dt) + 1);
                // Days are counted from DataEmissao, which is today, and not from the store's
                // working date used in btInclui_Click.
                TimeSpan ts = Convert.ToDateTime(dt.Cells["Vencto"].Value) - DataEmissao;
                dt.Cells["Dias"].Value = ts.Days;
            }
        }

        /// <summary>
        /// The sum written here is what btInclui and confirmation compare against the credit
        /// amount.
        /// </summary>
        void CalcularTotalParcelas()
        {
            decimal valorPar = 0.00M;

            foreach (DataGridViewRow dt in dtGridDes.Rows)
            {
                valorPar += GetTextnum(dt.Cells["Parcela"].Value.ToString()) ?? 0.00M;
            }
            txtValorParDes.SetTextNum(valorPar);
        }

        /// <summary>
        /// Whole days from DataEmissao to the given date. Example: 30 days ahead gives 30, and
        /// yesterday gives -1.
        /// </summary>
        int GetDias(DateTime? data)
        {
            return (Convert.ToDateTime(data) - DataEmissao).Days;
        }

        /// <summary>
        /// Example: 3 gives "03" in numeric mode and " C" in letter mode.
        /// </summary>
        string GetDuplicataNum(int dupNum)
        {
            string dup = "";

            if (DuplicataAlfaNumerica)
            {
                // Letter mode maps 1 to 'A', 2 to 'B' and so on by adding 64 to the character
                // code. Numbers past 26 run beyond 'Z'.
                dup = Convert.ToChar(dupNum + 64).ToString();
            }
            else
            {
                dup = dupNum.ToString();
            }
            // Letters are right-aligned with a space and numbers are zero-filled to two
            // characters. Example: "1" becomes "01" and "A" becomes " A". Line 270 trims before
            // reading, so the padding does not affect it.
            dup = DuplicataAlfaNumerica ? dup.Trim().PadLeft(2, ' ') :
                                          dup.Trim().PadLeft(2, '0');

            return dup;
        }

        #region Eventos

        /// <summary>
        /// After choosing a modality and typing its amount, pressing Enter adds it.
        /// </summary>
        private void txtValor_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                IncluirModalidade();
        }

        void dtGridDes_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            // The upper limit for the Per column.
            int txtValidaPercentual = 100;

            DataGridViewColumn col = dtGridDes.Columns[e.ColumnIndex];
            DataGridViewCell cell = dtGridDes[e.ColumnIndex, e.RowIndex];
            // The parsed value travels in Tag from validation to CellValidated, which writes it
            // back formatted with two decimals.
            cell.Tag = null;

            if (col.Name == "Per" || col.Name == "Parcela")
            {
                // FormattedValue is the text as typed, so it goes through the same parsing as
                // every other amount.
                decimal? valor = GetTextnum(e.FormattedValue.ToString());
                bool erro = valor == null;
                if (col.Name == "Per")
                {
                    // Percentages must be between 0 and 100. An instalment may not exceed the
                    // invoice total, though it may exceed the credit method's amount.
                    if (erro == false && (valor >= 0 && valor <= txtValidaPercentual) == false)
                        erro = true;
                }
                if (col.Name == "Parcela")
                {
                    if (erro == false && valor > ValorTotalModalidades)
                        erro = true;
                }
                if (erro)
                {
                    ExibirMensagem("Valor inválido");
                    e.Cancel = true;
                    return;
                }
                else
                {
                    cell.Tag = valor ?? 0.00M;
                }
            }
            else if (col.Name == "Vencto")
            {
                DateTime data = Convert.ToDateTime(e.FormattedValue);
            }
        }

        /// <summary>
        /// Writes the validated number back as formatted text, then derives the partner column from
        /// the credit amount. Example: with credit 200.00, Per 25 gives Parcela 50.00, and Parcela
        /// 50 gives Per 25.00.
        /// </summary>
        void dtGridDes_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            DataGridViewCell cell = dtGridDes[e.ColumnIndex, e.RowIndex];
            if (cell.OwningColumn.Name == "Per" || cell.OwningColumn.Name == "Parcela")
            {
                decimal valor = Convert.ToDecimal(cell.Tag);
                // Cells then hold strings in '.' format, so every reader parses them with
                // GetTextnum.
                cell.Value = SetTextNum(valor);
                if (cell.OwningColumn.Name == "Per")
                    dtGridDes.Rows[e.RowIndex].Cells["Parcela"].Value = SetTextNum(Math.Round(ValorModalidadeFaturada * (valor / 100), 2));
                else if (cell.OwningColumn.Name == "Parcela")
                    dtGridDes.Rows[e.RowIndex].Cells["Per"].Value = SetTextNum(Math.Round((valor / ValorModalidadeFaturada) * 100, 2));
                CalcularTotalParcelas();
            }
            if (cell.OwningColumn.Name == "Vencto")
            {
                // Keeps the day count in step with a changed due date.
                cell.OwningRow.Cells["Dias"].Value = GetDias(Convert.ToDateTime(cell.Value));
            }
        }

        /// <summary>
        /// Applies only to the editable Valor column. The other columns of this grid are read-only.
        /// </summary>
        void dtGridMod_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            DataGridViewColumn col = dtGridMod.Columns[e.ColumnIndex];
            DataGridViewCell cell = dtGridMod[e.ColumnIndex, e.RowIndex];
            // The same Tag hand-off as in the instalment grid. CellValidated reads the parsed
            // value from here.
            cell.Tag = null;

            if (col.Name == "Valor")
            {
                decimal? valor = GetTextnum(e.FormattedValue.ToString());
                bool erro = valor == null;
                // A modality value must lie between 0 and the invoice total. A row of zero passes
                // here but is rejected at confirmation.
                if (erro == false && (valor >= 0.00M && valor <= ValorTotalModalidades) == false)
                    erro = true;

                if (erro)
                {
                    ExibirMensagem("Valor inválido");
                    e.Cancel = true;
                    return;
                }
                else
                {
                    cell.Tag = valor ?? 0.00M;
                }
            }
        }

        /// <summary>
        /// Writes the validated amount back. If the row is the credit method, its instalments are
        /// rescaled to follow the new amount. The payment totals are then refreshed.
        /// </summary>
        void dtGridMod_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            DataGridViewCell cell = dtGridMod[e.ColumnIndex, e.RowIndex];
            if (cell.OwningColumn.Name == "Valor")
            {
                decimal valor = Convert.ToDecimal(cell.Tag);
                cell.Value = SetTextNum(valor);
                bool faturado = Convert.ToBoolean(cell.OwningRow.Cells["Faturado"].Value);
                if (faturado)
                {
                    decimal valorFormado = 0.00M;
                    // The ratio uses the old credit amount. ValorModalidadeFaturada is only
                    // refreshed by AtualizarDesdobramentos below, so that call must stay after the
                    // rescale.
                    decimal proporcao = ValorModalidadeFaturada == 0.00M ? 0.00M : valor / ValorModalidadeFaturada;
                    foreach (DataGridViewRow dt in dtGridDes.Rows)
                    {
                        decimal numValor = GetTextnum(dt.Cells["Parcela"].Value.ToString()) ?? 0.00M;
                        numValor = Math.Round(numValor * proporcao, 2);
                        valorFormado = valorFormado + numValor;
                        dt.Cells["Parcela"].Value = SetTextNum(numValor);
                    }
                    // The cents lost or gained in rounding go onto the first instalment, so the
                    // instalments again sum to the new amount. Example: rescaling 33.33 + 33.33 +
                    // 33.34 to 50.00 gives 16.66 + 16.66 + 16.67 = 49.99, and the first row
                    // becomes 16.67.
                    decimal dif = valor - valorFormado;
                    if (dif != 0.00M && dtGridDes.Rows.Count > 0)
                    {
                        dtGridDes.Rows[0].Cells["Parcela"].Value = GetTextnum(dtGridDes.Rows[0].Cells["Parcela"].Value.ToString()) + dif;
                    }

                    // Percentages are recomputed from the adjusted values, so they match the cents
                    // actually stored rather than the plain ratio.
                    foreach (DataGridViewRow dt in dtGridDes.Rows)
                    {
                        decimal numValor = GetTextnum(dt.Cells["Parcela"].Value.ToString()) ?? 0.00M;
                        decimal numVlTotal = valor == 0.00M ? 0.00M : Math.Round((numValor / valor) * 100, 2);
                        dt.Cells["Per"].Value = SetTextNum(numVlTotal);
                    }

                    AtualizarDesdobramentos();
                }
                // Runs for any row, so the received total and the proposed remaining amount always
                // reflect the edit.
                AtualizarModalidades();
            }
        }

        /// <summary>
        /// Attaches the numeric key filter only while a Valor cell is being edited.
        /// </summary>
        void dtGridMod_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            if (dtGridMod.Columns[dtGridMod.CurrentCell.ColumnIndex].Name != "Valor")
                return;

            // The grid reuses its editing TextBox, so the handler is removed before it is added.
            // Without that, each edit would attach it once more and run it several times per key.
            e.Control.KeyPress -= new KeyPressEventHandler(Column1_KeyPress);
            TextBox tb = e.Control as TextBox;
            if (tb != null)
            {
                tb.KeyPress += new KeyPressEventHandler(Column1_KeyPress);
            }
        }

        /// <summary>
        /// Attaches the numeric key filter only while a Per or Parcela cell is being edited.
        /// </summary>
        void dtGridDes_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            if (dtGridDes.Columns[dtGridDes.CurrentCell.ColumnIndex].Name != "Per" &&
                dtGridDes.Columns[dtGridDes.CurrentCell.ColumnIndex].Name != "Parcela")
                return;

            e.Control.KeyPress -= new KeyPressEventHandler(Column1_KeyPress);
            TextBox tb = e.Control as TextBox;
            if (tb != null)
            {
                tb.KeyPress += new KeyPressEventHandler(Column1_KeyPress);
            }
        }

        /// <summary>
        /// Key filter for numeric cell editing. It turns ',' into '.', caps the amount at two
        /// decimals by overwriting instead of appending, and drops every other printable key.
        /// Example: "12.34" with the caret at the end and 5 typed becomes "12.35".
        /// </summary>
        void Column1_KeyPress(object sender, KeyPressEventArgs e)
        {
            TextBox tb = sender as TextBox;
            if (e.KeyChar == ',')
                e.KeyChar = '.';
            // When two decimals are already typed and the caret is on the last digit, the new
            // digit overwrites it instead of adding a third decimal place.
            if (char.IsDigit(e.KeyChar) && tb.Text.Trim().Length - tb.Text.Trim().IndexOf('.') > 2 && tb.Text.Contains(".") && tb.Text.Length - tb.SelectionStart < 2)
            {
                tb.Text = tb.Text.Substring(0, tb.Text.Length - 1) + e.KeyChar;
                tb.SelectionStart = tb.Text.Length - 1;
                e.Handled = true;
            }
            // Same as above when the caret sits before the last decimal. The digit replaces the
            // first decimal and keeps the second.
            if (char.IsDigit(e.KeyChar) && tb.Text.Trim().Length - tb.Text.Trim().IndexOf('.') > 2 && tb.Text.Contains(".") && tb.Text.Length - tb.SelectionStart == 2)
            {
                // Example: "12.34" with the caret just after the '.' and 5 typed becomes "12.54".
                tb.Text = tb.Text.Substring(0, tb.Text.Length - 2) + e.KeyChar + tb.Text.Substring(tb.Text.Length - 1, 1);
                tb.SelectionStart = tb.Text.Length - 1;
                e.Handled = true;
            }
            // Control characters such as Backspace still pass. Letters and symbols other than '.'
            // are discarded.
            if (!Char.IsDigit(e.KeyChar) && !Char.IsControl(e.KeyChar) && e.KeyChar != '.')
            {
                e.Handled = true;
            }

            // Only one decimal point is allowed, and never as the first character.
            if (e.KeyChar == '.' && tb.Text.Contains("."))
                e.Handled = true;

            if (e.KeyChar == '.' && tb.Text.Length < 1)
                e.Handled = true;
        }

        /// <summary>
        /// Moves to the amount box with its text selected, so typing replaces the proposed
        /// remaining amount and Enter then adds the row.
        /// </summary>
        void pesqModalidade_OnPkValorChanged(object sender, PkValorEventArgs e)
        {
            txtValor.Focus();
            txtValor.SelectAll();
        }

        #endregion
        #region Numero

        /// <summary>
        /// Every amount written to a text box or grid cell passes through here, so all of them
        /// share the same '.' format.
        /// </summary>
        public string SetTextNum(decimal numero)
        {
            int CasasDecimais = 2;
            string str = "{0:0.";
            for (int i = 0; i < CasasDecimais; i++)
                str += "0";
            str += "}";
            // The format is built as {0:0.00}, always with two decimals and '.' as separator.
            // Example: 1234.5 becomes "1234.50".
            return String.Format(CultureInfo, str, Math.Round(numero, CasasDecimais));
        }

        /// <summary>
        /// Cells can hold decimals added directly as well as strings from SetTextNum, and
        /// decimal.ToString follows the current culture. Commas are therefore normalised here.
        /// Example: "1.234,56" becomes "1.234.56" and then 1234.56, and "1,5" becomes 1.5.
        /// </summary>
        public decimal? GetTextnum(string texto)
        {
            // Blank text yields null. Callers treat null as 0, except the cell validators, which
            // reject it.
            texto = texto.Trim().Replace(',', '.');
            // Only the last '.' is the decimal separator; earlier ones are group separators.
            int ultimoPonto = texto.LastIndexOf('.');
            // A leading '.' at position 0 is left as it is, so ".5" parses as 0.5.
            if (ultimoPonto > 0)
                texto = texto.Substring(0, ultimoPonto).Replace(".", "") + texto.Substring(ultimoPonto);
            if (!string.IsNullOrEmpty(texto))
                return Convert.ToDecimal(texto, CultureInfo);
            else
                return null;
        }

        #endregion

        #region Designer
        /// <summary>
        /// Disposes the designer components container when it exists, then the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds both tabs. The column names set here are the keys used by every Cells["..."]
        /// lookup. User row adding is off, so grid rows come only from code and no loop has to skip
        /// a placeholder row.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dtGridMod = new LibBase.Controles.DtGridPadrao();
            this.Codigo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Modalidade = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Valor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ModalidadeId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Faturado = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Cheque = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Cartao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pesqModalidade = new LibBase.Controles.PesqPadrao();
            this.txtValor = new LibBase.Controles.TextBoxPadrao();
            this.btCancela = new LibBase.Controles.BotoesPadrao.BtPadrao();
            this.btConfirmaMod = new LibBase.Controles.BotoesPadrao.BtPadrao();
            this.btApagaMod = new LibBase.Controles.BotoesPadrao.BtPadrao();
            this.tabOrderPadrao1 = new LibBase.Controles.TabOrderPadrao();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.labelPadrao2 = new LibBase.Controles.LabelPadrao();
            this.txtRecebido = new LibBase.Controles.TextBoxPadrao();
            this.labelPadrao1 = new LibBase.Controles.LabelPadrao();
            this.txtReceber = new LibBase.Controles.TextBoxPadrao();
            this.label1 = new System.Windows.Forms.Label();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.btInclui = new LibBase.Controles.BotoesPadrao.BtPadrao();
            this.labelPadrao3 = new LibBase.Controles.LabelPadrao();
            this.txtValorParDes = new LibBase.Controles.TextBoxPadrao();
            this.lbl = new LibBase.Controles.LabelPadrao();
            this.txtValorModDes = new LibBase.Controles.TextBoxPadrao();
            this.label2 = new System.Windows.Forms.Label();
            this.btApagaDes = new LibBase.Controles.BotoesPadrao.BtPadrao();
            this.btConfirmarDes = new LibBase.Controles.BotoesPadrao.BtPadrao();
            this.btSair = new LibBase.Controles.BotoesPadrao.BtPadrao();
            this.txtModalidade = new LibBase.Controles.TextBoxPadrao();
            this.dtGridDes = new LibBase.Controles.DtGridPadrao();
            this.Dup = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Dias = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Vencto = new LibBase.Base.CalendarColumn();
            this.Per = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Parcela = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dtGridMod)).BeginInit();
            this.tabOrderPadrao1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtGridDes)).BeginInit();
            this.SuspendLayout();
            // 
            // dtGridMod
            // 
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Gainsboro;
            this.dtGridMod.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dtGridMod.ControlaExpExcell = false;
            this.dtGridMod.AllowUserToAddRows = false;
            this.dtGridMod.AllowUserToDeleteRows = false;
            this.dtGridMod.AllowUserToResizeColumns = false;
            this.dtGridMod.AllowUserToResizeRows = false;
            this.dtGridMod.ForeColorDefault = System.Drawing.Color.Empty;
            this.dtGridMod.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Codigo,
            this.Modalidade,
            this.Valor,
            this.ModalidadeId,
            this.Faturado,
            this.Cheque,
            this.Cartao});
            this.dtGridMod.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtGridMod.IniciarDesabilitado = false;
            this.dtGridMod.Location = new System.Drawing.Point(10, 40);
            this.dtGridMod.Name = "dtGridMod";
            this.dtGridMod.RecuperaInformacoes = false;
            this.dtGridMod.RowHeadersVisible = false;
            this.dtGridMod.SelectionBackGroudDefault = System.Drawing.Color.Empty;
            this.dtGridMod.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dtGridMod.Size = new System.Drawing.Size(349, 177);
            this.dtGridMod.TabIndex = 2;
            this.dtGridMod.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtGridMod_CellValidated);
            this.dtGridMod.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dtGridMod_CellValidating);
            this.dtGridMod.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dtGridMod_EditingControlShowing);
            // 
            // Codigo
            // 
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Codigo.DefaultCellStyle = dataGridViewCellStyle2;
            this.Codigo.HeaderText = "Codigo";
            this.Codigo.Name = "Codigo";
            this.Codigo.ReadOnly = true;
            this.Codigo.Width = 45;
            // 
            // Modalidade
            // 
            this.Modalidade.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Modalidade.HeaderText = "Modalidade";
            this.Modalidade.Name = "Modalidade";
            this.Modalidade.ReadOnly = true;
            // 
            // Valor
            // 
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.Format = "N2";
            dataGridViewCellStyle3.NullValue = null;
            this.Valor.DefaultCellStyle = dataGridViewCellStyle3;
            this.Valor.HeaderText = "Valor";
            this.Valor.Name = "Valor";
            this.Valor.Width = 85;
            // 
            // ModalidadeId
            // 
            this.ModalidadeId.HeaderText = "ModalidadeId";
            this.ModalidadeId.Name = "ModalidadeId";
            this.ModalidadeId.ReadOnly = true;
            this.ModalidadeId.Visible = false;
            // 
            // Faturado
            // 
            this.Faturado.HeaderText = "Faturado";
            this.Faturado.Name = "Faturado";
            this.Faturado.ReadOnly = true;
            this.Faturado.Visible = false;
            // 
            // Cheque
            // 
            this.Cheque.HeaderText = "Cheque";
            this.Cheque.Name = "Cheque";
            this.Cheque.ReadOnly = true;
            this.Cheque.Visible = false;
            // 
            // Cartao
            // 
            this.Cartao.HeaderText = "Cartao";
            this.Cartao.Name = "Cartao";
            this.Cartao.ReadOnly = true;
            this.Cartao.Visible = false;
            // 
            // pesqModalidade
            // 
            this.pesqModalidade.BackColor = System.Drawing.Color.Transparent;
            this.pesqModalidade.Checked = true;
            this.pesqModalidade.Conexao = LibBase.Ambiente.eNomeConexao.GwNet;
            this.pesqModalidade.ConexaoCustomizada = null;
            this.pesqModalidade.Filtro = LibBase.Controles.eFiltro.Invisivel;
            this.pesqModalidade.IniciarDesabilitado = false;
            this.pesqModalidade.Location = new System.Drawing.Point(9, -8);
            this.pesqModalidade.Margin = new System.Windows.Forms.Padding(2);
            this.pesqModalidade.MultiSelect = false;
            this.pesqModalidade.Name = "pesqModalidade";
            this.pesqModalidade.PkValor = 0;
            this.pesqModalidade.RecuperaInformacoes = false;
            this.pesqModalidade.Size = new System.Drawing.Size(277, 40);
            this.pesqModalidade.Tabela = LibBase.Controles.ePesqPadrao.ModalidadePgtoVenda;
            this.pesqModalidade.TabIndex = 0;
            this.pesqModalidade.Texto = "Filtrar Produto";
            this.pesqModalidade.Where = "";
            this.pesqModalidade.OnPkValorChanged += new LibBase.Controles.PkValorChangedHandler(this.pesqModalidade_OnPkValorChanged);
            // 
            // txtValor
            // 
            this.txtValor.CasasDecimais = 2;
            this.txtValor.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.txtValor.IniciarDesabilitado = false;
            this.txtValor.Location = new System.Drawing.Point(291, 10);
            this.txtValor.Mascara = null;
            this.txtValor.Modelo = LibBase.Controles.TipoControle.Numerico;
            this.txtValor.Name = "txtValor";
            this.txtValor.RecuperaInformacoes = false;
            this.txtValor.Size = new System.Drawing.Size(68, 22);
            this.txtValor.TabIndex = 1;
            this.txtValor.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtValor.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtValor_KeyUp);
            // 
            // btCancela
            // 
            this.btCancela.IniciarDesabilitado = false;
            this.btCancela.Location = new System.Drawing.Point(222, 280);
            this.btCancela.Name = "btCancela";
            this.btCancela.Size = new System.Drawing.Size(84, 28);
            this.btCancela.TabIndex = 5;
            this.btCancela.Text = "Canc&ela";
            this.btCancela.UseVisualStyleBackColor = true;
            this.btCancela.Click += new System.EventHandler(this.btCancela_Click);
            // 
            // btConfirmaMod
            // 
            this.btConfirmaMod.IniciarDesabilitado = false;
            this.btConfirmaMod.Location = new System.Drawing.Point(136, 280);
            this.btConfirmaMod.Name = "btConfirmaMod";
            this.btConfirmaMod.Size = new System.Drawing.Size(84, 28);
            this.btConfirmaMod.TabIndex = 3;
            this.btConfirmaMod.Text = "&Confirma";
            this.btConfirmaMod.UseVisualStyleBackColor = true;
            this.btConfirmaMod.Click += new System.EventHandler(this.btConfirmaMod_Click);
            // 
            // btApagaMod
            // 
            this.btApagaMod.IniciarDesabilitado = false;
            this.btApagaMod.Location = new System.Drawing.Point(50, 280);
            this.btApagaMod.Name = "btApagaMod";
            this.btApagaMod.Size = new System.Drawing.Size(84, 28);
            this.btApagaMod.TabIndex = 4;
            this.btApagaMod.Text = "&Apaga";
            this.btApagaMod.UseVisualStyleBackColor = true;
            this.btApagaMod.Click += new System.EventHandler(this.btApagaMod_Click);
            // 
            // tabOrderPadrao1
            // 
            this.tabOrderPadrao1.Controls.Add(this.tabPage1);
            this.tabOrderPadrao1.Controls.Add(this.tabPage2);
            this.tabOrderPadrao1.IniciarDesabilitado = false;
            this.tabOrderPadrao1.Location = new System.Drawing.Point(9, 9);
            this.tabOrderPadrao1.Name = "tabOrderPadrao1";
            this.tabOrderPadrao1.SelectedIndex = 0;
            this.tabOrderPadrao1.Size = new System.Drawing.Size(377, 344);
            this.tabOrderPadrao1.TabIndex = 6;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.labelPadrao2);
            this.tabPage1.Controls.Add(this.txtRecebido);
            this.tabPage1.Controls.Add(this.labelPadrao1);
            this.tabPage1.Controls.Add(this.txtReceber);
            this.tabPage1.Controls.Add(this.label1);
            this.tabPage1.Controls.Add(this.dtGridMod);
            this.tabPage1.Controls.Add(this.btApagaMod);
            this.tabPage1.Controls.Add(this.pesqModalidade);
            this.tabPage1.Controls.Add(this.btConfirmaMod);
            this.tabPage1.Controls.Add(this.txtValor);
            this.tabPage1.Controls.Add(this.btCancela);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(369, 318);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "   Modalidade de Pgto   ";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // labelPadrao2
            // 
            this.labelPadrao2.AutoSize = true;
            this.labelPadrao2.BackColor = System.Drawing.Color.Transparent;
            this.labelPadrao2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.labelPadrao2.Location = new System.Drawing.Point(187, 224);
            this.labelPadrao2.Name = "labelPadrao2";
            this.labelPadrao2.Size = new System.Drawing.Size(103, 16);
            this.labelPadrao2.TabIndex = 10;
            this.labelPadrao2.Text = "Valor Recebido";
            // 
            // txtRecebido
            // 
            this.txtRecebido.CasasDecimais = 2;
            this.txtRecebido.Enabled = false;
            this.txtRecebido.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.txtRecebido.IniciarDesabilitado = false;
            this.txtRecebido.Location = new System.Drawing.Point(187, 241);
            this.txtRecebido.Mascara = null;
            this.txtRecebido.Modelo = LibBase.Controles.TipoControle.Numerico;
            this.txtRecebido.Name = "txtRecebido";
            this.txtRecebido.RecuperaInformacoes = false;
            this.txtRecebido.Size = new System.Drawing.Size(107, 22);
            this.txtRecebido.TabIndex = 9;
            this.txtRecebido.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // labelPadrao1
            // 
            this.labelPadrao1.AutoSize = true;
            this.labelPadrao1.BackColor = System.Drawing.Color.Transparent;
            this.labelPadrao1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.labelPadrao1.Location = new System.Drawing.Point(61, 224);
            this.labelPadrao1.Name = "labelPadrao1";
            this.labelPadrao1.Size = new System.Drawing.Size(107, 16);
            this.labelPadrao1.TabIndex = 8;
            this.labelPadrao1.Text = "Valor a Receber";
            // 
            // txtReceber
            // 
            this.txtReceber.CasasDecimais = 2;
            this.txtReceber.Enabled = false;
            this.txtReceber.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.txtReceber.IniciarDesabilitado = false;
            this.txtReceber.Location = new System.Drawing.Point(61, 241);
            this.txtReceber.Mascara = null;
            this.txtReceber.Modelo = LibBase.Controles.TipoControle.Numerico;
            this.txtReceber.Name = "txtReceber";
            this.txtReceber.RecuperaInformacoes = false;
            this.txtReceber.Size = new System.Drawing.Size(107, 22);
            this.txtReceber.TabIndex = 7;
            this.txtReceber.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Silver;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 1F);
            this.label1.Location = new System.Drawing.Point(11, 272);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(349, 1);
            this.label1.TabIndex = 6;
            this.label1.Text = "label1";
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.btInclui);
            this.tabPage2.Controls.Add(this.labelPadrao3);
            this.tabPage2.Controls.Add(this.txtValorParDes);
            this.tabPage2.Controls.Add(this.lbl);
            this.tabPage2.Controls.Add(this.txtValorModDes);
            this.tabPage2.Controls.Add(this.label2);
            this.tabPage2.Controls.Add(this.btApagaDes);
            this.tabPage2.Controls.Add(this.btConfirmarDes);
            this.tabPage2.Controls.Add(this.btSair);
            this.tabPage2.Controls.Add(this.txtModalidade);
            this.tabPage2.Controls.Add(this.dtGridDes);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(369, 318);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "    Desdobramento     ";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // btInclui
            // 
            this.btInclui.IniciarDesabilitado = false;
            this.btInclui.Location = new System.Drawing.Point(14, 280);
            this.btInclui.Name = "btInclui";
            this.btInclui.Size = new System.Drawing.Size(84, 28);
            this.btInclui.TabIndex = 19;
            this.btInclui.Text = "&Inclui";
            this.btInclui.UseVisualStyleBackColor = true;
            this.btInclui.Click += new System.EventHandler(this.btInclui_Click);
            // 
            // labelPadrao3
            // 
            this.labelPadrao3.AutoSize = true;
            this.labelPadrao3.BackColor = System.Drawing.Color.Transparent;
            this.labelPadrao3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.labelPadrao3.Location = new System.Drawing.Point(187, 224);
            this.labelPadrao3.Name = "labelPadrao3";
            this.labelPadrao3.Size = new System.Drawing.Size(97, 16);
            this.labelPadrao3.TabIndex = 18;
            this.labelPadrao3.Text = "Valor Parcelas";
            // 
            // txtValorParDes
            // 
            this.txtValorParDes.CasasDecimais = 2;
            this.txtValorParDes.Enabled = false;
            this.txtValorParDes.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.txtValorParDes.IniciarDesabilitado = false;
            this.txtValorParDes.Location = new System.Drawing.Point(187, 241);
            this.txtValorParDes.Mascara = null;
            this.txtValorParDes.Modelo = LibBase.Controles.TipoControle.Numerico;
            this.txtValorParDes.Name = "txtValorParDes";
            this.txtValorParDes.RecuperaInformacoes = false;
            this.txtValorParDes.Size = new System.Drawing.Size(107, 22);
            this.txtValorParDes.TabIndex = 17;
            this.txtValorParDes.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lbl
            // 
            this.lbl.AutoSize = true;
            this.lbl.BackColor = System.Drawing.Color.Transparent;
            this.lbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.lbl.Location = new System.Drawing.Point(61, 224);
            this.lbl.Name = "lbl";
            this.lbl.Size = new System.Drawing.Size(89, 16);
            this.lbl.TabIndex = 16;
            this.lbl.Text = "Val Mod Pgto";
            // 
            // txtValorModDes
            // 
            this.txtValorModDes.CasasDecimais = 2;
            this.txtValorModDes.Enabled = false;
            this.txtValorModDes.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.txtValorModDes.IniciarDesabilitado = false;
            this.txtValorModDes.Location = new System.Drawing.Point(61, 241);
            this.txtValorModDes.Mascara = null;
            this.txtValorModDes.Modelo = LibBase.Controles.TipoControle.Numerico;
            this.txtValorModDes.Name = "txtValorModDes";
            this.txtValorModDes.RecuperaInformacoes = false;
            this.txtValorModDes.Size = new System.Drawing.Size(107, 22);
            this.txtValorModDes.TabIndex = 15;
            this.txtValorModDes.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Silver;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 1F);
            this.label2.Location = new System.Drawing.Point(11, 272);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(349, 1);
            this.label2.TabIndex = 14;
            this.label2.Text = "label2";
            // 
            // btApagaDes
            // 
            this.btApagaDes.IniciarDesabilitado = false;
            this.btApagaDes.Location = new System.Drawing.Point(100, 280);
            this.btApagaDes.Name = "btApagaDes";
            this.btApagaDes.Size = new System.Drawing.Size(84, 28);
            this.btApagaDes.TabIndex = 13;
            this.btApagaDes.Text = "&Apaga";
            this.btApagaDes.UseVisualStyleBackColor = true;
            this.btApagaDes.Click += new System.EventHandler(this.btApagaDes_Click);
            // 
            // btConfirmarDes
            // 
            this.btConfirmarDes.IniciarDesabilitado = false;
            this.btConfirmarDes.Location = new System.Drawing.Point(186, 280);
            this.btConfirmarDes.Name = "btConfirmarDes";
            this.btConfirmarDes.Size = new System.Drawing.Size(84, 28);
            this.btConfirmarDes.TabIndex = 12;
            this.btConfirmarDes.Text = "&Confirma";
            this.btConfirmarDes.UseVisualStyleBackColor = true;
            this.btConfirmarDes.Click += new System.EventHandler(this.btConfirmaMod_Click);
            // 
            // btSair
            // 
            this.btSair.IniciarDesabilitado = false;
            this.btSair.Location = new System.Drawing.Point(272, 280);
            this.btSair.Name = "btSair";
            this.btSair.Size = new System.Drawing.Size(84, 28);
            this.btSair.TabIndex = 11;
            this.btSair.Text = "&Sair";
            this.btSair.UseVisualStyleBackColor = true;
            this.btSair.Click += new System.EventHandler(this.btSair_Click);
            // 
            // txtModalidade
            // 
            this.txtModalidade.CasasDecimais = 2;
            this.txtModalidade.Enabled = false;
            this.txtModalidade.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.txtModalidade.IniciarDesabilitado = false;
            this.txtModalidade.Location = new System.Drawing.Point(10, 10);
            this.txtModalidade.Mascara = null;
            this.txtModalidade.Modelo = LibBase.Controles.TipoControle.Normal;
            this.txtModalidade.Name = "txtModalidade";
            this.txtModalidade.RecuperaInformacoes = false;
            this.txtModalidade.Size = new System.Drawing.Size(349, 22);
            this.txtModalidade.TabIndex = 8;
            // 
            // dtGridDes
            // 
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.Gainsboro;
            this.dtGridDes.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dtGridDes.ControlaExpExcell = false;
            this.dtGridDes.AllowUserToAddRows = false;
            this.dtGridDes.AllowUserToDeleteRows = false;
            this.dtGridDes.AllowUserToResizeColumns = false;
            this.dtGridDes.AllowUserToResizeRows = false;
            this.dtGridDes.ForeColorDefault = System.Drawing.Color.Empty;
            this.dtGridDes.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Dup,
            this.Dias,
            this.Vencto,
            this.Per,
            this.Parcela});
            this.dtGridDes.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtGridDes.IniciarDesabilitado = false;
            this.dtGridDes.Location = new System.Drawing.Point(10, 40);
            this.dtGridDes.Name = "dtGridDes";
            this.dtGridDes.RecuperaInformacoes = false;
            this.dtGridDes.RowHeadersVisible = false;
            this.dtGridDes.SelectionBackGroudDefault = System.Drawing.Color.Empty;
            this.dtGridDes.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dtGridDes.Size = new System.Drawing.Size(349, 177);
            this.dtGridDes.TabIndex = 0;
            this.dtGridDes.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtGridDes_CellValidated);
            this.dtGridDes.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dtGridDes_CellValidating);
            this.dtGridDes.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dtGridDes_EditingControlShowing);
            // 
            // Dup
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Dup.DefaultCellStyle = dataGridViewCellStyle5;
            this.Dup.HeaderText = "Dup";
            this.Dup.Name = "Dup";
            this.Dup.ReadOnly = true;
            this.Dup.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Dup.Width = 40;
            // 
            // Dias
            // 
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.Dias.DefaultCellStyle = dataGridViewCellStyle6;
            this.Dias.HeaderText = "Dias";
            this.Dias.Name = "Dias";
            this.Dias.ReadOnly = true;
            this.Dias.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Dias.Width = 50;
            // 
            // Vencto
            // 
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.Format = "d";
            this.Vencto.DefaultCellStyle = dataGridViewCellStyle7;
            this.Vencto.HeaderText = "Vencto";
            this.Vencto.Name = "Vencto";
            this.Vencto.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Vencto.Width = 90;
            // 
            // Per
            // 
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Format = "N2";
            dataGridViewCellStyle8.NullValue = null;
            this.Per.DefaultCellStyle = dataGridViewCellStyle8;
            this.Per.HeaderText = "(%)";
            this.Per.Name = "Per";
            this.Per.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Per.Width = 60;
            // 
            // Parcela
            // 
            this.Parcela.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.Format = "N2";
            dataGridViewCellStyle9.NullValue = null;
            this.Parcela.DefaultCellStyle = dataGridViewCellStyle9;
            this.Parcela.HeaderText = "Val Parcela";
            this.Parcela.Name = "Parcela";
            this.Parcela.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // FrmNfModalidades
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(395, 363);
            this.Controls.Add(this.tabOrderPadrao1);
            this.Name = "FrmNfModalidades";
            this.Text = "Modalidade de Pagamento";
            ((System.ComponentModel.ISupportInitialize)(this.dtGridMod)).EndInit();
            this.tabOrderPadrao1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtGridDes)).EndInit();
            this.ResumeLayout(false);

        }
        private System.ComponentModel.IContainer components = null;
        #endregion

        /// <summary>
        /// One row per payment method, with columns in the order used by every Rows.Add call on
        /// this grid.
        /// </summary>
        private LibBase.Controles.DtGridPadrao dtGridMod;
        private LibBase.Controles.PesqPadrao pesqModalidade;
        /// <summary>
        /// Holds the proposed remaining amount. Enter here adds the selected modality.
        /// </summary>
        private LibBase.Controles.TextBoxPadrao txtValor;
        private LibBase.Controles.BotoesPadrao.BtPadrao btCancela;
        private LibBase.Controles.BotoesPadrao.BtPadrao btConfirmaMod;
        private LibBase.Controles.BotoesPadrao.BtPadrao btApagaMod;
        private LibBase.Controles.TabOrderPadrao tabOrderPadrao1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Label label1;
        private LibBase.Controles.LabelPadrao labelPadrao2;
        /// <summary>
        /// The received total, compared with txtReceber at confirmation.
        /// </summary>
        private LibBase.Controles.TextBoxPadrao txtRecebido;
        private LibBase.Controles.LabelPadrao labelPadrao1;
        /// <summary>
        /// The target total written by AtualizarModalidades.
        /// </summary>
        private LibBase.Controles.TextBoxPadrao txtReceber;
        private LibBase.Controles.BotoesPadrao.BtPadrao btInclui;
        private LibBase.Controles.LabelPadrao labelPadrao3;
        /// <summary>
        /// The instalment sum, written by CalcularTotalParcelas.
        /// </summary>
        private LibBase.Controles.TextBoxPadrao txtValorParDes;
        private LibBase.Controles.LabelPadrao lbl;
        /// <summary>
        /// The credit method's amount, which the instalments must match at confirmation.
        /// </summary>
        private LibBase.Controles.TextBoxPadrao txtValorModDes;
        private System.Windows.Forms.Label label2;
        private LibBase.Controles.BotoesPadrao.BtPadrao btApagaDes;
        private LibBase.Controles.BotoesPadrao.BtPadrao btConfirmarDes;
        private LibBase.Controles.BotoesPadrao.BtPadrao btSair;
        private LibBase.Controles.TextBoxPadrao txtModalidade;
        /// <summary>
        /// Instalments of the credit method, with columns Dup, Dias, Vencto, Per, Parcela in the
        /// order used by every Rows.Add call on this grid.
        /// </summary>
        private LibBase.Controles.DtGridPadrao dtGridDes;
        private DataGridViewTextBoxColumn Dup;
        private DataGridViewTextBoxColumn Dias;
        /// <summary>
        /// Its values are read with Convert.ToDateTime for sorting, day counts and each
        /// instalment's due date.
        /// </summary>
        private LibBase.Base.CalendarColumn Vencto;
        private DataGridViewTextBoxColumn Per;
        private DataGridViewTextBoxColumn Parcela;
        private DataGridViewTextBoxColumn Codigo;
        private DataGridViewTextBoxColumn Modalidade;
        private DataGridViewTextBoxColumn Valor;
        private DataGridViewTextBoxColumn ModalidadeId;
        /// <summary>
        /// Hidden flag read with Convert.ToBoolean. IncluirModalidade refuses a second row with it
        /// set.
        /// </summary>
        private DataGridViewTextBoxColumn Faturado;
        private DataGridViewTextBoxColumn Cheque;
        private DataGridViewTextBoxColumn Cartao;
    }
}
