/*
 * Lists stores in a grid: the constructor loads the search fields into the combo, the list button
 * queries the stores filtered by the typed text and the chosen field, and a double click on a row
 * or the exit button closes the form.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Mod_Core.Controles;
using Mod_Core.Dal;
using Mod_Core.Mapeamento;

namespace Mod_Core.Forms
{
    /// <summary>
    /// Pesquisa de lojas do PesqGwPadrao; o combo traz os campos de DadosPesquisaLey
    /// ("Código" pesquisa cd_loja, os demais a razão social).
    /// </summary>
    public partial class FrmPesqGw : LibBase.Controles.FormPadrao
    {
        public FrmPesqGw(DadosPesquisaLey dados)
        {
            InitializeComponent();
            // Items keep the order of ComboList, so the field at index 0 is the one the search
            // below treats as the code.
            cmbCampos.Items.AddRange(dados.ComboList.ToArray());
            if (cmbCampos.Items.Count > 0)
                cmbCampos.SelectedIndex = 0;
        }

        private void btListar1_Click(object sender, EventArgs e)
        {
            try
            {
                string texto = txtPesquisa.Text.Trim();
                // Cleared before the query, so a search that throws leaves an empty grid rather
                // than the previous results.
                dtGrid.Rows.Clear();
                using (Entities db = Ambiente.GetDb())
                {
                    IQueryable<loja> lojas = LojaDal.GetAll(db);
                    // Index 0 filters and sorts by cd_loja; any other index, including -1 when the
                    // combo is empty, uses ds_loja.
                    if (cmbCampos.SelectedIndex == 0)
                        lojas = lojas.Where(lj => lj.cd_loja.Contains(texto)).OrderBy(lj => lj.cd_loja);
                    else
                        lojas = lojas.Where(lj => lj.ds_loja.Contains(texto)).OrderBy(lj => lj.ds_loja);

                    // Null fields become empty strings and their padding is trimmed before
                    // display.
                    foreach (loja lj in lojas.ToList())
                        dtGrid.Rows.Add((lj.cd_loja ?? "").Trim(), (lj.ds_loja ?? "").Trim());
                }
            }
            catch (Exception ex)
            {
                ExibirExcecao("Erro ao pesquisar as lojas", ex);
            }
        }

        private void dtGrid_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            this.Close();
        }

        private void btSair1_Click(object sender, EventArgs e)
        {
            this.Dispose();
        }
    }
}
