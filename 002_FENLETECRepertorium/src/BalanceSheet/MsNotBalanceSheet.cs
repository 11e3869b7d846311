/*
 * Produces a one-page landscape MsNot24 statistics sheet with three columns: statistical number,
 * description and number of notarial acts. CreateMsNot fills a Contents by running three count
 * queries over the Czynnosc rows in a date range, turning each result row into an MsNotContents
 * line. That Contents is then handed to the MsNotBalanceSheet constructor, which sets the header,
 * the page margins and a header text naming the provider and the period.
 */
using System;
using System.Data;
using System.Drawing;
using FENLETEC.Classes;
using FENLETEC.DB;

namespace FENLETEC.Repertorium.BalanceSheet
{
    public sealed class MsNotBalanceSheet : FENLETEC.Classes.BalanceSheet
    {
        /// <summary>
        /// The header text is built only from these arguments, while the printed lines come only
        /// from contents, so both should describe the same range and provider.
        /// </summary>
        public MsNotBalanceSheet(DateTime From, DateTime To, Contents contents, long idUslugodawcy, bool forall)
            : base()
        {
            TwoPage = false;
            this.contents = contents;
            Initialize();
            InitializePageSettings();
            InitializePageSettingsEx(From, To, idUslugodawcy, forall);
        }

        private void Initialize()
        {
            header = new MsNotHeader();
        }

        private void InitializePageSettings()
        {
            page = new System.Drawing.Printing.PageSettings();
            page.Landscape = true;
            page.Margins.Bottom = 0;
            page.Margins.Top = 50;
            page.Margins.Left = 400;
            page.Margins.Right = 110;
        }

        private void InitializePageSettingsEx(DateTime From, DateTime To, long idUslugodawcy, bool forall)
        {
            try
            {
                string za = "";

                // Compares whole DateTime values, time included. Equal bounds give " za dzień "
                // plus one date; otherwise the text is " za okres " with both dates, each in
                // yyyy-MM-dd form.
                if (From == To)
                    za = " za dzień " + From.ToString("yyyy-MM-dd");
                else
                    za = " za okres " + From.ToString("yyyy-MM-dd") + " - " + To.ToString("yyyy-MM-dd");

                string sgname;
                // Both branches look up idUslugodawcy and build the same text, so forall does not
                // change the header.
                if (!forall)
                {
                    FENLETEC.Classes.DataBase.Uslugodawca uslugodawca = FENLETEC.Classes.DataBase.Uslugodawca.Create(idUslugodawcy);
                    sgname = uslugodawca.Nazwa + " - MsNot24" + za;
                }
                else
                {
                    FENLETEC.Classes.DataBase.Uslugodawca uslugodawca = FENLETEC.Classes.DataBase.Uslugodawca.Create(idUslugodawcy);
                    sgname = uslugodawca.Nazwa + " - MsNot24" + za;
                }

                pageex = new PageSettingsEx(20, 20, 20, 70, sgname, "str. #");

            }
            catch (Exception ex)
            {
                // Rethrown so that the constructor fails rather than continuing without pageex.
                throw ex;
            }
        }

        public override void SetPageSettings(System.Drawing.Printing.PrintDocument print)
        {
            print.DefaultPageSettings.Landscape = page.Landscape;
            page.Margins.Bottom = print.DefaultPageSettings.Margins.Bottom;
            page.Margins.Top = print.DefaultPageSettings.Margins.Top;
            page.Margins.Left = print.DefaultPageSettings.Margins.Left;
            page.Margins.Right = print.DefaultPageSettings.Margins.Right;
        }
    }

    public sealed class MsNotHeader : FENLETEC.Classes.Header
    {
        public MsNotHeader()
            : base()
        {
            this[0] = new SingleHeaderColumn(new HeaderColumnData(new Size(0, 0), new Size(150, 120), new Size(100, 120), "Numer\nstatystyczny", 1, false, true));
            this[1] = new SingleHeaderColumn(new HeaderColumnData(new Size(0, 0), new Size(500, 120), new Size(300, 120), "Wyszczególnienie", 2, false, true));
            this[2] = new SingleHeaderColumn(new HeaderColumnData(new Size(0, 0), new Size(200, 120), new Size(100, 120), "Liczba aktów\nnotarialnych", 3, false, true));
        }
    }

    /// <summary>
    /// One printed line made of the three MsNot24 cells; the parameterless form gives three empty
    /// cells.
    /// </summary>
    public sealed class MsNotContents : StringContent
    {
        public MsNotContents()
            : base()
        {
            strings[0] = new StringContentData("");
            strings[1] = new StringContentData("");
            strings[2] = new StringContentData("");
        }

        /// <summary>
        /// The number and the count are centred, and the description is left-aligned.
        /// </summary>
        public MsNotContents(string numer, string wyszczegolnienie, string liczba)
            : base()
        {
            strings[0] = new StringContentData(numer, GraphicObjects.TopCenter);
            strings[1] = new StringContentData(wyszczegolnienie, GraphicObjects.TopLeft);
            strings[2] = new StringContentData(liczba, GraphicObjects.TopCenter);
        }

        /// <summary>
        /// Builds the lines in a fixed order: the act count first, then one line per kind, then the
        /// line for the single kind selected by id. Dates are compared inclusively at both ends,
        /// and only DZISIEJSZY and ARCHIWUM rows are counted. When bForAll is false, each query is
        /// limited to idUslugodawcy.
        /// </summary>
        public static Contents CreateMsNot(DateTime start, DateTime end, long idUslugodawcy, bool bForAll)
        {
            try
            {
                Contents contents = new Contents();

                // Sort column for both grouped queries; it is appended after "rodzaj.".
                string order = "numer";

                // Akty notarialne
                string query = "SELECT COUNT(*) AS Akty FROM czynnosc WHERE data>='" + Convertions.DateRToM(start) + "' AND data<='" + Convertions.DateRToM(end) + "' ";
                if (!bForAll)
                    query += "AND id_uslugodawcy='" + idUslugodawcy.ToString() + "' ";
                query += "AND (status='DZISIEJSZY' OR status='ARCHIWUM') AND numer_aktu > 0";
                // COUNT(*) without GROUP BY yields one row, so a 101 line appears even when the
                // count is zero. Only rows with numer_aktu above zero are counted.
                DataTable dt = BD.SExQueryDT(query);
                for (int i = 0; i < dt.Rows.Count; i++)
                    contents.Add(new MsNotContents("101", "Akty notarialne", dt.Rows[i]["Akty"].ToString()));

                // Czynności
                query =
                    "SELECT numer, nazwa, COUNT(rodzaj.id_rodzaju) AS liczba " +
                    "FROM rodzaj " +
                    "INNER JOIN powiazanie_czynnosc_rodzaj ON rodzaj.id_rodzaju=powiazanie_czynnosc_rodzaj.id_rodzaju " +
                    "INNER JOIN czynnosc ON powiazanie_czynnosc_rodzaj.id_czynnosci=czynnosc.id_czynnosci " +
                    "WHERE czynnosc.data>='" + Convertions.DateRToM(start) + "' AND czynnosc.data<='" + Convertions.DateRToM(end) + "' AND (rodzaj.status='1' OR rodzaj.id_rodzaju='4') ";
                if (!bForAll)
                    query = query + "AND id_uslugodawcy='" + idUslugodawcy.ToString() + "' ";
                // Only links with czy_nadrzedny=1 count, and only kinds with status '1' or the one
                // listed id. A kind with no matching rows gives no line, because the inner joins
                // drop it before grouping.
                query += "AND (czynnosc.status='DZISIEJSZY' OR czynnosc.status='ARCHIWUM') AND czy_nadrzedny=1 GROUP BY rodzaj.id_rodzaju ORDER BY rodzaj." + order;

                dt = BD.SExQueryDT(query);
                for (int i = 0; i < dt.Rows.Count; i++)
                    contents.Add(new MsNotContents(dt.Rows[i]["numer"].ToString(), dt.Rows[i]["nazwa"].ToString(), dt.Rows[i]["liczba"].ToString()));

                // Wypisy
                query =
                    "SELECT numer, nazwa, COUNT(rodzaj.id_rodzaju) AS liczba " +
                    "FROM rodzaj " +
                    "INNER JOIN powiazanie_czynnosc_rodzaj ON rodzaj.id_rodzaju=powiazanie_czynnosc_rodzaj.id_rodzaju " +
                    "INNER JOIN czynnosc ON powiazanie_czynnosc_rodzaj.id_czynnosci=czynnosc.id_czynnosci " +
                    "WHERE czynnosc.data>='" + Convertions.DateRToM(start) + "' AND czynnosc.data<='" + Convertions.DateRToM(end) + "' AND rodzaj.id_rodzaju='58' ";
                if (!bForAll)
                    query = query + "AND id_uslugodawcy='" + idUslugodawcy.ToString() + "' ";
                query += "AND (czynnosc.status='DZISIEJSZY' OR czynnosc.status='ARCHIWUM') GROUP BY rodzaj.id_rodzaju ORDER BY rodzaj." + order;

                dt = BD.SExQueryDT(query);
                // Every returned row is added; the query filters to one
                // kind, so it returns at most one row.
                for (int i = 0; i < dt.Rows.Count; i++)
                    contents.Add(new MsNotContents(dt.Rows[i]["numer"].ToString(), dt.Rows[i]["nazwa"].ToString(), dt.Rows[i]["liczba"].ToString()));

                return contents;
            }
            catch (Exception ex)
            {
                // Exceptions reach the caller, so no partly filled Contents is returned.
                throw ex;
            }
        }
    }
}
