using System;
using System.Data;
using FENLETEC.DB;

namespace FENLETEC.Classes.DataBase
{
    /// <summary>
    /// The average EUR rates of the central bank by day (table kurs_euro: the day, the number of
    /// the bank's table and the rate; a day filled with a blank has no rate).
    /// </summary>
    public static class KursEuro
    {
        /// <summary>
        /// The stored days of the month of the day, with the rate and 5,000, 10,000 and 15,000 EUR
        /// in PLN, in the grid's columns.
        /// </summary>
        public static DataTable LoadKursy(DateTime dzien)
        {
            DataTable kursy = new DataTable("kurs_euro");
            kursy.Columns.Add("Lp.", typeof(int));
            kursy.Columns.Add("Nr. Tabeli NBP", typeof(int));
            kursy.Columns.Add("Data", typeof(DateTime));
            kursy.Columns.Add("Kurs EURO", typeof(double));
            kursy.Columns.Add(" 5000 EU w PLN", typeof(double));
            kursy.Columns.Add("10000 EU w PLN", typeof(double));
            kursy.Columns.Add("15000 EU w PLN", typeof(double));
            DateTime od = new DateTime(dzien.Year, dzien.Month, 1);
            foreach (DataRow wiersz in BD.SExQueryDT("SELECT data, nr_tabeli, wartosc FROM kurs_euro WHERE data>=@p0 AND data<@p1 ORDER BY data",
                od, od.AddMonths(1)).Rows)
            {
                object kurs = wiersz["wartosc"] is DBNull ? (object)DBNull.Value : Convertions.DoubleMToR(wiersz["wartosc"].ToString());
                kursy.Rows.Add(kursy.Rows.Count + 1, Convert.ToInt32(wiersz["nr_tabeli"]), Convertions.DateMToR(wiersz["data"].ToString()), kurs,
                    Kwota(kurs, 5000), Kwota(kurs, 10000), Kwota(kurs, 15000));
            }
            kursy.AcceptChanges();
            return kursy;
        }

        private static object Kwota(object kurs, double euro)
        {
            return kurs is DBNull ? kurs : (double)kurs * euro;
        }

        /// <summary>
        /// Stores the rates of the table's days.
        /// </summary>
        public static void SaveKursy(DataTable kursy)
        {
            foreach (DataRow wiersz in kursy.Rows)
                ZmienKurs((DateTime)wiersz["Data"], wiersz["Kurs EURO"] is DBNull ? (double?)null : (double)wiersz["Kurs EURO"]);
        }

        public static void ZmienKurs(DateTime dzien, double? kurs)
        {
            BD.SExNonQuery("INSERT INTO kurs_euro (data, wartosc) VALUES (@p0, @p1) ON DUPLICATE KEY UPDATE wartosc=VALUES(wartosc)", dzien.Date, kurs);
        }

        /// <summary>
        /// Stores a rate fetched from the bank with the number of its table.
        /// </summary>
        public static void ZapiszKurs(DateTime dzien, int nrTabeli, double kurs)
        {
            BD.SExNonQuery("REPLACE INTO kurs_euro (data, nr_tabeli, wartosc) VALUES (@p0, @p1, @p2)", dzien.Date, nrTabeli, kurs);
        }

        /// <summary>
        /// Adds a day with no rate for each day without one, from the first stored day to today.
        /// </summary>
        public static void WypelnijPustymi()
        {
            string pierwszy = BD.SExQueryS("SELECT MIN(data) FROM kurs_euro");
            if (pierwszy.Length == 0)
                return;
            for (DateTime dzien = Convertions.DateMToR(pierwszy); dzien <= DateTime.Today; dzien = dzien.AddDays(1))
                BD.SExNonQuery("INSERT IGNORE INTO kurs_euro (data, wartosc) VALUES (@p0, NULL)", dzien);
        }

        /// <summary>
        /// The rate of the currency in PLN on the day, or on the last day before it that has one;
        /// 0 when there is none. Only EUR rates are kept: another currency throws.
        /// </summary>
        public static decimal Kurs(DateTime dzien, string waluta)
        {
            if (waluta != "EUR")
                throw new ArgumentException("Brak kursów waluty " + waluta);
            string kurs = BD.SExQueryS("SELECT wartosc FROM kurs_euro WHERE data<=@p0 AND wartosc IS NOT NULL ORDER BY data DESC LIMIT 1", dzien.Date);
            return kurs.Length > 0 ? decimal.Parse(kurs, System.Globalization.CultureInfo.InvariantCulture) : 0;
        }

        public static void UsunWszystko()
        {
            BD.SExNonQuery("DELETE FROM kurs_euro");
        }
    }
}
