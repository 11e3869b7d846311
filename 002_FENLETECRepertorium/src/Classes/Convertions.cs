using System;
using System.Globalization;
using FENLETEC.Classes.Configuration;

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

        /// <summary>
        /// A number's text as the database takes it in statement text, with a dot as the decimal
        /// sign ("12,5" gives "12.5").
        /// </summary>
        public static string ToStringMySql(string liczba)
        {
            return liczba.Replace(',', '.');
        }

        /// <summary>
        /// A number as the database takes it in statement text.
        /// </summary>
        public static string ToStringMySql(double liczba)
        {
            return liczba.ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// A number in the given format with '.' as the decimal point (for files read by other
        /// systems).
        /// </summary>
        public static string ToStringSystem(double liczba, string format)
        {
            return liczba.ToString(format, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// An amount as the prints write it ("1 234,56" or "1234.56"); no value gives 0.
        /// </summary>
        public static double ToDoubleZPL(string kwota)
        {
            return DoubleMToR(kwota.Replace(" ", "").Replace("\u00a0", "").Replace(',', '.'));
        }

        /// <summary>
        /// An amount (a number, or a number as the database writes it) with two decimals; for the
        /// register print, 0 is left blank unless the settings ask for 0,00.
        /// </summary>
        public static string DoubleToFString(object kwota, RodzajKonwersji rodzaj)
        {
            double wartosc = kwota is double ? (double)kwota : DoubleMToR(kwota.ToString());
            if (wartosc == 0 && rodzaj == RodzajKonwersji.Plik && !RepertoriumConfiguration2.Repertorium.DrukZeroWRep)
                return "";
            return wartosc.ToString("F2");
        }
    }
}
