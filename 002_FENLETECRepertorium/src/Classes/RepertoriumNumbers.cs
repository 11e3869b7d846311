using System;
using System.Collections.Generic;
using FENLETEC.Classes.BasicData;
using FENLETEC.DB;

namespace FENLETEC.Classes
{
    /// <summary>
    /// The lowest and the highest register number of a period: [0] and [1], or none.
    /// </summary>
    public class RepertoriumNumbers : List<NumerRepertorium>
    {
        /// <summary>
        /// The numbers of the month of the day for the monthly rows of the yearly balance (MONTH),
        /// of the day for every other print.
        /// </summary>
        public static RepertoriumNumbers MinMaxNumbers(DateTime dzien, BalanceSheetType typ)
        {
            DateTime od = typ == BalanceSheetType.MONTH ? new DateTime(dzien.Year, dzien.Month, 1) : dzien.Date;
            DateTime @do = typ == BalanceSheetType.MONTH ? od.AddMonths(1).AddDays(-1) : dzien.Date;
            RepertoriumNumbers numery = new RepertoriumNumbers();
            foreach (string kierunek in new string[] { "ASC", "DESC" })
            {
                string numer = BD.SExQueryS("SELECT numer_repertorium FROM czynnosc WHERE " + RepertoriumOperations.Zarejestrowane +
                    " AND data>=@p0 AND data<=@p1 ORDER BY " + RepertoriumOperations.KluczNumeru + " " + kierunek + " LIMIT 1", od, @do);
                if (numer.Length > 0)
                    numery.Add(new NumerRepertorium(numer));
            }
            return numery;
        }
    }
}
