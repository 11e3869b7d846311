/*
 * Builds the OS register report. OSBalanceSheet sums oplata_sadowa for one month, wraps the result
 * in an OSBalance total row and adds it to a Contents collection, then attaches an OSHeader and
 * the page layout. OSHeader defines eight printed columns, and OSContents and OSBalance each fill
 * eight string slots in the same order, so a slot index lines up with the header column at that
 * position. Each constructor must assign contents before calling AddBalance, because AddBalance
 * adds to it. SetPageSettings is the print-time hook that syncs orientation and margins with a
 * PrintDocument.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using FENLETEC.Classes;
using FENLETEC.Classes.DataBase;
using FENLETEC.DB;
using System.Data;
using System.Drawing.Printing;

namespace FENLETEC.Repertorium.BalanceSheet
{
    public sealed class OSBalanceSheet : FENLETEC.Classes.BalanceSheet
    {
        /// <summary>
        /// Passing idUslugodawcy 0, idKlienta 0 and forall true to AddBalance removes both the
        /// provider filter and the client filter. The title comes from the parameterless
        /// Uslugodawca.Create.
        /// </summary>
        public OSBalanceSheet(DateTime month)
        {
            this.TwoPage = false;
            this.contents = new Contents();
            AddBalance(month, 0, 0, true);
            Initialize();
            InitializePageSettings();
            InitializePageSettingsEx();
        }
        /// <summary>
        /// The total row is added to the caller's contents, which may already hold OSContents
        /// detail rows. The same idUslugodawcy, idKlienta and bforall values drive both the query
        /// filters and the page title.
        /// </summary>
        public OSBalanceSheet(DateTime month, Contents contents, long idUslugodawcy, long idKlienta, bool bforall)
        {
            this.TwoPage = false;
            this.contents = contents;
            AddBalance(month, idUslugodawcy, idKlienta, bforall);
            Initialize();
            InitializePageSettings();
            InitializePageSettingsEx(idUslugodawcy, bforall, idKlienta);
        }
        private void Initialize()
        {
            this.header = new OSHeader();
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
        /// Failures while loading the provider or the client propagate to the constructor, whereas
        /// AddBalance only displays its errors.
        /// </summary>
        private void InitializePageSettingsEx(long idUslugodawcy, bool forall, long idKlienta)
        {
            try
            {
                string uslugodawca;
                FENLETEC.Classes.DataBase.Uslugodawca u = FENLETEC.Classes.DataBase.Uslugodawca.Create(idUslugodawcy);
                uslugodawca = u.Nazwa;
                // With forall false, the title is narrowed to one person by appending Imie and
                // Nazwisko after Nazwa.
                if (!forall)
                {
                    uslugodawca += " " + u.Imie + " " + u.Nazwisko;
                }
                // A positive idKlienta adds a client block with the address and NumerKonta on
                // extra lines separated by \r\n. In this branch the first PageSettingsEx argument
                // is 50 instead of 20.
                if (idKlienta > 0)
                {
                    Klient k = Klient.Create(idKlienta);
                    uslugodawca += " - Rejestr opłat sądowych dla: \r\n" + k.Nazwa + "\r\n ul. " + k.Ulica + " " + k.NumerDomu;
                    if (k.NumerLokalu.Length > 0)
                        uslugodawca += " l. " + k.NumerLokalu + " " + k.KodPocztowy + " " + k.Miejscowosc;
                    uslugodawca += "\r\n Nr konta bankowego: " + k.NumerKonta;
                    this.pageex = new PageSettingsEx(50, 20, 20, 70, uslugodawca, "str. #");
                }
                else
                {
                    uslugodawca += " - Rejestr opłat sądowych";
                    this.pageex = new PageSettingsEx(20, 20, 20, 70, uslugodawca, "str. #");
                }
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
                this.pageex = new PageSettingsEx(20, 20, 20, 70, u.Nazwa + " - Rejestr opłat sądowych", "str. #");
            }
            catch (Exception x)
            {
                throw x;
            }
        }

        /// <summary>
        /// Builds one aggregate query over Czynnosc joined to Oplata, limited to DZISIEJSZY or
        /// ARCHIWUM status and to rows flagged do_zestawienia_os='Y'. Values are concatenated as
        /// quoted text: for example, idUslugodawcy 7 and a March month give "AND id_uslugodawcy='7'
        /// " and "MONTH(data)='3'".
        /// </summary>
        private void AddBalance(DateTime month, long idUslugodawcy, long idKlienta, bool bForAll)
        {
            try
            {
                string query = "SELECT SUM(oplata_sadowa) AS oplatas FROM Czynnosc INNER JOIN Oplata ON Czynnosc.id_czynnosci=Oplata.id_czynnosci WHERE (Czynnosc.status='DZISIEJSZY' OR Czynnosc.status='ARCHIWUM') ";
                // Each optional filter ends with a space, so the next AND clause stays separated
                // whichever filters are present.
                if(!bForAll)
                    query+="AND id_uslugodawcy='" + idUslugodawcy.ToString() + "' ";
                if (idKlienta > 0)
                    query += "AND id_klienta_do_os='" + idKlienta.ToString() + "' ";
                query+="AND MONTH(data)='" + month.Month.ToString() +  "' AND YEAR(data)='" + month.Year.ToString() + "' AND do_zestawienia_os='Y'";

                DataTable dt = BD.SExQueryDT(query);
                // A SUM with no GROUP BY yields a single row, so this loop normally adds exactly
                // one OSBalance.
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    this.contents.Add(new OSBalance(dt.Rows[i]["oplatas"].ToString()));
                }
            }
            catch (Exception x)
            {
                // The error is shown in a message box and swallowed, so construction continues and
                // the sheet simply has no total row.
                System.Windows.Forms.MessageBox.Show(x.ToString());
            }
        }

        /// <summary>
        /// Pushes this sheet's landscape setting into the document's defaults, then copies the
        /// document's margins back into page. This replaces the margins set in
        /// InitializePageSettings.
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
    /// Indexes 0 to 7 each carry an integer one above the index. Slot 6 is the oplata column that
    /// OSBalance fills.
    /// </summary>
    public sealed class OSHeader : FENLETEC.Classes.Header
    {
        public OSHeader() 
		{
			this[0] = new SingleHeaderColumn(new HeaderColumnData(new Size(0,0), new Size(90, 120), new Size(50, 120), "Lp.", 1, false, true));
            this[1] = new SingleHeaderColumn(new HeaderColumnData(new Size(0, 0), new Size(120, 120), new Size(75, 120), "Numer\nrepertorium", 2, false, true));
            this[2] = new SingleHeaderColumn(new HeaderColumnData(new Size(0, 0), new Size(120, 120), new Size(70, 120), "Data\nczynności", 3, false, true));
			this[3] = new SingleHeaderColumn(new HeaderColumnData(new Size(0,0), new Size(290, 120), new Size(250, 120), "Imiona i nazwiska oraz miejsce\nzamieszkania stron,\nnazwa i siedziba osób prawnych lub\ninnych podmiotów biorących udział w akcie\nNumer identyfikacji podatkowej (NIP)", 4, false, true));
            // TytulWZestawieniach equal to "1" selects the Tytuł label, and any other value
            // selects Treść. The row text is chosen separately, by KrotkaTrescOS in OSContents.
            if (FENLETEC.Classes.Configuration.RepertoriumConfiguration.TytulWZestawieniach.CompareTo("1") == 0)
                this[4] = new SingleHeaderColumn(new HeaderColumnData(new Size(0, 0), new Size(450, 120), new Size(340, 120), "Tytuł czynności", 5, false, true));
            else
                this[4] = new SingleHeaderColumn(new HeaderColumnData(new Size(0, 0), new Size(450, 120), new Size(340, 120), "Treść czynności", 5, false, true));
            this[5] = new SingleHeaderColumn(new HeaderColumnData(new Size(0, 0), new Size(110, 120), new Size(75, 120), "Wartość\nprzedmiotu", 6, false, true));
            this[6] = new SingleHeaderColumn(new HeaderColumnData(new Size(0, 0), new Size(110, 120), new Size(75, 120), "Opłata\nsądowa", 7, false, true));
            this[7] = new SingleHeaderColumn(new HeaderColumnData(new Size(0, 0), new Size(80, 120), new Size(50, 120), "Uwagi", 8, false, true));
		}
    }
    public sealed class OSContents : FENLETEC.Classes.StringContent
    {
        public OSContents()
        {
            this.strings[0] = new StringContentData("");
            this.strings[1] = new StringContentData("");
            this.strings[2] = new StringContentData("");
            this.strings[3] = new StringContentData("");
            this.strings[4] = new StringContentData("");
            this.strings[5] = new StringContentData("");
            this.strings[6] = new StringContentData("");
            this.strings[7] = new StringContentData("");
        }
        public OSContents(string lp, string numer, string data, string strony, string tresc, string wartosc, string oplataSadowa, string uwagi)
		{
			this.strings[0] = new StringContentData(lp);
			this.strings[1] = new StringContentData(numer);
			this.strings[2] = new StringContentData(data);
			this.strings[3] = new StringContentData(strony);
            this.strings[4] = new StringContentData(tresc);
            this.strings[5] = new StringContentData(wartosc);
            this.strings[6] = new StringContentData(oplataSadowa);
            this.strings[7] = new StringContentData(uwagi);
		}
        /// <summary>
        /// Fills one detail row from an operation. The number and date are centred, the date
        /// formatted as dd-MM-yyyy, and the amounts are right-aligned.
        /// </summary>
        public OSContents(string lp, RepertoriumOperationData operation)
        {
            this.strings[0] = new StringContentData(lp, GraphicObjects.TopCenter);
            this.strings[1] = new StringContentData(operation.Data.NumerRepertorium, GraphicObjects.TopCenter);
            this.strings[2] = new StringContentData(operation.Data.DataCzynnosci.ToString("dd-MM-yyyy"), GraphicObjects.TopCenter);
            this.strings[3] = new StringContentData(operation.Data.Strony, GraphicObjects.TopLeft);
            if (FENLETEC.Classes.Configuration.RepertoriumConfiguration2.Repertorium.Zestawienia.KrotkaTrescOS)
                this.strings[4] = new StringContentData(operation.Data.Tresc, GraphicObjects.TopLeft);
            else
                this.strings[4] = new StringContentData(operation.Data.Tytul, GraphicObjects.TopLeft);
            this.strings[5] = new StringContentData(operation.Prices.WartoscPrzedmiotu(), GraphicObjects.TopRight);
            this.strings[6] = new StringContentData(operation.Prices.OplataSadowa(), GraphicObjects.TopRight);
            this.strings[7] = new StringContentData(operation.Data.Uwagi, GraphicObjects.TopLeft);
        }
    }
    public sealed class OSBalance : FENLETEC.Classes.StringContent
    {
        public OSBalance(string oplatas)
        {
            try
            {
                // "F" without a precision uses the culture's default number of decimal digits. Any
                // exception during conversion or formatting makes the total read "0.00".
                oplatas = Convertions.DoubleMToR(oplatas).ToString("F");
            }
            catch
            {
                oplatas = "0.00";
            }
		    // Slots 0 to 3 use the boolean form of StringContentData, and "Razem" sits
		    // right-aligned in slot 4. The amount goes in slot 6, under the oplata column, while
		    // slots 5 and 7 stay empty.
		    strings[0] = new StringContentData(true);
		    strings[1] = new StringContentData(true);
		    strings[2] = new StringContentData(true);
		    strings[3] = new StringContentData(true);
		    strings[4] = new StringContentData("Razem", GraphicObjects.TopRight, false);
		    strings[5] = new StringContentData();
		    strings[6] = new StringContentData(oplatas, GraphicObjects.TopRight);
		    strings[7] = new StringContentData();
	    }
    }
}
