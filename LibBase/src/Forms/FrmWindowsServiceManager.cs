/*
 * Provides a small WinForms panel to install, remove, start and stop one Windows service, named
 * when the form is built. Install and remove ask for a folder, check that the service file is
 * there and run it with --install or --uninstall. Start and stop go through a ServiceController
 * and wait up to timeout milliseconds. Every action that reaches its try block ends by calling
 * AtualizarStatus, which rebuilds the status label from a fresh GetServiceStatus query. Hovering
 * over an action button puts a hint in txtDescricao, and leaving the button clears it.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.ServiceProcess;
using System.Threading;
using System.Windows.Forms;
using LibBase.Controles;
using LibBase.Uteis;

namespace LibBase.Forms
{
	public class FrmWindowsServiceManager : FormPadrao
	{
		#region Variáveis Privadas

		/// <summary>
		/// Passed to every ServiceController this form creates, so every status, start and stop
		/// call targets this service.
		/// </summary>
		private string ServiceName;
		/// <summary>
		/// File name only, with no folder; install and remove join it to the chosen folder, and the
		/// hover hints show it.
		/// </summary>
		private string ServiceFile;

		private TabOrderPadrao tabOrderPadrao1;
		private TabPage tabPage1;
		private System.Windows.Forms.Label lblStatus;
		private GroupBoxPadrao groupBoxPadrao1;
		private System.Windows.Forms.Button btParar;
		private System.Windows.Forms.Button btIniciar;
		private System.Windows.Forms.Button btRemover;
		private System.Windows.Forms.Button btInstalar;
		private LibBase.Controles.BotoesPadrao.BtSair btSair1;
		private System.Windows.Forms.Timer timer1;
		private TextBoxErroPadrao txtDescricao;
		/// <summary>
		/// Milliseconds given to WaitForStatus by start and stop, through
		/// TimeSpan.FromMilliseconds.
		/// </summary>
		private double timeout = 1000;
		private System.ComponentModel.IContainer components = null;

		#endregion


		#region Inicializar

		/// <summary>
		/// Both names are stored before AtualizarStatus, because the status query reads
		/// ServiceName.
		/// </summary>
		public FrmWindowsServiceManager(string serviceName, string serviceFile)
		{
			ServiceFile = serviceFile;
			ServiceName = serviceName;
			// InitializeComponent must run before AtualizarStatus, since lblStatus and timer1 are
			// null until it creates them.
			InitializeComponent();
			AtualizarStatus();
		}

		#endregion


		#region Funções

		private void btSair1_Click(object sender, EventArgs e)
		{
			// Disposing the form destroys its window, which closes it; the Dispose(bool) override
			// below then releases components.
			this.Dispose();
		}

		/// <summary>
		/// Called from every action's finally block, so the label is refreshed even when the action
		/// fails.
		/// </summary>
		private void AtualizarStatus()
		{
			// Example: a running service gives the text "Status do Serviço: Iniciado".
			lblStatus.Text = "Status do Serviço: " + GetServiceStatus();

			timer1.Enabled = true;
		}

		private void btInstalar_Click(object sender, EventArgs e)
		{
			string pasta = "";
			if (System.Environment.MachineName!="DEV091")
				pasta = Arquivo.SelecionarPastaDialog();
			else
				pasta= @"P:\DotNet\SolvaviaVtex\AgenteSolvaviaVtex\bin\Debug";
			// An empty folder ends the action without any message.
			if (pasta.Length == 0)
				return;

			// Example: folder C:\svc and file a.exe give C:\svc\a.exe.
			string file = System.IO.Path.Combine(pasta, ServiceFile);
			if (!System.IO.File.Exists(file))
			{
				// This return happens before the try block, so the status label is not refreshed
				// on this path.
				ExibirMensagem("Arquivo '" + ServiceFile + "' não encontrado na pasta indicada");
				return;
			}

			// The service file is started directly with --install and the result is not checked
			// here.
			Process p = new Process();
			p.StartInfo.UseShellExecute = false;
			p.StartInfo.FileName = file;
			p.StartInfo.Arguments = "--install";
			try
			{
				p.Start();
				// The process is not awaited; the fixed 5 s pause blocks the UI thread before the
				// status is read again.
				Thread.Sleep(5000);
			}
			catch (Exception ex)
			{
				// Failures of Start, such as a file that cannot be run, are reported here, and the
				// finally block still refreshes the label.
				ExibirExcecao("Erro ao instalar o serviço", ex);
			}
			finally
			{
				AtualizarStatus();
			}
		}

		private void btRemover_Click(object sender, EventArgs e)
		{
			string pasta = "";
			if (System.Environment.MachineName != "DEV09")
				pasta = Arquivo.SelecionarPastaDialog();
			else
				pasta = @"P:\DotNet\SolvaviaVtex\AgenteSolvaviaVtex\bin\Debug";
			if (pasta.Length == 0)
				return;

			string file = System.IO.Path.Combine(pasta, ServiceFile);
			if (!System.IO.File.Exists(file))
			{
				ExibirMensagem("Arquivo '" + ServiceFile + "' não foi encontrado na pasta indicada");
				return;
			}

			Process p = new Process();
			// Follows the same flow as install: the folder check, the 5 s pause and the refresh in
			// finally, but with --uninstall.
			p.StartInfo.FileName = file;
			p.StartInfo.Arguments = "--uninstall";
			try
			{
				p.Start();
				Thread.Sleep(5000);
			}
			catch (Exception ex)
			{
				ExibirExcecao("Erro ao remover o serviço", ex);
			}
			finally
			{
				AtualizarStatus();
			}
		}

		private void btIniciar_Click(object sender, EventArgs e)
		{
			ServiceController servico = GetServiceController();
			try
			{
				// With timeout at 1000 ms, WaitForStatus stops waiting after 1 s if the service is
				// not Running yet and the label shows the pending state; Start on a running service
				// throws and is shown as an error.
				TimeSpan timeoutSpan = TimeSpan.FromMilliseconds(timeout);
				servico.Start();
				servico.WaitForStatus(ServiceControllerStatus.Running, timeoutSpan);
			}
			catch (System.ServiceProcess.TimeoutException)
			{
			}
			catch (Exception ex)
			{
				ExibirExcecao("Erro ao iniciar o serviço", ex);
			}
			finally
			{
				AtualizarStatus();
			}
		}

		private void btParar_Click(object sender, EventArgs e)
		{
			ServiceController servico = GetServiceController();
			try
			{
				TimeSpan timeoutSpan = TimeSpan.FromMilliseconds(timeout);
				// Stop on a service that is not running throws InvalidOperationException, which
				// the general catch reports. A timeout is ignored, as in start, and the label
				// shows the pending state.
				servico.Stop();
				servico.WaitForStatus(ServiceControllerStatus.Stopped, timeoutSpan);
			}
			catch (System.ServiceProcess.TimeoutException)
			{
			}
			catch (Exception ex)
			{
				ExibirExcecao("Erro ao parar o serviço", ex);
			}
			finally
			{
				AtualizarStatus();
			}
		}

		/// <summary>
		/// A new controller each time, so every status read is current.
		/// </summary>
		private ServiceController GetServiceController()
		{
			ServiceController servico = new ServiceController(ServiceName);
			return servico;
		}

		/// <summary>
		/// Status throws InvalidOperationException when no service has this name, shown as "Não
		/// Encontrado"; other states show their enum name, such as StartPending.
		/// </summary>
		private string GetServiceStatus()
		{
			ServiceController servico = GetServiceController();
			try
			{
				if (servico.Status == System.ServiceProcess.ServiceControllerStatus.Running)
					return "Iniciado";
				else if (servico.Status == System.ServiceProcess.ServiceControllerStatus.Stopped)
					return "Parado";
				else
					return servico.Status.ToString();
			}
			catch (InvalidOperationException)
			{
				return "Não Encontrado";
			}
		}


		private void bt_MouseEnter(object sender, EventArgs e)
		{
			Button bt = (Button)sender;
			// Hints are chosen by the control's Name, so renaming a button in the designer drops
			// its hint.
			if (bt.Name == "btInstalar")
				txtDescricao.SetMensagem("Selecione a pasta onde está o serviço a ser instalado no Windows. (" + ServiceFile + ")");
			else if (bt.Name == "btRemover")
				txtDescricao.SetMensagem("Selecione a pasta onde está o serviço a ser removido do Windows. (" + ServiceFile + ")");
			else if (bt.Name == "btIniciar")
				txtDescricao.SetMensagem("Clique para iniciar o serviço");
			else if (bt.Name == "btParar")
				txtDescricao.SetMensagem("Clique para parar o serviço");
		}

		private void bt_MouseLeave(object sender, EventArgs e)
		{
			// An empty text clears the hint whenever the pointer leaves any of the four action
			// buttons.
			txtDescricao.SetMensagem("");
		}
		#endregion

		#region Inicializar
		/// <summary>
		/// components holds timer1, so disposing it also disposes the timer.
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
		/// Builds the layout. The four action buttons share bt_MouseEnter and bt_MouseLeave, which
		/// tell them apart only by their Name values set here.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmWindowsServiceManager));
			this.tabOrderPadrao1 = new LibBase.Controles.TabOrderPadrao();
			this.tabPage1 = new System.Windows.Forms.TabPage();
			this.lblStatus = new System.Windows.Forms.Label();
			this.groupBoxPadrao1 = new LibBase.Controles.GroupBoxPadrao();
			this.btParar = new System.Windows.Forms.Button();
			this.btIniciar = new System.Windows.Forms.Button();
			this.btRemover = new System.Windows.Forms.Button();
			this.btInstalar = new System.Windows.Forms.Button();
			this.btSair1 = new LibBase.Controles.BotoesPadrao.BtSair();
			this.timer1 = new System.Windows.Forms.Timer(this.components);
			this.txtDescricao = new LibBase.Controles.TextBoxErroPadrao();
			this.tabOrderPadrao1.SuspendLayout();
			this.tabPage1.SuspendLayout();
			this.groupBoxPadrao1.SuspendLayout();
			this.SuspendLayout();
			// 
			// tabOrderPadrao1
			// 
			this.tabOrderPadrao1.Controls.Add(this.tabPage1);
			this.tabOrderPadrao1.IniciarDesabilitado = false;
			this.tabOrderPadrao1.Location = new System.Drawing.Point(8, 9);
			this.tabOrderPadrao1.Name = "tabOrderPadrao1";
			this.tabOrderPadrao1.SelectedIndex = 0;
			this.tabOrderPadrao1.Size = new System.Drawing.Size(383, 280);
			this.tabOrderPadrao1.TabIndex = 4;
			// 
			// tabPage1
			// 
			this.tabPage1.Controls.Add(this.txtDescricao);
			this.tabPage1.Controls.Add(this.lblStatus);
			this.tabPage1.Controls.Add(this.groupBoxPadrao1);
			this.tabPage1.Location = new System.Drawing.Point(4, 22);
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage1.Size = new System.Drawing.Size(375, 254);
			this.tabPage1.TabIndex = 0;
			this.tabPage1.Text = "Instalação";
			this.tabPage1.UseVisualStyleBackColor = true;
			// 
			// lblStatus
			// 
			this.lblStatus.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.lblStatus.BackColor = System.Drawing.Color.Transparent;
			this.lblStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblStatus.Location = new System.Drawing.Point(13, 14);
			this.lblStatus.Name = "lblStatus";
			this.lblStatus.Size = new System.Drawing.Size(348, 16);
			this.lblStatus.TabIndex = 0;
			this.lblStatus.Text = "Status do Serviço:";
			this.lblStatus.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// groupBoxPadrao1
			// 
			this.groupBoxPadrao1.BackColor = System.Drawing.Color.Transparent;
			this.groupBoxPadrao1.Controls.Add(this.btParar);
			this.groupBoxPadrao1.Controls.Add(this.btIniciar);
			this.groupBoxPadrao1.Controls.Add(this.btRemover);
			this.groupBoxPadrao1.Controls.Add(this.btInstalar);
			this.groupBoxPadrao1.Location = new System.Drawing.Point(100, 41);
			this.groupBoxPadrao1.Name = "groupBoxPadrao1";
			this.groupBoxPadrao1.Size = new System.Drawing.Size(175, 154);
			this.groupBoxPadrao1.TabIndex = 2;
			this.groupBoxPadrao1.TabStop = false;
			this.groupBoxPadrao1.Text = "Ações";
			// 
			// btParar
			// 
			this.btParar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btParar.Location = new System.Drawing.Point(18, 116);
			this.btParar.Name = "btParar";
			this.btParar.Size = new System.Drawing.Size(137, 23);
			this.btParar.TabIndex = 3;
			this.btParar.Text = "Parar o Serviço";
			this.btParar.UseVisualStyleBackColor = true;
			this.btParar.Click += new System.EventHandler(this.btParar_Click);
			this.btParar.MouseEnter += new System.EventHandler(this.bt_MouseEnter);
			this.btParar.MouseLeave += new System.EventHandler(this.bt_MouseLeave);
			// 
			// btIniciar
			// 
			this.btIniciar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btIniciar.Location = new System.Drawing.Point(18, 87);
			this.btIniciar.Name = "btIniciar";
			this.btIniciar.Size = new System.Drawing.Size(137, 23);
			this.btIniciar.TabIndex = 2;
			this.btIniciar.Text = "Iniciar o Serviço";
			this.btIniciar.UseVisualStyleBackColor = true;
			this.btIniciar.Click += new System.EventHandler(this.btIniciar_Click);
			this.btIniciar.MouseEnter += new System.EventHandler(this.bt_MouseEnter);
			this.btIniciar.MouseLeave += new System.EventHandler(this.bt_MouseLeave);
			// 
			// btRemover
			// 
			this.btRemover.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btRemover.Location = new System.Drawing.Point(18, 58);
			this.btRemover.Name = "btRemover";
			this.btRemover.Size = new System.Drawing.Size(137, 23);
			this.btRemover.TabIndex = 1;
			this.btRemover.Text = "Remover o Serviço";
			this.btRemover.UseVisualStyleBackColor = true;
			this.btRemover.Click += new System.EventHandler(this.btRemover_Click);
			this.btRemover.MouseEnter += new System.EventHandler(this.bt_MouseEnter);
			this.btRemover.MouseLeave += new System.EventHandler(this.bt_MouseLeave);
			// 
			// btInstalar
			// 
			this.btInstalar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btInstalar.Location = new System.Drawing.Point(18, 29);
			this.btInstalar.Name = "btInstalar";
			this.btInstalar.Size = new System.Drawing.Size(137, 23);
			this.btInstalar.TabIndex = 0;
			this.btInstalar.Text = "Instalar o Serviço";
			this.btInstalar.UseVisualStyleBackColor = true;
			this.btInstalar.Click += new System.EventHandler(this.btInstalar_Click);
			this.btInstalar.MouseEnter += new System.EventHandler(this.bt_MouseEnter);
			this.btInstalar.MouseLeave += new System.EventHandler(this.bt_MouseLeave);
			// 
			// btSair1
			// 
			this.btSair1.Image = ((System.Drawing.Image)(resources.GetObject("btSair1.Image")));
			this.btSair1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btSair1.IniciarDesabilitado = false;
			this.btSair1.Location = new System.Drawing.Point(307, 295);
			this.btSair1.Name = "btSair1";
			this.btSair1.Size = new System.Drawing.Size(84, 40);
			this.btSair1.TabIndex = 5;
			this.btSair1.Text = "        &Sair";
			this.btSair1.UseVisualStyleBackColor = true;
			this.btSair1.Click += new System.EventHandler(this.btSair1_Click);
			// 
			// txtDescricao
			// 
			this.txtDescricao.Location = new System.Drawing.Point(7, 202);
			this.txtDescricao.Name = "txtDescricao";
			this.txtDescricao.Size = new System.Drawing.Size(362, 45);
			this.txtDescricao.TabIndex = 3;
			// 
			// FrmWindowsServiceManager
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(399, 343);
			this.Controls.Add(this.btSair1);
			this.Controls.Add(this.tabOrderPadrao1);
			this.Name = "FrmWindowsServiceManager";
			this.Text = "Windows Service";
			this.tabOrderPadrao1.ResumeLayout(false);
			this.tabPage1.ResumeLayout(false);
			this.groupBoxPadrao1.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
