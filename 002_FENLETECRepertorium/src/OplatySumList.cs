/*
 * Loads per-date fee and tax totals from the Czynnosc and Oplata tables into a list of OplataSum
 * records, and sums those records over a date range. Either ReadFromDB overload replaces the list
 * contents with one record per distinct date. One overload filters by a date range, the other by a
 * range of numer_repertorium values. GetSum then adds up the loaded records whose date falls
 * inside a second, inclusive range, so it only sees what the last ReadFromDB call loaded and a
 * read must come first.
 */
using System;
using System.Collections.Generic;
using System.Data;
using FENLETEC.Classes;
using FENLETEC.DB;

namespace FENLETEC.Repertorium
{
    /// <summary>
    /// One row of totals: a date plus nine summed amounts, all doubles that start at zero.
    /// </summary>
    public class OplataSum
    {
        public DateTime Data;
        public double WartPrzedmiotu;
        public double PodatekSD;
        public double PodatekOdCC;
        public double OplataSkarbowa;
        public double OplataSadowa;
        public double OplataZaDrukKW;
        public double WynagrodzenieNot;
        public double PodatekVAT;
        public double WplatyNaRachDyspo;

        public OplataSum()
        {
            // GetSum never sets Data, so the sum it returns carries this date.
            Data = new DateTime(1950, 1, 1);
        }
    }

    public class OplatySymList : List<OplataSum>
    {
        /// <summary>
        /// Doubles each backslash and each single quote so the value can sit inside a single-quoted
        /// SQL literal, and turns null into an empty string; for example O'Brien\x becomes
        /// O''Brien\\x.
        /// </summary>
        private static string EscapeSql(string value)
        {
            if (value == null)
                return string.Empty;
            return value.Replace("\\", "\\\\").Replace("'", "''");
        }

        /// <summary>
        /// Returns a new OplataSum whose amounts are the field-by-field totals of the loaded
        /// records dated from dataOd to dataDo, both ends included, ignoring the time of day on all
        /// three dates. An empty list or a range with no matches gives all zeros.
        /// </summary>
        public OplataSum GetSum(DateTime dataOd, DateTime dataDo)
        {
            OplataSum sum = new OplataSum();
            foreach (OplataSum os in this)
            {
                if (os.Data.Date >= dataOd.Date && os.Data.Date <= dataDo.Date)
                {
                    sum.OplataSadowa += os.OplataSadowa;
                    sum.OplataSkarbowa += os.OplataSkarbowa;
                    sum.OplataZaDrukKW += os.OplataZaDrukKW;
                    sum.PodatekOdCC += os.PodatekOdCC;
                    sum.PodatekSD += os.PodatekSD;
                    sum.PodatekVAT += os.PodatekVAT;
                    sum.WartPrzedmiotu += os.WartPrzedmiotu;
                    sum.WplatyNaRachDyspo += os.WplatyNaRachDyspo;
                    sum.WynagrodzenieNot += os.WynagrodzenieNot;
                }
            }
            return sum;
        }

        /// <summary>
        /// Groups the Oplata amounts of Czynnosc rows with status DZISIEJSZY or ARCHIWUM by date,
        /// keeps dates between dataOd and dataDo inclusive, and loads one OplataSum per date in
        /// ascending date order.
        /// </summary>
        public void ReadFromDB(DateTime dataOd, DateTime dataDo)
        {
            DataTable dt = BD.SExQueryDT("SELECT data, SUM(wartosc_przedmiotu), " +
                                            "SUM(podatek_od_spadkow_i_darowizn), " +
                                            "SUM(podatek_od_czynnosci_cywilnoprawnych), " +
                                            "SUM(oplata_skarbowa), SUM(oplata_sadowa), " +
                                            "SUM(oplata_za_druk_ksiegi_wieczystej), " +
                                            "SUM(wynagrodzenie_notariusza), SUM(podatek_vat), " +
                                            "SUM(wplaty_na_rachunki_dysponentow) FROM Czynnosc INNER JOIN " +
                                            "Oplata ON Czynnosc.id_czynnosci=Oplata.id_czynnosci " +
                                            "WHERE data>='" + Convertions.DateRToM(dataOd) + "' AND data<='" +
                                            Convertions.DateRToM(dataDo) + "' AND (status='DZISIEJSZY' OR status='ARCHIWUM') " +
                                            " GROUP BY data ORDER BY data");
            // The list is cleared only after the query returns, so each call replaces rather than
            // appends, and if the query throws the previous contents stay.
            this.Clear();
            foreach (DataRow row in dt.Rows)
            {
                OplataSum os = new OplataSum();
                // Columns are looked up by the text of their SELECT expressions, such as
                // SUM(oplata_sadowa). Renaming or aliasing an expression in the query breaks these
                // lookups.
                os.Data = Convertions.DateMToR(row["data"].ToString());
                os.OplataSadowa = Convertions.DoubleMToR(row["SUM(oplata_sadowa)"].ToString());
                os.OplataSkarbowa = Convertions.DoubleMToR(row["SUM(oplata_skarbowa)"].ToString());
                os.OplataZaDrukKW = Convertions.DoubleMToR(row["SUM(oplata_za_druk_ksiegi_wieczystej)"].ToString());
                os.PodatekOdCC = Convertions.DoubleMToR(row["SUM(podatek_od_czynnosci_cywilnoprawnych)"].ToString());
                os.PodatekSD = Convertions.DoubleMToR(row["SUM(podatek_od_spadkow_i_darowizn)"].ToString());
                os.PodatekVAT = Convertions.DoubleMToR(row["SUM(podatek_vat)"].ToString());
                os.WartPrzedmiotu = Convertions.DoubleMToR(row["SUM(wartosc_przedmiotu)"].ToString());
                os.WplatyNaRachDyspo = Convertions.DoubleMToR(row["SUM(wplaty_na_rachunki_dysponentow)"].ToString());
                os.WynagrodzenieNot = Convertions.DoubleMToR(row["SUM(wynagrodzenie_notariusza)"].ToString());
                this.Add(os);
            }
        }

        /// <summary>
        /// Builds the same per-date totals as the date overload, but picks rows by
        /// numer_repertorium between numerOd and numerDo. Both bounds are escaped first because
        /// they are spliced into quoted SQL literals.
        /// </summary>
        public void ReadFromDB(string numerOd, string numerDo)
        {
            numerOd = EscapeSql(numerOd);
            numerDo = EscapeSql(numerDo);
            // Each stored number becomes a sort key: the text after the first '-' if there is one,
            // otherwise the text after the first '/', followed by the text before that separator
            // left-padded with zeros to 15 characters. The bounds go through the same steps but
            // split only on '/'. For example, 12/2020 becomes 2020000000000000012, so keys order
            // by the suffix first and then by the padded leading part, compared as strings.
            DataTable dt = BD.SExQueryDT("SELECT data, SUM(wartosc_przedmiotu), " +
                                            "SUM(podatek_od_spadkow_i_darowizn), " +
                                            "SUM(podatek_od_czynnosci_cywilnoprawnych), " +
                                            "SUM(oplata_skarbowa), SUM(oplata_sadowa), " +
                                            "SUM(oplata_za_druk_ksiegi_wieczystej), " +
                                            "SUM(wynagrodzenie_notariusza), SUM(podatek_vat), " +
                                            "SUM(wplaty_na_rachunki_dysponentow) FROM Czynnosc INNER JOIN " +
                                            "Oplata ON Czynnosc.id_czynnosci=Oplata.id_czynnosci " +
                                            "WHERE CONCAT(if(locate('-', Czynnosc.numer_repertorium) > 0, substring(Czynnosc.numer_repertorium, locate('-',Czynnosc.numer_repertorium) + 1,length(Czynnosc.numer_repertorium) ), substring(Czynnosc.numer_repertorium, locate('/',Czynnosc.numer_repertorium) + 1,length(Czynnosc.numer_repertorium) )),LPAD(if(locate('-', Czynnosc.numer_repertorium) > 0, substring(Czynnosc.numer_repertorium, 1, locate('-',Czynnosc.numer_repertorium) - 1), substring(Czynnosc.numer_repertorium, 1, locate('/',Czynnosc.numer_repertorium) - 1) ),15,'0'))  >= CONCAT(substring('" + numerOd +
                                            "', locate('/','" + numerOd +"') + 1,length('" + numerOd +"') ),LPAD(substring('" + numerOd +
                                            "', 1, locate('/','" + numerOd + "') - 1),15,'0')) AND CONCAT(if(locate('-', Czynnosc.numer_repertorium) > 0, substring(Czynnosc.numer_repertorium, locate('-',Czynnosc.numer_repertorium) + 1,length(Czynnosc.numer_repertorium) ), substring(Czynnosc.numer_repertorium, locate('/',Czynnosc.numer_repertorium) + 1,length(Czynnosc.numer_repertorium) )),LPAD(if(locate('-', Czynnosc.numer_repertorium) > 0, substring(Czynnosc.numer_repertorium, 1, locate('-',Czynnosc.numer_repertorium) - 1), substring(Czynnosc.numer_repertorium, 1, locate('/',Czynnosc.numer_repertorium) - 1) ),15,'0')) <= CONCAT(substring('" + numerDo +
                                            "', locate('/','" + numerDo + "') + 1,length('" + numerDo + "') ),LPAD(substring('" + numerDo +
                                            "', 1, locate('/','" + numerDo + "') - 1),15,'0')) AND (status='DZISIEJSZY' OR status='ARCHIWUM') " +
                                            " GROUP BY data ORDER BY data");
            // As in the date overload, clearing waits until the query has returned.
            this.Clear();
            foreach (DataRow row in dt.Rows)
            {
                OplataSum os = new OplataSum();
                // Uses the same column lookups and parsing as the date overload, so both must stay
                // in step with their SELECT lists.
                os.Data = Convertions.DateMToR(row["data"].ToString());
                os.OplataSadowa = Convertions.DoubleMToR(row["SUM(oplata_sadowa)"].ToString());
                os.OplataSkarbowa = Convertions.DoubleMToR(row["SUM(oplata_skarbowa)"].ToString());
                os.OplataZaDrukKW = Convertions.DoubleMToR(row["SUM(oplata_za_druk_ksiegi_wieczystej)"].ToString());
                os.PodatekOdCC = Convertions.DoubleMToR(row["SUM(podatek_od_czynnosci_cywilnoprawnych)"].ToString());
                os.PodatekSD = Convertions.DoubleMToR(row["SUM(podatek_od_spadkow_i_darowizn)"].ToString());
                os.PodatekVAT = Convertions.DoubleMToR(row["SUM(podatek_vat)"].ToString());
                os.WartPrzedmiotu = Convertions.DoubleMToR(row["SUM(wartosc_przedmiotu)"].ToString());
                os.WplatyNaRachDyspo = Convertions.DoubleMToR(row["SUM(wplaty_na_rachunki_dysponentow)"].ToString());
                os.WynagrodzenieNot = Convertions.DoubleMToR(row["SUM(wynagrodzenie_notariusza)"].ToString());
                this.Add(os);
            }
        }
    }
}
