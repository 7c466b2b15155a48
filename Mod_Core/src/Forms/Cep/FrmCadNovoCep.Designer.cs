#region

using System.ComponentModel;
using System.Windows.Forms;
using LibBase.Controles;
using LibBase.Controles.BotoesPadrao;

#endregion

namespace Mod_Core.Forms.Cep{
	public partial class FrmCadNovoCep : FormPadrao{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private readonly IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing){
			if (disposing && (components != null)){
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent(){
			global::System.ComponentModel.ComponentResourceManager resources = new global::System.ComponentModel.ComponentResourceManager(typeof(FrmCadNovoCep));
			this.btSair1 = new global::LibBase.Controles.BotoesPadrao.BtSair();
			this.btGravar1 = new global::LibBase.Controles.BotoesPadrao.BtGravar();
			this.labelPadrao1 = new global::LibBase.Controles.LabelPadrao();
			this.txtCep = new global::LibBase.Controles.TextBoxPadrao();
			this.txtLogradouro = new global::LibBase.Controles.TextBoxPadrao();
			this.labelPadrao3 = new global::LibBase.Controles.LabelPadrao();
			this.txtBairro = new global::LibBase.Controles.TextBoxPadrao();
			this.labelPadrao5 = new global::LibBase.Controles.LabelPadrao();
			this.txtUf = new global::LibBase.Controles.TextBoxPadrao();
			this.labelPadrao2 = new global::LibBase.Controles.LabelPadrao();
			this.txtCidade = new global::LibBase.Controles.TextBoxPadrao();
			this.labelPadrao4 = new global::LibBase.Controles.LabelPadrao();
			this.SuspendLayout();
			// 
			// btSair1
			// 
			this.btSair1.Image = ((global::System.Drawing.Image)(resources.GetObject("btSair1.Image")));
			this.btSair1.ImageAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
			this.btSair1.IniciarDesabilitado = false;
			this.btSair1.Location = new global::System.Drawing.Point(549, 113);
			this.btSair1.Name = "btSair1";
			this.btSair1.Size = new global::System.Drawing.Size(84, 40);
			this.btSair1.TabIndex = 6;
			this.btSair1.Text = "        &Sair";
			this.btSair1.UseVisualStyleBackColor = true;
			this.btSair1.Click +=
				new global::System.EventHandler(this.btSair1_Click);
			// 
			// btGravar1
			// 
			this.btGravar1.Image = ((global::System.Drawing.Image)(resources.GetObject("btGravar1.Image")));
			this.btGravar1.ImageAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
			this.btGravar1.IniciarDesabilitado = false;
			this.btGravar1.Location = new global::System.Drawing.Point(463, 113);
			this.btGravar1.Name = "btGravar1";
			this.btGravar1.Size = new global::System.Drawing.Size(84, 40);
			this.btGravar1.TabIndex = 5;
			this.btGravar1.Text = "        &Gravar";
			this.btGravar1.UseVisualStyleBackColor = true;
			this.btGravar1.Click += new global::System.EventHandler(this.btGravar1_Click);
			// 
			// labelPadrao1
			// 
			this.labelPadrao1.AutoSize = true;
			this.labelPadrao1.BackColor = global::System.Drawing.Color.Transparent;
			this.labelPadrao1.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9.75F);
			this.labelPadrao1.Location = new global::System.Drawing.Point(14, 12);
			this.labelPadrao1.Name = "labelPadrao1";
			this.labelPadrao1.Size = new global::System.Drawing.Size(33, 16);
			this.labelPadrao1.TabIndex = 2;
			this.labelPadrao1.Text = "Cep";
			// 
			// txtCep
			// 
			this.txtCep.CasasDecimais = 2;
			this.txtCep.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9.75F);
			this.txtCep.IniciarDesabilitado = false;
			this.txtCep.Location = new global::System.Drawing.Point(15, 29);
			this.txtCep.Mascara = null;
			this.txtCep.Modelo = global::LibBase.Controles.TipoControle.Normal;
			this.txtCep.Name = "txtCep";
			this.txtCep.RecuperaInformacoes = false;
			this.txtCep.Size = new global::System.Drawing.Size(100, 22);
			this.txtCep.TabIndex = 0;
			// 
			// txtLogradouro
			// 
			this.txtLogradouro.CasasDecimais = 2;
			this.txtLogradouro.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9.75F);
			this.txtLogradouro.IniciarDesabilitado = false;
			this.txtLogradouro.Location = new global::System.Drawing.Point(17, 78);
			this.txtLogradouro.Mascara = null;
			this.txtLogradouro.Modelo = global::LibBase.Controles.TipoControle.Normal;
			this.txtLogradouro.Name = "txtLogradouro";
			this.txtLogradouro.RecuperaInformacoes = false;
			this.txtLogradouro.Size = new global::System.Drawing.Size(616, 22);
			this.txtLogradouro.TabIndex = 4;
			// 
			// labelPadrao3
			// 
			this.labelPadrao3.AutoSize = true;
			this.labelPadrao3.BackColor = global::System.Drawing.Color.Transparent;
			this.labelPadrao3.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9.75F);
			this.labelPadrao3.Location = new global::System.Drawing.Point(17, 61);
			this.labelPadrao3.Name = "labelPadrao3";
			this.labelPadrao3.Size = new global::System.Drawing.Size(78, 16);
			this.labelPadrao3.TabIndex = 12;
			this.labelPadrao3.Text = "Logradouro";
			// 
			// txtBairro
			// 
			this.txtBairro.CasasDecimais = 2;
			this.txtBairro.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9.75F);
			this.txtBairro.IniciarDesabilitado = false;
			this.txtBairro.Location = new global::System.Drawing.Point(431, 29);
			this.txtBairro.Mascara = null;
			this.txtBairro.Modelo = global::LibBase.Controles.TipoControle.Normal;
			this.txtBairro.Name = "txtBairro";
			this.txtBairro.RecuperaInformacoes = false;
			this.txtBairro.Size = new global::System.Drawing.Size(200, 22);
			this.txtBairro.TabIndex = 3;
			// 
			// labelPadrao5
			// 
			this.labelPadrao5.AutoSize = true;
			this.labelPadrao5.BackColor = global::System.Drawing.Color.Transparent;
			this.labelPadrao5.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9.75F);
			this.labelPadrao5.Location = new global::System.Drawing.Point(430, 12);
			this.labelPadrao5.Name = "labelPadrao5";
			this.labelPadrao5.Size = new global::System.Drawing.Size(44, 16);
			this.labelPadrao5.TabIndex = 14;
			this.labelPadrao5.Text = "Bairro";
			// 
			// txtUf
			// 
			this.txtUf.CasasDecimais = 2;
			this.txtUf.Enabled = false;
			this.txtUf.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9.75F);
			this.txtUf.IniciarDesabilitado = false;
			this.txtUf.Location = new global::System.Drawing.Point(121, 29);
			this.txtUf.Mascara = null;
			this.txtUf.Modelo = global::LibBase.Controles.TipoControle.Normal;
			this.txtUf.Name = "txtUf";
			this.txtUf.RecuperaInformacoes = false;
			this.txtUf.Size = new global::System.Drawing.Size(37, 22);
			this.txtUf.TabIndex = 1;
			// 
			// labelPadrao2
			// 
			this.labelPadrao2.AutoSize = true;
			this.labelPadrao2.BackColor = global::System.Drawing.Color.Transparent;
			this.labelPadrao2.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9.75F);
			this.labelPadrao2.Location = new global::System.Drawing.Point(120, 12);
			this.labelPadrao2.Name = "labelPadrao2";
			this.labelPadrao2.Size = new global::System.Drawing.Size(26, 16);
			this.labelPadrao2.TabIndex = 16;
			this.labelPadrao2.Text = "UF";
			// 
			// txtCidade
			// 
			this.txtCidade.CasasDecimais = 2;
			this.txtCidade.Enabled = false;
			this.txtCidade.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9.75F);
			this.txtCidade.IniciarDesabilitado = false;
			this.txtCidade.Location = new global::System.Drawing.Point(164, 29);
			this.txtCidade.Mascara = null;
			this.txtCidade.Modelo = global::LibBase.Controles.TipoControle.Normal;
			this.txtCidade.Name = "txtCidade";
			this.txtCidade.RecuperaInformacoes = false;
			this.txtCidade.Size = new global::System.Drawing.Size(262, 22);
			this.txtCidade.TabIndex = 2;
			// 
			// labelPadrao4
			// 
			this.labelPadrao4.AutoSize = true;
			this.labelPadrao4.BackColor = global::System.Drawing.Color.Transparent;
			this.labelPadrao4.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9.75F);
			this.labelPadrao4.Location = new global::System.Drawing.Point(163, 12);
			this.labelPadrao4.Name = "labelPadrao4";
			this.labelPadrao4.Size = new global::System.Drawing.Size(52, 16);
			this.labelPadrao4.TabIndex = 18;
			this.labelPadrao4.Text = "Cidade";
			// 
			// FrmCadNovoCep
			// 
			this.AutoScaleDimensions = new global::System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new global::System.Drawing.Size(643, 165);
			this.Controls.Add(this.txtCidade);
			this.Controls.Add(this.labelPadrao4);
			this.Controls.Add(this.txtUf);
			this.Controls.Add(this.labelPadrao2);
			this.Controls.Add(this.txtBairro);
			this.Controls.Add(this.labelPadrao5);
			this.Controls.Add(this.txtLogradouro);
			this.Controls.Add(this.labelPadrao3);
			this.Controls.Add(this.txtCep);
			this.Controls.Add(this.labelPadrao1);
			this.Controls.Add(this.btGravar1);
			this.Controls.Add(this.btSair1);
			this.Name = "FrmCadNovoCep";
			this.Text = "Novo CEP";
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private BtSair btSair1;
		private BtGravar btGravar1;
		private global::LibBase.Controles.LabelPadrao labelPadrao1;
		private global::LibBase.Controles.TextBoxPadrao txtCep;
		private global::LibBase.Controles.TextBoxPadrao txtLogradouro;
		private global::LibBase.Controles.LabelPadrao labelPadrao3;
		private global::LibBase.Controles.TextBoxPadrao txtBairro;
		private global::LibBase.Controles.LabelPadrao labelPadrao5;
		private global::LibBase.Controles.TextBoxPadrao txtUf;
		private global::LibBase.Controles.LabelPadrao labelPadrao2;
		private global::LibBase.Controles.TextBoxPadrao txtCidade;
		private global::LibBase.Controles.LabelPadrao labelPadrao4;

		#endregion
	}
}
