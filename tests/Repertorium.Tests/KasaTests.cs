/*
 * Checks the cash book window against vouchers inserted straight into the database. One receipt
 * and one payout are written under a fixed id, and the test opens the window itself. A new receipt
 * is started and cancelled, the last rows of both lists are read, and the payout is printed. A
 * finally block deletes the rows even when the UI run fails.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using FENLETEC.DB;
using FENLETEC.Repertorium;
using FENLETEC.Repertorium.KasaForms;
using Xunit;

namespace Repertorium.Tests
{
    public class KasaTests
    {
        /// <summary>
        /// Serves as the key of the client archive row and of both vouchers, and as the client of
        /// each, so one value finds and removes all three rows.
        /// </summary>
        private const long Id = 1000000950;

        /// <summary>
        /// Nothing in the program opens the old cash book: the test opens it itself.
        /// </summary>
        [Fact]
        public void CashBookListsItsVouchersAndPrintsAPayoutTwiceOnAPage()
        {
            FENLETEC.Classes.Configuration.RepertoriumConfiguration.Load();
            BD.Polacz();
            string[] byly = Wydruki.Teraz();
            string[] kp = null, kw = null;
            bool kpNaStart = false;
            try
            {
                BD.SExNonQuery("INSERT INTO klient_archiwum (id_klienta, imie, nazwisko) VALUES (@p0, 'Jan', 'Kasowy')", Id);
                BD.SExNonQuery("INSERT INTO kp (id_kp, data, numer_dokumentu, id_raportu, id_klienta) VALUES (@p0, '2013-03-04', 76, 5, @p0)", Id);
                BD.SExNonQuery("INSERT INTO kw (id_kw, data, numer_dokumentu, id_klienta, tytul_wyplaty, wartosc) VALUES (@p0, '2013-03-04', 77, @p0, 'Zwrot zaliczki', 150)", Id);
                Ui.Run(() =>
                {
                    RepertoriumForm okno = Program.UtworzOkno();
                    okno.Show();
                    KasaForm kasa = new KasaForm();
                    kasa.Show();
                    // Read before any action, so it shows the list is already filled from the
                    // database when the window opens; column 4 holds the id.
                    kpNaStart = Ui.Znajdz<ListView>(kasa, "KPListView").Items.Cast<ListViewItem>().Any(w => w.SubItems[4].Text == Id.ToString());
                    // Cancels the new-receipt form, so the list must still end with the inserted
                    // receipt.
                    Ui.Gdy<NowyKPForm>(f => Ui.Znajdz<Button>(f, "anulujButton").PerformClick());
                    Ui.Znajdz<Button>(kasa, "nowyKPButton").PerformClick();
                    kp = Ui.Znajdz<ListView>(kasa, "KPListView").Items.Cast<ListViewItem>().Last().SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text).ToArray();
                    ListViewItem wiersz = Ui.Znajdz<ListView>(kasa, "KWListView").Items.Cast<ListViewItem>().Last();
                    kw = wiersz.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text).ToArray();
                    wiersz.Selected = true;
                    Ui.Dialog();
                    Ui.Znajdz<Button>(kasa, "drukujKW").PerformClick();
                    kasa.Close();
                    okno.Close();
                });
            }
            finally
            {
                foreach (string tabela in new[] { "klient_archiwum WHERE id_klienta", "kp WHERE id_kp", "kw WHERE id_kw" })
                    BD.SExNonQuery("DELETE FROM " + tabela + "=@p0", Id);
            }
            Assert.True(kpNaStart);
            // Columns from index 2 on: surname, report id 5 and the id.
            Assert.Equal(new[] { "Kasowy", "5", Id.ToString() }, kp.Skip(2));
            Assert.Equal(new[] { "Kasowy", "Zwrot zaliczki", "150" }, kw.Skip(2));
            // The voucher prints as a picture (DokumentRastrowy): one page with both copies.
            Assert.NotNull(Wydruki.Nowy(byly, pdf => Wydruki.Strony(pdf) == 1));
        }
    }
}
