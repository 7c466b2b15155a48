/*
 * Plain data holder for a document: header strings, an issue date, two amounts, three parties and
 * five tax holders borrowed from the XmlNfe types. Nothing here parses or validates.
 */
using System;

namespace Mod_Core.XmlCte
{
	public class CTe
	{
		/// <summary>
		/// Every nested object is created up front, so callers can set values such as
		/// Emitente.End.Cidade or Icms fields without null checks. Pis and Cofins are separate
		/// PisCofins instances, so filling one never changes the other.
		/// </summary>
		public CTe()
		{
			Emitente = new Emitente();
			Remetente = new Remetente();
			Destinatario = new Destinatario();
			Icms = new XmlNfe.Icms();
			IcmsSt = new XmlNfe.IcmsSt();
			Ipi = new XmlNfe.Ipi();
			Pis = new XmlNfe.PisCofins();
			Cofins = new XmlNfe.PisCofins();
		}

		public string Autorizacao { get; set; }
		public string ChaveAcesso { get; set; }
		public string Cfop { get; set; }
		public string NaturezaOperacao { get; set; }
		public string FormaPagamento { get; set; }
		public string ModeloDocumento { get; set; }
		public string Serie { get; set; }
		public string Numero { get; set; }
		public string TipoAmbiente { get; set; }
		public string TipoCTe { get; set; }
		public string Modal { get; set; }
		public string TomadorServico { get; set; }
		public DateTime DataEmissao { get; set; }
		public decimal ValorTotalPrestacao { get; set; }
		public decimal ValorReceber { get; set; }

		public Emitente Emitente { get; set; }
		public Remetente Remetente { get; set; }
		public Destinatario Destinatario { get; set; }
		public Mod_Core.XmlNfe.Icms Icms { get; set; }
		public Mod_Core.XmlNfe.IcmsSt IcmsSt { get; set; }
		public Mod_Core.XmlNfe.Ipi Ipi { get; set; }
		public Mod_Core.XmlNfe.PisCofins Pis { get; set; }
		public Mod_Core.XmlNfe.PisCofins Cofins { get; set; }
	}
}
