/*
 * A UserControl with a code box, read-only description and search button. When it becomes visible
 * with Tabela set to Loja, it builds the search data that the button passes to FrmPesqGw.
 */
using System;
using System.Windows.Forms;
using Mod_Core.Forms;

namespace Mod_Core.Controles
{
    public partial class PesqGwPadrao : UserControl
    {
        private DadosPesquisaLey Dados;
        private ePesqGwPadrao Tabela;

        public PesqGwPadrao()
        {
            InitializeComponent();
        }

        private void btPesquisa_Click(object sender, EventArgs e)
        {
            // Passes whatever Dados LoadLoja last built, and ignores the dialog's result.
            FrmPesqGw Pesquisa = new FrmPesqGw(Dados); 
            Pesquisa.ShowDialog();
        }


        private void PesqGwPadrao_VisibleChanged(object sender, EventArgs e)
        {
            if (Tabela == ePesqGwPadrao.Loja) LoadLoja();
        }

        private void LoadLoja()
        {
            // Rebuilt on each visibility change, so the combo entries are not added twice.
            Dados = new DadosPesquisaLey();
            Dados.ComboList.Add("Código");
            Dados.ComboList.Add("Razão Social"); 
        }
    }
}
