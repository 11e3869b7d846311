/*
 * Builds the SDPCC register report. SDPCCBalanceSheet sums podatek_od_spadkow_i_darowizn and
 * podatek_od_czynnosci_cywilnoprawnych for one month, adds one SDPCCBalance row to Contents, and
 * attaches an SDPCCHeader and the page layout; SDPCCContents forms the detail rows. The header has
 * nine top-level entries, two of which are MultiHeaderColumns with two children each, giving
 * eleven leaf columns numbered 1 to 11. Every row type fills eleven slots, 0 to 10, in that
 * left-to-right order. Constructors must assign contents before AddBalance runs.
 */
using System;
using System.Drawing;
using FENLETEC.Classes;
using FENLETEC.DB;
using System.Data;
using System.Drawing.Printing;

namespace FENLETEC.Repertorium.BalanceSheet
{
    public sealed class SDPCCBalanceSheet : FENLETEC.Classes.BalanceSheet
    {
        /// <summary>
        /// Passes idUslugodawcy 0 with bforall true, so the query has no provider filter. The title
        /// uses the parameterless Uslugodawca.Create.
        /// </summary>
        public SDPCCBalanceSheet(DateTime month)
        {
            this.TwoPage = false;
            this.contents = new Contents();
            AddBalance(month, 0, true);
            Initialize();
            InitializePageSettings();
            InitializePageSettingsEx();
        }
        /// <summary>
        /// Adds the total to the caller's contents. There is no client argument here, so this query
        /// never filters by client.
        /// </summary>
        public SDPCCBalanceSheet(DateTime month, Contents contents, long idUslugodawcy, bool bforall)
        {
            this.TwoPage = false;
            this.contents = contents;
            AddBalance(month, idUslugodawcy, bforall);
            Initialize();
            InitializePageSettings();
            InitializePageSettingsEx(idUslugodawcy, bforall);
        }
        private void Initialize()
        {
            this.header = new SDPCCHeader();
        }
        private void InitializePageSettings()
        {
            this.page = new PageSettings();
            this.page.Landscape = true;
            this.page.Margins.Bottom = 0;
            this.page.Margins.Top = 50;
            this.page.Margins.Left = 75;
            this.page.Margins.Right = 110;
        }
        /// <summary>
        /// Both branches load the provider by idUslugodawcy and use only its Nazwa, so forall does
        /// not change the title. A failed lookup propagates to the constructor.
        /// </summary>
        private void InitializePageSettingsEx(long idUslugodawcy, bool forall)
        {
            try
            {
                string uslugodawca;
                FENLETEC.Classes.DataBase.Uslugodawca u;
                if (!forall)
                {
                    u = FENLETEC.Classes.DataBase.Uslugodawca.Create(idUslugodawcy);
                    uslugodawca = u.Nazwa;
                }
                else
                {
                    u = FENLETEC.Classes.DataBase.Uslugodawca.Create(idUslugodawcy);
                    uslugodawca = u.Nazwa;
                }
                this.pageex = new PageSettingsEx(20, 20, 20, 70, uslugodawca + " - Rejestr podatku od spadków i darowizn oraz od czynności cywilnoprawnych", "str. #");
            }
            catch (Exception x)
            {
                throw x;
            }
        }
        private void InitializePageSettingsEx()
        {
            try
            {
                FENLETEC.Classes.DataBase.Uslugodawca u = FENLETEC.Classes.DataBase.Uslugodawca.Create();
                this.pageex = new PageSettingsEx(20, 20, 20, 70, u.Nazwa + " - Rejestr podatku od spadków i darowizn oraz od czynności cywilnoprawnych", "str. #");
            }
            catch(Exception x)
            {
                throw x;
            }
        }
        /// <summary>
        /// Sums both tax columns over Czynnosc joined to Oplata, for DZISIEJSZY or ARCHIWUM rows in
        /// the given month and year. For example, bforall false, idUslugodawcy 7 and a March month
        /// append "AND id_uslugodawcy='7' " and "MONTH(data)='3'".
        /// </summary>
        private void AddBalance(DateTime month, long idUslugodawcy, bool bforall)
        {
            try
            {
                string query = "SELECT SUM(podatek_od_spadkow_i_darowizn) AS spadek, SUM(podatek_od_czynnosci_cywilnoprawnych) AS cywilny FROM Czynnosc INNER JOIN Oplata ON Czynnosc.id_czynnosci=Oplata.id_czynnosci WHERE (Czynnosc.status='DZISIEJSZY' OR Czynnosc.status='ARCHIWUM') ";
                if(!bforall)
                    query+="AND id_uslugodawcy='" + idUslugodawcy.ToString() + "' ";
                // The OR is wrapped in parentheses because AND binds tighter than OR. Without
                // them, any row with do_zestawienia_sd='Y' would match regardless of status,
                // provider or month.
                query+="AND MONTH(data)='" + month.Month.ToString() +  "' AND YEAR(data)='" + month.Year.ToString() + "' AND (do_zestawienia_pcc='Y' OR do_zestawienia_sd='Y')";
                DataTable dt = BD.SExQueryDT(query);
                // Only row 0 is read, since the aggregate returns a single row. The count check
                // prevents Rows[0] from throwing on an empty table.
                if (dt.Rows.Count > 0)
                {
                    this.contents.Add(new SDPCCBalance(dt.Rows[0]["spadek"].ToString(), dt.Rows[0]["cywilny"].ToString()));
                }
            }
            catch (Exception x)
            {
                // The error is shown and swallowed, leaving the sheet without a total row.
                System.Windows.Forms.MessageBox.Show(x.ToString());
            }
        }

        /// <summary>
        /// Pushes this sheet's landscape setting into the document's defaults, then copies the
        /// document's margins back into page, overwriting the margins from InitializePageSettings.
        /// </summary>
        public override void SetPageSettings(PrintDocument print)
        {
            print.DefaultPageSettings.Landscape = page.Landscape;
            page.Margins.Bottom = print.DefaultPageSettings.Margins.Bottom;
            page.Margins.Top = print.DefaultPageSettings.Margins.Top;
            page.Margins.Left = print.DefaultPageSettings.Margins.Left;
            page.Margins.Right = print.DefaultPageSettings.Margins.Right;
        }
    }








    /// <summary>
    /// Entries 0 to 5 are single columns numbered 1 to 6. Entries 6 and 7 are groups with a 30-high
    /// caption over two 90-high children, which adds up to the 120 height of the single columns.
    /// Their children are numbered 7–8 and 9–10, and Uwagi at entry 8 is number 11.
    /// </summary>
    public sealed class SDPCCHeader : FENLETEC.Classes.Header
    {
        public SDPCCHeader() 
		{
			this[0] = new SingleHeaderColumn(new HeaderColumnData(new Size(0,0), new Size(90, 120), new Size(50, 120), "Lp.", 1, false, true));
            this[1] = new SingleHeaderColumn(new HeaderColumnData(new Size(0, 0), new Size(110, 120), new Size(75, 120), "Numer\nrepertorium", 2, false, true));
            this[2] = new SingleHeaderColumn(new HeaderColumnData(new Size(0, 0), new Size(110, 120), new Size(70, 120), "Data\nczynności", 3, false, true));
			this[3] = new SingleHeaderColumn(new HeaderColumnData(new Size(0,0), new Size(270, 120), new Size(210, 120), "Imiona i nazwiska oraz miejsce\nzamieszkania stron,\nnazwa i siedziba osób prawnych lub\ninnych podmiotów biorących udział w akcie\nNumer identyfikacji podatkowej (NIP)", 4, false, true));
            // TytulWZestawieniach equal to "1" selects the Tytuł label. The row text is chosen
            // independently, by KrotkaTrescSDPCC in SDPCCContents.
            if (FENLETEC.Classes.Configuration.RepertoriumConfiguration.TytulWZestawieniach.CompareTo("1") == 0)
                this[4] = new SingleHeaderColumn(new HeaderColumnData(new Size(0, 0), new Size(450, 120), new Size(340, 120), "Tytuł czynności", 5, false, true));
            else
                this[4] = new SingleHeaderColumn(new HeaderColumnData(new Size(0, 0), new Size(450, 120), new Size(340, 120), "Treść czynności", 5, false, true));
            this[5] = new SingleHeaderColumn(new HeaderColumnData(new Size(0, 0), new Size(90, 120), new Size(65, 120), "Wartość\nprzedmiotu", 6, false, true));
            MultiHeaderColumn m = new MultiHeaderColumn(new HeaderColumnData(new Size(0,0), new Size(0,30), new Size(0,30), "Podatek od spadków\ni darowizn", false, true));
            m[0] = new SingleHeaderColumn(new HeaderColumnData(new Size(0,0), new Size(70,90), new Size(60,90), "Grupa\npodatkowa", 7, false, true));
            m[1] = new SingleHeaderColumn(new HeaderColumnData(new Size(0,0), new Size(110,90), new Size(65,90), "Kwota\npodatku", 8, false, true));
            this[6] = m;
            m = new MultiHeaderColumn(new HeaderColumnData(new Size(0,0), new Size(0,30), new Size(0,30), "Podatek od czynności\ncywilnoprawnych", false, true));
            m[0] = new SingleHeaderColumn(new HeaderColumnData(new Size(0,0), new Size(70,90), new Size(60,90), "Stawka\npodatku", 9, false, true));
            m[1] = new SingleHeaderColumn(new HeaderColumnData(new Size(0,0), new Size(110,90), new Size(65,90), "Kwota\npodatku", 10, false, true));
            this[7] = m;
            this[8] = new SingleHeaderColumn(new HeaderColumnData(new Size(0, 0), new Size(80, 120), new Size(50, 120), "Uwagi", 11, false, true));
		}
    }
    public sealed class SDPCCContents : FENLETEC.Classes.StringContent
    {
        /// <summary>
        /// Eleven empty slots, one for each leaf column.
        /// </summary>
        public SDPCCContents()
        {
            this.strings[0] = new StringContentData("");
            this.strings[1] = new StringContentData("");
            this.strings[2] = new StringContentData("");
            this.strings[3] = new StringContentData("");
            this.strings[4] = new StringContentData("");
            this.strings[5] = new StringContentData("");
            this.strings[6] = new StringContentData("");
            this.strings[7] = new StringContentData("");
            this.strings[8] = new StringContentData("");
            this.strings[9] = new StringContentData("");
            this.strings[10] = new StringContentData("");
        }
        /// <summary>
        /// Slot order follows the leaf columns: grupa and spadek fall under the first group, and
        /// stawka and cywilny under the second.
        /// </summary>
        public SDPCCContents(string lp, string numer, string data, string strony, string tresc, string wartosc, string grupa, string spadek, string stawka, string cywilny, string uwagi)
		{
			this.strings[0] = new StringContentData(lp, GraphicObjects.TopCenter);
			this.strings[1] = new StringContentData(numer, GraphicObjects.TopCenter);
			this.strings[2] = new StringContentData(data, GraphicObjects.TopCenter);
			this.strings[3] = new StringContentData(strony, GraphicObjects.TopLeft);
            this.strings[4] = new StringContentData(tresc, GraphicObjects.TopLeft);
            this.strings[5] = new StringContentData(wartosc, GraphicObjects.TopRight);
            this.strings[6] = new StringContentData(grupa, GraphicObjects.TopRight);
            this.strings[7] = new StringContentData(spadek, GraphicObjects.TopRight);
            this.strings[8] = new StringContentData(stawka, GraphicObjects.TopLeft);
            this.strings[9] = new StringContentData(cywilny, GraphicObjects.TopLeft);
            this.strings[10] = new StringContentData(uwagi, GraphicObjects.TopLeft);
		}
        /// <summary>
        /// Slots 6 to 9 take GrupaPodatkowa, PodatekOdSpadkowIDarowizn, StawkaPodatku and
        /// PodatekOdCzynnosciCywilnoprawnych, in header order.
        /// </summary>
        public SDPCCContents(string lp, RepertoriumOperationData operation)
        {
            this.strings[0] = new StringContentData(lp, GraphicObjects.TopCenter);
            this.strings[1] = new StringContentData(operation.Data.NumerRepertorium, GraphicObjects.TopCenter);
            this.strings[2] = new StringContentData(operation.Data.DataCzynnosci.ToString("dd-MM-yyyy"), GraphicObjects.TopCenter);
            this.strings[3] = new StringContentData(operation.Data.Strony, GraphicObjects.TopLeft);
            // When KrotkaTrescSDPCC is true, slot 4 gets Tresc; otherwise it gets Tytul.
            if (FENLETEC.Classes.Configuration.RepertoriumConfiguration2.Repertorium.Zestawienia.KrotkaTrescSDPCC)
                this.strings[4] = new StringContentData(operation.Data.Tresc, GraphicObjects.TopLeft);
            else
                this.strings[4] = new StringContentData(operation.Data.Tytul, GraphicObjects.TopLeft);
            this.strings[5] = new StringContentData(operation.Prices.WartoscPrzedmiotu(), GraphicObjects.TopRight);
            this.strings[6] = new StringContentData(operation.Prices.GrupaPodatkowa(), GraphicObjects.TopRight);
            this.strings[7] = new StringContentData(operation.Prices.PodatekOdSpadkowIDarowizn(), GraphicObjects.TopRight);
            this.strings[8] = new StringContentData(operation.Prices.StawkaPodatku(), GraphicObjects.TopRight);
            this.strings[9] = new StringContentData(operation.Prices.PodatekOdCzynnosciCywilnoprawnych(), GraphicObjects.TopRight);
            this.strings[10] = new StringContentData(operation.Data.Uwagi, GraphicObjects.TopLeft);
        }
    }
    public sealed class SDPCCBalance : FENLETEC.Classes.StringContent
    {
        /// <summary>
        /// A converted total equal to 0.0 is shown as an empty string instead of a number. For
        /// example, converted values 0.0 and 12.5 give "" and "12.50" under a culture whose "F"
        /// default is two digits. Any conversion exception blanks both totals.
        /// </summary>
        public SDPCCBalance(string spadek, string cywilny)
        {
            try
            {
                double spa = Convertions.DoubleMToR(spadek);
                double cyw = Convertions.DoubleMToR(cywilny);
                if (spa != 0.0) spadek = spa.ToString("F"); else spadek = "";
                if (cyw != 0.0) cywilny = cyw.ToString("F"); else cywilny = "";
            }
            catch
            {
                spadek = "";
                cywilny = "";
            }
		    // "Razem" sits right-aligned in slot 4. The totals land in slots 7 and 9, the Kwota
		    // podatku child of each group, while the group and rate slots 6 and 8 stay empty.
		    strings[0] = new StringContentData(true);
		    strings[1] = new StringContentData(true);
		    strings[2] = new StringContentData(true);
		    strings[3] = new StringContentData(true);
		    strings[4] = new StringContentData("Razem", GraphicObjects.TopRight, false);
		    strings[5] = new StringContentData();
		    strings[6] = new StringContentData();
		    strings[7] = new StringContentData(spadek, GraphicObjects.TopRight);
		    strings[8] = new StringContentData();
		    strings[9] = new StringContentData(cywilny, GraphicObjects.TopRight);
		    strings[10] = new StringContentData();
	    }
    }
}
