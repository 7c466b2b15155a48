using LibBase.Ambiente;

namespace LibBase.Controles
{
    partial class FrmFiltroClassesProd
    {
        private LibBase.Controles.BotoesPadrao.BtSair btSair1;
        private LibBase.Controles.BotoesPadrao.BtGravar btGravar1;
        private GroupBoxPadrao groupBoxPadrao1;
        private PesqPadrao pesqProduto;
        private PesqPadrao pesqLinha;
        private PesqPadrao pesqGrupo;
        private PesqPadrao pesqFamilia;
        private PesqPadrao pesqMarca;
        private LibBase.Controles.BotoesPadrao.BtAtualizar btAtualizar1;
        private LibBase.Controles.BotoesPadrao.BtSair btSair2;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmFiltroClassesProd));
            this.btGravar1 = new LibBase.Controles.BotoesPadrao.BtGravar();
            this.btSair1 = new LibBase.Controles.BotoesPadrao.BtSair();
            this.groupBoxPadrao1 = new LibBase.Controles.GroupBoxPadrao();
            this.pesqProduto = new LibBase.Controles.PesqPadrao();
            this.pesqLinha = new LibBase.Controles.PesqPadrao();
            this.pesqGrupo = new LibBase.Controles.PesqPadrao();
            this.pesqFamilia = new LibBase.Controles.PesqPadrao();
            this.pesqMarca = new LibBase.Controles.PesqPadrao();
            this.btAtualizar1 = new LibBase.Controles.BotoesPadrao.BtAtualizar();
            this.btSair2 = new LibBase.Controles.BotoesPadrao.BtSair();
            this.groupBoxPadrao1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btGravar1
            // 
            this.btGravar1.Image = ((System.Drawing.Image)(resources.GetObject("btGravar1.Image")));
            this.btGravar1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btGravar1.IniciarDesabilitado = false;
            this.btGravar1.Location = new System.Drawing.Point(415, 273);
            this.btGravar1.Name = "btGravar1";
            this.btGravar1.Size = new System.Drawing.Size(84, 40);
            this.btGravar1.TabIndex = 1;
            this.btGravar1.Text = "        &Gravar";
            this.btGravar1.UseVisualStyleBackColor = true;
            // 
            // btSair1
            // 
            this.btSair1.Image = ((System.Drawing.Image)(resources.GetObject("btSair1.Image")));
            this.btSair1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btSair1.IniciarDesabilitado = false;
            this.btSair1.Location = new System.Drawing.Point(505, 273);
            this.btSair1.Name = "btSair1";
            this.btSair1.Size = new System.Drawing.Size(84, 40);
            this.btSair1.TabIndex = 0;
            this.btSair1.Text = "btSair1";
            this.btSair1.UseVisualStyleBackColor = true;
            // 
            // groupBoxPadrao1
            // 
            this.groupBoxPadrao1.BackColor = System.Drawing.Color.Transparent;
            this.groupBoxPadrao1.Controls.Add(this.pesqProduto);
            this.groupBoxPadrao1.Controls.Add(this.pesqLinha);
            this.groupBoxPadrao1.Controls.Add(this.pesqGrupo);
            this.groupBoxPadrao1.Controls.Add(this.pesqFamilia);
            this.groupBoxPadrao1.Controls.Add(this.pesqMarca);
            this.groupBoxPadrao1.Location = new System.Drawing.Point(12, 12);
            this.groupBoxPadrao1.Name = "groupBoxPadrao1";
            this.groupBoxPadrao1.Size = new System.Drawing.Size(364, 264);
            this.groupBoxPadrao1.TabIndex = 0;
            this.groupBoxPadrao1.TabStop = false;
            this.groupBoxPadrao1.Text = "Filtros";
            // 
            // pesqProduto
            // 
            this.pesqProduto.BackColor = System.Drawing.Color.Transparent;
            this.pesqProduto.Checked = false;
            this.pesqProduto.Conexao = LibBase.Ambiente.eNomeConexao.SolvaVia;
            this.pesqProduto.ConexaoCustomizada = null;
            this.pesqProduto.Filtro = eFiltro.HabilidadoDesmarcado;
            this.pesqProduto.IniciarDesabilitado = false;
            this.pesqProduto.Location = new System.Drawing.Point(5, 209);
            this.pesqProduto.Margin = new System.Windows.Forms.Padding(2);
            this.pesqProduto.MultiSelect = true;
            this.pesqProduto.Name = "pesqProduto";
            this.pesqProduto.PkValor = 0;
            this.pesqProduto.RecuperaInformacoes = false;
            this.pesqProduto.Size = new System.Drawing.Size(354, 40);
            this.pesqProduto.Tabela = ePesqPadrao.Produto;
            this.pesqProduto.TabIndex = 0;
            this.pesqProduto.Texto = "Filtrar Produto";
            this.pesqProduto.Where = null;
            // 
            // pesqLinha
            // 
            this.pesqLinha.BackColor = System.Drawing.Color.Transparent;
            this.pesqLinha.Checked = false;
            this.pesqLinha.Conexao = LibBase.Ambiente.eNomeConexao.SolvaVia;
            this.pesqLinha.ConexaoCustomizada = null;
            this.pesqLinha.Filtro = eFiltro.HabilidadoDesmarcado;
            this.pesqLinha.IniciarDesabilitado = false;
            this.pesqLinha.Location = new System.Drawing.Point(5, 162);
            this.pesqLinha.Margin = new System.Windows.Forms.Padding(2);
            this.pesqLinha.MultiSelect = true;
            this.pesqLinha.Name = "pesqLinha";
            this.pesqLinha.PkValor = 0;
            this.pesqLinha.RecuperaInformacoes = false;
            this.pesqLinha.Size = new System.Drawing.Size(354, 40);
            this.pesqLinha.Tabela = ePesqPadrao.Linha;
            this.pesqLinha.TabIndex = 0;
            this.pesqLinha.Texto = "Filtrar Linha";
            this.pesqLinha.Where = null;
            // 
            // pesqGrupo
            // 
            this.pesqGrupo.BackColor = System.Drawing.Color.Transparent;
            this.pesqGrupo.Checked = false;
            this.pesqGrupo.Conexao = LibBase.Ambiente.eNomeConexao.SolvaVia;
            this.pesqGrupo.ConexaoCustomizada = null;
            this.pesqGrupo.Filtro = eFiltro.HabilidadoDesmarcado;
            this.pesqGrupo.IniciarDesabilitado = false;
            this.pesqGrupo.Location = new System.Drawing.Point(5, 66);
            this.pesqGrupo.Margin = new System.Windows.Forms.Padding(2);
            this.pesqGrupo.MultiSelect = true;
            this.pesqGrupo.Name = "pesqGrupo";
            this.pesqGrupo.PkValor = 0;
            this.pesqGrupo.RecuperaInformacoes = false;
            this.pesqGrupo.Size = new System.Drawing.Size(354, 40);
            this.pesqGrupo.Tabela = ePesqPadrao.Grupo;
            this.pesqGrupo.TabIndex = 0;
            this.pesqGrupo.Texto = "Filtrar Grupo";
            this.pesqGrupo.Where = null;
            // 
            // pesqFamilia
            // 
            this.pesqFamilia.BackColor = System.Drawing.Color.Transparent;
            this.pesqFamilia.Checked = false;
            this.pesqFamilia.Conexao = LibBase.Ambiente.eNomeConexao.SolvaVia;
            this.pesqFamilia.ConexaoCustomizada = null;
            this.pesqFamilia.Filtro = eFiltro.HabilidadoDesmarcado;
            this.pesqFamilia.IniciarDesabilitado = false;
            this.pesqFamilia.Location = new System.Drawing.Point(5, 114);
            this.pesqFamilia.Margin = new System.Windows.Forms.Padding(2);
            this.pesqFamilia.MultiSelect = true;
            this.pesqFamilia.Name = "pesqFamilia";
            this.pesqFamilia.PkValor = 0;
            this.pesqFamilia.RecuperaInformacoes = false;
            this.pesqFamilia.Size = new System.Drawing.Size(354, 40);
            this.pesqFamilia.Tabela = ePesqPadrao.Familia;
            this.pesqFamilia.TabIndex = 0;
            this.pesqFamilia.Texto = "Filtrar Família";
            this.pesqFamilia.Where = null;
            // 
            // pesqMarca
            // 
            this.pesqMarca.BackColor = System.Drawing.Color.Transparent;
            this.pesqMarca.Checked = false;
            this.pesqMarca.Conexao = LibBase.Ambiente.eNomeConexao.SolvaVia;
            this.pesqMarca.ConexaoCustomizada = null;
            this.pesqMarca.Filtro = eFiltro.HabilidadoDesmarcado;
            this.pesqMarca.IniciarDesabilitado = false;
            this.pesqMarca.Location = new System.Drawing.Point(5, 18);
            this.pesqMarca.Margin = new System.Windows.Forms.Padding(2);
            this.pesqMarca.MultiSelect = true;
            this.pesqMarca.Name = "pesqMarca";
            this.pesqMarca.PkValor = 0;
            this.pesqMarca.RecuperaInformacoes = false;
            this.pesqMarca.Size = new System.Drawing.Size(354, 40);
            this.pesqMarca.Tabela = ePesqPadrao.Marca;
            this.pesqMarca.TabIndex = 0;
            this.pesqMarca.Texto = "Filtrar Marca";
            this.pesqMarca.Where = null;
            // 
            // btAtualizar1
            // 
            this.btAtualizar1.Image = ((System.Drawing.Image)(resources.GetObject("btAtualizar1.Image")));
            this.btAtualizar1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btAtualizar1.IniciarDesabilitado = false;
            this.btAtualizar1.Location = new System.Drawing.Point(208, 282);
            this.btAtualizar1.Name = "btAtualizar1";
            this.btAtualizar1.Size = new System.Drawing.Size(84, 40);
            this.btAtualizar1.TabIndex = 1;
            this.btAtualizar1.Text = "       &Atualizar";
            this.btAtualizar1.UseVisualStyleBackColor = true;
            this.btAtualizar1.Click += new System.EventHandler(this.btAtualizar1_Click);
            // 
            // btSair2
            // 
            this.btSair2.Image = ((System.Drawing.Image)(resources.GetObject("btSair2.Image")));
            this.btSair2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btSair2.IniciarDesabilitado = false;
            this.btSair2.Location = new System.Drawing.Point(292, 282);
            this.btSair2.Name = "btSair2";
            this.btSair2.Size = new System.Drawing.Size(84, 40);
            this.btSair2.TabIndex = 2;
            this.btSair2.Text = "        &Sair";
            this.btSair2.UseVisualStyleBackColor = true;
            this.btSair2.Click += new System.EventHandler(this.btSair2_Click);
            // 
            // FrmFiltroClassesProd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(388, 333);
            this.Controls.Add(this.btSair2);
            this.Controls.Add(this.btAtualizar1);
            this.Controls.Add(this.groupBoxPadrao1);
            this.Name = "FrmFiltroClassesProd";
            this.Text = "Filtro de Produtos";
            this.groupBoxPadrao1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
