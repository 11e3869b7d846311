/*
 * Builds a one-page landscape balance sheet for a day, a month or a year. Each constructor stores
 * the sheet type first. AddBalance then sums the fee and tax columns of the matching Czynnosc rows
 * and appends a DayMonthYearBalance line to the contents; for a month, when configured, it also
 * appends a SkladkaNotaria line. After that the header columns and page settings are set. The
 * header text combines the provider, notary, substitute and referent names with a suffix chosen by
 * the type, and DayMonthYearHeader defines the ten printed columns.
 */
using System;
using System.Data;
using System.Drawing;
using FENLETEC.Classes;
using FENLETEC.Classes.Configuration;
using FENLETEC.DB;
using FENLETEC.Classes.DataBase;

namespace FENLETEC.Repertorium.BalanceSheet
{
    public sealed class DayMonthYearBalanceSheet : FENLETEC.Classes.BalanceSheet
    {
        /// <summary>
        /// The chosen period kind. AddBalance uses it to pick the date filter and
        /// InitializePageSettingsEx uses it to pick the header suffix, so it must be assigned
        /// before either of them runs.
        /// </summary>
        private BalanceSheetType type;

        /// <summary>
        /// Starts a new Contents that holds only this sheet's balance lines.
        /// </summary>
        public DayMonthYearBalanceSheet(DateTime date, BalanceSheetType type, long idNotariusza, long idZastepcy, long idReferenta)
            : base()
        {
            TwoPage = false;
            contents = new Contents();
            // Assigned before AddBalance because AddBalance switches on it to build the date
            // filter of the query.
            this.type = type;
            AddBalance(date, idNotariusza, idZastepcy, idReferenta);
            Initialize();
            InitializePageSettings();
            InitializePageSettingsEx(idNotariusza, idZastepcy, idReferenta);
        }

        /// <summary>
        /// Appends the balance lines to a Contents supplied by the caller, so any lines already in
        /// it stay ahead of them.
        /// </summary>
        public DayMonthYearBalanceSheet(DateTime month, BalanceSheetType type, Contents contents, long idNotariusza, long idZastepcy, long idReferenta)
            : base()
        {
            TwoPage = false;
            this.contents = contents;
            this.type = type;
            // Runs only after contents and type are assigned, since it adds to contents and reads
            // type.
            AddBalance(month, idNotariusza, idZastepcy, idReferenta);
            Initialize();
            InitializePageSettings();
            InitializePageSettingsEx(idNotariusza, idZastepcy, idReferenta);
        }

        private void Initialize()
        {
            header = new DayMonthYearHeader();
        }

        private void InitializePageSettings()
        {
            // Landscape with fixed margins; SetPageSettings later replaces these margins with the
            // print document's defaults.
            page = new System.Drawing.Printing.PageSettings();
            page.Landscape = true;
            page.Margins.Bottom = 0;
            page.Margins.Top = 50;
            page.Margins.Left = 75;
            page.Margins.Right = 110;
        }

        private void InitializePageSettingsEx(long idNotariusza, long idZastepcy, long idReferenta)
        {
            try
            {
                string sgname = "";

                Uslugodawca uslugodawca = Uslugodawca.Create(RepertoriumConfiguration2.Repertorium.Faktura.IdUslugodawcy);
                // The provider name leads the header only when the configured id resolves to a
                // record with a positive id; otherwise the text starts with whichever optional
                // parts follow.
                if (uslugodawca != null && uslugodawca.IdUslugodawcy > 0)
                    sgname += uslugodawca.Nazwa;

                // Any nonzero notary id is looked up here, unlike the substitute and referent ids
                // below, which must be positive.
                if (idNotariusza != 0)
                {
                    Uslugodawca notariusz = Uslugodawca.Create(idNotariusza);
                    // Notary is named only when it differs from the configured provider,
                    // or when no provider is configured.
                    if (uslugodawca == null || idNotariusza != uslugodawca.IdUslugodawcy)
                        sgname += " (Notariusz: " + notariusz.NazwaId + ")";
                }
                if (idZastepcy > 0)
                {
                    // This reuses the uslugodawca variable, so the notary comparison above must
                    // stay before this line; after it, the configured provider is no longer held.
                    uslugodawca = Uslugodawca.Create(idZastepcy);
                    sgname += " (Zastępca: " + uslugodawca.NazwaId + ")";
                }
                if (idReferenta > 0)
                {
                    uslugodawca = Uslugodawca.Create(idReferenta);
                    sgname += " (Referent: " + uslugodawca.NazwaId + ")";
                }
                // Example: provider name A, notary id equal to the provider's, and a substitute
                // whose NazwaId is B give "A (Zastępca: B) - Bilans ", and the type suffix is then
                // added below.
                sgname += " - Bilans ";

                pageex = new PageSettingsEx(20, 20, 20, 70, sgname, "str. #");

                // A type outside the three cases leaves the header text without a suffix.
                switch (type)
                {
                    case BalanceSheetType.Day:
                        pageex.HeaderText += " za dzień";
                        break;
                    case BalanceSheetType.Month:
                        pageex.HeaderText += " miesięczny";
                        break;
                    case BalanceSheetType.Year:
                        pageex.HeaderText += " roczny";
                        break;
                }
            }
            catch (Exception ex)
            {
                // Rethrown to the constructor's caller, so a failed lookup stops the sheet from
                // being built.
                throw ex;
            }
        }

        /// <summary>
        /// Sums seven amount columns over every Czynnosc row with status DZISIEJSZY or ARCHIWUM
        /// joined to its Oplata rows. The rows are narrowed by each id that is positive and by the
        /// period taken from date. An aggregate without GROUP BY gives one row; when nothing
        /// matches, its sums are DBNull, and ToString turns them into empty strings.
        /// </summary>
        private void AddBalance(DateTime date, long idNotariusza, long idZastepcy, long idReferenta)
        {
            string query =
                "SELECT SUM(podatek_od_spadkow_i_darowizn) AS spadek, SUM(podatek_od_czynnosci_cywilnoprawnych) AS cywilny, SUM(oplata_skarbowa) AS skarbowa, SUM(oplata_sadowa) AS sadowa, SUM(oplata_za_druk_ksiegi_wieczystej) AS ksiegi, SUM(wynagrodzenie_notariusza) AS wynagrodzenie, SUM(podatek_vat) AS podatek " +
                "FROM Czynnosc INNER JOIN Oplata ON Czynnosc.id_czynnosci=Oplata.id_czynnosci " +
                "WHERE (Czynnosc.status='DZISIEJSZY' OR Czynnosc.status='ARCHIWUM') ";
            // A zero or negative id adds no filter, so rows for every value of that column are
            // summed.
            if (idNotariusza > 0)
                query += "AND Czynnosc.id_uslugodawcy = " + idNotariusza.ToString() + " ";
            if (idZastepcy > 0)
                query += "AND Czynnosc.id_zast_not = " + idZastepcy.ToString() + " ";
            if (idReferenta > 0)
                query += "AND Czynnosc.id_ref_czy = " + idReferenta.ToString() + " ";

            // Day compares the converted date exactly. Month matches both month and year, so the
            // same month of two different years is never mixed. Year matches the year only.
            switch (type)
            {
                case BalanceSheetType.Day:
                    query += " AND Czynnosc.data='" + Convertions.DateRToM(date) + "'";
                    break;
                case BalanceSheetType.Month:
                    query += " AND MONTH(Czynnosc.data)='" + date.Month.ToString() + "'" + "AND YEAR(Czynnosc.data)='" + date.Year.ToString() + "'";
                    break;
                case BalanceSheetType.Year:
                    query += " AND YEAR(Czynnosc.data)='" + date.Year.ToString() + "'";
                    break;
            }

            DataTable dt = BD.SExQueryDT(query);

            // Passes five of the sums, in the order of the header's amount columns: spadek,
            // cywilny, sadowa, wynagrodzenie, podatek.
            if (dt.Rows.Count > 0)
                contents.Add(new DayMonthYearBalance(dt.Rows[0]["spadek"].ToString(), dt.Rows[0]["cywilny"].ToString(), dt.Rows[0]["sadowa"].ToString(), dt.Rows[0]["wynagrodzenie"].ToString(), dt.Rows[0]["podatek"].ToString()));

            // For a monthly sheet with the configured option, adds a SkladkaNotaria line built
            // from the summed wynagrodzenie, the configured minimum and rate, and the month's
            // first and last days. The last day comes from adding one month to day 1 and
            // subtracting one day, so any date in February of a leap year gives a range ending on
            // day 29.
            if (type == BalanceSheetType.Month && RepertoriumConfiguration2.Repertorium.Zestawienia.SkladkaNotarialnaWBilansieMiesiecznym)
                contents.Add(new SkladkaNotaria(Convertions.DoubleMToR(dt.Rows[0]["wynagrodzenie"].ToString()), RepertoriumConfiguration2.Repertorium.Zestawienia.MinSkladka, RepertoriumConfiguration2.Repertorium.Zestawienia.StawkaSkladki, new DateTime(date.Year, date.Month, 1), new DateTime(date.Year, date.Month, 1).AddMonths(1).AddDays(-1)));
        }

        /// <summary>
        /// Pushes the landscape flag to the print document, then copies the document's default
        /// margins into page, replacing the margins set in InitializePageSettings.
        /// </summary>
        public override void SetPageSettings(System.Drawing.Printing.PrintDocument print)
        {
            print.DefaultPageSettings.Landscape = page.Landscape;
            page.Margins.Bottom = print.DefaultPageSettings.Margins.Bottom;
            page.Margins.Top = print.DefaultPageSettings.Margins.Top;
            page.Margins.Left = print.DefaultPageSettings.Margins.Left;
            page.Margins.Right = print.DefaultPageSettings.Margins.Right;
        }
    }

    /// <summary>
    /// Ten columns at indexes 0 to 9 carry the printed numbers 1 to 10. The last label refers to
    /// columns 4 through 8 by those numbers, so any renumbering must keep that label in step.
    /// </summary>
    public sealed class DayMonthYearHeader : FENLETEC.Classes.Header
    {
        public DayMonthYearHeader()
            : base()
        {
            this[0] = new SingleHeaderColumn(new HeaderColumnData(new Size(0, 0), new Size(35, 120), new Size(25, 120), "Lp.", 1, false, true));
            this[1] = new SingleHeaderColumn(new HeaderColumnData(new Size(0, 0), new Size(110, 120), new Size(70, 120), "Data\nczynności", 2, false, true));
            this[2] = new SingleHeaderColumn(new HeaderColumnData(new Size(0, 0), new Size(390, 120), new Size(145, 120), "Bilans za czynności\nrepertorium", 3, false, true));
            this[3] = new SingleHeaderColumn(new HeaderColumnData(new Size(0, 0), new Size(125, 120), new Size(80, 120), "Podatek od\nspadków i darowizn", 4, false, true));
            this[4] = new SingleHeaderColumn(new HeaderColumnData(new Size(0, 0), new Size(125, 120), new Size(100, 120), "Podatek od czynności\ncywilnoprawnych", 5, false, true));
            this[5] = new SingleHeaderColumn(new HeaderColumnData(new Size(0, 0), new Size(125, 120), new Size(80, 120), "Opłata sądowa", 6, false, true));
            this[6] = new SingleHeaderColumn(new HeaderColumnData(new Size(0, 0), new Size(125, 120), new Size(80, 120), "Wynagrodzenie\nnotariusza", 7, false, true));
            this[7] = new SingleHeaderColumn(new HeaderColumnData(new Size(0, 0), new Size(125, 120), new Size(80, 120), "Podatek\nVAT", 8, false, true));
            this[8] = new SingleHeaderColumn(new HeaderColumnData(new Size(0, 0), new Size(125, 120), new Size(80, 120), "Wynagrodzenie\nnotariusza\nbrutto", 9, false, true));
            this[9] = new SingleHeaderColumn(new HeaderColumnData(new Size(0, 0), new Size(125, 120), new Size(80, 120), "Razem\n(4,5,6,7,8)", 10, false, true));
        }
    }
}
