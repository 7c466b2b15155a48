/*
 * Collects the keys picked in five multi-select search boxes (family, brand, group, line, product)
 * into public lists that the caller reads once the form has been hidden. The constructor that
 * takes a connection points all five searches at it, while the parameterless one keeps the
 * connection set in the designer. Atualizar rebuilds the lists and hides the form, so the instance
 * and its lists stay readable afterwards; Sair disposes it instead.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using LibBase.Ambiente;

namespace LibBase.Controles
{
    public partial class FrmFiltroClassesProd : FormPadrao
    {
        private eNomeConexao tipoConexao;

        public FrmFiltroClassesProd()
        {
            InitializeComponent();
        }

        public FrmFiltroClassesProd(eNomeConexao tipoConexao)
        {
            InitializeComponent();
            this.tipoConexao = tipoConexao;
            pesqFamilia.Conexao = tipoConexao;
            pesqMarca.Conexao = tipoConexao;
            pesqGrupo.Conexao = tipoConexao;
            pesqLinha.Conexao = tipoConexao;
            pesqProduto.Conexao = tipoConexao;
        }

        /// <summary>
        /// These stay null until Atualizar is clicked; after that, a list is empty when its search
        /// box is unchecked or nothing in it was picked.
        /// </summary>
        public List<int> famliliaId;
        public List<int> marcaId;
        public List<int> grupoId;
        public List<int> linhaId;
        public List<int> produtoId;

        private void btSair2_Click(object sender, EventArgs e)
        {
            this.Dispose();
        }

        private void btAtualizar1_Click(object sender, EventArgs e)
        {
            // Fresh lists on each click, so selections from an earlier click never carry over.
            famliliaId = new List<int>();
            marcaId = new List<int>();
            grupoId = new List<int>();
            linhaId = new List<int>();
            produtoId = new List<int>();
            if (pesqFamilia.Checked)
                if (pesqFamilia.PkValorList.Count > 0)          
                    famliliaId.AddRange(pesqFamilia.PkValorList);

            if (pesqMarca.Checked)
                if (pesqMarca.PkValorList.Count > 0)
                    marcaId.AddRange(pesqMarca.PkValorList);

            if (pesqGrupo.Checked)
                if (pesqGrupo.PkValorList.Count > 0)
                    grupoId.AddRange(pesqGrupo.PkValorList);

            if (pesqLinha.Checked)
                if (pesqLinha.PkValorList.Count > 0)
                    linhaId.AddRange(pesqLinha.PkValorList);

            if (pesqProduto.Checked)
                if (pesqProduto.PkValorList.Count > 0)
                    produtoId.AddRange(pesqProduto.PkValorList);

            this.Hide();
        }
    }
}
