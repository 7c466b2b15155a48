/*
 * Fills a read-only detail window from either a pre-sale or a sale record. Each constructor builds
 * the controls first, then copies the header fields, notes and formatted totals into text boxes.
 * It then adds one product row and one payment row per child record to the two grids. Both
 * constructors follow the same order and end by setting the window title and selecting the product
 * grid. The exit button disposes the form, and Dispose releases only the designer container, never
 * the context passed in.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using LibBase.Controles;
using LibBase.Controles.BotoesPadrao;
using LibBase.Uteis;
using Mod_Core.Mapeamento;
using Mod_Core.Uteis;
using System.Data.Entity;

namespace Mod_Core.Forms.Vendas
{
    public class FrmVendaDetalhes : FormPadrao
    {
        /// <summary>
        /// Holds the caller's context. The form neither creates nor disposes it, so its lifetime
        /// stays with the caller.
        /// </summary>
        private Entities Db;

        
        private LabelPadrao labelPadrao9;
        private BtSair btSair1;
        private DtGridPadrao dtGridPgto;
        private TextBoxPadrao txtValVenda;
        private LabelPadrao labelPadrao8;
        private TextBoxPadrao txtValAcrescimos;
        private LabelPadrao labelPadrao7;
        private TextBoxPadrao txtValDescontos;
        private LabelPadrao labelPadrao6;
        private TextBoxPadrao txtValProdutos;
        private LabelPadrao labelPadrao5;
        private TextBoxErroPadrao txtObs;
        private DtGridPadrao dtGridProd;
        private TextBoxPadrao txtEndereco;
        private LabelPadrao labelPadrao3;
        private TextBoxPadrao txtCliente;
        private LabelPadrao labelPadrao2;
        private TextBoxPadrao txtVendedor;
        private LabelPadrao labelPadrao1;
        private TextBoxPadrao txtData;
        private LabelPadrao labelPadrao4;
        /// <summary>
        /// Nothing shown assigns this, so the null check in Dispose skips it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Read-only view of a pre-sale. The context db is stored but never used by the shown code.
        /// </summary>
        public FrmVendaDetalhes(PreVendaNota pv, Entities db)
        {
            // Turns the discount-to-price ratio into the percentage shown under "% Desc".
            int fatorPercentual = 100;
            this.Db = db;
            // Fields must be filled after InitializeComponent, because the controls are created
            // there.
            this.InitializeComponent();
            this.txtData.Text = Formatter.DataParaDDMMAAAA(pv.Data);
            // The seller and customer boxes stay blank when the related record is missing. Null
            // code or name parts become empty, giving text such as "12 - ".
            if (pv.vendedor != null)
                this.txtVendedor.Text = (pv.vendedor.cd_vendedor ?? "").Trim() + " - " + (pv.vendedor.ds_nome ?? "").Trim();
            if (pv.cliente != null)
                this.txtCliente.Text = (pv.cliente.cd_cliente ?? "").Trim() + " - " + (pv.cliente.Nome ?? "").Trim();
            this.txtEndereco.Text = Uteis.FuncoesUteis.GetEndereco(pv);
            this.txtObs.SetMensagem((pv.Obs ?? "").Trim());
            // The four totals are copied from the record as stored; nothing here recomputes them
            // from the grid rows.
            this.txtValProdutos.Text = Formatter.ParaString(pv.ValorProduto, 2);
            this.txtValDescontos.Text = Formatter.ParaString(pv.ValorDesconto, 2);
            this.txtValAcrescimos.Text = Formatter.ParaString(pv.ValorAcrescimo, 2);
            this.txtValVenda.Text = Formatter.ParaString(pv.ValorVenda, 2);
            foreach (PreVendaProd preVendaProd in pv.PreVendaProd)
            {
                // Grade items are appended to the product description, each after two spaces;
                // entries without a grade item add nothing. Product, grade and description must be
                // present, since they are dereferenced without a null check.
                string descricao = preVendaProd.produto_grade.Produto.ds_completa.Trim();
                foreach (ProdutoGradeDetalhe produtoGradeDetalhe in preVendaProd.produto_grade.ProdutoGradeDetalhe)
                {
                    if (produtoGradeDetalhe.GradeItem != null)
                        descricao = descricao + "  " + (produtoGradeDetalhe.GradeItem.ds_item ?? "").Trim();
                }
                // Stays 0 when the unit price is zero or negative, which also avoids a division by
                // zero.
                Decimal percDesconto = 0M;
                if (preVendaProd.Valor_Unitario > 0M)
                    percDesconto = Convert.ToDecimal(preVendaProd.Desconto_unitario / preVendaProd.Valor_Unitario * fatorPercentual);
                // Values must follow the column order set in InitializeComponent: Codigo,
                // Descrição, Qtd, ValUnit, Desc, DescUnit, ValorTotal. Cells hold raw numbers, and
                // the column formats do the rounding on display. The line total is quantity times
                // net unit value, e.g. 3 × 7.50 = 22.50.
                this.dtGridProd.Rows.Add(new object[7]
                {
          preVendaProd.produto_grade.cd_grade.Trim(),
          descricao,
          preVendaProd.Qtd,
          preVendaProd.Valor_Unitario,
          percDesconto,
          preVendaProd.Desconto_unitario,
          preVendaProd.Qtd * preVendaProd.ValorLiquido
                });
            }
            // Values follow the payment columns in order: ModalidadePgto, Valor, Desconto, Troco.
            // These columns set no numeric format. The method description is trimmed without a
            // null check.
            foreach (PreVendaPgto preVendaPgto in pv.PreVendaPgto)
                this.dtGridPgto.Rows.Add(new object[4]
                {
          preVendaPgto.ds_modalidade.Trim(),
          preVendaPgto.ValorLiquido,
          preVendaPgto.ValorDesconto,
          preVendaPgto.troco
                });
            // This replaces the title set in the designer, so the same form can show either a
            // pre-sale or a sale.
            this.Text = "Detalhes da pré-venda";
            // Focus starts on the product grid rather than on the first text box.
            this.dtGridProd.Select();
        }

        /// <summary>
        /// Read-only view of a sale. Fields and columns differ from the pre-sale overload, but the
        /// layout is the same.
        /// </summary>
        public FrmVendaDetalhes(NotaVenda pv, Entities db)
        {
            int fatorPercentual = 100;
            this.Db = db;
            this.InitializeComponent();
            this.txtData.Text = Formatter.DataParaDDMMAAAA(pv.Data);
            if (pv.vendedor != null)
                this.txtVendedor.Text = (pv.vendedor.cd_vendedor ?? "").Trim() + " - " + (pv.vendedor.ds_nome ?? "").Trim();
            if (pv.cliente != null)
                this.txtCliente.Text = (pv.cliente.cd_cliente ?? "").Trim() + " - " + (pv.cliente.Nome ?? "").Trim();
            this.txtEndereco.Text = Uteis.FuncoesUteis.GetEndereco(pv);
            string obs = pv.Obs ?? "";
            // A cancellation reason that is null or only spaces leaves the notes as they are; any
            // other reason appends a "CANCELADO EM" line after the notes. When the cancellation
            // date is null, today's date is printed in its place.
            if (pv.mt_cancela?.Trim().Length > 0)
                obs = obs + Environment.NewLine + "CANCELADO EM: " + (pv.dt_cancela ?? DateTime.Now).ToString("dd/MM/yyyy") + " MOTIVO:" + pv.mt_cancela.Trim();
            // Trimming after the append drops the leading line break when the sale has no notes of
            // its own.
            this.txtObs.SetMensagem(obs.Trim());
            this.txtValProdutos.Text = Formatter.ParaString(pv.vl_produtos, 2);
            this.txtValDescontos.Text = Formatter.ParaString(pv.vl_desconto, 2);
            this.txtValAcrescimos.Text = Formatter.ParaString(pv.vl_acrescimo, 2);
            this.txtValVenda.Text = Formatter.ParaString(pv.vl_nota, 2);
            // Builds rows the same way as the pre-sale loop, except that the total column takes
            // the stored valor_total instead of multiplying quantity by net unit value.
            foreach (NotaVendaProd notaVendaProd in pv.NotaVendaProd)
            {
                string descricao = notaVendaProd.produto_grade.Produto.ds_completa.Trim();
                foreach (ProdutoGradeDetalhe produtoGradeDetalhe in notaVendaProd.produto_grade.ProdutoGradeDetalhe)
                {
                    if (produtoGradeDetalhe.GradeItem != null)
                        descricao = descricao + "  " + (produtoGradeDetalhe.GradeItem.ds_item ?? "").Trim();
                }
                Decimal percDesconto = 0M;
                if (notaVendaProd.valor_unitario > 0M)
                    percDesconto = Convert.ToDecimal(notaVendaProd.Desconto_unitario / notaVendaProd.valor_unitario * fatorPercentual);
                this.dtGridProd.Rows.Add(new object[7]
                {
          notaVendaProd.produto_grade.cd_grade.Trim(),
                    descricao,
          notaVendaProd.qtd,
          notaVendaProd.valor_unitario,
          percDesconto,
          notaVendaProd.Desconto_unitario,
          notaVendaProd.valor_total
                });
            }
            // Sale payments put vl_forma and DescontoModalidade into the same Valor and Desconto
            // columns used for pre-sale payments.
            foreach (NotaVendaPgto notaVendaPgto in pv.NotaVendaPgto)
                this.dtGridPgto.Rows.Add(new object[4]
                {
          notaVendaPgto.ds_modalidade.Trim(),
          notaVendaPgto.vl_forma,
          notaVendaPgto.DescontoModalidade,
          notaVendaPgto.Troco
                });
            // Matches the title set in the designer, so a sale keeps the default title.
            this.Text = "Detalhes da venda";
            this.dtGridProd.Select();
        }

        /// <summary>
        /// Hooked to the exit button's Click event in InitializeComponent.
        /// </summary>
        private void btSair1_Click(object sender, EventArgs e)
        {
            // Closing this way disposes the form directly and does not go through Close.
            base.Dispose();
        }

        /// <summary>
        /// When called from code, releases the designer container and then lets the base form
        /// release its child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Payment grid columns. The constructors fill them by position, so reordering them changes
        /// which value lands under each header.
        /// </summary>
        private DataGridViewTextBoxColumn ModalidadePgto;
        private DataGridViewTextBoxColumn Valor;
        private DataGridViewTextBoxColumn Desconto;
        private DataGridViewTextBoxColumn Troco;
        /// <summary>
        /// Product grid columns. The seven-element rows added by both constructors depend on this
        /// order.
        /// </summary>
        private DataGridViewTextBoxColumn Codigo;
        private DataGridViewTextBoxColumn Descrição;
        private DataGridViewTextBoxColumn Qtd;
        private DataGridViewTextBoxColumn ValUnit;
        private DataGridViewTextBoxColumn Desc;
        private DataGridViewTextBoxColumn DescUnit;
        private DataGridViewTextBoxColumn ValorTotal;

        #region Windows Form Designer generated code

        /// <summary>
        /// Creates every control and column and sets their positions, fonts and formats: Qtd uses
        /// N3, Val Unit uses N4, and the other numeric product columns use N2. It adds each grid's
        /// columns in the order the row arrays expect and hooks the exit button. BeginInit/EndInit
        /// and SuspendLayout/ResumeLayout hold back grid setup and layout until every setting is
        /// applied.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmVendaDetalhes));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            this.txtData = new TextBoxPadrao();
            this.labelPadrao4 = new LabelPadrao();
            this.txtVendedor = new TextBoxPadrao();
            this.labelPadrao1 = new LabelPadrao();
            this.txtCliente = new TextBoxPadrao();
            this.labelPadrao2 = new LabelPadrao();
            this.txtEndereco = new TextBoxPadrao();
            this.labelPadrao3 = new LabelPadrao();
            this.dtGridProd = new DtGridPadrao();
            this.txtObs = new TextBoxErroPadrao();
            this.txtValProdutos = new TextBoxPadrao();
            this.labelPadrao5 = new LabelPadrao();
            this.txtValDescontos = new TextBoxPadrao();
            this.labelPadrao6 = new LabelPadrao();
            this.txtValAcrescimos = new TextBoxPadrao();
            this.labelPadrao7 = new LabelPadrao();
            this.txtValVenda = new TextBoxPadrao();
            this.labelPadrao8 = new LabelPadrao();
            this.dtGridPgto = new DtGridPadrao();
            this.ModalidadePgto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Valor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Desconto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Troco = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btSair1 = new BtSair();
            this.labelPadrao9 = new LabelPadrao();
            this.Codigo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Descrição = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Qtd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ValUnit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Desc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DescUnit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ValorTotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dtGridProd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtGridPgto)).BeginInit();
            this.SuspendLayout();
            // 
            // txtData
            // 
            this.txtData.CasasDecimais = 2;
            this.txtData.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.75F);
            this.txtData.IniciarDesabilitado = false;
            this.txtData.Location = new System.Drawing.Point(73, 9);
            this.txtData.Modelo = LibBase.Controles.TipoControle.Normal;
            this.txtData.Name = "txtData";
            this.txtData.ReadOnly = true;
            this.txtData.RecuperaInformacoes = false;
            this.txtData.Size = new System.Drawing.Size(143, 21);
            this.txtData.TabIndex = 15;
            // 
            // labelPadrao4
            // 
            this.labelPadrao4.AutoSize = true;
            this.labelPadrao4.BackColor = System.Drawing.Color.Transparent;
            this.labelPadrao4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.75F);
            this.labelPadrao4.Location = new System.Drawing.Point(35, 11);
            this.labelPadrao4.Name = "labelPadrao4";
            this.labelPadrao4.Size = new System.Drawing.Size(33, 15);
            this.labelPadrao4.TabIndex = 14;
            this.labelPadrao4.Text = "Data";
            // 
            // txtVendedor
            // 
            this.txtVendedor.CasasDecimais = 2;
            this.txtVendedor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.75F);
            this.txtVendedor.IniciarDesabilitado = false;
            this.txtVendedor.Location = new System.Drawing.Point(73, 35);
            this.txtVendedor.Modelo = LibBase.Controles.TipoControle.Normal;
            this.txtVendedor.Name = "txtVendedor";
            this.txtVendedor.ReadOnly = true;
            this.txtVendedor.RecuperaInformacoes = false;
            this.txtVendedor.Size = new System.Drawing.Size(663, 21);
            this.txtVendedor.TabIndex = 17;
            // 
            // labelPadrao1
            // 
            this.labelPadrao1.AutoSize = true;
            this.labelPadrao1.BackColor = System.Drawing.Color.Transparent;
            this.labelPadrao1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.75F);
            this.labelPadrao1.Location = new System.Drawing.Point(8, 37);
            this.labelPadrao1.Name = "labelPadrao1";
            this.labelPadrao1.Size = new System.Drawing.Size(60, 15);
            this.labelPadrao1.TabIndex = 16;
            this.labelPadrao1.Text = "Vendedor";
            // 
            // txtCliente
            // 
            this.txtCliente.CasasDecimais = 2;
            this.txtCliente.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.75F);
            this.txtCliente.IniciarDesabilitado = false;
            this.txtCliente.Location = new System.Drawing.Point(73, 61);
            this.txtCliente.Modelo = LibBase.Controles.TipoControle.Normal;
            this.txtCliente.Name = "txtCliente";
            this.txtCliente.ReadOnly = true;
            this.txtCliente.RecuperaInformacoes = false;
            this.txtCliente.Size = new System.Drawing.Size(663, 21);
            this.txtCliente.TabIndex = 19;
            // 
            // labelPadrao2
            // 
            this.labelPadrao2.AutoSize = true;
            this.labelPadrao2.BackColor = System.Drawing.Color.Transparent;
            this.labelPadrao2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.75F);
            this.labelPadrao2.Location = new System.Drawing.Point(23, 63);
            this.labelPadrao2.Name = "labelPadrao2";
            this.labelPadrao2.Size = new System.Drawing.Size(45, 15);
            this.labelPadrao2.TabIndex = 18;
            this.labelPadrao2.Text = "Cliente";
            // 
            // txtEndereco
            // 
            this.txtEndereco.CasasDecimais = 2;
            this.txtEndereco.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.75F);
            this.txtEndereco.IniciarDesabilitado = false;
            this.txtEndereco.Location = new System.Drawing.Point(73, 87);
            this.txtEndereco.Modelo = LibBase.Controles.TipoControle.Normal;
            this.txtEndereco.Name = "txtEndereco";
            this.txtEndereco.ReadOnly = true;
            this.txtEndereco.RecuperaInformacoes = false;
            this.txtEndereco.Size = new System.Drawing.Size(663, 21);
            this.txtEndereco.TabIndex = 21;
            // 
            // labelPadrao3
            // 
            this.labelPadrao3.AutoSize = true;
            this.labelPadrao3.BackColor = System.Drawing.Color.Transparent;
            this.labelPadrao3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.75F);
            this.labelPadrao3.Location = new System.Drawing.Point(8, 89);
            this.labelPadrao3.Name = "labelPadrao3";
            this.labelPadrao3.Size = new System.Drawing.Size(60, 15);
            this.labelPadrao3.TabIndex = 20;
            this.labelPadrao3.Text = "Endereço";
            // 
            // dtGridProd
            // 
            this.dtGridProd.AllowUserToAddRows = false;
            this.dtGridProd.AllowUserToDeleteRows = false;
            this.dtGridProd.AllowUserToResizeColumns = false;
            this.dtGridProd.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Gainsboro;
            this.dtGridProd.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dtGridProd.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleVertical;
            this.dtGridProd.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtGridProd.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Codigo,
            this.Descrição,
            this.Qtd,
            this.ValUnit,
            this.Desc,
            this.DescUnit,
            this.ValorTotal});
            this.dtGridProd.ControlaExpExcell = false;
            this.dtGridProd.ForeColorDefault = System.Drawing.Color.Empty;
            this.dtGridProd.IniciarDesabilitado = false;
            this.dtGridProd.Location = new System.Drawing.Point(10, 119);
            this.dtGridProd.MultiSelect = false;
            this.dtGridProd.Name = "dtGridProd";
            this.dtGridProd.RecuperaInformacoes = false;
            this.dtGridProd.RowHeadersVisible = false;
            this.dtGridProd.SelectionBackGroudDefault = System.Drawing.Color.Empty;
            this.dtGridProd.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dtGridProd.Size = new System.Drawing.Size(875, 221);
            this.dtGridProd.TabIndex = 22;
            // 
            // txtObs
            // 
            this.txtObs.Location = new System.Drawing.Point(9, 363);
            this.txtObs.Name = "txtObs";
            this.txtObs.Size = new System.Drawing.Size(421, 162);
            this.txtObs.TabIndex = 23;
            // 
            // txtValProdutos
            // 
            this.txtValProdutos.CasasDecimais = 2;
            this.txtValProdutos.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.txtValProdutos.IniciarDesabilitado = false;
            this.txtValProdutos.Location = new System.Drawing.Point(439, 363);
            this.txtValProdutos.Modelo = LibBase.Controles.TipoControle.Normal;
            this.txtValProdutos.Name = "txtValProdutos";
            this.txtValProdutos.ReadOnly = true;
            this.txtValProdutos.RecuperaInformacoes = false;
            this.txtValProdutos.Size = new System.Drawing.Size(109, 22);
            this.txtValProdutos.TabIndex = 25;
            this.txtValProdutos.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // labelPadrao5
            // 
            this.labelPadrao5.AutoSize = true;
            this.labelPadrao5.BackColor = System.Drawing.Color.Transparent;
            this.labelPadrao5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.75F);
            this.labelPadrao5.Location = new System.Drawing.Point(436, 346);
            this.labelPadrao5.Name = "labelPadrao5";
            this.labelPadrao5.Size = new System.Drawing.Size(86, 15);
            this.labelPadrao5.TabIndex = 24;
            this.labelPadrao5.Text = "Valor produtos";
            // 
            // txtValDescontos
            // 
            this.txtValDescontos.CasasDecimais = 2;
            this.txtValDescontos.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.txtValDescontos.IniciarDesabilitado = false;
            this.txtValDescontos.Location = new System.Drawing.Point(551, 363);
            this.txtValDescontos.Modelo = LibBase.Controles.TipoControle.Normal;
            this.txtValDescontos.Name = "txtValDescontos";
            this.txtValDescontos.ReadOnly = true;
            this.txtValDescontos.RecuperaInformacoes = false;
            this.txtValDescontos.Size = new System.Drawing.Size(109, 22);
            this.txtValDescontos.TabIndex = 27;
            this.txtValDescontos.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // labelPadrao6
            // 
            this.labelPadrao6.AutoSize = true;
            this.labelPadrao6.BackColor = System.Drawing.Color.Transparent;
            this.labelPadrao6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.75F);
            this.labelPadrao6.Location = new System.Drawing.Point(548, 346);
            this.labelPadrao6.Name = "labelPadrao6";
            this.labelPadrao6.Size = new System.Drawing.Size(65, 15);
            this.labelPadrao6.TabIndex = 26;
            this.labelPadrao6.Text = "Descontos";
            // 
            // txtValAcrescimos
            // 
            this.txtValAcrescimos.CasasDecimais = 2;
            this.txtValAcrescimos.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.txtValAcrescimos.IniciarDesabilitado = false;
            this.txtValAcrescimos.Location = new System.Drawing.Point(663, 363);
            this.txtValAcrescimos.Modelo = LibBase.Controles.TipoControle.Normal;
            this.txtValAcrescimos.Name = "txtValAcrescimos";
            this.txtValAcrescimos.ReadOnly = true;
            this.txtValAcrescimos.RecuperaInformacoes = false;
            this.txtValAcrescimos.Size = new System.Drawing.Size(109, 22);
            this.txtValAcrescimos.TabIndex = 29;
            this.txtValAcrescimos.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // labelPadrao7
            // 
            this.labelPadrao7.AutoSize = true;
            this.labelPadrao7.BackColor = System.Drawing.Color.Transparent;
            this.labelPadrao7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.75F);
            this.labelPadrao7.Location = new System.Drawing.Point(660, 346);
            this.labelPadrao7.Name = "labelPadrao7";
            this.labelPadrao7.Size = new System.Drawing.Size(70, 15);
            this.labelPadrao7.TabIndex = 28;
            this.labelPadrao7.Text = "Acréscimos";
            // 
            // txtValVenda
            // 
            this.txtValVenda.CasasDecimais = 2;
            this.txtValVenda.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.txtValVenda.IniciarDesabilitado = false;
            this.txtValVenda.Location = new System.Drawing.Point(775, 363);
            this.txtValVenda.Modelo = LibBase.Controles.TipoControle.Normal;
            this.txtValVenda.Name = "txtValVenda";
            this.txtValVenda.ReadOnly = true;
            this.txtValVenda.RecuperaInformacoes = false;
            this.txtValVenda.Size = new System.Drawing.Size(109, 22);
            this.txtValVenda.TabIndex = 31;
            this.txtValVenda.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // labelPadrao8
            // 
            this.labelPadrao8.AutoSize = true;
            this.labelPadrao8.BackColor = System.Drawing.Color.Transparent;
            this.labelPadrao8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.75F);
            this.labelPadrao8.Location = new System.Drawing.Point(772, 346);
            this.labelPadrao8.Name = "labelPadrao8";
            this.labelPadrao8.Size = new System.Drawing.Size(87, 15);
            this.labelPadrao8.TabIndex = 30;
            this.labelPadrao8.Text = "Total da venda";
            // 
            // dtGridPgto
            // 
            this.dtGridPgto.AllowUserToAddRows = false;
            this.dtGridPgto.AllowUserToDeleteRows = false;
            this.dtGridPgto.AllowUserToResizeColumns = false;
            this.dtGridPgto.AllowUserToResizeRows = false;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.Gainsboro;
            this.dtGridPgto.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dtGridPgto.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleVertical;
            this.dtGridPgto.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtGridPgto.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ModalidadePgto,
            this.Valor,
            this.Desconto,
            this.Troco});
            this.dtGridPgto.ControlaExpExcell = false;
            this.dtGridPgto.ForeColorDefault = System.Drawing.Color.Empty;
            this.dtGridPgto.IniciarDesabilitado = false;
            this.dtGridPgto.Location = new System.Drawing.Point(439, 392);
            this.dtGridPgto.MultiSelect = false;
            this.dtGridPgto.Name = "dtGridPgto";
            this.dtGridPgto.RecuperaInformacoes = false;
            this.dtGridPgto.RowHeadersVisible = false;
            this.dtGridPgto.SelectionBackGroudDefault = System.Drawing.Color.Empty;
            this.dtGridPgto.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dtGridPgto.Size = new System.Drawing.Size(445, 89);
            this.dtGridPgto.TabIndex = 32;
            // 
            // ModalidadePgto
            // 
            this.ModalidadePgto.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ModalidadePgto.HeaderText = "Modalidade pagamento";
            this.ModalidadePgto.Name = "ModalidadePgto";
            this.ModalidadePgto.ReadOnly = true;
            // 
            // Valor
            // 
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.Valor.DefaultCellStyle = dataGridViewCellStyle3;
            this.Valor.HeaderText = "Valor";
            this.Valor.Name = "Valor";
            this.Valor.ReadOnly = true;
            this.Valor.Width = 80;
            // 
            // Desconto
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.Desconto.DefaultCellStyle = dataGridViewCellStyle4;
            this.Desconto.HeaderText = "Desconto";
            this.Desconto.Name = "Desconto";
            this.Desconto.ReadOnly = true;
            this.Desconto.Width = 70;
            // 
            // Troco
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.Troco.DefaultCellStyle = dataGridViewCellStyle5;
            this.Troco.HeaderText = "Troco";
            this.Troco.Name = "Troco";
            this.Troco.ReadOnly = true;
            this.Troco.Width = 70;
            // 
            // btSair1
            // 
            this.btSair1.Image = ((System.Drawing.Image)(resources.GetObject("btSair1.Image")));
            this.btSair1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btSair1.IniciarDesabilitado = false;
            this.btSair1.Location = new System.Drawing.Point(801, 488);
            this.btSair1.Name = "btSair1";
            this.btSair1.Size = new System.Drawing.Size(84, 40);
            this.btSair1.TabIndex = 33;
            this.btSair1.Text = "        &Sair";
            this.btSair1.UseVisualStyleBackColor = true;
            this.btSair1.Click += new System.EventHandler(this.btSair1_Click);
            // 
            // labelPadrao9
            // 
            this.labelPadrao9.AutoSize = true;
            this.labelPadrao9.BackColor = System.Drawing.Color.Transparent;
            this.labelPadrao9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.75F);
            this.labelPadrao9.Location = new System.Drawing.Point(8, 346);
            this.labelPadrao9.Name = "labelPadrao9";
            this.labelPadrao9.Size = new System.Drawing.Size(78, 15);
            this.labelPadrao9.TabIndex = 34;
            this.labelPadrao9.Text = "Observações";
            // 
            // Codigo
            // 
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Codigo.DefaultCellStyle = dataGridViewCellStyle6;
            this.Codigo.HeaderText = "Codigo";
            this.Codigo.Name = "Codigo";
            this.Codigo.ReadOnly = true;
            this.Codigo.Width = 90;
            // 
            // Descrição
            // 
            this.Descrição.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Descrição.HeaderText = "Descrição";
            this.Descrição.Name = "Descrição";
            this.Descrição.ReadOnly = true;
            // 
            // Qtd
            // 
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Format = "N3";
            dataGridViewCellStyle7.NullValue = null;
            this.Qtd.DefaultCellStyle = dataGridViewCellStyle7;
            this.Qtd.HeaderText = "Qtd";
            this.Qtd.Name = "Qtd";
            this.Qtd.ReadOnly = true;
            this.Qtd.Width = 90;
            // 
            // ValUnit
            // 
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Format = "N4";
            dataGridViewCellStyle8.NullValue = null;
            this.ValUnit.DefaultCellStyle = dataGridViewCellStyle8;
            this.ValUnit.HeaderText = "Val Unit";
            this.ValUnit.Name = "ValUnit";
            this.ValUnit.ReadOnly = true;
            this.ValUnit.Width = 90;
            // 
            // Desc
            // 
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.Format = "N2";
            dataGridViewCellStyle9.NullValue = null;
            this.Desc.DefaultCellStyle = dataGridViewCellStyle9;
            this.Desc.HeaderText = "% Desc";
            this.Desc.Name = "Desc";
            this.Desc.ReadOnly = true;
            this.Desc.Width = 75;
            // 
            // DescUnit
            // 
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.Format = "N2";
            dataGridViewCellStyle10.NullValue = null;
            this.DescUnit.DefaultCellStyle = dataGridViewCellStyle10;
            this.DescUnit.HeaderText = "Desc Unit";
            this.DescUnit.Name = "DescUnit";
            this.DescUnit.ReadOnly = true;
            this.DescUnit.Width = 80;
            // 
            // ValorTotal
            // 
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle11.Format = "N2";
            dataGridViewCellStyle11.NullValue = null;
            this.ValorTotal.DefaultCellStyle = dataGridViewCellStyle11;
            this.ValorTotal.HeaderText = "Val Total";
            this.ValorTotal.Name = "ValorTotal";
            this.ValorTotal.ReadOnly = true;
            this.ValorTotal.Width = 90;
            // 
            // FrmVendaDetalhes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(896, 539);
            this.Controls.Add(this.labelPadrao9);
            this.Controls.Add(this.btSair1);
            this.Controls.Add(this.dtGridPgto);
            this.Controls.Add(this.txtValVenda);
            this.Controls.Add(this.labelPadrao8);
            this.Controls.Add(this.txtValAcrescimos);
            this.Controls.Add(this.labelPadrao7);
            this.Controls.Add(this.txtValDescontos);
            this.Controls.Add(this.labelPadrao6);
            this.Controls.Add(this.txtValProdutos);
            this.Controls.Add(this.labelPadrao5);
            this.Controls.Add(this.txtObs);
            this.Controls.Add(this.dtGridProd);
            this.Controls.Add(this.txtEndereco);
            this.Controls.Add(this.labelPadrao3);
            this.Controls.Add(this.txtCliente);
            this.Controls.Add(this.labelPadrao2);
            this.Controls.Add(this.txtVendedor);
            this.Controls.Add(this.labelPadrao1);
            this.Controls.Add(this.txtData);
            this.Controls.Add(this.labelPadrao4);
            this.Name = "FrmVendaDetalhes";
            this.Text = "Detalhes da venda";
            ((System.ComponentModel.ISupportInitialize)(this.dtGridProd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtGridPgto)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
