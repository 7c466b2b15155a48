using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Timer = System.Windows.Forms.Timer;
using LibBase.Controles;
using Mod_Core;
using Xunit;

namespace Enterprise.Tests.ModCore
{
	/// <summary>
	/// The screens' tests open windows on one thread, so they run alone.
	/// </summary>
	[CollectionDefinition("Telas", DisableParallelization = true)]
	public class TelasCollection
	{
	}

	/// <summary>
	/// Runs a call that opens modal windows and answers them from a timer on the same thread: each
	/// message box and FormExcecao is noted (its text, or the exception's details) and closed; the
	/// last other window opened gets the next step. An exception a step throws is noted too.
	/// </summary>
	internal static class Dialogos
	{
		public static List<string> Executar(Action acao, params Action<Form>[] passos)
		{
			var textos = new List<string>();
			var fila = new Queue<Action<Form>>(passos);
			var antes = Application.OpenForms.Cast<Form>().ToList();
			bool ocupado = false;
			// A background worker's end goes back to this thread, as in the program.
			var contexto = SynchronizationContext.Current;
			SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
			var timer = new Timer { Interval = 200 };
			timer.Tick += (s, e) =>
			{
				var abertos = Application.OpenForms.Cast<Form>().Where(f => f.Visible && !antes.Contains(f)).ToList();
				var dialogo = abertos.LastOrDefault(f => Texto(f) != null);
				if (dialogo != null)
				{
					textos.Add((string)Texto(dialogo).GetValue(dialogo));
					dialogo.BeginInvoke(new Action(dialogo.Close));
				}
				else if (abertos.Count > 0 && fila.Count > 0 && !ocupado)
				{
					var tela = abertos.Last();
					var passo = fila.Dequeue();
					ocupado = true;
					tela.BeginInvoke(new Action(() =>
					{
						try { passo(tela); }
						catch (Exception ex) { textos.Add(ex.ToString()); }
						finally { ocupado = false; }
					}));
				}
			};
			timer.Start();
			try
			{
				acao();
			}
			finally
			{
				timer.Dispose();
				SynchronizationContext.SetSynchronizationContext(contexto);
				foreach (var f in Application.OpenForms.Cast<Form>().Where(f => !antes.Contains(f)).ToList())
					f.Dispose();
			}
			return textos;
		}

		private static FieldInfo Texto(Form f)
		{
			return f.GetType().GetField(f is FormExcecao ? "detalhes" : "msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
		}

		/// <summary>
		/// Runs the window's messages until the condition holds, for at most 30 seconds.
		/// </summary>
		public static void Esperar(Func<bool> condicao)
		{
			var limite = DateTime.Now.AddSeconds(30);
			while (!condicao() && DateTime.Now < limite)
			{
				Application.DoEvents();
				Thread.Sleep(10);
			}
		}

		public static T Controle<T>(Control pai, string nome) where T : Control
		{
			return (T)pai.Controls.Find(nome, true).Single();
		}

		public static void Clicar(Control pai, string nome)
		{
			Controle<Button>(pai, nome).PerformClick();
		}

		/// <summary>
		/// The three connections, the store and the user as the menu's start sets them, on loopback
		/// where no SQL Server listens.
		/// </summary>
		public static void Conectar()
		{
			var controller = new ControllerPrincipal();
			controller.ConfigurarAlterarConexaoGw("127.0.0.1", "Gw", "Menu", "Cep", "sa", "x", 1, 30);
			controller.ConfigurarLoja(2);
			controller.ConfigurarUsuarioLogado(3);
		}
	}
}
