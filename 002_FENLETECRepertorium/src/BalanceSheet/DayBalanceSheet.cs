/*
 * Builds a single-page daily balance sheet. Both constructors first set the contents collection,
 * because AddBalance writes into it. AddBalance then adds one row of fee totals, summed in the
 * database for the given day and optionally narrowed to one notary, deputy or referent. After that
 * the day column header is attached, landscape margins are set, and an extended page setup is
 * built whose title names the invoice notary and any chosen people. SetPageSettings later takes
 * the printer's margins and replaces the ones set here.
 */
namespace FENLETEC.Repertorium.BalanceSheet
{
    using FENLETEC.Classes;
    using FENLETEC.Classes.DataBase;
    using FENLETEC.DB;
    using System;
    using System.Data;
    using System.Drawing.Printing;
    using System.Windows.Forms;
    using DayBalance = DayMonthYearBalance;

    public sealed class DayBalanceSheet : FENLETEC.Classes.BalanceSheet
    {
        public DayBalanceSheet(DateTime date)
        {
            base.TwoPage = false;
            base.contents = new Contents();
            // Passing zero for all three ids adds no filter, so the totals cover every matching
            // act of that day.
            this.AddBalance(date, 0L, 0L, 0L);
            this.Initialize();
            this.InitializePageSettings();
            this.InitializePageSettingsEx(date, 0L, 0L, 0L);
        }

        public DayBalanceSheet(DateTime date, Contents contents, long idNotariusza, long idZastepcy, long idReferenta)
        {
            base.TwoPage = false;
            base.contents = contents;
            this.AddBalance(date, idNotariusza, idZastepcy, idReferenta);
            this.Initialize();
            this.InitializePageSettings();
            this.InitializePageSettingsEx(date, idNotariusza, idZastepcy, idReferenta);
        }

        private void AddBalance(DateTime date, long idNotariusza, long idZastepcy, long idReferenta)
        {
            // The query only counts acts with status DZISIEJSZY or ARCHIWUM on the given date. Fee
            // rows are summed across every joined Oplata row.
            string query = "SELECT SUM(podatek_od_spadkow_i_darowizn) AS spadek, SUM(podatek_od_czynnosci_cywilnoprawnych) AS cywilny, SUM(oplata_skarbowa) AS skarbowa, SUM(oplata_sadowa) AS sadowa, SUM(oplata_za_druk_ksiegi_wieczystej) AS ksiegi, SUM(wynagrodzenie_notariusza) AS wynagrodzenie, SUM(podatek_vat) AS podatek FROM Czynnosc INNER JOIN Oplata ON Czynnosc.id_czynnosci=Oplata.id_czynnosci WHERE (Czynnosc.status='DZISIEJSZY' OR Czynnosc.status='ARCHIWUM') AND Czynnosc.data='" + Convertions.DateRToM(date) + "' ";
            // Only a positive id adds an AND clause. For example, idNotariusza 5 with the others 0
            // appends just "AND Czynnosc.id_uslugodawcy = 5 ".
            if (idNotariusza > 0L)
            {
                query = query + "AND Czynnosc.id_uslugodawcy = " + idNotariusza.ToString() + " ";
            }
            if (idZastepcy > 0L)
            {
                query = query + "AND Czynnosc.id_zast_not = " + idZastepcy.ToString() + " ";
            }
            if (idReferenta > 0L)
            {
                query = query + "AND Czynnosc.id_ref_czy = " + idReferenta.ToString() + " ";
            }
            try
            {
                DataTable table = BD.SExQueryDT(query);
                // An aggregate query without GROUP BY yields one row even when no act matches. In
                // that case each sum is DBNull, and ToString turns it into an empty string.
                if (table.Rows.Count > 0)
                {
                    // The five totals are passed in the order inheritance tax, civil-law tax,
                    // court fee, notary fee, VAT.
                    base.contents.Add(new DayBalance(table.Rows[0]["spadek"].ToString(), table.Rows[0]["cywilny"].ToString(), table.Rows[0]["sadowa"].ToString(), table.Rows[0]["wynagrodzenie"].ToString(), table.Rows[0]["podatek"].ToString()));
                }
            }
            catch (Exception exception)
            {
                // On error the message is shown and the sheet is left without a balance row.
                MessageBox.Show(exception.ToString());
            }
        }

        private void Initialize()
        {
            base.header = new DayHeader();
        }

        private void InitializePageSettings()
        {
            this.page = new PageSettings();
            this.page.Landscape = true;
            this.page.Margins.Bottom = 0;
            this.page.Margins.Top = 50;
            this.page.Margins.Left = 0x4b;
            this.page.Margins.Right = 110;
        }

        private void InitializePageSettingsEx(DateTime date, long idNotariusza, long idZastepcy, long idReferenta)
        {
            try
            {
                string name = "";
                // The title starts with the invoice notary's name, but only when that provider
                // exists and has a positive id.
                Uslugodawca mainNotariusz = Uslugodawca.Create(FENLETEC.Classes.Configuration.RepertoriumConfiguration2.Repertorium.Faktura.IdUslugodawcy);
                if ((mainNotariusz != null) && (mainNotariusz.IdUslugodawcy > 0L))
                {
                    name = name + mainNotariusz.Nazwa;
                }
                // A chosen notary who is also the invoice notary is not added again, which keeps
                // the name from appearing twice in the title.
                if (idNotariusza != 0L)
                {
                    Uslugodawca notariusz = Uslugodawca.Create(idNotariusza);
                    // With no invoice notary set, the chosen notary is always named.
                    if ((mainNotariusz == null) || (idNotariusza != mainNotariusz.IdUslugodawcy))
                    {
                        name = name + " (Notariusz: " + notariusz.NazwaId + ")";
                    }
                }
                if (idZastepcy > 0L)
                {
                    Uslugodawca zastepca = Uslugodawca.Create(idZastepcy);
                    name = name + " (Zastępca: " + zastepca.NazwaId + ")";
                }
                if (idReferenta > 0L)
                {
                    Uslugodawca referent = Uslugodawca.Create(idReferenta);
                    name = name + " (Referent: " + referent.NazwaId + ")";
                }
                // The title reads "<names> - Bilans za dzień dd-MM-yyyy". "#" in the footer text
                // is the page-number slot passed to PageSettingsEx.
                this.pageex = new PageSettingsEx(20, 20, 20, 0x46, name + " - Bilans za dzień " + date.ToString("dd-MM-yyyy"), "str. #");
            }
            catch (Exception exception)
            {
                throw exception;
            }
        }

        /// <summary>
        /// Orientation flows from this sheet to the print document, while margins flow the other
        /// way. The printer's default margins therefore replace the ones from
        /// InitializePageSettings.
        /// </summary>
        public override void SetPageSettings(PrintDocument print)
        {
            print.DefaultPageSettings.Landscape = this.page.Landscape;
            this.page.Margins.Bottom = print.DefaultPageSettings.Margins.Bottom;
            this.page.Margins.Top = print.DefaultPageSettings.Margins.Top;
            this.page.Margins.Left = print.DefaultPageSettings.Margins.Left;
            this.page.Margins.Right = print.DefaultPageSettings.Margins.Right;
        }
    }
}
