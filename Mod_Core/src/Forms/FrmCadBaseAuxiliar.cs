/*
 * Lets the user enter, test and save the connection details of an auxiliary SQL Server database,
 * working through a BaseAuxiliarController that holds both the main connection info (conInfoGw)
 * and any saved auxiliary one (conInfoBaseAux). The constructor builds the controller, and the
 * FormPadrao hooks then have it load the auxiliary connection and copy the result into the fields.
 * Saving is gated: btGravar is enabled only by a successful test, and any edit to the four fields
 * disables it again. Gravar and Criar Base pass the trimmed field values and the main connection's
 * timeouts to the controller, then dispose the form. Opening the base combo queries the server for
 * its database names.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using LibBase.Controles;
using LibBase.Ambiente;
using Mod_Core.Base;
using System.Data.SqlClient;
using System.Resources;
using Mod_Core.Dal;


namespace Mod_Core.Forms
{
    public class FrmCadBaseAuxiliar : FormPadrao
    {
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Shared by every handler: conInfoGw supplies the timeouts and the prefill values, and
        /// conInfoBaseAux is treated as null when no auxiliary connection is saved.
        /// </summary>
        private BaseAuxiliarController baseController;

        public FrmCadBaseAuxiliar(LibBase.Ambiente.eNomeConexao eConexao, string mapeamentoEntity)
        {
            // The controller is created before InitializeComponent, so it already exists when the
            // designer code wires events and the hooks later read it.
            this.baseController = new Mod_Core.Base.BaseAuxiliarController(eConexao, mapeamentoEntity);
            InitializeComponent();
            // Set after InitializeComponent because the designer code assigns the class name to
            // Text, which would overwrite an earlier title.
            this.Text = "Cadastro de base auxiliar (" + eConexao.ToString() + ")";
        }

        /// <summary>
        /// This overload takes a creation script, so the Criar Base button is shown; with the first
        /// overload that button stays hidden.
        /// </summary>
        public FrmCadBaseAuxiliar(LibBase.Ambiente.eNomeConexao eConexao, string mapeamentoEntity,
            string scriptCriaBase)
        {
            this.baseController = new Mod_Core.Base.BaseAuxiliarController(eConexao, mapeamentoEntity, scriptCriaBase);
            InitializeComponent();
            this.Text = "Cadastro de base auxiliar (" + eConexao.ToString() + ")";
            this.btCriarBase.Visible = true;
        }


        /// <summary>
        /// Same as the script overload, but also hands the controller a suggested base name; Criar
        /// Base is shown here as well.
        /// </summary>
        public FrmCadBaseAuxiliar(LibBase.Ambiente.eNomeConexao eConexao, string mapeamentoEntity,
            string scriptCriaBase, string sugestaoNomeBase)
        {
            this.baseController = new Mod_Core.Base.BaseAuxiliarController(eConexao, mapeamentoEntity, scriptCriaBase, sugestaoNomeBase);
            InitializeComponent();
            this.Text = "Cadastro de base auxiliar (" + eConexao.ToString() + ")";
            this.btCriarBase.Visible = true;
        }

        protected override void MetodoIniciarDesebilitado()
        {
            // Fills the controller's connection info that MetodoTerminarDesabilitado reads
            // afterwards.
            this.baseController.CriarConexaoAuxiliar();
        }

        /// <summary>
        /// Runs when loading the auxiliary connection fails; the form is enabled anyway so the user
        /// can enter new data, and the main connection's server and base are shown for reference.
        /// </summary>
        protected override void MetodoIniciarDesebilitadoFalha(Exception ex)
        {
            ExibirExcecao(ex.Message, ex);
            HabilitarForm(true);
            // The reference values come from the application's main connection, not from the
            // controller.
            IConexaoInfo conInfo = Ambiente.Conexao.GetConexaoInfo();
            ExibirMensagem("Servidor: " + conInfo.Servidor 
                + "\nBase: " + conInfo.Base);
        }

        protected override void MetodoTerminarDesabilitado()
        {
            // Shows the saved auxiliary connection if one exists, otherwise prefills server, user
            // and password from the main connection; the base name is only filled in for an
            // existing auxiliary connection, so the user never sees the main database name offered
            // as a choice.
            IConexaoInfo conInfo = (this.baseController.conInfoBaseAux == null ? 
                this.baseController.conInfoGw : this.baseController.conInfoBaseAux);

            this.txtServidor.Text = conInfo.Servidor;
            this.txtUsuario.Text = conInfo.Usuario;
            this.txtSenha.Text = conInfo.Senha;
            if (this.baseController.conInfoBaseAux != null)
                this.cmbBase.Text = conInfo.Base;
            
            // Puts the cursor in the server field, the first field in the tab order.
            this.txtServidor.Focus();
            this.txtServidor.Select();
        }

        private void btSair1_Click(object sender, EventArgs e)
        {
            // Disposes the form directly; nothing entered is kept.
            this.Dispose();
        }
        

        /// <summary>
        /// Click handler of btPadrao1 ("Testar Conexão"). It is the only code that sets
        /// btGravar.Enabled to true, so a save always follows a test that succeeded.
        /// </summary>
        private void btRibbonConfig_Click(object sender, EventArgs e)
        {
            try
            {
                // Every field is trimmed, so " srv " is tested, and later saved, as "srv".
                string servidor = this.txtServidor.Text.Trim();
                string usuario = this.txtUsuario.Text.Trim();
                string senha = this.txtSenha.Text.Trim();
                string banco = this.cmbBase.Text.Trim();
                // Timeouts always come from the main connection settings, never from user input.
                int timeOutConexao = this.baseController.conInfoGw.TimeOutConexao;
                int timeOutComando = this.baseController.conInfoGw.TimeOutComando;

                // A false result means the connection did not fail with an exception but the base
                // was not reached; it is reported the same way as SQL error 4060.
                bool conectou = BaseDal.TestarConexaoSql(servidor, banco, usuario, senha,
                    timeOutConexao, timeOutComando);

                if (conectou)
                {
                    this.lblMensagem.Text = "Conexão efetuada com sucesso!";
                    this.lblMensagem.Visible = true;
                    this.btGravar.Enabled = true;
                }
                else
                {
                    this.ExibirMensagem("Base de dados não encontrada");
                    this.btGravar.Enabled = false;
                }
            }
            catch (SqlException ex)
            {
                string msg = "";
                // 18456 is the SQL Server login-failed error and 4060 means the database cannot be
                // opened; any other number is shown along with the driver message.
                if (ex.Number == 18456)
                    msg = "Usuário\\Senha inválidos";
                else if (ex.Number == 4060)
                    msg = "Base de dados não encontrada";
                else 
                    msg = ex.Message + "(" + ex.Number + ")";

                // Unlike the other failure paths, this branch does not disable btGravar; the
                // text-changed handlers have already turned it off after any edit since the last
                // successful test.
                this.ExibirMensagem(msg);
            }
            catch (Exception ex)
            {
                this.ExibirExcecao("Erro ao conectar com a base", ex);
                this.btGravar.Enabled = false;
            }
        }

        /// <summary>
        /// Because edits disable this button, the values read here match those that last passed the
        /// test, apart from the combo changes made by the drop-down handler.
        /// </summary>
        private void btGravar_Click(object sender, EventArgs e)
        {
            try
            {
                string servidor = this.txtServidor.Text.Trim();
                string usuario = this.txtUsuario.Text.Trim();
                string senha = this.txtSenha.Text.Trim();
                string banco = this.cmbBase.Text.Trim();
                int timeOutConexao = this.baseController.conInfoGw.TimeOutConexao;
                int timeOutComando = this.baseController.conInfoGw.TimeOutComando;
                
                // The timeouts again come from the main connection, so the saved auxiliary
                // connection inherits them.
                this.baseController.GravarBase(servidor, usuario, senha, banco, timeOutConexao, timeOutComando);
                this.ExibirMensagem("Base gravada com sucesso!");
                // The form is disposed right after a successful save; a failed save leaves it open
                // with the entered values.
                this.Dispose();
            }
            catch (Exception ex)
            {
                this.ExibirExcecao("Erro ao gravar os dados", ex);
            }
        }

        /// <summary>
        /// Visible only when a creation script was passed to the constructor.
        /// </summary>
        private void btCriarBase_Click(object sender, EventArgs e)
        {
            try
            {
                string servidor = this.txtServidor.Text.Trim();
                string usuario = this.txtUsuario.Text.Trim();
                string senha = this.txtSenha.Text.Trim();
                string banco = this.cmbBase.Text.Trim();

                int timeOutConexao = this.baseController.conInfoGw.TimeOutConexao;
                int timeOutComando = this.baseController.conInfoGw.TimeOutComando;

                // banco is passed by ref because the creation dialog can change the name; the name
                // it returns, not the one typed, is the one saved. Nothing is saved when the
                // dialog returns false.
                if (this.baseController.AbrirFormCriaBase(servidor, usuario, senha, ref banco, 
                    timeOutConexao, timeOutComando))
                {
                    this.baseController.GravarBase(servidor, usuario, senha, banco, timeOutConexao, timeOutComando);
                    this.ExibirMensagem("Base criada e configurada com sucesso!");
                    this.Dispose();
                }
            }
            catch (ApplicationException ex)
            {
                // An ApplicationException is shown as a plain message without exception details;
                // any other exception goes through ExibirExcecao.
                this.ExibirMensagem(ex.Message);
            }
            catch (Exception ex)
            {
                this.ExibirExcecao(ex.Message, ex);
            }
        }

        private void cmbBase_TextChanged_1(object sender, EventArgs e)
        {
            // Any edit to server, user, password or base disables saving and hides the success
            // message, so a save is only possible right after a test that succeeded with exactly
            // the values now shown.
            this.btGravar.Enabled = false;
            this.lblMensagem.Visible = false;
        }

        private void txtServidor_TextChanged(object sender, EventArgs e)
        {
            this.btGravar.Enabled = false;
            this.lblMensagem.Visible = false;
        }
        private void txtUsuario_TextChanged(object sender, EventArgs e)
        {
            this.btGravar.Enabled = false;
            this.lblMensagem.Visible = false;
        }
        private void txtSenha_TextChanged(object sender, EventArgs e)
        {
            this.btGravar.Enabled = false;
            this.lblMensagem.Visible = false;
        }
        /// <summary>
        /// This is the handler wired to cmbBase.TextChanged in InitializeComponent; it applies the
        /// same reset as the three text boxes.
        /// </summary>
        private void cmbBase_TextChanged(object sender, EventArgs e)
        {
            this.btGravar.Enabled = false;
            this.lblMensagem.Visible = false;
        }

        /// <summary>
        /// Reloads the combo's list from the server each time it opens, using the server, user and
        /// password currently typed.
        /// </summary>
        private void cmbBase_DropDown(object sender, EventArgs e)
        {
            string previousTxt = this.cmbBase.Text;
            try
            {
                this.cmbBase.DataSource = null;
                // A one-item list with a single space is bound before the server query, so the box
                // already holds a placeholder while the list loads; the base name read below comes
                // from this placeholder and not from what the user typed, which is why the text is
                // saved in previousTxt.
                this.cmbBase.DataSource = new List<String>(new string[] { " " });
                string servidor = this.txtServidor.Text.Trim();
                string usuario = this.txtUsuario.Text.Trim();
                string senha = this.txtSenha.Text.Trim();
                string banco = this.cmbBase.Text.Trim();

                // DataSource is cleared before each new binding so the combo drops the old list
                // before the new one is assigned.
                this.cmbBase.DataSource = null;
                // The last argument caps the wait at 10 for this lookup instead of the configured
                // connection timeout, so opening the list on a wrong server does not block the
                // form for long.
                List<string> ltBases = BaseDal.GetTodasBasesSql(servidor, banco, usuario, senha, 10);
                this.cmbBase.DataSource = ltBases;

            }
            catch (SqlException sqlEx)
            {
                string msg = "";
                // Only the login failure gets friendly text here; any other SQL error shows the
                // driver message.
                if (sqlEx.Number == 18456)
                    msg = "Usuário / Senha inválidos";
                else
                    msg = sqlEx.Message;

                this.lblCmbBaseHelp.Text = msg;
                this.lblCmbBaseHelp.Visible = true;
                // Setting DataSource replaces the typed text, so on a SQL error the user's
                // previous entry is put back and the message goes to the help label instead of a
                // dialog.
                this.cmbBase.Text = previousTxt;
            }
            catch (Exception ex)
            {
                ExibirExcecao("Erro ao pesquisar as bases", ex);
            }
        }

        /// <summary>
        /// Leaving the combo clears any lookup error left in the help label, so it does not stay on
        /// screen for the other fields.
        /// </summary>
        private void cmbBase_Leave(object sender, EventArgs e)
        {
            this.lblCmbBaseHelp.Text = "";
            this.lblCmbBaseHelp.Visible = false;
        }

        /// <summary>
        /// Disposes the designer container, if any, before the base form; btSair1, Gravar and Criar
        /// Base all end the form through this path.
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
        /// Shows the success text of a connection test; the text-changed handlers hide it again.
        /// </summary>
        private LibBase.Controles.LabelPadrao lblMensagem;
        /// <summary>
        /// The "Testar Conexão" button, wired to btRibbonConfig_Click.
        /// </summary>
        private LibBase.Controles.BotoesPadrao.BtPadrao btPadrao1;

        #region Windows Form Designer generated code

        private LibBase.Controles.GroupBoxPadrao groupBoxPadrao1;
        private LibBase.Controles.LabelPadrao lblCmbBaseHelp;
        private LibBase.Controles.CmbPadrao cmbBase;
        private LibBase.Controles.LabelPadrao lblSenha;
        private LibBase.Controles.TextBoxPadrao txtSenha;
        private LibBase.Controles.LabelPadrao lblUser;
        private LibBase.Controles.TextBoxPadrao txtUsuario;
        private LibBase.Controles.LabelPadrao lblBase;
        private LibBase.Controles.LabelPadrao lblServidor;
        private LibBase.Controles.TextBoxPadrao txtServidor;

        /// <summary>
        /// Designer layout. It sets the initial state the handlers depend on: btGravar disabled,
        /// btCriarBase hidden, the help and success labels hidden, and the form marked
        /// IniciarDesabilitado. The tab order runs server, base, user, password, then test, Criar
        /// Base is 9, Gravar 6 and Sair 7.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmCadBaseAuxiliar));
            this.lblMensagem = new LibBase.Controles.LabelPadrao();
            this.btPadrao1 = new LibBase.Controles.BotoesPadrao.BtPadrao();
            this.groupBoxPadrao1 = new LibBase.Controles.GroupBoxPadrao();
            this.lblCmbBaseHelp = new LibBase.Controles.LabelPadrao();
            this.cmbBase = new LibBase.Controles.CmbPadrao();
            this.lblSenha = new LibBase.Controles.LabelPadrao();
            this.txtSenha = new LibBase.Controles.TextBoxPadrao();
            this.lblUser = new LibBase.Controles.LabelPadrao();
            this.txtUsuario = new LibBase.Controles.TextBoxPadrao();
            this.lblBase = new LibBase.Controles.LabelPadrao();
            this.lblServidor = new LibBase.Controles.LabelPadrao();
            this.txtServidor = new LibBase.Controles.TextBoxPadrao();
            this.btGravar = new LibBase.Controles.BotoesPadrao.BtGravar();
            this.btSair1 = new LibBase.Controles.BotoesPadrao.BtSair();
            this.btCriarBase = new LibBase.Controles.BotoesPadrao.BtPadrao();
            this.groupBoxPadrao1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblMensagem
            // 
            this.lblMensagem.AutoSize = true;
            this.lblMensagem.BackColor = System.Drawing.Color.Transparent;
            this.lblMensagem.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.lblMensagem.ForeColor = System.Drawing.Color.MediumBlue;
            this.lblMensagem.Location = new System.Drawing.Point(12, 176);
            this.lblMensagem.Name = "lblMensagem";
            this.lblMensagem.Size = new System.Drawing.Size(90, 16);
            this.lblMensagem.TabIndex = 8;
            this.lblMensagem.Text = "lblMensagem";
            this.lblMensagem.Visible = false;
            // 
            // btPadrao1
            // 
            this.btPadrao1.IniciarDesabilitado = true;
            this.btPadrao1.Location = new System.Drawing.Point(341, 152);
            this.btPadrao1.Name = "btPadrao1";
            this.btPadrao1.Size = new System.Drawing.Size(84, 40);
            this.btPadrao1.TabIndex = 4;
            this.btPadrao1.Text = "Testar Conexão";
            this.btPadrao1.UseVisualStyleBackColor = true;
            this.btPadrao1.Click += new System.EventHandler(this.btRibbonConfig_Click);
            // 
            // groupBoxPadrao1
            // 
            this.groupBoxPadrao1.BackColor = System.Drawing.Color.Transparent;
            this.groupBoxPadrao1.Controls.Add(this.lblCmbBaseHelp);
            this.groupBoxPadrao1.Controls.Add(this.cmbBase);
            this.groupBoxPadrao1.Controls.Add(this.lblSenha);
            this.groupBoxPadrao1.Controls.Add(this.txtSenha);
            this.groupBoxPadrao1.Controls.Add(this.lblUser);
            this.groupBoxPadrao1.Controls.Add(this.txtUsuario);
            this.groupBoxPadrao1.Controls.Add(this.lblBase);
            this.groupBoxPadrao1.Controls.Add(this.lblServidor);
            this.groupBoxPadrao1.Controls.Add(this.txtServidor);
            this.groupBoxPadrao1.Location = new System.Drawing.Point(12, 12);
            this.groupBoxPadrao1.Name = "groupBoxPadrao1";
            this.groupBoxPadrao1.Size = new System.Drawing.Size(582, 134);
            this.groupBoxPadrao1.TabIndex = 5;
            this.groupBoxPadrao1.TabStop = false;
            this.groupBoxPadrao1.Text = "Dados da Conexão";
            // 
            // lblCmbBaseHelp
            // 
            this.lblCmbBaseHelp.AutoSize = true;
            this.lblCmbBaseHelp.BackColor = System.Drawing.Color.Transparent;
            this.lblCmbBaseHelp.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblCmbBaseHelp.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F);
            this.lblCmbBaseHelp.ForeColor = System.Drawing.Color.MediumBlue;
            this.lblCmbBaseHelp.Location = new System.Drawing.Point(491, 16);
            this.lblCmbBaseHelp.Name = "lblCmbBaseHelp";
            this.lblCmbBaseHelp.Padding = new System.Windows.Forms.Padding(0, 10, 5, 0);
            this.lblCmbBaseHelp.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblCmbBaseHelp.Size = new System.Drawing.Size(88, 23);
            this.lblCmbBaseHelp.TabIndex = 21;
            this.lblCmbBaseHelp.Text = "lblCmbBaseHelp";
            this.lblCmbBaseHelp.Visible = false;
            // 
            // cmbBase
            // 
            this.cmbBase.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.cmbBase.FormattingEnabled = true;
            this.cmbBase.IniciarDesabilitado = true;
            this.cmbBase.Location = new System.Drawing.Point(292, 42);
            this.cmbBase.Name = "cmbBase";
            this.cmbBase.RecuperaInformacoes = false;
            this.cmbBase.Size = new System.Drawing.Size(280, 24);
            this.cmbBase.TabIndex = 1;
            this.cmbBase.DropDown += new System.EventHandler(this.cmbBase_DropDown);
            this.cmbBase.TextChanged += new System.EventHandler(this.cmbBase_TextChanged);
            this.cmbBase.Leave += new System.EventHandler(this.cmbBase_Leave);
            // 
            // lblSenha
            // 
            this.lblSenha.AutoSize = true;
            this.lblSenha.BackColor = System.Drawing.Color.Transparent;
            this.lblSenha.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSenha.Location = new System.Drawing.Point(292, 76);
            this.lblSenha.Name = "lblSenha";
            this.lblSenha.Size = new System.Drawing.Size(47, 16);
            this.lblSenha.TabIndex = 20;
            this.lblSenha.Text = "Senha";
            // 
            // txtSenha
            // 
            this.txtSenha.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.txtSenha.Location = new System.Drawing.Point(292, 95);
            this.txtSenha.Modelo = LibBase.Controles.TipoControle.Normal;
            this.txtSenha.Name = "txtSenha";
            this.txtSenha.PasswordChar = '*';
            this.txtSenha.RecuperaInformacoes = false;
            this.txtSenha.Size = new System.Drawing.Size(280, 22);
            this.txtSenha.TabIndex = 3;
            this.txtSenha.TextChanged += new System.EventHandler(this.txtSenha_TextChanged);
            // 
            // lblUser
            // 
            this.lblUser.AutoSize = true;
            this.lblUser.BackColor = System.Drawing.Color.Transparent;
            this.lblUser.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUser.Location = new System.Drawing.Point(6, 76);
            this.lblUser.Name = "lblUser";
            this.lblUser.Size = new System.Drawing.Size(55, 16);
            this.lblUser.TabIndex = 18;
            this.lblUser.Text = "Usuário";
            // 
            // txtUsuario
            // 
            this.txtUsuario.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.txtUsuario.Location = new System.Drawing.Point(6, 95);
            this.txtUsuario.Modelo = LibBase.Controles.TipoControle.Normal;
            this.txtUsuario.Name = "txtUsuario";
            this.txtUsuario.RecuperaInformacoes = false;
            this.txtUsuario.Size = new System.Drawing.Size(280, 22);
            this.txtUsuario.TabIndex = 2;
            this.txtUsuario.TextChanged += new System.EventHandler(this.txtUsuario_TextChanged);
            // 
            // lblBase
            // 
            this.lblBase.AutoSize = true;
            this.lblBase.BackColor = System.Drawing.Color.Transparent;
            this.lblBase.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBase.Location = new System.Drawing.Point(292, 25);
            this.lblBase.Name = "lblBase";
            this.lblBase.Size = new System.Drawing.Size(101, 16);
            this.lblBase.TabIndex = 16;
            this.lblBase.Text = "Base de dados";
            // 
            // lblServidor
            // 
            this.lblServidor.AutoSize = true;
            this.lblServidor.BackColor = System.Drawing.Color.Transparent;
            this.lblServidor.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblServidor.Location = new System.Drawing.Point(6, 25);
            this.lblServidor.Name = "lblServidor";
            this.lblServidor.Size = new System.Drawing.Size(59, 16);
            this.lblServidor.TabIndex = 14;
            this.lblServidor.Text = "Servidor";
            // 
            // txtServidor
            // 
            this.txtServidor.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.txtServidor.Location = new System.Drawing.Point(6, 44);
            this.txtServidor.Modelo = LibBase.Controles.TipoControle.Normal;
            this.txtServidor.Name = "txtServidor";
            this.txtServidor.RecuperaInformacoes = false;
            this.txtServidor.Size = new System.Drawing.Size(280, 22);
            this.txtServidor.TabIndex = 0;
            this.txtServidor.TextChanged += new System.EventHandler(this.txtServidor_TextChanged);
            // 
            // btGravar
            // 
            this.btGravar.Enabled = false;
            this.btGravar.Image = ((System.Drawing.Image)(resources.GetObject("btGravar.Image")));
            this.btGravar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btGravar.IniciarDesabilitado = false;
            this.btGravar.Location = new System.Drawing.Point(426, 152);
            this.btGravar.Name = "btGravar";
            this.btGravar.Size = new System.Drawing.Size(84, 40);
            this.btGravar.TabIndex = 6;
            this.btGravar.Text = "        &Gravar";
            this.btGravar.UseVisualStyleBackColor = true;
            this.btGravar.Click += new System.EventHandler(this.btGravar_Click);
            // 
            // btSair1
            // 
            this.btSair1.Image = ((System.Drawing.Image)(resources.GetObject("btSair1.Image")));
            this.btSair1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btSair1.IniciarDesabilitado = false;
            this.btSair1.Location = new System.Drawing.Point(510, 152);
            this.btSair1.Name = "btSair1";
            this.btSair1.Size = new System.Drawing.Size(84, 40);
            this.btSair1.TabIndex = 7;
            this.btSair1.Text = "        &Sair";
            this.btSair1.UseVisualStyleBackColor = true;
            this.btSair1.Click += new System.EventHandler(this.btSair1_Click);
            // 
            // btCriarBase
            // 
            this.btCriarBase.IniciarDesabilitado = true;
            this.btCriarBase.Location = new System.Drawing.Point(256, 152);
            this.btCriarBase.Name = "btCriarBase";
            this.btCriarBase.Size = new System.Drawing.Size(84, 40);
            this.btCriarBase.TabIndex = 9;
            this.btCriarBase.Text = "Criar Base";
            this.btCriarBase.UseVisualStyleBackColor = true;
            this.btCriarBase.Visible = false;
            this.btCriarBase.Click += new System.EventHandler(this.btCriarBase_Click);
            // 
            // FrmCadBaseAuxiliar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(606, 201);
            this.Controls.Add(this.btCriarBase);
            this.Controls.Add(this.lblMensagem);
            this.Controls.Add(this.btPadrao1);
            this.Controls.Add(this.groupBoxPadrao1);
            this.Controls.Add(this.btGravar);
            this.Controls.Add(this.btSair1);
            this.IniciarDesabilitado = true;
            this.Name = "FrmCadBaseAuxiliar";
            this.ShowInTaskbar = false;
            this.Text = "FrmCadBaseAuxiliar";
            this.groupBoxPadrao1.ResumeLayout(false);
            this.groupBoxPadrao1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        /// <summary>
        /// Starts disabled in the designer and is enabled only after a successful connection test.
        /// </summary>
        private LibBase.Controles.BotoesPadrao.BtGravar btGravar;
        private LibBase.Controles.BotoesPadrao.BtSair btSair1;
        /// <summary>
        /// Hidden by the designer; only the constructor overloads that take a creation script make
        /// it visible.
        /// </summary>
        private LibBase.Controles.BotoesPadrao.BtPadrao btCriarBase;


    }
}
