/*
 * A four-button bar that holds no position of its own: the first, previous, next and last clicks
 * are forwarded to delegates the host supplies through Configurar, and the host does the actual
 * navigation. Tooltips are attached when the control loads.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace LibBase.Controles
{
    public partial class NavegacaoPadrao : UserControl
    {
        public NavegacaoPadrao()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Must be called before any button is clicked, since each click invokes its delegate
        /// directly and a delegate that was never set throws NullReferenceException.
        /// </summary>
        public void Configurar(MetodoNavegacao primerio, MetodoNavegacao anterior, MetodoNavegacao proximo, MetodoNavegacao ultimo)
        {
            Primeiro = primerio;
            Anterior = anterior;
            Proximo = proximo;
            Ultimo = ultimo;
        }

        MetodoNavegacao Primeiro;
        MetodoNavegacao Anterior;
        MetodoNavegacao Proximo;
        MetodoNavegacao Ultimo;

        List<Object> ListaNavegacao;


        public void DataSource(List<Object> listaNavegacao)
        {
            ListaNavegacao = listaNavegacao;
        }
        
        private void NavegacaoPadrao_Load(object sender, EventArgs e)
        {
            // Attached on Load rather than in the constructor, so they are set once the control is
            // shown.
            ToolTip ajuda = new ToolTip();
            ajuda.SetToolTip(this.btAnterior, "Ir para o Anterior");
            ajuda.SetToolTip(this.btPrimeiro, "Ir para o Primeiro");
            ajuda.SetToolTip(this.btProximo, "Ir para o Próximo");
            ajuda.SetToolTip(this.btUltimo, "Ir para o Último");

        }

        private void btPrimeiro_Click(object sender, EventArgs e)
        {
            Primeiro();
        }

        private void btAnterior_Click(object sender, EventArgs e)
        {
            Anterior();
        }

        private void btProximo_Click(object sender, EventArgs e)
        {
            Proximo();
        }

        private void btUltimo_Click(object sender, EventArgs e)
        {
            Ultimo();
        }
    }
}
