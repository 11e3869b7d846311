/*
 * Builds a single-page landscape register sheet that totals the oplata_skarbowa column for one
 * month, using only rows flagged do_zestawienia_ug. The total flows from the SQL sum into a
 * UGBalance row appended to the Contents collection. The constructors run AddBalance, then the
 * UGHeader, the page settings and the titled PageSettingsEx, in that order. UGHeader defines seven
 * captioned columns. UGContents fills the same seven cells for one register row, either from plain
 * strings or from a RepertoriumOperationData. UGBalance is the closing "Razem" row, putting the
 * formatted sum under the amount column.
 */
using System;
using System.Windows.Forms;
using System.Data;

using DB = FENLETEC.DB.BD;

namespace FENLETEC.Repertorium.BalanceSheet
{    
    public sealed class UGBalanceSheet : FENLETEC.Classes.BalanceSheet
    {
        public UGBalanceSheet(DateTime month)
        {
            TwoPage = false;
            contents = new FENLETEC.Classes.Contents();
            // Provider id 0 with bforall true means no provider condition is added to the query.
            AddBalance(month, 0, true);
            Initialize();
            InitializePageSettings();
            InitializePageSettingsEx();
        }

        public UGBalanceSheet(DateTime month, FENLETEC.Classes.Contents contents, long idUslugodawcy, bool bforall)
        {
            TwoPage = false;
            // Set before AddBalance, which appends the total row to this collection.
            this.contents = contents;
            AddBalance(month, idUslugodawcy, bforall);
            Initialize();
            InitializePageSettings();
            InitializePageSettingsEx(idUslugodawcy, bforall);
        }

        private void Initialize()
        {
            header = new UGHeader();
        }

        private void InitializePageSettings()
        {
            page = new System.Drawing.Printing.PageSettings();
            page.Landscape = true;
            page.Margins.Bottom = 00;
            page.Margins.Top = 50;
            page.Margins.Left = 75;
            page.Margins.Right = 110;
        }

        private void InitializePageSettingsEx(long idUslugodawcy, bool forall)
        {
            try
            {
                string title;
                // Both branches load the provider by idUslugodawcy and take only its Nazwa, so
                // forall does not change the title here.
                if (!forall)
                {
                    FENLETEC.Classes.DataBase.Uslugodawca uslugodawca = FENLETEC.Classes.DataBase.Uslugodawca.Create(idUslugodawcy);
                    title = uslugodawca.Nazwa;
                }
                else
                {
                    FENLETEC.Classes.DataBase.Uslugodawca uslugodawca = FENLETEC.Classes.DataBase.Uslugodawca.Create(idUslugodawcy);
                    title = uslugodawca.Nazwa;
                }

                this.pageex = new FENLETEC.Classes.PageSettingsEx(20, 20, 20, 70, title + " - Rejestr oplaty skarbowej", "str. #");
            }
            catch (Exception ex) { throw ex; }
        }

        /// <summary>
        /// Used by the short constructor; the provider comes from the parameterless Create.
        /// </summary>
        private void InitializePageSettingsEx()
        {
            try
            {
                Classes.DataBase.Uslugodawca uslugodawca = FENLETEC.Classes.DataBase.Uslugodawca.Create();
                this.pageex = new FENLETEC.Classes.PageSettingsEx(20, 20, 20, 70, uslugodawca.Nazwa + " - Rejestr oplaty skarbowej", "str. #");
            }
            catch (Exception ex) { throw ex; }
        }

        private void AddBalance(DateTime month, long idUslugodawcy, bool bforall)
        {
            try
            {
                // The join uses USING on the shared id_czynnosci column; only the two listed
                // statuses are summed.
                string query = "SELECT SUM(oplata_skarbowa) AS skarbowa FROM Czynnosc INNER JOIN Oplata USING(id_czynnosci) WHERE (Czynnosc.status='DZISIEJSZY' OR Czynnosc.status='ARCHIWUM') ";

                if (!bforall)
                {
                    query += "AND id_uslugodawcy='" + idUslugodawcy + "' ";
                }

                // The month and year are compared separately, so for a month of March
                // MONTH(data)='3' is paired with that month's year.
                query +=
                "AND MONTH(data)='" + month.Month + "' " +
                "AND YEAR(data)='" + month.Year + "' " +
                "AND do_zestawienia_ug='Y'";

                DataTable dane = DB.BD.SExQueryDT(query);

                // The aggregate returns one row even with no matches; its DBNull value becomes an
                // empty string, which UGBalance turns into a blank cell.
                if (dane.Rows.Count > 0)
                {
                    this.contents.Add(new UGBalance(dane.Rows[0]["skarbowa"].ToString()));
                }
            }
            catch (Exception ex)
            {
                // Errors are shown and swallowed; the sheet is still built, just without a total
                // row.
                MessageBox.Show(ex.ToString());
            }
        }

        public override void SetPageSettings(System.Drawing.Printing.PrintDocument print)
        {
            // Only orientation is copied to the print document; margins are taken from its
            // defaults into page.
            print.DefaultPageSettings.Landscape = page.Landscape;
            page.Margins.Bottom = print.DefaultPageSettings.Margins.Bottom;
            page.Margins.Top = print.DefaultPageSettings.Margins.Top;
            page.Margins.Left = print.DefaultPageSettings.Margins.Left;
            page.Margins.Right = print.DefaultPageSettings.Margins.Right;
        }
    }

    public sealed class UGHeader : FENLETEC.Classes.Header
    {
        public UGHeader()
        {
            // The indexer slots run 0 to 6 while the numbers passed in the column data run 1 to 7;
            // UGContents and UGBalance fill the same seven positions.
            this[0] = new FENLETEC.Classes.SingleHeaderColumn(new FENLETEC.Classes.HeaderColumnData(new System.Drawing.Size(0,0),new System.Drawing.Size(140, 120), new System.Drawing.Size(70, 120), "Lp.", 1,false,true));
            this[1] = new FENLETEC.Classes.SingleHeaderColumn(new FENLETEC.Classes.HeaderColumnData(new System.Drawing.Size(0,0),new System.Drawing.Size(140, 120), new System.Drawing.Size(80,120), "Data\nczynności", 2,false,true));
            this[2] = new FENLETEC.Classes.SingleHeaderColumn(new FENLETEC.Classes.HeaderColumnData(new System.Drawing.Size(0,0),new System.Drawing.Size(140, 120), new System.Drawing.Size(85, 120), "Numer\nrepertorium", 3,false,true));
            this[3] = new FENLETEC.Classes.SingleHeaderColumn(new FENLETEC.Classes.HeaderColumnData(new System.Drawing.Size(0,0),new System.Drawing.Size(350, 120), new System.Drawing.Size(280, 120), "Imiona, nazwiska, nazwalub firma,\n miejsce wystawienia (siedziba) wystawcy\ndokumentu (mocodawcy, poręczyciela)", 4,false,true));
            // The caption depends on TytulWZestawieniach being exactly "1". The cell text in
            // UGContents is chosen by a separate setting, KrotkaTrescUG.
            if (FENLETEC.Classes.Configuration.RepertoriumConfiguration.TytulWZestawieniach.CompareTo("1")==0)
            {
                this[4] = new FENLETEC.Classes.SingleHeaderColumn(new FENLETEC.Classes.HeaderColumnData(new System.Drawing.Size(0,0),new System.Drawing.Size(450, 120), new System.Drawing.Size(340, 120), "Tytuł czynności", 5, false, true));
            }
            else
            {
                this[4] = new FENLETEC.Classes.SingleHeaderColumn(new FENLETEC.Classes.HeaderColumnData(new System.Drawing.Size(0,0),new System.Drawing.Size(450, 120), new System.Drawing.Size(340, 120), "Treść czynności", 5, false, true));
            }          
            // Slot 5 is the amount column where UGBalance places the formatted total.
            this[5] = new FENLETEC.Classes.SingleHeaderColumn(new FENLETEC.Classes.HeaderColumnData(new System.Drawing.Size(0,0),new System.Drawing.Size(140, 120), new System.Drawing.Size(100, 120), "Kwota pobranej\noplaty skarbowej", 6,false,true));
            this[6] = new FENLETEC.Classes.SingleHeaderColumn(new FENLETEC.Classes.HeaderColumnData(new System.Drawing.Size(0,0),new System.Drawing.Size(100, 120), new System.Drawing.Size(60, 120), "Uwagi", 7,false,true));


        }
    }

    public sealed class UGContents : FENLETEC.Classes.StringContent
    {
        public UGContents()
        {
            // A blank row: all seven cells hold empty strings with the default alignment.
            this.strings[0] = new FENLETEC.Classes.StringContentData("");
            this.strings[1] = new FENLETEC.Classes.StringContentData("");
            this.strings[2] = new FENLETEC.Classes.StringContentData("");
            this.strings[3] = new FENLETEC.Classes.StringContentData("");
            this.strings[4] = new FENLETEC.Classes.StringContentData("");
            this.strings[5] = new FENLETEC.Classes.StringContentData("");
            this.strings[6] = new FENLETEC.Classes.StringContentData("");

        }

        public UGContents(string lp, string data, string numer, string strony, string tresc, string skarbowa, string uwagi)
        {
            // Number, date and repertorium number are centered, text columns left-aligned and the
            // fee right-aligned.
            this.strings[0] = new FENLETEC.Classes.StringContentData(lp, FENLETEC.Classes.GraphicObjects.TopCenter);
            this.strings[1] = new FENLETEC.Classes.StringContentData(data, FENLETEC.Classes.GraphicObjects.TopCenter);
            this.strings[2] = new FENLETEC.Classes.StringContentData(numer, FENLETEC.Classes.GraphicObjects.TopCenter);
            this.strings[3] = new FENLETEC.Classes.StringContentData(strony, FENLETEC.Classes.GraphicObjects.TopLeft);
            this.strings[4] = new FENLETEC.Classes.StringContentData(tresc, FENLETEC.Classes.GraphicObjects.TopLeft);
            this.strings[5] = new FENLETEC.Classes.StringContentData(skarbowa,FENLETEC.Classes.GraphicObjects.TopRight);
            this.strings[6] = new FENLETEC.Classes.StringContentData(uwagi, FENLETEC.Classes.GraphicObjects.TopLeft);
        }

        public UGContents(string lp, FENLETEC.Classes.RepertoriumOperationData operation)
        {
            this.strings[0] = new FENLETEC.Classes.StringContentData(lp, FENLETEC.Classes.GraphicObjects.TopCenter);
            // The date prints as day, month and four-digit year with zero padding, so the fifth of
            // March prints as 05-03- followed by the year.
            this.strings[1] = new FENLETEC.Classes.StringContentData(operation.Data.DataCzynnosci.ToString("dd-MM-yyyy"), FENLETEC.Classes.GraphicObjects.TopCenter);
            this.strings[2] = new FENLETEC.Classes.StringContentData(operation.Data.NumerRepertorium, FENLETEC.Classes.GraphicObjects.TopCenter);
            this.strings[3] = new FENLETEC.Classes.StringContentData(operation.Data.Strony, FENLETEC.Classes.GraphicObjects.TopLeft);
            // When KrotkaTrescUG is true the cell shows Tresc, otherwise Tytul.
            if (FENLETEC.Classes.Configuration.RepertoriumConfiguration2.Repertorium.Zestawienia.KrotkaTrescUG)
            {
                this.strings[4] = new FENLETEC.Classes.StringContentData(operation.Data.Tresc, FENLETEC.Classes.GraphicObjects.TopLeft);
            }
            else
            {
                this.strings[4] = new FENLETEC.Classes.StringContentData(operation.Data.Tytul, FENLETEC.Classes.GraphicObjects.TopLeft);
            }           
            // The fee text comes from the operation's Prices.OplataSkarbowa call.
            this.strings[5] = new FENLETEC.Classes.StringContentData(operation.Prices.OplataSkarbowa(),FENLETEC.Classes.GraphicObjects.TopRight);
            this.strings[6] = new FENLETEC.Classes.StringContentData(operation.Data.Uwagi, FENLETEC.Classes.GraphicObjects.TopLeft);
        }
    }

    public sealed class UGBalance : FENLETEC.Classes.StringContent
    {
        public UGBalance(string skarbowa)
        {
            try
            {
                // A non-zero sum is formatted with "F", fixed-point with the culture's default
                // decimal digits; a sum of 1234.5 prints as 1234.50 where that default is two
                // digits. A zero sum, or a conversion that throws, leaves the cell blank.
                double skarbowaDouble = FENLETEC.Classes.Convertions.DoubleMToR(skarbowa);

                if (skarbowaDouble != 0.0)
                {
                    skarbowa = skarbowaDouble.ToString("F");
                }
                else
                {
                    skarbowa = "";
                }
            }
            catch { skarbowa = ""; }
            
            // The first four cells use the bool constructor. "Razem" sits in slot 4,
            // right-aligned, so it ends just left of the total in slot 5.
            this.strings[0] = new FENLETEC.Classes.StringContentData(true);
            this.strings[1] = new FENLETEC.Classes.StringContentData(true);
            this.strings[2] = new FENLETEC.Classes.StringContentData(true);
            this.strings[3] = new FENLETEC.Classes.StringContentData(true);
            this.strings[4] = new FENLETEC.Classes.StringContentData("Razem", FENLETEC.Classes.GraphicObjects.TopRight, false);
            this.strings[5] = new FENLETEC.Classes.StringContentData(skarbowa, FENLETEC.Classes.GraphicObjects.TopRight);
            this.strings[6] = new FENLETEC.Classes.StringContentData();
        }
    }
    
}
