using System;
using System.Globalization;
using System.Text.RegularExpressions;

namespace PrireLor
{
	/// <summary>
	/// Helpers shared by the integration code for SQL that arrives as text and for dates that the
	/// databases give back as text.
	/// </summary>
	public static class EdUteis
	{
		/// <summary>
		/// Words of statements that write data, change the schema or run code. REPLACE counts only
		/// when it is not the string function, that is, not followed by a parenthesis.
		/// </summary>
		private static readonly Regex ComandosEscrita = new Regex(
			@"\b(INSERT|UPDATE|DELETE|MERGE|UPSERT|DROP|ALTER|CREATE|RECREATE|TRUNCATE|RENAME|INTO|" +
			@"GRANT|REVOKE|EXEC|EXECUTE|CALL|DBCC|BACKUP|RESTORE|SHUTDOWN|KILL|COPY|LOAD)\b|" +
			@"\bREPLACE\b(?!\s*\()",
			RegexOptions.IgnoreCase | RegexOptions.CultureInvariant);

		/// <summary>
		/// A query that only reads passes; one holding any word of a writing statement, anywhere
		/// in its text, does not. An empty query does not pass either.
		/// </summary>
		public static bool ValidateQuery(string query)
		{
			if (string.IsNullOrWhiteSpace(query))
				return false;
			return !ComandosEscrita.IsMatch(query);
		}

		/// <summary>
		/// Reads text in the form yyyyMMdd HHmmss, for example 20240305 140709.
		/// </summary>
		public static DateTime GetDateHourFromStr(string data)
		{
			return DateTime.ParseExact(data.Trim(), "yyyyMMdd HHmmss", CultureInfo.InvariantCulture);
		}
	}
}
