using System;
using System.Collections.Generic;
using System.Windows.Forms;
using LibBase.Controles.Layout;
using Microsoft.Office.Interop.Excel;
using Excel = Microsoft.Office.Interop.Excel;
using System.Drawing;
using System.Runtime.InteropServices;
using LibBase.Ambiente;

namespace LibBase.Controles
{
	/// <summary>
	/// Criação de grids do framework objetivando a padronização
	/// </summary>
	public class DtGridPadrao : DataGridView, IRecuperaInformacoes, Base.IControlePadrao
	{
		protected ConfiguracoesAmbiente ambiente = null;

        /// <summary>
        /// Se o controle interage com o RecuperaInformacoes
        /// </summary>
        public bool RecuperaInformacoes { get; set; }

        /// <summary>
        /// Se o controle inicia desabilitado
        /// </summary>
        public bool IniciarDesabilitado { get; set; }

        /// <summary>
        /// Cor padrão de fundo quando a linha está selecionada
        /// </summary>
        public Color SelectionBackGroudDefault { get; set; }
        
        /// <summary>
        /// Cor da fonte padrão
        /// </summary>
        public Color ForeColorDefault { get; set; }

        /// <summary>
        /// Controla se será exportado para o excel ou será chamado o evento novo pra isso
        /// </summary>
        public bool ControlaExpExcell { get; set; }

        private System.ComponentModel.IContainer components = null;

#region Construtor
		/// <summary>
		/// Construtor
		/// </summary>
		public DtGridPadrao()
		{
			InitializeComponent();

			ambiente = ConfiguracoesAmbiente.GetInstance();
            // Subscribes to the shared environment instance, so a theme change repaints every live
            // grid; the handler is removed on dispose.
            ambiente.OnLayoutAlterado += AtualizarLayoutEvento;

            // Captured after InitializeComponent so that ColorirLinha with CorLinha.Default can
            // put back the grid's own colours on a row that was coloured earlier.
            this.SelectionBackGroudDefault = this.RowsDefaultCellStyle.SelectionBackColor;
            this.ForeColorDefault = this.RowsDefaultCellStyle.ForeColor;
		}
#endregion

#region Metodos
        /// <summary>
        /// Pinta linha com 3 cores pre-definidas
        /// </summary>
        /// <param name="linha">Linha do Grid</param>
        /// <param name="cor">Cor escolhida</param>
        public void ColorirLinha(DataGridViewRow linha, CorLinha cor)
        {
            // Only the row's own style changes; a CorLinha value outside these four leaves the row
            // as it was.
            if (cor == CorLinha.Verde)
            {
                linha.DefaultCellStyle.ForeColor = Color.Green;
                linha.DefaultCellStyle.SelectionBackColor = Color.FromArgb(73, 164, 113);
            }
            else if (cor == CorLinha.Vermelho)
            {
                linha.DefaultCellStyle.ForeColor = Color.Red;
                linha.DefaultCellStyle.SelectionBackColor = Color.FromArgb(206, 57, 57);
            }
            else if (cor == CorLinha.Laranja)
            {
                linha.DefaultCellStyle.ForeColor = Color.FromArgb(239, 85, 1);
                linha.DefaultCellStyle.SelectionBackColor = Color.FromArgb(229, 126, 70);
            }
            else if (cor == CorLinha.Default)
            {
                linha.DefaultCellStyle.ForeColor = this.ForeColorDefault;
                linha.DefaultCellStyle.SelectionBackColor = this.SelectionBackGroudDefault;
            }
        }

        /// <summary>
        /// Pega o numero de linhas marcadas
        /// </summary>
        /// <returns>Numero de linhas marcadas</returns>
        public int GetNumLinhasMarcadas()
        {
            if (Rows == null || Columns == null || Columns.Count == 0) return 0;
            int numLinhasMarcadas = 0;
            // Counting works only when the first column is a checkbox column; any other first
            // column gives 0.
            if (Columns[0] is DataGridViewCheckBoxColumn)
            {
                // EndEdit commits a checkbox still in edit, so a tick the user just made is
                // counted; without it the cell value would still be the old one.
                EndEdit();
                foreach (DataGridViewRow row in Rows)
                    if (Convert.ToBoolean(row.Cells[0].Value) == true) numLinhasMarcadas++;
            }
            return numLinhasMarcadas;
        }

        /// <summary>
        /// Pega o numero de linhas marcadas no indice informado
        /// </summary>
        /// <param name="index">Indice da coluna</param>
        /// <returns>Numero de linhas marcadas</returns>
        public int GetNumLinhasMarcadas(Int32 index)
        {
            if (Rows == null || Columns == null || Columns.Count == 0) return 0;
            int numLinhasMarcadas = 0;
            // The index is not range-checked; a value outside the column range throws rather than
            // returning 0.
            if (Columns[index] is DataGridViewCheckBoxColumn)
            {
                EndEdit();
                foreach (DataGridViewRow row in Rows)
                    if (Convert.ToBoolean(row.Cells[index].Value) == true) numLinhasMarcadas++;
            }
            return numLinhasMarcadas;
        }

        /// <summary>
        /// Pega o numero de linhas marcadas excluindos as readonlys
        /// </summary>
        /// <returns>Numero de linhas marcadas</returns>
        public int GetNumLinhasMarcadasNoReadOnly()
        {
            if (Rows == null || Columns == null || Columns.Count == 0) return 0;
            int numLinhasMarcadas = 0;
            // Read-only checkbox cells are locked rows and are left out of the count, so it
            // matches the rows MarcarLinhasNoReadOnly can change.
            if (Columns[0] is DataGridViewCheckBoxColumn)
            {
                EndEdit();
                foreach (DataGridViewRow row in Rows)
                    if (Convert.ToBoolean(row.Cells[0].Value) == true && !row.Cells[0].ReadOnly) 
                        numLinhasMarcadas++;
            }
            return numLinhasMarcadas;
        }

        /// <summary>
        /// Pega o numero de linhas marcadas no indice informado excluindo as readonlys
        /// </summary>
        /// <param name="index">Indice da coluna</param>
        /// <returns>Numero de linhas marcadas</returns>
        public int GetNumLinhasMarcadasNoReadOnly(Int32 index)
        {
            if (Rows == null || Columns == null || Columns.Count == 0) return 0;
            int numLinhasMarcadas = 0;
            if (Columns[index] is DataGridViewCheckBoxColumn)
            {
                EndEdit();
                foreach (DataGridViewRow row in Rows)
                    if (Convert.ToBoolean(row.Cells[index].Value) == true && !row.Cells[index].ReadOnly) 
                        numLinhasMarcadas++;
            }
            return numLinhasMarcadas;
        }

        /// <summary>
        /// Desmarca todas as linhas que tem CheckBox
        /// </summary>
        public void DesmarcarTodasLinhas()
        {
            MarcarLinhas(false);
        }

        /// <summary>
        /// Marca todas as linhas que tem CheckBox
        /// </summary>
        public void MarcarTodasLinhas()
        {
            MarcarLinhas(true);
        }

        /// <summary>
        /// Metodo que habilita ou desabilita 'bloqueando' o controle
        /// </summary>
        /// <param name="llHabilitar"></param>
        public void Habilitar(Boolean llHabilitar)
        {
            EndEdit();
            if (this.ContextMenuStrip != null)
                this.ContextMenuStrip.Enabled = llHabilitar;

            // Assumes a column named "Marca" exists; without it the indexer returns null and this
            // line throws.
            Columns["Marca"].ReadOnly = llHabilitar ? false : true;
            foreach (DataGridViewColumn gridCol in Columns)
            {
                // Sorting is switched off while locked so the user cannot reorder rows; the Marca
                // column keeps its sort mode.
                if (gridCol.Name != "Marca")
                {
                    if (llHabilitar)
                        gridCol.SortMode = DataGridViewColumnSortMode.Automatic;
                    else
                        gridCol.SortMode = DataGridViewColumnSortMode.NotSortable;
                }
            }
        }
#endregion

#region Marcar
        /// <summary>
        /// Metodo que marca os controles
        /// </summary>
        /// <param name="marca">true marca, false desmarca</param>
        protected void MarcarLinhas(Boolean marca)
        {
            if (Rows == null || Columns == null || Columns.Count == 0) return;
            if (Columns[0] is DataGridViewCheckBoxColumn)
            {
                foreach (DataGridViewRow row in Rows)
                    row.Cells[0].Value = marca;
            }
            // Commits the new values so a checkbox cell still in edit shows the forced state.
            this.EndEdit();
        }


		/// <summary>
		/// Metodo que marca os controles
		/// </summary>
		/// <param name="marca">true marca, false desmarca</param>
		protected void MarcarLinhasNoReadOnly(Boolean marca) {
			if (this.Rows == null || this.Columns == null || this.Columns.Count == 0) return;
			if (this.Columns[0] is DataGridViewCheckBoxColumn) { 
				foreach (DataGridViewRow row in this.Rows) {
					// Locked rows are always forced to unticked, even when marking all, so they
					// never count as chosen.
					if (row.Cells[0].ReadOnly) {
                        row.Cells[0].Value = false;
                        continue;
                    }
					row.Cells[0].Value = marca;
				}
			}
			this.EndEdit();
		}
#endregion

#region Eventos
		/// <summary>
		/// Evento de do duplo clique na célula da colula da marcação
		/// </summary>
		/// <param name="e"></param>
		protected override void OnCellMouseDoubleClick(DataGridViewCellMouseEventArgs e) {
			base.OnCellMouseDoubleClick(e);
			// Only a double click on the header cell of the first column (row -1, column 0)
			// toggles the marks.
			if(e.RowIndex != -1 || e.ColumnIndex != 0) return;
			if(this.Rows == null || this.Rows.Count == 0 || this.Columns == null || this.Columns.Count == 0 ) return;
            if (this.Columns[0] is DataGridViewCheckBoxColumn)
            {
                int numLinhaAtivas = 0;
                foreach (DataGridViewRow row in this.Rows)
                    if (!row.Cells[0].ReadOnly) numLinhaAtivas++;

                if (numLinhaAtivas > 0)
                {
                    int numLinhasMarcas = GetNumLinhasMarcadasNoReadOnly();
                    // Toggles as a group: if any unlocked row is unticked all get ticked,
                    // otherwise all get unticked. For example 3 of 5 ticked gives tick all; 5 of 5
                    // gives untick all.
                    MarcarLinhasNoReadOnly(numLinhasMarcas < numLinhaAtivas);
                }
            }
		}
			
		/// <summary>
		/// Evento da alteração do index da coluna, não deixa alterar o index da coluna "Marca"
		/// </summary>
		/// <param name="e">EventArgs</param>
		protected override void OnColumnDisplayIndexChanged(DataGridViewColumnEventArgs e)
		{
			base.OnColumnDisplayIndexChanged(e);
			// Setting DisplayIndex during the drag that moved the column is not applied here, so
			// the reset waits for the next MouseUp and the handler then removes itself.
			if (e.Column.Name == "Marca" && e.Column.DisplayIndex != 0)
			{
                // Declared first so the lambda can refer to its own delegate when unsubscribing.
                MouseEventHandler mouseEventHandlerToRemove = null;
                MouseEventHandler handler = (sender1, mouseEventArgs) =>
				{
					Columns["Marca"].DisplayIndex = 0;
					this.MouseUp -= mouseEventHandlerToRemove;
				};
                mouseEventHandlerToRemove = handler;
                this.MouseUp += handler;
			}
		}

        /// <summary>
        /// Evento do click do Mouse
        /// </summary>
        /// <param name="e"></param>
        protected override void OnCellMouseDown(DataGridViewCellMouseEventArgs e)
        {
            base.OnCellMouseDown(e);
            // A right click on a data row moves the current cell and selection there before the
            // context menu opens, so menu actions act on the clicked row.
            if (e.RowIndex >= 0 && 
                this.ContextMenuStrip != null &&
                e.Button == MouseButtons.Right)
            {
                CurrentCell = Rows[e.RowIndex].Cells[e.ColumnIndex];
                Rows[e.RowIndex].Selected = true;
                Focus();
            }
        }

        /// <summary>
        /// Evento de alteração do VISIBLE do controle
        /// </summary>
        /// <param name="e"></param>
        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            // Reapplies the theme when shown, since a change may have happened while the grid was
            // hidden.
            AtualizarLayout();
        }

        /// <summary>
        /// Evento de alteração do layout
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="novoLayout"></param>
        private void AtualizarLayoutEvento(object sender, eLayout novoLayout)
        {
            AtualizarLayout();
        }

        /// <summary>
        /// Altera as cores dos Layouts
        /// </summary>
        protected virtual void AtualizarLayout()
        {
            // Only these two themes set the alternating colour; any other layout keeps the last
            // colour applied.
            switch (ambiente.Layout)
            {
                case eLayout.Padrao: this.AlternatingRowsDefaultCellStyle.BackColor = Color.Gainsboro; break;   
                case eLayout.Azul: this.AlternatingRowsDefaultCellStyle.BackColor = Color.FromArgb(215, 222, 240); break;   
            }
        }

        private void ExportarParaExcel(String caminho)
        {
            Excel._Application app = (Excel._Application)Activator.CreateInstance(Type.GetTypeFromCLSID(new Guid("00024500-0000-0000-C000-000000000046")));
            _Workbook workbook = null;
            _Worksheet worksheet = null;
            try
            {
                workbook = app.Workbooks.Add(Type.Missing);
                app.Visible = false; 
                worksheet = workbook.ActiveSheet;
                worksheet.Name = "Exported from gridview";  
                // Worksheet cells are 1-based, so column i-1 of the grid goes to sheet column i;
                // hidden columns leave an empty sheet column rather than shifting later ones.
                for (int i = 1; i < Columns.Count + 1; i++) 
                    if (Columns[i - 1].Visible) 
                        worksheet.Cells[1, i] = Columns[i - 1].HeaderText;
                // Data starts at sheet row 2 under the header row; grid row 0 becomes sheet row 2.
                for (int i = 0; i < Rows.Count; i++) 
                    for (int j = 0; j < Columns.Count; j++) 
                        if (Rows[i].Cells[j].Visible) 
                            worksheet.Cells[i + 2, j + 1] = Rows[i].Cells[j].Value;   
                
                workbook.SaveAs(caminho, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, XlSaveAsAccessMode.xlShared, 
                                        Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);
            }
            finally
            {
                if (worksheet != null)
                    Marshal.ReleaseComObject(worksheet);
                if (workbook != null)
                {
                    workbook.Close(false, Type.Missing, Type.Missing);
                    Marshal.ReleaseComObject(workbook);
                }
                app.Quit();
                Marshal.ReleaseComObject(app);
            }
        }
#endregion

        public string GetNome()
        {
            return this.Name;
        }

        public object GetInfo()
        {
            DadosRecuperaInfoGrid retorno = new DadosRecuperaInfoGrid();
            // Only the day is saved, with no time of day.
            retorno.Data = DateTime.Today;

            if(this.Columns != null)
            {
                foreach (DataGridViewColumn col in Columns)
                    retorno.gridColumnDisplayIndex.Add(col.Index, col.DisplayIndex);
            }
            return retorno;
        }

        public void SetInfo(object info)
        {
            // The cast throws if info is not a DadosRecuperaInfoGrid, and a saved Index beyond the
            // current columns throws in the loop.
            DadosRecuperaInfoGrid recupera = (DadosRecuperaInfoGrid)info;

            foreach (KeyValuePair<int, int> dado in recupera.gridColumnDisplayIndex)
                this.Columns[dado.Key].DisplayIndex = dado.Value;
        }

        /// <summary>
        /// Libera os recursos utilizados
        /// </summary>
        /// <param name="disposing">true se os recursos gerenciados devem ser liberados</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            if (disposing && ambiente != null)
            {
                ambiente.OnLayoutAlterado -= AtualizarLayoutEvento;
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            DataGridViewCellStyle estiloLinhasAlternadas = new DataGridViewCellStyle();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            this.AllowUserToAddRows = false;
            this.AllowUserToDeleteRows = false;
            this.AllowUserToResizeColumns = true;
            this.AllowUserToResizeRows = true;
            estiloLinhasAlternadas.BackColor = Color.Gainsboro;
            this.AlternatingRowsDefaultCellStyle = estiloLinhasAlternadas;
            this.RowHeadersVisible = false;
            this.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Serializable so the saved column order can be stored and read back.
        /// </summary>
        [Serializable]
        private class DadosRecuperaInfoGrid
        {
            public DateTime Data { get; set; }
            
            public Dictionary<int, int> gridColumnDisplayIndex { get; private set; }

            public DadosRecuperaInfoGrid()
            {
                this.gridColumnDisplayIndex = new Dictionary<int, int>();
            }
        }
	}
}
