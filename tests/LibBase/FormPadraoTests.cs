/*
 * Tests FormPadrao and its helper windows by opening real forms on the test thread.
 * Dialogos.Executar answers the modal windows and records their texts, and Dialogos.Esperar pumps
 * messages while work that runs in the background finishes. FormCarga hooks into the disabled
 * start to record which thread ran the load and which ran its end, and whether the load ended or
 * failed. Other tests check that FrmProcessando runs its method on another thread and can be
 * cancelled, that the progress form opens and closes, and that control values round-trip through a
 * Cfg file in the current directory.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Enterprise.Tests.ModCore;
using LibBase.Base;
using LibBase.Controles;
using LibBase.Controles.BotoesPadrao;
using Xunit;
using Timer = System.Windows.Forms.Timer;

namespace Enterprise.Tests.BaseLib
{
	/// <summary>
	/// The base form, its dialogs, its start in the background, the progress forms
	/// and the saved state of its controls.
	/// </summary>
	[Collection("Telas")]
	public class FormPadraoTests
	{
		/// <summary>
		/// A form that starts disabled and whose load hooks record their thread and outcome; a test
		/// sets falhar before Show to make the load throw.
		/// </summary>
		private class FormCarga : FormPadrao
		{
			public BtGravar btGravar = new BtGravar { Name = "btGravar", IniciarDesabilitado = true };
			public BtSair btSair = new BtSair { Name = "btSair" };
			/// <summary>
			/// txtBase goes inside a group box in the constructor, so the assertions on it cover a
			/// control that is not a direct child of the form.
			/// </summary>
			public TextBoxPadrao txtBase = new TextBoxPadrao { Name = "txtBase", IniciarDesabilitado = true };
			/// <summary>
			/// The tests poll terminou and falhou through Dialogos.Esperar, so these flags are how
			/// the test thread learns that the background load has ended.
			/// </summary>
			public bool falhar, terminou, falhou;
			/// <summary>
			/// These thread ids are compared in the test: the load must run on another thread, and
			/// its end must run on the test's own thread.
			/// </summary>
			public int threadCarga, threadTermino;

			public FormCarga()
			{
				var grupo = new GroupBoxPadrao();
				grupo.Controls.Add(txtBase);
				Controls.AddRange(new Control[] { grupo, btGravar, btSair });
				// The form itself is flagged as well, and this is what the tests rely on to get
				// the background load and the later enabling of the flagged controls.
				IniciarDesabilitado = true;
			}

			protected override void MetodoIniciarDesebilitado()
			{
				threadCarga = Thread.CurrentThread.ManagedThreadId;
				// The pause keeps the load running long enough for the test to see the flagged
				// controls still disabled right after Show.
				Thread.Sleep(300);
				if (falhar)
					throw new ApplicationException("Base auxiliar não encontrada");
			}

			protected override void MetodoIniciarDesebilitadoFalha(Exception ex)
			{
				// The base handling runs first; the failure test expects exactly one recorded
				// dialog, and that dialog carries this exception's message.
				base.MetodoIniciarDesebilitadoFalha(ex);
				falhou = true;
			}

			protected override void MetodoTerminarDesabilitado()
			{
				threadTermino = Thread.CurrentThread.ManagedThreadId;
				terminou = true;
			}
		}

		[Fact]
		public void FormPadrao_ExibeMensagemExcecaoEPergunta()
		{
			DialogResult resposta = DialogResult.None;
			using (var form = new FormPadrao())
			{
				var textos = Dialogos.Executar(() =>
				{
					form.ExibirMensagem("Base gravada com sucesso!");
					form.ExibirMensagem("Valor inválido", MsgTipo.Erro);
					form.ExibirExcecao("Erro ao gravar", new InvalidOperationException("chave duplicada"));
					resposta = form.ExibirPergunta("Confirma a gravação?");
				});

				Assert.Equal(new[] { "Base gravada com sucesso!", "Valor inválido" }, textos.Take(2));
				Assert.StartsWith("System.InvalidOperationException: chave duplicada", textos[2]);
				Assert.Equal("Confirma a gravação?", textos[3]);
				// Dialogos closes the question without pressing a button, so the answer cannot be
				// Yes.
				Assert.NotEqual(DialogResult.Yes, resposta);
			}
		}

		[Fact]
		public void FormPadrao_IniciaDesabilitadoCarregaEmSegundoPlanoEHabilita()
		{
			var form = new FormCarga();
			// Executar installs a WindowsFormsSynchronizationContext, so the end of the load is
			// posted back to this thread.
			Dialogos.Executar(() =>
			{
				form.Show();
				// Only the controls marked to start disabled wait for the load; the exit button does not.
				Assert.False(form.btGravar.Enabled);
				Assert.False(form.txtBase.Enabled);
				Assert.True(form.btSair.Enabled);

				// Waits for at most 30 seconds, pumping messages, so the posted end of the load
				// can run.
				Dialogos.Esperar(() => form.terminou);
			});

			Assert.True(form.terminou);
			Assert.True(form.btGravar.Enabled && form.txtBase.Enabled);
			Assert.NotEqual(form.threadTermino, form.threadCarga);
			Assert.Equal(Thread.CurrentThread.ManagedThreadId, form.threadTermino);
		}

		[Fact]
		public void FormPadrao_FalhaNaCargaMostraOErroEContinuaDesabilitado()
		{
			var form = new FormCarga { falhar = true };
			var textos = Dialogos.Executar(() =>
			{
				form.Show();
				Dialogos.Esperar(() => form.falhou);
				Assert.False(form.btGravar.Enabled);
			});

			Assert.True(form.falhou);
			Assert.False(form.terminou);
			// Single also checks that the failure raised no other dialog.
			Assert.Contains("Base auxiliar não encontrada", Assert.Single(textos));
		}

		[Fact]
		public void FrmProcessando_ExecutaEmSegundoPlanoMostraOStatusEDevolveATela()
		{
			var vistos = new HashSet<string>();
			int threadMetodo = 0;
			bool executou = false;
			Dialogos.Executar(() =>
			{
				var dono = new FormPadrao();
				dono.Show();
				var frm = new FrmProcessando("Carregando...");
				var timer = new Timer { Interval = 20 };
				// Samples the status label every 20 ms while the method runs; the IsDisposed check
				// guards the ticks that come after the window has closed.
				timer.Tick += (s, e) => { if (!frm.IsDisposed) vistos.Add(Dialogos.Controle<Label>(frm, "lblStatus").Text); };
				timer.Start();
				// Executar returns only after the method ends, and it keeps pumping messages
				// meanwhile, so the timer above still ticks.
				frm.Executar(() =>
				{
					threadMetodo = Thread.CurrentThread.ManagedThreadId;
					frm.AtualizarStatus("Título 2 de 5");
					Thread.Sleep(500);
					executou = true;
				});
				timer.Dispose();

				Assert.True(executou);
				Assert.True(frm.IsDisposed);
				Assert.True(dono.Enabled);

				// A method that fails closes the window too, well before this timer would.
				var falha = new FrmProcessando("Carregando...");
				// Acts as a fallback that closes the window after 5 s; if this timer is still
				// enabled later, the failure closed the window before the fallback fired.
				var preso = new Timer { Interval = 5000 };
				preso.Tick += (s, e) => { preso.Stop(); falha.Close(); };
				preso.Start();
				falha.Executar(() => { throw new ApplicationException("Base auxiliar não encontrada"); });
				Assert.True(preso.Enabled);
				preso.Dispose();
				Assert.True(falha.IsDisposed);
				Assert.True(dono.Enabled);
			});

			Assert.NotEqual(Thread.CurrentThread.ManagedThreadId, threadMetodo);
			Assert.Contains("Título 2 de 5", vistos);
		}

		[Fact]
		public void FrmProcessando_CancelarConfirmadoFechaAntesDoFim()
		{
			// Holds the method for up to 10 s, so the cancel happens while it is still running.
			var termina = new ManualResetEvent(false);
			var perguntas = new List<string>();
			var contexto = SynchronizationContext.Current;
			// This test does not go through Dialogos.Executar, so it installs the synchronization
			// context itself and puts the previous one back after the wait.
			SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
			var frm = new FrmProcessando("Exportando...", true);
			bool clicou = false;
			var timer = new Timer { Interval = 100 };
			timer.Tick += (s, e) =>
			{
				// The confirmation box is found by the type name of its window.
				Form pergunta = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm");
				if (pergunta != null)
				{
					timer.Stop();
					// Records the text of the first button and clicks it; the final assertion
					// expects "Yes", so this click confirms the cancel.
					perguntas.Add(pergunta.Controls.OfType<Button>().First().Text);
					pergunta.Controls.OfType<Button>().First().PerformClick();
				}
				else if (frm.Visible && !clicou)
				{
					// The click opens the question modally, so it runs outside this tick.
					clicou = true;
					frm.BeginInvoke(new Action(() => Dialogos.Clicar(frm, "btCancelar")));
				}
			};
			timer.Start();
			// Returns once the cancel is confirmed, while the method is still blocked on termina.
			frm.Executar(() => termina.WaitOne(10000));
			timer.Dispose();
			termina.Set();
			// The method still ends in the background and its end comes back to this thread.
			for (int i = 0; i < 25; i++)
			{
				Application.DoEvents();
				Thread.Sleep(20);
			}
			SynchronizationContext.SetSynchronizationContext(contexto);

			Assert.Equal(new[] { "Yes" }, perguntas);
			Assert.True(frm.IsDisposed);
		}

		[Fact]
		public void FormPadrao_BarraDeProgressoAbreEmOutraThreadEFecha()
		{
			var form = new FormPadrao();
			form.IniciarProgressBar("Pesquisando formas de pagamento...");
			FormProgressBar barra = null;
			// The progress form appears in Application.OpenForms only after a delay, so the test
			// polls for it.
			Dialogos.Esperar(() => (barra = Application.OpenForms.OfType<FormProgressBar>().FirstOrDefault()) != null);
			Assert.NotNull(barra);
			Assert.Equal("Pesquisando formas de pagamento...", barra.caption);

			form.FinalizarProgressBar();
			Dialogos.Esperar(() => barra.IsDisposed);
			Assert.True(barra.IsDisposed);
		}

		[Fact]
		public void FormPadrao_GravaERecuperaOsControlesEOutrosDados()
		{
			// A unique folder becomes the current directory, because the save writes
			// Cfg/Fornecedor.cfg relative to it.
			string pasta = Path.Combine(Path.GetTempPath(), "libbase_" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(pasta);
			string atual = Environment.CurrentDirectory;
			Environment.CurrentDirectory = pasta;
			try
			{
				using (var gravar = Tela())
				{
					Dialogos.Controle<TextBoxPadrao>(gravar, "txtFornecedor").Text = "ACME";
					// txtTemporario has no RecuperaInformacoes, so its text is expected to come
					// back empty.
					Dialogos.Controle<TextBoxPadrao>(gravar, "txtTemporario").Text = "não volta";
					Dialogos.Controle<CmbPadrao>(gravar, "cmbSituacao").SelectedIndex = 2;
					Dialogos.Controle<ChkBoxPadrao>(gravar, "chkAtivo").Checked = true;
					// Values in OutrosDados are saved with the controls and read back by key.
					gravar.OutrosDados = new OutrosDadosMap();
					gravar.OutrosDados.Add("ultimaLoja", 7);
					gravar.GravarDadosTratado("Fornecedor");
				}
				Assert.True(File.Exists(Path.Combine(pasta, "Cfg", "Fornecedor.cfg")));

				using (var recuperar = Tela())
				{
					recuperar.RecuperarDadosTratado("Fornecedor");

					Assert.Equal("ACME", Dialogos.Controle<TextBoxPadrao>(recuperar, "txtFornecedor").Text);
					Assert.Equal("", Dialogos.Controle<TextBoxPadrao>(recuperar, "txtTemporario").Text);
					Assert.Equal(2, Dialogos.Controle<CmbPadrao>(recuperar, "cmbSituacao").SelectedIndex);
					Assert.True(Dialogos.Controle<ChkBoxPadrao>(recuperar, "chkAtivo").Checked);
					Assert.Equal(7, recuperar.OutrosDados.GetInt("ultimaLoja"));
				}

				// A damaged file is ignored, as the "Tratado" methods swallow errors.
				File.WriteAllText(Path.Combine(pasta, "Cfg", "Fornecedor.cfg"), "x");
				using (var danificado = Tela())
				{
					danificado.RecuperarDadosTratado("Fornecedor");
					Assert.Equal("", Dialogos.Controle<TextBoxPadrao>(danificado, "txtFornecedor").Text);
				}
			}
			finally
			{
				// The current directory is restored before the delete, so the folder is no longer
				// in use.
				Environment.CurrentDirectory = atual;
				Directory.Delete(pasta, true);
			}
		}

		/// <summary>
		/// Each call builds new controls with the same names, so the restore matches values by
		/// name. Dialogos.Controle searches nested children and requires exactly one match.
		/// </summary>
		private static FormPadrao Tela()
		{
			var form = new FormPadrao();
			var grupo = new GroupBoxPadrao();
			grupo.Controls.Add(new TextBoxPadrao { Name = "txtFornecedor", RecuperaInformacoes = true });
			grupo.Controls.Add(new TextBoxPadrao { Name = "txtTemporario" });
			var cmb = new CmbPadrao { Name = "cmbSituacao", RecuperaInformacoes = true };
			cmb.Items.AddRange(new object[] { "Aberto", "Pago", "Cancelado" });
			var grid = new DtGridPadrao { Name = "dtGrid", RecuperaInformacoes = true };
			grid.Columns.Add("Codigo", "Código");
			grid.Columns.Add("Descricao", "Descrição");
			form.Controls.AddRange(new Control[] { grupo, cmb, new ChkBoxPadrao { Name = "chkAtivo", RecuperaInformacoes = true }, grid });
			return form;
		}
	}
}
