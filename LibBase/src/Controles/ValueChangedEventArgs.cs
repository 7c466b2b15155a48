using System;

namespace LibBase.Controles
{
	/// <summary>
	/// Argumentos da alteração de um período de datas
	/// </summary>
	public class ValueChangedEventArgs : EventArgs
	{
		/// <summary>
		/// Data inicial
		/// </summary>
		public DateTime Inicial { get; set; }

		/// <summary>
		/// Data final
		/// </summary>
		public DateTime Final { get; set; }

		/// <summary>
		/// Indica quem disparou a alteração
		/// </summary>
		public int Disparado { get; set; }

		/// <summary>
		/// Construtor
		/// </summary>
		/// <param name="inicial">Data inicial</param>
		/// <param name="final">Data final</param>
		/// <param name="disparado">Quem disparou</param>
		public ValueChangedEventArgs(DateTime inicial, DateTime final, int disparado)
		{
			// No check is made that Inicial is on or before Final; handlers receive the dates as
			// given.
			this.Inicial = inicial;
			this.Final = final;
			this.Disparado = disparado;
		}
	}
}
