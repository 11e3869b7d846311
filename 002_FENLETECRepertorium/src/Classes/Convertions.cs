using System;
using System.Globalization;

namespace FENLETEC.Classes
{
    /// <summary>
    /// Conversions between the database's text forms (M) and the program's values (R).
    /// </summary>
    public static class Convertions
    {
        /// <summary>
        /// A date as the database writes it, "yyyy-MM-dd".
        /// </summary>
        public static string DateRToM(DateTime data)
        {
            return data.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// A date from its database text; a time after the date is ignored.
        /// </summary>
        public static DateTime DateMToR(string data)
        {
            return DateTime.ParseExact(data.Substring(0, 10), "yyyy-MM-dd", CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// A number from its database text, with a dot as the decimal sign; no value gives 0.
        /// </summary>
        public static double DoubleMToR(string liczba)
        {
            return liczba.Length == 0 ? 0 : double.Parse(liczba, CultureInfo.InvariantCulture);
        }
    }
}
