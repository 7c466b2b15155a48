/*
 * Parses a date without a time part from text in any of three fixed formats.
 */
using System;
using System.Globalization;

namespace RalsaVik.Domain.Dominio
{
    public class AtualizadorOnline
    {
        private static readonly String[] FormatosData = { "yyyyMMdd", "yyyy-MM-dd", "dd/MM/yyyy" };

        // Data sem hora, em texto: 20240305, 2024-03-05 ou 05/03/2024.
        public static DateTime DateFromString(String data)
        {
            // Null input throws on Trim; text that matches none of the formats throws
            // FormatException.
            return DateTime.ParseExact(data.Trim(), FormatosData, CultureInfo.InvariantCulture, DateTimeStyles.None);
        }
    }
}
