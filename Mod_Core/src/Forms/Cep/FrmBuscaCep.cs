/*
 * Lets a user look up a postal code by state, city and street text, then hands the chosen record
 * id back to the caller through CepId. The constructors fill the state list from faixa_uf, and
 * each state selection reloads the city list. Listar runs a parameterized query on viewCep and
 * fills the grid. Retorna CEP, or a double-click on the grid, resolves the current row through the
 * data context, inserting a record if none exists. Novo CEP copies the id from a registration
 * dialog instead. Both paths hide the form rather than close it, so CepId stays readable.
 */
using System;
using System.Data;
using System.Linq;

using LibBase.Ambiente;
using Mod_Core.Dal;
using System.Windows.Forms;
using Mod_Core.Mapeamento;
using LibBase.Uteis;

namespace Mod_Core.Forms.Cep
{
    /// <summary>
    /// Callers create the form, show it, then read CepId once it hides. Each constructor must set
    /// BaseCep before LoadUf, because every SQL string is built from it.
    /// </summary>
    public class FrmBuscaCep : LibBase.Controles.FormPadrao
    {
        /// <summary>
        /// Set once per constructor and read by LoadUf, LoadCidade and btListar1_Click.
        /// </summary>
        private string BaseCep;

        private System.Windows.Forms.PictureBox pictureBox1;
        private LibBase.Controles.CmbPadrao cmbUf;
        private LibBase.Controles.CmbPadrao cmbCidade;
        private LibBase.Controles.LabelPadrao labelPadrao1;
        private LibBase.Controles.LabelPadrao labelPadrao2;
        private LibBase.Controles.DtGridPadrao dtGrid;
        private LibBase.Controles.LabelPadrao labelPadrao3;
        private LibBase.Controles.TextBoxPadrao txtLogradouro;
        private LibBase.Controles.BotoesPadrao.BtSair btSair1;
        private LibBase.Controles.BotoesPadrao.BtListar btListar1;
        private LibBase.Controles.BotoesPadrao.BtPadrao btRetornaCep;
        /// <summary>
        /// RetornarCep reads the code through the column Name "Cep", so renaming that column breaks
        /// the lookup.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn Cep;
        private System.Windows.Forms.DataGridViewTextBoxColumn Bairro;
        private System.Windows.Forms.DataGridViewTextBoxColumn Logradouro;
        private System.Windows.Forms.DataGridViewTextBoxColumn NumeroInicial;
        private System.Windows.Forms.DataGridViewTextBoxColumn NumeroFinal;
        private LibBase.Controles.BotoesPadrao.BtPadrao btNovoCep;

        /// <summary>
        /// Record id of the chosen postal code; stays 0 until a code is returned or registered.
        /// </summary>
        public int CepId { get; private set; }

        /// <summary>
        /// Released in Dispose when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Construtores
        /// <summary>
        /// Opens on the first loaded state and the first city of that state.
        /// </summary>
        public FrmBuscaCep()
        {
            // Name of the postal-code database, used to qualify table and view names in the raw
            // SQL below.
            BaseCep = Ambiente.Conexao.GetConexaoInfo(LibBase.Ambiente.eNomeConexao.Cep).Base;

            InitializeComponent();

            LoadUf();

            if (cmbUf.Items.Count > 0)
            {
                // Selecting index 0 raises SelectedIndexChanged, which loads the cities, so
                // cmbCidade is only populated after this line.
                cmbUf.SelectedIndex = 0;
                if (cmbCidade.Items.Count > 0)
                    cmbCidade.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Items are plain strings, so uf must equal a trimmed state code. City items are
        /// upper-cased by LoadCidade's SQL, so a city passed as "Campinas" cannot match "CAMPINAS".
        /// </summary>
        public FrmBuscaCep(string cidade, string uf)
        {
            BaseCep = Ambiente.Conexao.GetConexaoInfo(LibBase.Ambiente.eNomeConexao.Cep).Base;

            InitializeComponent();

            LoadUf();

            if (cmbUf.Items.Count > 0)
            {
                // Setting the state fires cmbUf_SelectedIndexChanged, which fills cmbCidade; the
                // city check below relies on that having run first.
                cmbUf.SelectedItem = uf;
                if (cmbCidade.Items.Count > 0)
                    cmbCidade.SelectedItem = cidade;
            }
        }
        #endregion Construtores


        /// <summary>
        /// Builds the parameter through the command itself, so the code works with any IDbCommand
        /// that Ambiente.Conexao returns.
        /// </summary>
        private static void AddParametro(IDbCommand cmd, string nome, object valor)
        {
            IDbDataParameter parametro = cmd.CreateParameter();
            parametro.ParameterName = nome;
            // A null value is sent as an empty string instead of DBNull, so a missing filter
            // becomes "" in the LIKE comparisons.
            parametro.Value = valor ?? "";
            cmd.Parameters.Add(parametro);
        }

        /// <summary>
        /// Adds every row of faixa_uf, trimmed, in the order the server returns them, since the
        /// query has no ORDER BY.
        /// </summary>
        private void LoadUf()
        {
            string strSQL = "Select ufe_sg as UF from " + BaseCep + ".dbo.faixa_uf";
            using (IDbConnection connect = Ambiente.Conexao.GetConnection())
            {
                using (IDbCommand cmd = Ambiente.Conexao.GetCommand(strSQL, connect))
                {
                    IDataReader dr = cmd.ExecuteReader();
                    while (dr != null && dr.Read())
                        cmbUf.Items.Add((dr["UF"] ?? "").ToString().Trim());
                }
            }
        }

        /// <summary>
        /// Clearing first means switching states replaces the list instead of appending to it. The
        /// city names come back upper-cased and sorted.
        /// </summary>
        private void LoadCidade(string uf)
        {
            this.cmbCidade.Items.Clear();

            // The database name is concatenated into the SQL text because it cannot be passed as a
            // parameter; only uf goes through @uf.
            string strSQL = "SELECT UPPER(dbo.fn_ConverteChar(loc_nosub)) as cidade FROM " + BaseCep + ".dbo.localidade WHERE ufe_sg like @uf ORDER BY cidade";
            using (IDbConnection connect = Ambiente.Conexao.GetConnection())
            {
                using (IDbCommand cmd = Ambiente.Conexao.GetCommand(strSQL, connect))
                {
                    AddParametro(cmd, "@uf", uf);
                    IDataReader dr = cmd.ExecuteReader();
                    while (dr != null && dr.Read())
                        cmbCidade.Items.Add((dr["cidade"] ?? "").ToString().Trim());
                }
            }
        }

        /// <summary>
        /// Runs on every selection change, including the ones the constructors make. It calls
        /// SelectedItem.ToString() directly, so an item must be selected.
        /// </summary>
        private void cmbUf_SelectedIndexChanged(object sender, EventArgs e)
        {
            string uf = cmbUf.SelectedItem.ToString();
            LoadCidade(uf);
        }

        private void btSair1_Click(object sender, EventArgs e)
        {
            // Hiding leaves CepId as it was, so a caller cannot tell leaving from an earlier
            // choice by this property alone.
            this.Hide();
        }

        /// <summary>
        /// The return button is disabled and the grid cleared first, so a search that fails or
        /// finds nothing leaves nothing to return.
        /// </summary>
        private void btListar1_Click(object sender, EventArgs e)
        {
            btRetornaCep.Enabled = false;
            dtGrid.Rows.Clear();

            // cmbUf is a DropDownList, so Text is the selected state code or empty. An empty value
            // reaches the LIKE comparisons as "".
            string uf = this.cmbUf.Text;
            string cidade = this.cmbCidade.Text;
            string logradouro = this.txtLogradouro.Text.Trim();

            using (IDbConnection connect = Ambiente.Conexao.GetConnection())
            {
                // The street text is wrapped in '%' on the server, so an empty street field
                // matches every street of the chosen city.
                var strSQL = " Select cep, bairro, Logradouro, logradouro_tipo+' '+logradouro_sem_acento as logradouro_reduzido, faixaCidadeIni , faixaCidadeFim, cepID, bairroID\r\n                                from " + BaseCep + ".dbo.viewCep \r\n                                Where cd_UF like  @uf and dbo.fn_ConverteChar(ds_Cidade) like @cidade and Logradouro_Tipo + ' ' + Logradouro_sem_acento like '%' + @logradouro + '%'";
                using (IDbCommand cmd = Ambiente.Conexao.GetCommand(strSQL, connect))
                {
                    AddParametro(cmd, "@uf", uf);
                    AddParametro(cmd, "@cidade", cidade);
                    AddParametro(cmd, "@logradouro", logradouro);
                    IDataReader dr = cmd.ExecuteReader();
                    while (dr != null && dr.Read())
                    {
                        // A SQL NULL arrives as DBNull rather than null, and its ToString() gives
                        // "", so each of these values ends up as a string.
                        var cep = (dr["cep"] ?? "").ToString().Trim();
                        var bairro = (dr["bairro"] ?? "").ToString().Trim();
                        var logradouroTipo = (dr["Logradouro"] ?? "").ToString().Trim();
                        var logradouroReduzido = (dr["logradouro_reduzido"] ?? "").ToString().Trim();
                        var cepIni = (dr["faixaCidadeIni"] ?? "").ToString().Trim();
                        var cepFim = (dr["faixaCidadeFim"] ?? "").ToString().Trim();
                        // The record id is read but the grid has only five columns, so the sixth
                        // value passed to Rows.Add is not shown.
                        var cepID = Convert.ToInt32(dr["cepID"]);

                        // Cell values follow the column order Cep, Bairro, Logradouro,
                        // NumeroInicial and NumeroFinal. The city range limits go through the same
                        // mask as the code.
                        this.dtGrid.Rows.Add(
                            Formatter.MascaraCEP(cep),
                            bairro,
                            logradouroReduzido,
                            Formatter.MascaraCEP(cepIni),
                            Formatter.MascaraCEP(cepFim),
                            cepID
                            );
                    }
                }
            }
            // The return button is enabled only when the search produced at least one row, keeping
            // RetornarCep from running on an empty grid.
            if (dtGrid.Rows != null && dtGrid.Rows.Count > 0)
                btRetornaCep.Enabled = true;
        }

        private void btRetornaCep_Click(object sender, EventArgs e)
        {
            RetornarCep();
        }

        /// <summary>
        /// Passes the current state and city text, plus a context that stays open only until the
        /// dialog returns.
        /// </summary>
        private void btNovoCep_Click(object sender, EventArgs e)
        {
            var uf = this.cmbUf.Text;
            var cidade = this.cmbCidade.Text;

            using (var ctx = Ambiente.GetDb())
            {
                FrmCadNovoCep fcadCep = new FrmCadNovoCep(cidade, uf, ctx);
                fcadCep.ShowDialog();
                // CepId is read only while the child form still exists; if it was disposed, the
                // value from any earlier selection stays.
                if (!fcadCep.IsDisposed)
                    CepId = fcadCep.CepId;

                // The window closes only when the dialog produced a record id; otherwise the
                // search stays open.
                if (CepId > 0)
                    Hide();
            }
        }

        /// <summary>
        /// A double-click works even while btRetornaCep is disabled. RetornarCep's CurrentRow check
        /// covers an empty grid.
        /// </summary>
        private void dtGrid_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            RetornarCep();
        }

        private void RetornarCep()
        {
            // Commits any cell edit still in progress, so the value read below is the one shown.
            dtGrid.EndEdit();

            if (dtGrid.CurrentRow == null)
                return;

            // The grid holds the masked code; separators are stripped so it compares with the raw
            // cep column, e.g. "12.345-678" becomes "12345678".
            string cep = dtGrid.CurrentRow.Cells["Cep"].Value.ToString().Replace("-", "").Replace(".", "").Replace(" ", "");

            using (var ctx = Ambiente.GetDb())
            {
                // The stored cep is trimmed before comparison because the column may carry padding
                // spaces.
                var viewCep = ctx.viewCep.Where(vc => vc.cep.Trim() == cep).FirstOrDefault();
                // A code shown in the grid but absent here is created on the spot, so CepId always
                // ends up positive on this path.
                if (viewCep == null)
                {
                    // GerarNovoCep only builds the entity from the code. The insert happens at
                    // SaveChanges, and cepID is read after that.
                    var novoCep = Mod_Core.Dal.CepDal.GerarNovoCep(cep, ctx);
                    ctx.cep.Add(novoCep);
                    ctx.SaveChanges();

                    this.CepId = novoCep.cepID;
                }
                else
                {
                    this.CepId = viewCep.cepID;
                }
            }
            // Hide rather than Close keeps the form alive so the caller can still read CepId
            // afterwards.
            this.Hide();
        }

        /// <summary>
        /// Releases the component container, then lets the base form dispose its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. It starts btRetornaCep disabled and wires cmbUf_SelectedIndexChanged,
        /// dtGrid_CellMouseDoubleClick and the four button click handlers. No data loads here: the
        /// constructors call LoadUf afterwards.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmBuscaCep));
            this.cmbUf = new LibBase.Controles.CmbPadrao();
            this.cmbCidade = new LibBase.Controles.CmbPadrao();
            this.labelPadrao1 = new LibBase.Controles.LabelPadrao();
            this.labelPadrao2 = new LibBase.Controles.LabelPadrao();
            this.dtGrid = new LibBase.Controles.DtGridPadrao();
            this.Cep = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Bairro = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Logradouro = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NumeroInicial = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NumeroFinal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.labelPadrao3 = new LibBase.Controles.LabelPadrao();
            this.txtLogradouro = new LibBase.Controles.TextBoxPadrao();
            this.btRetornaCep = new LibBase.Controles.BotoesPadrao.BtPadrao();
            this.btNovoCep = new LibBase.Controles.BotoesPadrao.BtPadrao();
            this.btListar1 = new LibBase.Controles.BotoesPadrao.BtListar();
            this.btSair1 = new LibBase.Controles.BotoesPadrao.BtSair();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.dtGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // cmbUf
            // 
            this.cmbUf.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbUf.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.cmbUf.FormattingEnabled = true;
            this.cmbUf.IniciarDesabilitado = false;
            this.cmbUf.Location = new System.Drawing.Point(108, 29);
            this.cmbUf.Name = "cmbUf";
            this.cmbUf.RecuperaInformacoes = false;
            this.cmbUf.Size = new System.Drawing.Size(71, 24);
            this.cmbUf.TabIndex = 1;
            this.cmbUf.SelectedIndexChanged += new System.EventHandler(this.cmbUf_SelectedIndexChanged);
            // 
            // cmbCidade
            // 
            this.cmbCidade.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCidade.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.cmbCidade.FormattingEnabled = true;
            this.cmbCidade.IniciarDesabilitado = false;
            this.cmbCidade.Location = new System.Drawing.Point(183, 29);
            this.cmbCidade.Name = "cmbCidade";
            this.cmbCidade.RecuperaInformacoes = false;
            this.cmbCidade.Size = new System.Drawing.Size(287, 24);
            this.cmbCidade.TabIndex = 2;
            // 
            // labelPadrao1
            // 
            this.labelPadrao1.AutoSize = true;
            this.labelPadrao1.BackColor = System.Drawing.Color.Transparent;
            this.labelPadrao1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.labelPadrao1.Location = new System.Drawing.Point(108, 12);
            this.labelPadrao1.Name = "labelPadrao1";
            this.labelPadrao1.Size = new System.Drawing.Size(26, 16);
            this.labelPadrao1.TabIndex = 3;
            this.labelPadrao1.Text = "UF";
            // 
            // labelPadrao2
            // 
            this.labelPadrao2.AutoSize = true;
            this.labelPadrao2.BackColor = System.Drawing.Color.Transparent;
            this.labelPadrao2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.labelPadrao2.Location = new System.Drawing.Point(183, 12);
            this.labelPadrao2.Name = "labelPadrao2";
            this.labelPadrao2.Size = new System.Drawing.Size(52, 16);
            this.labelPadrao2.TabIndex = 4;
            this.labelPadrao2.Text = "Cidade";
            // 
            // dtGrid
            // 
            this.dtGrid.AllowUserToAddRows = false;
            this.dtGrid.AllowUserToDeleteRows = false;
            this.dtGrid.AllowUserToResizeColumns = false;
            this.dtGrid.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Gainsboro;
            this.dtGrid.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dtGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Cep,
            this.Bairro,
            this.Logradouro,
            this.NumeroInicial,
            this.NumeroFinal});
            this.dtGrid.ControlaExpExcell = false;
            this.dtGrid.ForeColorDefault = System.Drawing.Color.Empty;
            this.dtGrid.IniciarDesabilitado = false;
            this.dtGrid.Location = new System.Drawing.Point(108, 63);
            this.dtGrid.Name = "dtGrid";
            this.dtGrid.RecuperaInformacoes = false;
            this.dtGrid.RowHeadersVisible = false;
            this.dtGrid.RowHeadersWidth = 23;
            this.dtGrid.SelectionBackGroudDefault = System.Drawing.Color.Empty;
            this.dtGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dtGrid.Size = new System.Drawing.Size(697, 331);
            this.dtGrid.TabIndex = 5;
            this.dtGrid.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dtGrid_CellMouseDoubleClick);
            // 
            // Cep
            // 
            this.Cep.HeaderText = "CEP";
            this.Cep.Name = "Cep";
            this.Cep.ReadOnly = true;
            this.Cep.Width = 85;
            // 
            // Bairro
            // 
            this.Bairro.HeaderText = "Bairro";
            this.Bairro.Name = "Bairro";
            this.Bairro.ReadOnly = true;
            this.Bairro.Width = 130;
            // 
            // Logradouro
            // 
            this.Logradouro.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Logradouro.HeaderText = "Logradouro";
            this.Logradouro.Name = "Logradouro";
            this.Logradouro.ReadOnly = true;
            // 
            // NumeroInicial
            // 
            this.NumeroInicial.HeaderText = "Num Inicial";
            this.NumeroInicial.Name = "NumeroInicial";
            this.NumeroInicial.ReadOnly = true;
            this.NumeroInicial.Width = 85;
            // 
            // NumeroFinal
            // 
            this.NumeroFinal.HeaderText = "Num Final";
            this.NumeroFinal.Name = "NumeroFinal";
            this.NumeroFinal.ReadOnly = true;
            this.NumeroFinal.Width = 80;
            // 
            // labelPadrao3
            // 
            this.labelPadrao3.AutoSize = true;
            this.labelPadrao3.BackColor = System.Drawing.Color.Transparent;
            this.labelPadrao3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.labelPadrao3.Location = new System.Drawing.Point(474, 13);
            this.labelPadrao3.Name = "labelPadrao3";
            this.labelPadrao3.Size = new System.Drawing.Size(78, 16);
            this.labelPadrao3.TabIndex = 6;
            this.labelPadrao3.Text = "Logradouro";
            // 
            // txtLogradouro
            // 
            this.txtLogradouro.CasasDecimais = 2;
            this.txtLogradouro.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.txtLogradouro.IniciarDesabilitado = false;
            this.txtLogradouro.Location = new System.Drawing.Point(474, 30);
            this.txtLogradouro.Modelo = LibBase.Controles.TipoControle.Normal;
            this.txtLogradouro.Name = "txtLogradouro";
            this.txtLogradouro.RecuperaInformacoes = false;
            this.txtLogradouro.Size = new System.Drawing.Size(331, 22);
            this.txtLogradouro.TabIndex = 7;
            // 
            // btRetornaCep
            // 
            this.btRetornaCep.Enabled = false;
            this.btRetornaCep.IniciarDesabilitado = false;
            this.btRetornaCep.Location = new System.Drawing.Point(550, 406);
            this.btRetornaCep.Name = "btRetornaCep";
            this.btRetornaCep.Size = new System.Drawing.Size(84, 40);
            this.btRetornaCep.TabIndex = 10;
            this.btRetornaCep.Text = "&Retorna CEP";
            this.btRetornaCep.UseVisualStyleBackColor = true;
            this.btRetornaCep.Click += new System.EventHandler(this.btRetornaCep_Click);
            // 
            // btNovoCep
            // 
            this.btNovoCep.IniciarDesabilitado = false;
            this.btNovoCep.Location = new System.Drawing.Point(12, 406);
            this.btNovoCep.Name = "btNovoCep";
            this.btNovoCep.Size = new System.Drawing.Size(84, 40);
            this.btNovoCep.TabIndex = 11;
            this.btNovoCep.Text = "&Novo CEP";
            this.btNovoCep.UseVisualStyleBackColor = true;
            this.btNovoCep.Click += new System.EventHandler(this.btNovoCep_Click);
            // 
            // btListar1
            // 
            this.btListar1.Image = ((System.Drawing.Image)(resources.GetObject("btListar1.Image")));
            this.btListar1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btListar1.IniciarDesabilitado = false;
            this.btListar1.Location = new System.Drawing.Point(636, 406);
            this.btListar1.Name = "btListar1";
            this.btListar1.Size = new System.Drawing.Size(84, 40);
            this.btListar1.TabIndex = 9;
            this.btListar1.Text = "      &Listar";
            this.btListar1.UseVisualStyleBackColor = true;
            this.btListar1.Click += new System.EventHandler(this.btListar1_Click);
            // 
            // btSair1
            // 
            this.btSair1.Image = ((System.Drawing.Image)(resources.GetObject("btSair1.Image")));
            this.btSair1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btSair1.IniciarDesabilitado = false;
            this.btSair1.Location = new System.Drawing.Point(722, 406);
            this.btSair1.Name = "btSair1";
            this.btSair1.Size = new System.Drawing.Size(84, 40);
            this.btSair1.TabIndex = 8;
            this.btSair1.Text = "        &Sair";
            this.btSair1.UseVisualStyleBackColor = true;
            this.btSair1.Click += new System.EventHandler(this.btSair1_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox1.BackgroundImage")));
            this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pictureBox1.Location = new System.Drawing.Point(12, 12);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(84, 385);
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // FrmBuscaCep
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(819, 456);
            this.Controls.Add(this.btNovoCep);
            this.Controls.Add(this.btRetornaCep);
            this.Controls.Add(this.btListar1);
            this.Controls.Add(this.btSair1);
            this.Controls.Add(this.txtLogradouro);
            this.Controls.Add(this.labelPadrao3);
            this.Controls.Add(this.dtGrid);
            this.Controls.Add(this.labelPadrao2);
            this.Controls.Add(this.labelPadrao1);
            this.Controls.Add(this.cmbCidade);
            this.Controls.Add(this.cmbUf);
            this.Controls.Add(this.pictureBox1);
            this.Name = "FrmBuscaCep";
            this.Text = "Pesquisa CEP por logradouro";
            ((System.ComponentModel.ISupportInitialize)(this.dtGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
