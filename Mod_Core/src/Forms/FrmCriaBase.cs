using System;
using System.Windows.Forms;
using LibBase.Controles;
using LibBase.Ambiente;

namespace Mod_Core.Forms
{
    /// <summary>
    /// Pergunta como a base auxiliar sera criada. TipoGravacao: 0 cancelado, 1 nova base na pasta
    /// das bases do GwNet, 2 nova base na pasta informada (CaminhoBase), 3 utilizar a base ja
    /// informada no cadastro.
    /// </summary>
    public partial class FrmCriaBase : FormPadrao
    {
        public int TipoGravacao { get; private set; }
        public string NomeBase { get; private set; }
        public string CaminhoBase { get; private set; }

        private string DiretorioBase;

        public FrmCriaBase(eNomeConexao eConexao, string diretorioBase, bool mesmoServidor, string servidor, string sugestaoNomeBase)
        {
            InitializeComponent();
            this.Text = "Criar base auxiliar (" + eConexao.ToString() + ")";
            this.DiretorioBase = diretorioBase;
            this.lblServidor.Text = "Servidor: " + servidor;
            this.txtNomeBase.Text = sugestaoNomeBase ?? "";
            // A pasta das bases do GwNet so vale no mesmo servidor da loja; em outro servidor a
            // pasta tem que ser informada.
            this.rbPastaPadrao.Enabled = mesmoServidor;
            if (mesmoServidor)
                this.rbPastaPadrao.Checked = true;
            else
                this.rbOutraPasta.Checked = true;
        }

        private void rbTipo_CheckedChanged(object sender, EventArgs e)
        {
            this.txtNomeBase.Enabled = !this.rbBaseExistente.Checked;
            this.txtCaminhoBase.Enabled = this.rbOutraPasta.Checked;
            if (this.rbPastaPadrao.Checked)
                this.txtCaminhoBase.Text = DiretorioBase ?? "";
        }

        private void btGravar_Click(object sender, EventArgs e)
        {
            int tipo = this.rbPastaPadrao.Checked ? 1 : this.rbOutraPasta.Checked ? 2 : 3;
            string nomeBase = this.txtNomeBase.Text.Trim();
            string caminhoBase = this.txtCaminhoBase.Text.Trim();

            if (tipo != 3 && nomeBase.Length == 0)
            {
                ExibirMensagem("Informe o nome da base");
                this.txtNomeBase.Focus();
                return;
            }
            if (tipo == 2 && caminhoBase.Length == 0)
            {
                ExibirMensagem("Informe a pasta onde a base será criada");
                this.txtCaminhoBase.Focus();
                return;
            }

            this.TipoGravacao = tipo;
            this.NomeBase = nomeBase;
            this.CaminhoBase = caminhoBase;
            this.Close();
        }

        private void btSair1_Click(object sender, EventArgs e)
        {
            this.TipoGravacao = 0;
            this.Dispose();
        }
    }
}
