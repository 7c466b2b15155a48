/*
 * Drives LibBase's shared WinForms controls the way a user would: text boxes with masks and number
 * modes, the grid's marking, locking and colors, the calendar column's editor, the date filter,
 * layout themes and the full button set. Most tests put the controls on a FormPadrao and show it,
 * so that focus changes, validation and cell editing actually run. The layout test changes the
 * process-wide ConfiguracoesAmbiente and puts Padrao back in finally, so later tests see the
 * default theme.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Enterprise.Tests.ModCore;
using LibBase.Ambiente;
using LibBase.Base;
using LibBase.Controles;
using LibBase.Controles.BotoesPadrao;
using LibBase.Controles.Layout;
using Xunit;

namespace Enterprise.Tests.BaseLib
{
	/// <summary>
	/// Text boxes, grid, date filter, layout themes, buttons and navigation.
	/// </summary>
	[Collection("Telas")]
	public class ControlesTests
	{
		/// <summary>
		/// KeyPress cannot be raised from outside the control, so the non-public OnKeyPress is
		/// called by reflection. The test then reads Handled and KeyChar from the same event args
		/// object.
		/// </summary>
		private static void Tecla(TextBox caixa, KeyPressEventArgs e)
		{
			caixa.GetType().GetMethod("OnKeyPress", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(caixa, new object[] { e });
		}

		[Fact]
		public void TextBoxPadrao_MascaraSaiNaEntradaEVoltaNaSaida()
		{
			using (var form = new FormPadrao())
			{
				var cep = new TextBoxPadrao { Modelo = TipoControle.Mascara, Mascara = "##.###-###" };
				var outro = new TextBoxPadrao { Location = new Point(0, 30) };
				form.Controls.AddRange(new Control[] { cep, outro });
				form.Show();

				// Moving focus to the other box applies the mask, so the eight digits become
				// 12.345-678. Focusing the CEP box again strips the mask back to the bare digits.
				cep.Focus();
				cep.Text = "12345678";
				outro.Focus();
				Assert.Equal("12.345-678", cep.Text);
				cep.Focus();
				Assert.Equal("12345678", cep.Text);

				// Masking text that already carries the mask does not repeat its separators.
				cep.SetTextMask("12.345-678");
				Assert.Equal("12.345-678", cep.Text);
				Assert.Equal("12345678", cep.GetTextNoMask());
			}

			// This box is never shown on a form, yet SetTextMask still masks it: the 11 digits
			// fill the three groups and the two check digits.
			var cpf = new TextBoxPadraoCE { Modelo = TipoControle.Mascara, Mascara = "###.###.###-##" };
			cpf.SetTextMask("12345678901");
			Assert.Equal("123.456.789-01", cpf.Text);
			Assert.Equal("12345678901", cpf.GetTextNoMask());
		}

		[Fact]
		public void TextBoxPadrao_ModelosDeNumeroEDeTexto()
		{
			using (var form = new FormPadrao())
			{
				// "7,5" reads as 7.5, so the comma is taken as the decimal separator. Validation
				// then rewrites the text with a dot and two decimals.
				var valor = new TextBoxPadrao { Modelo = TipoControle.Numerico, Text = "7,5" };
				form.Controls.Add(valor);
				Assert.Equal(7.5m, valor.GetTextnum());
				form.ValidateChildren();
				Assert.Equal("7.50", valor.Text);

				// In Numerico mode a letter comes back with Handled set, so it never reaches the
				// text.
				var letra = new KeyPressEventArgs('a');
				Tecla(valor, letra);
				Assert.True(letra.Handled);
				var virgula = new KeyPressEventArgs(',');
				Tecla(valor, virgula);
				// The text already has a dot, so the comma (taken as the dot) is refused.
				Assert.Equal('.', virgula.KeyChar);
				Assert.True(virgula.Handled);
			}

			// In Maiusculo mode the typed character is swapped rather than refused, so 'a' arrives
			// as 'A'.
			var nome = new TextBoxPadrao { Modelo = TipoControle.Maiusculo };
			var minuscula = new KeyPressEventArgs('a');
			Tecla(nome, minuscula);
			Assert.Equal('A', minuscula.KeyChar);

			// "1.234,56" reads as 1234.56, so here the dot is taken as a thousands separator.
			// SetTextNum keeps two decimals, so 2.345 shows as 2.34.
			var total = new TextBoxPadraoCE { Text = "1.234,56" };
			Assert.Equal(1234.56m, total.GetTextnum());
			total.SetTextNum(2.345m);
			Assert.Equal("2.34", total.Text);

			// A digit typed at the end of a full decimal part replaces the last decimal once.
			var umaCasa = new TextBoxPadraoCE { Modelo = TipoControle.Numerico, CasasDecimais = 1, Text = "1.5" };
			// Position 3 is the end of "1.5", right after the single allowed decimal.
			umaCasa.SelectionStart = 3;
			Tecla(umaCasa, new KeyPressEventArgs('7'));
			Assert.Equal("1.7", umaCasa.Text);

			// A number set from code keeps its value; a digit typed after it moves the decimals along.
			var numero = new NumericTextBox { Text = "12.5" };
			Assert.Equal("12.50", numero.Text);
			Assert.Equal("100.00", new NumericTextBox { Text = "100" }.Text);
			// Typing 7 at the end shifts the digits one place: 123456 followed by 7 is read as
			// 1234567 hundredths. That shows as 12,345.67, with a comma between the thousands.
			numero.Text = "1234.56";
			numero.SelectionStart = numero.Text.Length;
			numero.SelectedText = "7";
			Assert.Equal("12,345.67", numero.Text);
		}

		/// <summary>
		/// The columns are a check box, a text and a calendar. The three rows start unmarked, with
		/// due dates 10, 20 and 30 January 2024.
		/// </summary>
		private static DtGridPadrao Grid()
		{
			var grid = new DtGridPadrao();
			grid.Columns.Add(new DataGridViewCheckBoxColumn { Name = "Marca" });
			grid.Columns.Add("Descricao", "Descrição");
			grid.Columns.Add(new CalendarColumn { Name = "Vencto" });
			for (int i = 1; i <= 3; i++)
				grid.Rows.Add(false, "Título " + i, new DateTime(2024, 1, 10 * i));
			return grid;
		}

		[Fact]
		public void DtGridPadrao_MarcaContaTravaEColoreLinhas()
		{
			using (var grid = Grid())
			{
				grid.MarcarTodasLinhas();
				Assert.Equal(3, grid.GetNumLinhasMarcadas());

				// A locked row still counts as marked, but not among the rows that can be changed.
				grid.Rows[1].Cells[0].ReadOnly = true;
				// All three rows are marked, then row 1 is locked and row 2 unmarked. The mark
				// count for column 0 is therefore 2 (rows 0 and 1), but it is 1 (row 0 only) when
				// read-only cells are left out.
				grid.Rows[2].Cells[0].Value = false;
				Assert.Equal(2, grid.GetNumLinhasMarcadas(0));
				Assert.Equal(1, grid.GetNumLinhasMarcadasNoReadOnly());
				grid.DesmarcarTodasLinhas();
				Assert.Equal(0, grid.GetNumLinhasMarcadas());

				// Habilitar(false) locks the mark column and makes the columns unsortable.
				// Habilitar(true) restores both.
				grid.Habilitar(false);
				Assert.True(grid.Columns["Marca"].ReadOnly);
				Assert.Equal(DataGridViewColumnSortMode.NotSortable, grid.Columns["Descricao"].SortMode);
				grid.Habilitar(true);
				Assert.False(grid.Columns["Marca"].ReadOnly);
				Assert.Equal(DataGridViewColumnSortMode.Automatic, grid.Columns["Descricao"].SortMode);

				grid.ColorirLinha(grid.Rows[0], CorLinha.Vermelho);
				Assert.Equal(Color.Red, grid.Rows[0].DefaultCellStyle.ForeColor);
				// Default restores the grid's ForeColorDefault, not a fixed color.
				grid.ColorirLinha(grid.Rows[0], CorLinha.Default);
				Assert.Equal(grid.ForeColorDefault, grid.Rows[0].DefaultCellStyle.ForeColor);

			}
		}

		[Fact]
		public void CalendarColumn_EditaADataNoCalendario()
		{
			using (var form = new FormPadrao())
			{
				var grid = Grid();
				grid.Size = new Size(400, 150);
				form.ClientSize = new Size(420, 170);
				form.Controls.Add(grid);
				form.Show();

				// Row 1 holds 20 January 2024 (10 × 2), the date the calendar must open on.
				grid.CurrentCell = grid.Rows[1].Cells["Vencto"];
				Assert.True(grid.BeginEdit(true));
				var calendario = Assert.IsType<CalendarEditingControl>(grid.EditingControl);
				Assert.Equal(new DateTime(2024, 1, 20), calendario.Value.Date);

				// Setting the calendar's value flags the edit as changed, and EndEdit writes the
				// new date back into the cell.
				calendario.Value = new DateTime(2024, 3, 15);
				Assert.True(calendario.EditingControlValueChanged);
				grid.EndEdit();
				Assert.Equal(new DateTime(2024, 3, 15), ((DateTime)grid.Rows[1].Cells["Vencto"].Value).Date);
			}
		}

		[Fact]
		public void FiltroData_PeriodoDoDiaInteiroEModosDoFiltro()
		{
			using (var filtro = new FiltroData())
			{
				// The filter starts unchecked, so each of the three Filtro assignments below flips
				// Checked once, giving 3.
				int mudancas = 0;
				filtro.CheckedChanged += (s, e) => mudancas++;
				// The times are dropped: the start becomes midnight and the end day runs to
				// 23:59:59.
				filtro.DtIni = new DateTime(2012, 11, 23, 10, 10, 55);
				filtro.DtFim = new DateTime(2012, 11, 25, 8, 0, 0);
				Assert.Equal(new DateTime(2012, 11, 23), filtro.DtIni);
				Assert.Equal(new DateTime(2012, 11, 25, 23, 59, 59), filtro.DtFim);

				filtro.Filtro = eFiltro.HabilitadoMarcado;
				filtro.Filtro = eFiltro.HabilidadoDesmarcado;
				Assert.False(filtro.Checked);
				Assert.False(Dialogos.Controle<DateTimePicker>(filtro, "dtIni").Enabled);

				// Desabilitado checks the filter, turns off its check box and keeps the date
				// pickers on. The period then applies and cannot be switched off.
				filtro.Filtro = eFiltro.Desabilitado;
				Assert.True(filtro.Checked);
				Assert.False(Dialogos.Controle<CheckBox>(filtro, "ckbFiltrarData").Enabled);
				Assert.True(Dialogos.Controle<DateTimePicker>(filtro, "dtFim").Enabled);
				Assert.Equal(3, mudancas);

				// GetInfo gives a tuple of the checked state and the start and end dates.
				var info = Assert.IsType<Tuple<bool, DateTime[]>>(filtro.GetInfo());
				Assert.True(info.Item1);
				Assert.Equal(new[] { filtro.DtIni, filtro.DtFim }, info.Item2);
			}
		}

		[Fact]
		public void Layout_AlterarOTemaAvisaERepintaOsControles()
		{
			var ambiente = ConfiguracoesAmbiente.GetInstance();
			var avisos = new List<eLayout>();
			LayoutChangedHandler aviso = (s, l) => avisos.Add(l);
			ambiente.OnLayoutAlterado += aviso;
			try
			{
				// The alternating row color follows each theme change: Azul gives 215,222,240 and
				// Padrao gives Gainsboro. The handler records the themes in order.
				using (var grid = new DtGridPadrao())
				{
					ambiente.Layout = eLayout.Azul;
					Assert.Equal(Color.FromArgb(215, 222, 240), grid.AlternatingRowsDefaultCellStyle.BackColor);
					ambiente.Layout = eLayout.Padrao;
					Assert.Equal(Color.Gainsboro, grid.AlternatingRowsDefaultCellStyle.BackColor);
				}
				Assert.Equal("Azul,Padrao", string.Join(",", avisos));
			}
			finally
			{
				ambiente.OnLayoutAlterado -= aviso;
				ambiente.Layout = eLayout.Padrao;
			}
		}

		[Fact]
		public void Botoes_AbremComImagemELegendaENavegacaoChamaOsMetodos()
		{
			Type[] todos;
			try
			{
				// Every BtPadrao subclass in LibBase is found by reflection. The expected count of
				// 23 must change whenever a button is added or removed.
				todos = typeof(BtPadrao).Assembly.GetTypes();
			}
			catch (ReflectionTypeLoadException ex)
			{
				// The WPF windows' types do not load under Mono.
				todos = ex.Types;
			}
			var tipos = todos.Where(t => t != null && t.IsSubclassOf(typeof(BtPadrao))).ToList();
			Assert.Equal(23, tipos.Count);
			var chamados = new List<string>();
			using (var form = new FormPadrao())
			{
				var navegacao = new NavegacaoPadrao();
				navegacao.Configurar(() => chamados.Add("primeiro"), () => chamados.Add("anterior"), () => chamados.Add("proximo"), () => chamados.Add("ultimo"));
				form.Controls.Add(navegacao);
				// Each button is built through its parameterless constructor and shown on the
				// form, then checked for an image.
				var botoes = tipos.Select(t => (BtPadrao)Activator.CreateInstance(t)).ToList();
				form.Controls.AddRange(botoes.ToArray());
				form.Show();

				foreach (var botao in botoes)
					Assert.True(botao.Image != null, botao.GetType().Name);
				// The Sair caption keeps its leading spaces, and the & makes S its access key.
				Assert.Equal("        &Sair", botoes.OfType<BtSair>().Single().Text);
				// Clicking the four navigation buttons by name must call the four actions given to
				// Configurar, in that order.
				foreach (var nome in new[] { "btPrimeiro", "btAnterior", "btProximo", "btUltimo" })
					Dialogos.Clicar(navegacao, nome);
			}
			Assert.Equal(new[] { "primeiro", "anterior", "proximo", "ultimo" }, chamados);
		}
	}
}
