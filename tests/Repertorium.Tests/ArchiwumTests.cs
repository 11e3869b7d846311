/*
 * Drives the repertory window's archive tab against three deeds with fees: two dated 6 May 2002
 * and one four days earlier. It loads that day, reads the grid's numbers and the balance label,
 * edits the parties of one row and saves. In the print form it opens a preview, then prints the
 * whole day, the number range 502/2002 to 502/2002, and the day again on one A3 sheet. The work on
 * the form runs inside the lambda given to Ui.Run and only fills the captured locals. The
 * assertions come after that lambda and check the grid, the balance, the saved parties in the
 * table, and the text of the prints that appeared after the snapshot taken before printing.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using FENLETEC.Controls.ToolStripData;
using FENLETEC.DB;
using FENLETEC.Repertorium;
using Xunit;

namespace Repertorium.Tests
{
    public class ArchiwumTests
    {
        private const long Pierwszy = 1000000100;
        private static readonly DateTime Dzien = new DateTime(2002, 5, 6);

        [Fact]
        public void DayOfTheArchiveIsShownEditedAndSavedAndPrintedByDayAndNumbers()
        {
            using (new Rejestr())
            {
                // Two deeds share the day under test, while 499/2002 is dated Dzien.AddDays(-4),
                // which is 2 May 2002. That deed must stay out of the day's grid but still count
                // in the month's balance. Each deed's id is reused as its rodzina_oplat.
                BD.SExNonQuery("INSERT INTO czynnosc (id_czynnosci, numer_repertorium, data, status, numer_aktu, tytul, strony, tresc, rodzina_oplat) VALUES " +
                    "(@p0, '501/2002', @p2, 'ARCHIWUM', 12, 'Umowa', 'Jan Kowalski', 'Umowa sprzedaży lokalu', @p0), " +
                    "(@p1, '502/2002', @p2, 'ARCHIWUM', 0, 'Poświadczenie', 'Ewa Nowak', 'Poświadczenie podpisu', @p1), " +
                    "(@p3, '499/2002', @p4, 'ARCHIWUM', 0, 'Umowa', 'Adam Wcześniejszy', 'Umowa', @p3)", Pierwszy, Pierwszy + 1, Dzien, Pierwszy + 2, Dzien.AddDays(-4));
                // The fees follow id order, so PCC is 6000, 0 and 1000: the day's PCC is 6000 + 0
                // = 6000, and the month up to 6 May is 6000 + 1000 = 7000.
                BD.SExNonQuery("INSERT INTO oplata (id_czynnosci, wartosc_przedmiotu, podatek_od_czynnosci_cywilnoprawnych, wynagrodzenie_notariusza, podatek_vat) VALUES " +
                    "(@p0, 300000, 6000, 1910, 439.30), (@p1, 0, 0, 25, 5.75), (@p2, 50000, 1000, 0, 0)", Pierwszy, Pierwszy + 1, Pierwszy + 2);
                // Taken before anything prints, so the Except at the end leaves only the prints
                // this test made.
                string[] byly = Wydruki.Teraz();
                string[] numery = null;
                string zapisano = null, bilans = null;
                bool podglad = false;
                Ui.Run(() =>
                {
                    RepertoriumForm okno;
                    TabControl zakladki = Ui.Znajdz<TabControl>(Ui.Widok(RepertoriumView.Czynnosci, out okno), "CzynnosciTabControl");
                    zakladki.SelectedTab = zakladki.TabPages["archiwumTabPage"];
                    Control panel = Ui.Znajdz<RepertoriumPanel>(zakladki, "RepertoriumPanel");
                    ((DataToolStripItem)Ui.Przycisk(panel, "archiwumToolStrip", "dataTSTextBox")).Data = Dzien;
                    ((ToolStripSplitButton)Ui.Przycisk(panel, "archiwumToolStrip", "odswiezTSSplitButton")).PerformButtonClick();
                    DataGridView dane = Ui.Znajdz<DataGridView>(panel, "dataPartSiatka");
                    numery = dane.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value.ToString()).ToArray();
                    bilans = Ui.Znajdz<Label>(panel, "bilansLabel").Text;
                    // Given the asserted order, row 1 is 502/2002; this new parties text is what
                    // its saved table row must hold afterwards.
                    dane.Rows[1].Cells[2].Value = "Ewa Nowak-Kowalska";
                    Ui.Komunikat(t => zapisano = t);
                    Ui.Przycisk(panel, "archiwumToolStrip", "OKTSButton").PerformClick();

                    Ui.Gdy<PrintForm>(f =>
                    {
                        f.Day = Dzien;
                        Ui.Dialog();
                        Ui.Gdy<PrintPreviewDialog>(p => { podglad = true; p.Close(); });
                        Ui.Znajdz<Button>(f, "podglad2BT").PerformClick();
                        Ui.Dialog();
                        Ui.Znajdz<Button>(f, "wydruk2BT").PerformClick();
                        Ui.Znajdz<RadioButton>(f, "numeryRB").Checked = true;
                        Ui.Znajdz<TextBox>(f, "numerOdTB").Text = "502/2002";
                        Ui.Znajdz<TextBox>(f, "numerDoTB").Text = "502/2002";
                        Ui.Dialog();
                        Ui.Znajdz<Button>(f, "wydruk2BT").PerformClick();
                        Ui.Znajdz<RadioButton>(f, "dzienRB").Checked = true;
                        // The one-sheet A3 option is a static setting, so it is switched back off
                        // right after this print to keep it from reaching later prints.
                        FENLETEC.Classes.Configuration.RepertoriumConfiguration2.Repertorium.DrukRepNa1SrtonieA3 = true;
                        Ui.Dialog();
                        Ui.Znajdz<Button>(f, "wydruk2BT").PerformClick();
                        FENLETEC.Classes.Configuration.RepertoriumConfiguration2.Repertorium.DrukRepNa1SrtonieA3 = false;
                        f.Close();
                    });
                    Ui.Przycisk(panel, "archiwumToolStrip", "drukujTSButton").PerformClick();
                    okno.Close();
                });
                Assert.Equal(new[] { "501/2002", "502/2002" }, numery);
                Assert.Contains("Bilans za dzień 2002-05-06:  SD " + 0.ToString("F2") + ",  PCC " + 6000.ToString("F2"), bilans);
                Assert.Equal("Zapisano zmiany", zapisano);
                Assert.Equal("Ewa Nowak-Kowalska", BD.SExQueryS("SELECT strony FROM czynnosc WHERE id_czynnosci=@p0", Pierwszy + 1));
                Assert.True(podglad);
                string dzien = Wydruki.Tekst(Wydruki.Nowy(byly, pdf => Wydruki.Tekst(pdf).Contains("501/2002")));
                // The print by number is told apart from both day prints by lacking 501/2002,
                // since the day prints hold 501/2002 as well as 502/2002.
                string numer = Wydruki.Tekst(Wydruki.Nowy(byly, pdf => Wydruki.Tekst(pdf).Contains("502/2002") && !Wydruki.Tekst(pdf).Contains("501/2002")));
                Assert.Contains("501/2002", dzien);
                Assert.Contains("Ewa Nowak-Kowalska", dzien);
                Assert.Contains(6000.ToString("F2"), dzien);
                Assert.Contains("Str.", dzien);
                Assert.Contains("502/2002", numer);
                Assert.DoesNotContain("501/2002", numer);
                Assert.Contains("Repertorium A/2002", numer);
                // On one sheet the deed's row holds its fees too, and the month's balance up to the
                // day counts the deed of 2 May.
                Assert.Contains(7000.ToString("F2"), Wydruki.Tekst(Wydruki.Nowy(byly, pdf => Regex.IsMatch(Wydruki.Tekst(pdf), "501/2002.*6000,00.*1910,00"))));
                // The preview came before the prints by day: had it printed, its pages would be here.
                Assert.Equal(2, Wydruki.Teraz().Except(byly).Count(pdf => Wydruki.Tekst(pdf).Contains("501/2002")));
            }
        }
    }
}
