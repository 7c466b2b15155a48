/*
 * Simulates installment plans for a sale total across every modality flagged as invoiced and
 * installment-enabled, showing one date column and one installment-value column per modality. On
 * first display it loads the modalities from the database, caches each one's rate, term count and
 * minimum down payment in listEntrada, and fills the grid with the received modality first.
 * Clicking a column header or entering a new down payment recalculates only the selected
 * modality's values, using the cached rate and down payment. The totals boxes and the highlighted
 * label follow modIdAtual. Saving writes the chosen plan to a text file and closes the form.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using LibBase.Controles;
using LibBase.Controles.BotoesPadrao;
using Mod_Core.Mapeamento;
using System.IO;
using System.Reflection;

namespace Mod_Core.Forms.Vendas
{
    public partial class FrmPreParcelamentoVenda : FormPadrao
    {
        #region Variáveis

        // 💾 Acesso ao banco de dados
        private Entities Db;

        // 🧾 Listas temporárias de dados
        private List<listaEntrada> listEntrada = new List<listaEntrada>();
        /// <summary>
        /// Code and description pairs for each loaded modality, used to rebuild the label from a
        /// column's header text; if two share a description, the first match wins.
        /// </summary>
        private List<listaModalidades> listMod = new List<listaModalidades>();

        // 🔁 Modalidade atual recebida
        private int modalidadeIdRec;

        // 🧮 Variáveis de cálculo
        private decimal vlTotRec;
        /// <summary>
        /// Last down payment typed by the user and successfully parsed by the include button; it
        /// stays set after a failed parse attempt returns.
        /// </summary>
        private decimal entradaDigitada;

        // 🆔 Modalidade atual exibida na grid
        private int modIdAtual;

        // ✅ Flag de retorno
        public int retorno = 0;

        #endregion

        /// <summary>
        /// modId 0 means no modality was chosen; the Shown handler then picks the first loaded one
        /// and hides the save button.
        /// </summary>
        public FrmPreParcelamentoVenda(int modId, decimal vlTot)
        {
            InitializeComponent();

            Db = Ambiente.GetDb();
            txtEntrada.Focus();
            txtEntrada.Select();

            modalidadeIdRec = modId;
            vlTotRec = vlTot;
            // The grid, label and totals all start on the received modality until a header click
            // changes modIdAtual.
            modIdAtual = modalidadeIdRec;
        }

        #region Eventos Gerais

        private void FrmPreParcelamentoVenda_Shown(object sender, EventArgs e)
        {
            // Only modalities with both Faturado and Cred_Parcela set to true take part in the
            // simulation.
            var _ListModalidade =
                Db.Modalidade.Where(m => m.Faturado == true
                     && m.Cred_Parcela == true)
                 .ToList();

            if (_ListModalidade.Count() == 0)
            {
                ExibirMensagem("Não foram encontradas modalidades para a simulação de crediário cadastradas.");
                // With nothing to simulate, the form is disposed right away and no grid is built.
                Dispose();
                return;
            }

            decimal _vlTotalParcelas = 0;
            List<Modalidade> _listMod = new List<Modalidade>();


            if (modalidadeIdRec == 0)
            {
                // Falls back to the first loaded modality, and hiding Gravar means a simulation
                // without a received modality cannot be saved.
                modalidadeIdRec = _ListModalidade.FirstOrDefault().ModalidadeID;
                modIdAtual = modalidadeIdRec;
                btGravar1.Visible = false;
            }

            // Puts the received modality first so its columns are leftmost; if its id is not among
            // the loaded ones this adds null, which the loop skips.
            _listMod.Add(_ListModalidade.Where(x => x.ModalidadeID == modalidadeIdRec).FirstOrDefault());


            foreach (var mod in _ListModalidade.Where(x => x.ModalidadeID != modalidadeIdRec))
                _listMod.Add(mod);

            

            // Counts modalities already placed; only the first one (_count 0) sets the label and
            // the parcel total.
            int _count = 0;

            foreach (var item in _listMod)
            {
                #region CARREGA OS DADOS NA GRID

                if (item != null)
                {
                    // ADD COLUNA COM O NOME DA MODALIDADE
                    dtGridPadrao1.Columns.Add(item.ModalidadeID.ToString(), item.ds_modalidade.Trim());
                    // Column names are the ModalidadeID as text, so GetIdColumn finds the name
                    // column by id and the value column is always the next index, with the name id
                    // plus "$".
                    dtGridPadrao1.Columns[GetIdColumn(item.ModalidadeID)].Width = 150;

                    // ADD COLUNA COM O VALOR
                    dtGridPadrao1.Columns.Add(item.ModalidadeID.ToString() + "$", "Valor da Parcela");
                    dtGridPadrao1.Columns[GetIdColumn(item.ModalidadeID)].SortMode = DataGridViewColumnSortMode.NotSortable;
                    dtGridPadrao1.Columns[GetIdColumn(item.ModalidadeID) + 1].SortMode = DataGridViewColumnSortMode.NotSortable;
                    dtGridPadrao1.Columns[GetIdColumn(item.ModalidadeID) + 1].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    dtGridPadrao1.Columns[GetIdColumn(item.ModalidadeID) + 1].Width = 100;

                    listMod.Add(new listaModalidades() { cd_Mod = item.cd_modalidade.Trim(),  ds_Mod = item.ds_modalidade.Trim() });

                    // Caches per-modality figures so later recalculations need no reload: the
                    // rate, the term count, and the minimum down payment.
                    listEntrada.Add(new listaEntrada
                    {
                        _ModId = item.ModalidadeID,
                        _Taxa = item.Cred_Acrescimo ?? 0,
                        _Parcelas = item.Modalidade_prazo.Count,
                        _VlEntrada = (item.Cred_Entrada == true ? (item.Cred_Entrada ?? true) : false) ? Math.Round(vlTotRec / (item.Modalidade_prazo.Count + 1), 2) : 0
                    });

                    decimal _vlEntrada = CalculaEntradaMinima(item.ModalidadeID);
                    // The rate comes back divided by 100, so a Cred_Acrescimo of 5 becomes 0.05.
                    decimal _taxa = CalculaTaxaModalidade(item.ModalidadeID);

                    int _counter = 0;
                    // Terms are ordered by Dias, and the same order is used in the recalculations,
                    // so grid row n always matches term n.
                    foreach (var mod in item.Modalidade_prazo.OrderBy(x => x.Dias))
                    {
                        decimal _tot = 0;
                        // A null Cred_Abate counts as true, taking the path that subtracts the
                        // down payment before applying the rate.
                        if (item.Cred_Abate ?? true)
                            _tot = getValorTotal_SemEntrada(_vlEntrada, _taxa, mod);
                        else
                            _tot = getValorTotal_ComEntrada(_vlEntrada, _taxa, mod);

                        double _dias = Convert.ToDouble(mod.Dias);
                        // On the machine with the name checked here the due dates start from the
                        // clock; elsewhere they start from the store's working date in the login,
                        // or now if that date is null.
                        var _today = Environment.MachineName == "DEV02" ? DateTime.Now : (Ambiente.oLogin.Loja.DataTrabalho ?? DateTime.Now);

                        // The first modality always adds rows; later ones reuse existing rows and
                        // only add a row when they have more terms than the rows built so far.
                        if (dtGridPadrao1.Rows.Count > _counter && _count > 0)
                        {
                            dtGridPadrao1.Rows[_counter].Cells[GetIdColumn(item.ModalidadeID)].Value = _today.AddDays(_dias).ToShortDateString();
                            dtGridPadrao1.Rows[_counter].Cells[GetIdColumn(item.ModalidadeID) + 1].Value = _tot.ToString();
                        }
                        else
                        {
                            dtGridPadrao1.Rows.Add(1);
                            dtGridPadrao1.Rows[_counter].Cells[GetIdColumn(item.ModalidadeID)].Value = _today.AddDays(_dias).ToShortDateString();
                            dtGridPadrao1.Rows[_counter].Cells[GetIdColumn(item.ModalidadeID) + 1].Value = _tot.ToString();
                        }
                        _counter++;

                        if (_count == 0)
                        {
                            lblModalidade.Text = item.cd_modalidade.Trim() + " - " + item.ds_modalidade.Trim();
                            _vlTotalParcelas += _tot;
                        }
                    }

                    _count++;
                }
                #endregion
            }

            // Two columns per modality, so three or fewer columns means a single modality, which
            // is stretched to fill the grid.
            if (dtGridPadrao1.Columns.Count <= 3)
                dtGridPadrao1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;

            if (dtGridPadrao1.Columns.Contains(modalidadeIdRec.ToString()))
            {
                dtGridPadrao1.Columns[GetIdColumn(modalidadeIdRec)].DefaultCellStyle.ForeColor = Color.Red;
                dtGridPadrao1.Columns[GetIdColumn(modalidadeIdRec) + 1].DefaultCellStyle.ForeColor = Color.Red;
            }

            dtGridPadrao1.CurrentRow.Selected = false;
            dtGridPadrao1.Refresh();

            // The first overload reads the cached minimum down payment for the modality.
            atualizaTotais(_vlTotalParcelas, modalidadeIdRec);
        }
        #endregion

        #region Rotinas Privadas
        /// <summary>
        /// Example: total 1000, down payment 200, rate 0.05, PerValor 50 gives 800 + 40 = 840, then
        /// 840 × 50 / 100 = 420. A null PerValor makes the term 0.
        /// </summary>
        private decimal getValorTotal_SemEntrada(decimal _vlEntrada, decimal _taxa, Modalidade_prazo mod)
        {
            decimal _valor = vlTotRec - _vlEntrada;
            _valor = _valor + Math.Round(_valor * _taxa, 2);
            _valor = Math.Round((_valor * (mod.PerValor??0)) / 100, 2);
            return _valor;
        }

        /// <summary>
        /// The down payment is ignored here: total 1000, rate 0.05, PerValor 50 gives 1050 × 50 /
        /// 100 = 525.
        /// </summary>
        private decimal getValorTotal_ComEntrada(decimal _vlEntrada, decimal _taxa, Modalidade_prazo mod)
        {
            decimal _valor = vlTotRec;
            _valor = _valor + Math.Round(_valor * _taxa, 2);
            _valor = Math.Round((_valor * (mod.PerValor ?? 0)) / 100, 2);
            return _valor;
        }

        /// <summary>
        /// Computes the grand total as down payment plus parcel total and fills all four summary
        /// boxes.
        /// </summary>
        private void atualizaTotais(decimal vlParcelas, int modId)
        {
            // OBTÉM O VALOR DA ENTRADA MINIMA
            decimal _vlEntrada = CalculaEntradaMinima(modId);
            decimal _vlTotal = _vlEntrada + vlParcelas;

            txtEntrada.Text = _vlEntrada.ToString();
            txtParcelas.Text = vlParcelas.ToString();
            txtTotal.Text = _vlTotal.ToString();
            txtParcela.Text = RetornaParcelas(modId);
        }

        /// <summary>
        /// Same as the other overload but takes the down payment from the caller, used after a
        /// header click or a typed entry.
        /// </summary>
        private void atualizaTotais(decimal vlParcelas, decimal vlEntrada, int modId)
        {
            decimal _vlTotal = vlEntrada + vlParcelas;

            txtEntrada.Text = vlEntrada.ToString();
            txtParcelas.Text = vlParcelas.ToString();
            txtTotal.Text = _vlTotal.ToString();
            txtParcela.Text = RetornaParcelas(modId);
        }

        private string RetornaParcelas(int modId)
        {
            // An unknown id yields the int default, so the box shows "0".
            string _qtdParcelas = listEntrada.Where(x => x._ModId == modId).Select(x => x._Parcelas).FirstOrDefault().ToString();
            return _qtdParcelas;
        }

        private decimal CalculaTaxaModalidade(int modId)
        {
            // An id not in listEntrada gives a rate of 0.
            decimal _Taxa = listEntrada.Where(x => x._ModId == modId).Select(x => x._Taxa).ToList().FirstOrDefault() / 100;
            return _Taxa;
        }

        private decimal CalculaEntradaMinima(int modId)
        {
            // An id not in listEntrada gives a down payment of 0.
            decimal _vlEntrada = listEntrada.Where(x => x._ModId == modId).Select(x => x._VlEntrada).ToList().FirstOrDefault();
            return _vlEntrada;
        }

        private int GetIdColumn(int idMod)
        {
            string ID_Column = "";
            int _ID_Column;

            ID_Column = idMod.ToString();

            // Looks the column up by name, so the id must already have a column added in the Shown
            // handler.
            _ID_Column = dtGridPadrao1.Columns[ID_Column].Index;

            return _ID_Column;
        }
        #endregion

        #region Eventos da  grid
        /// <summary>
        /// Resets every column to black, then marks the clicked modality's pair of columns in red
        /// and recalculates that modality from its cached minimum down payment, discarding any
        /// entry typed earlier.
        /// </summary>
        private void dtGridPadrao1_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            int _TotalColunas = dtGridPadrao1.Columns.Count;

            // SPERA TODAS AS COLUNAS PARA VOLTAR COM A COR DA FONTE PARA O PADRÃO (PRETA)
            for (int i=0; i < _TotalColunas; i++)
                dtGridPadrao1.Columns[i].DefaultCellStyle.ForeColor = Color.Black;

            // COLUNA SELECIONADA
            dtGridPadrao1.Columns[e.ColumnIndex].DefaultCellStyle.ForeColor = Color.Red;

            string header = dtGridPadrao1.Columns[e.ColumnIndex].HeaderText.ToString().Trim(); // OBTEM O NOME DO CABEÇALHO

            // A value column sits right after its name column, so the name and id are read one
            // index to the left; otherwise the clicked column is the name column and the value
            // column is the next one.
            if (header == "Valor da Parcela") // QUANDO FOR O VALOR DAS PARCELAS, PINTA A COLUNA AUTERIOR ( NOME DA MODALIDADE)
            {
                string dsMod = dtGridPadrao1.Columns[e.ColumnIndex - 1].HeaderText.ToString().Trim();
                dtGridPadrao1.Columns[e.ColumnIndex - 1].DefaultCellStyle.ForeColor = Color.Red;
                lblModalidade.Text = listMod.Where(x => x.ds_Mod == dsMod).FirstOrDefault().cd_Mod.ToString() + " - " + dsMod;
                modIdAtual = Convert.ToInt32(dtGridPadrao1.Columns[e.ColumnIndex - 1].Name.ToString().Trim());
            }
            else    // CASO CONTRARIO, PINTA A PRÓXIMA COLUNA ( VALOR DAS PARCELAS)
            {
                string dsMod = dtGridPadrao1.Columns[e.ColumnIndex].HeaderText.ToString().Trim();
                dtGridPadrao1.Columns[e.ColumnIndex + 1].DefaultCellStyle.ForeColor = Color.Red;
                modIdAtual = Convert.ToInt32(dtGridPadrao1.Columns[e.ColumnIndex].Name.ToString().Trim());
                lblModalidade.Text = listMod.Where(x => x.ds_Mod == dsMod).FirstOrDefault().cd_Mod.ToString() + " - " + dsMod;
            }

            // TAXA DE ACRESCIMO DA MODALIDADE SELECIONEDA
            decimal _taxa = CalculaTaxaModalidade(modIdAtual);

            // TOTAL DAS PARCELAS DA MODALIDADE SELECIONEDA
            decimal _vlTotalParcelas = 0;

            // ENTRADA MINIMA PARA MODALIDADE SELECIONEDA
            decimal _vlEntrada = CalculaEntradaMinima(modIdAtual) ;

            // Reloads the modality to get its terms and Cred_Abate, while the rate and down
            // payment come from the cache.
            var _ListModalidade = Db.Modalidade.Where(m => m.ModalidadeID == modIdAtual).ToList().FirstOrDefault();
            
            int _count = 0;

            // CALCULA O VALOR TOTAL DAS PARCELAS PARA MODALIDADE SELECIONADA
            foreach (var mod in _ListModalidade.Modalidade_prazo.OrderBy(x => x.Dias))
            {
                decimal _tot = 0;

                if (_ListModalidade.Cred_Abate ?? true)
                    _tot = getValorTotal_SemEntrada(_vlEntrada, _taxa, mod);
                else
                    _tot = getValorTotal_ComEntrada(_vlEntrada, _taxa, mod);

                // Only the value cells are rewritten; the due dates stay as they were first
                // filled.
                dtGridPadrao1.Rows[_count].Cells[GetIdColumn(modIdAtual) + 1].Value = _tot;
                _vlTotalParcelas += _tot;

                _count++;
            }

            // ATUALIZA OS TOTAIS
            atualizaTotais(_vlTotalParcelas, _vlEntrada, modIdAtual);

        }
        #endregion

        #region Eventos de clique nos botões
        private void btSair1_Click(object sender, EventArgs e)
        {
            // Closes without writing anything.
            Dispose();
        }

        private void btGravar1_Click(object sender, EventArgs e)
        {
            // caminho base
            string folder = Assembly.GetEntryAssembly().Location;
            // Results go to a Crediario folder next to the running executable, created if missing.
            folder = Path.GetDirectoryName(folder) + "\\Crediario";

            if (!Directory.Exists(folder))
                Directory.CreateDirectory(folder);

            // GRAVA O ARQUIVO COM OS VALORES DA SIMULAÇÃO
            // 🔹 montando conteúdo: 
            // "txtParcelas;modalidadeId;txtEntrada;txtTotal"
            string content = $"{txtParcelas.Text.Replace(',', '.')};" +
                             $"{modIdAtual};" +
                             $"{txtEntrada.Text.Replace(',', '.')};" +
                             $"{txtTotal.Text.Replace(',', '.')}";

            // Overwrites any previous simulation file. Decimal commas become dots so the four
            // semicolon-separated fields parse the same whatever the culture.
            File.WriteAllText(folder + "\\Crediario.txt", content);

            Dispose();
        }

        private void btIncluirReduzido1_Click(object sender, EventArgs e)
        {
            // Dots are turned into commas before parsing, so the entry is read with a comma as
            // decimal separator; unparsable text leaves everything unchanged.
            if (!decimal.TryParse(txtEntrada.Text.Replace('.', ','), out entradaDigitada))
                return;
            decimal _vlEntrada = CalculaEntradaMinima(modIdAtual);

            // An entry below the modality minimum needs approval through the audit check; if it is
            // refused, the minimum is restored and nothing is recalculated.
            if (entradaDigitada < _vlEntrada)
            {
                Dictionary<string, string> dic = new Dictionary<string, string>();
                dic.Add("<<oForm,Historico>>", "Alteração no valor da entrada para menor qeu o mínimo permitido da modalidade.");
                var _valida = Dominio.Auditoria.ValidaAuditoria("frmPreParcelamentoVenda.btIncluirReduzido", entradaDigitada, _vlEntrada, dic);
                if (!_valida)
                {
                    txtEntrada.Text = _vlEntrada.ToString();
                    return;
                }
            }

            decimal _Taxa = CalculaTaxaModalidade(modIdAtual);
            decimal _vlTotalParcelas = 0;

            var _ListModalidade = Db.Modalidade.Where(m => m.ModalidadeID == modIdAtual).ToList().FirstOrDefault();
            int _count = 0;

            // CALCULA O VALOR TOTAL DAS PARCELAS PARA MODALIDADE SELECIONADA
            foreach (var mod in _ListModalidade.Modalidade_prazo.OrderBy(x => x.Dias))
            {
                decimal _tot = 0;

                // Same calculation as the header click, but with the typed entry, so under the
                // Cred_Abate path a larger entry lowers every installment.
                if (_ListModalidade.Cred_Abate ?? true)
                    _tot = getValorTotal_SemEntrada(entradaDigitada, _Taxa, mod);
                else
                    _tot = getValorTotal_ComEntrada(entradaDigitada, _Taxa, mod);

                dtGridPadrao1.Rows[_count].Cells[GetIdColumn(modIdAtual) + 1].Value = _tot;
                _vlTotalParcelas += _tot;

                _count++;
            }

            dtGridPadrao1.Refresh();

            // ATUALIZA OS TOTAIS
            atualizaTotais(_vlTotalParcelas, entradaDigitada, modIdAtual);
        }
        #endregion


    }
}
