/*
 * Sums the podatek_od_spadkow_i_darowizn column of Oplata rows joined to Czynnosc for one calendar
 * month and adds the total as an SDBalance row to a Contents collection. Each constructor follows
 * the same order: AddBalance fills the contents, then the SDHeader, page settings and the titled
 * PageSettingsEx are built. The short constructor starts a fresh collection with no provider or
 * client filter. The long one appends to the caller's collection and can filter by provider and
 * client. SetPageSettings pushes the orientation to the print document and pulls its margins back
 * into the stored page.
 */
using System;
using System.Windows.Forms;
using System.Data;

using DB = FENLETEC.DB.BD;

namespace FENLETEC.Repertorium.BalanceSheet
{    
    public sealed class SDBalanceSheet : FENLETEC.Classes.BalanceSheet
    {
        public SDBalanceSheet(DateTime month)
        {
            TwoPage = false;
            contents = new FENLETEC.Classes.Contents();
            // Ids of 0 with bForAll true mean AddBalance adds neither a provider nor a client
            // condition.
            AddBalance(month, 0, 0, true);
            Initialize();
            InitializePageSettings();
            InitializePageSettingsEx();
        }

        public SDBalanceSheet(DateTime month, FENLETEC.Classes.Contents contents, long idUslugodawcy, long idKlienta, bool bforall)
        {
            TwoPage = false;
            // This must be assigned before AddBalance, which appends its total row to
            // this.contents.
            this.contents = contents;
            AddBalance(month, idUslugodawcy, idKlienta, bforall);
            Initialize();
            InitializePageSettings();
            InitializePageSettingsEx(idUslugodawcy, bforall, idKlienta);
        }

        private void Initialize()
        {
            header = new SDHeader();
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

        private void InitializePageSettingsEx(long idUslugodawcy, bool forall, long idKlienta)
        {
            try
            {
                string title;

                FENLETEC.Classes.DataBase.Uslugodawca uslugodawca = FENLETEC.Classes.DataBase.Uslugodawca.Create(idUslugodawcy);
                title = uslugodawca.Nazwa;
                // For a single provider the title also carries the first and last name after
                // Nazwa.
                if (!forall)
                {
                    title += " " + uslugodawca.Imie + " " + uslugodawca.Nazwisko;
                }

                // The client name is added only for a positive id, matching the client filter used
                // in AddBalance.
                if (idKlienta > 0)
                {
                    FENLETEC.Classes.DataBase.Klient klient = FENLETEC.Classes.DataBase.Klient.Create(idKlienta);
                    title += " - Rejestr podatku od spadków i darowizn dla: " + klient.Nazwa;
                }
                else
                {
                    title += " - Rejestr podatku od spadków i darowizn";
                }

                this.pageex = new FENLETEC.Classes.PageSettingsEx(20, 20, 20, 70, title, "str. #");
            }
            catch (Exception ex) { throw ex; }
        }

        private void InitializePageSettingsEx()
        {
            try
            {
                // Uses the parameterless Create, as the short constructor has no provider id.
                FENLETEC.Classes.DataBase.Uslugodawca uslugodawca = FENLETEC.Classes.DataBase.Uslugodawca.Create();
                this.pageex = new FENLETEC.Classes.PageSettingsEx(20, 20, 20, 70, uslugodawca.Nazwa+" - Rejestr podatku od spadków i darowizn", "str. #");
            }
            catch (Exception ex) { throw ex; }
        }

        private void AddBalance(DateTime month, long idUslugodawcy, long idKlienta, bool bForAll)
        {
            try
            {
                // Rows with either status are counted; any other status is left out of the sum.
                string query = "SELECT SUM(podatek_od_spadkow_i_darowizn) AS spadek FROM Czynnosc INNER JOIN Oplata ON Czynnosc.id_czynnosci=Oplata.id_czynnosci WHERE (Czynnosc.status='DZISIEJSZY' OR Czynnosc.status='ARCHIWUM') ";

                if (!bForAll)
                {
                    query += "AND id_uslugodawcy='" + idUslugodawcy + "' ";
                }

                if (idKlienta > 0)
                { 
                    query += "AND id_klienta_do_sd='" + idKlienta + "' ";
                }

                // For a month of March this appends MONTH(data)='3', with the year compared the
                // same way, so only that month of that year is summed.
                query +=  
                        "AND MONTH(data)='" + month.Month + "' " +
                        "AND YEAR(data)='" + month.Year + "' " +
                        "AND do_zestawienia_sd='Y'";

                DataTable dane;

                dane = DB.SExQueryDT(query);

                // SUM yields one row even when nothing matches; its value is then DBNull, whose
                // ToString is an empty string passed to SDBalance.
                if (dane.Rows.Count > 0)
                {
                    this.contents.Add(new SDBalance(dane.Rows[0]["spadek"].ToString()));
                }
            }
            catch (Exception ex)
            {
                // Failures are shown and swallowed, so construction still completes with no total
                // row added.
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Orientation flows from page to the printer, while margins flow the other way, from the
        /// printer defaults into page.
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
}
