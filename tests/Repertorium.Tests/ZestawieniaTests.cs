/*
 * Prints each monthly or half-yearly tax and court report from the Zestawienia view against one
 * fixed data set, then checks the text of the resulting PDF. Drukuj opens a Dane scope, selects
 * the tab, lets the test set its filters, and presses print and then preview. Afterwards it picks
 * the newly printed PDF by a marker string. The last test checks the message shown when no tax
 * office is chosen.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using FENLETEC.Classes.BasicData;
using FENLETEC.Classes.Configuration;
using FENLETEC.DB;
using FENLETEC.Repertorium;
using Xunit;

namespace Repertorium.Tests
{
    public class ZestawieniaTests
    {
        /// <summary>
        /// Dispose deletes deeds Id..Id+99 and clients Notariusz..Notariusz+2, so the extra deeds
        /// added by the PCC test at Id+20..Id+59 are removed as well.
        /// </summary>
        private const long Id = 1000011001, Notariusz = 900101;
        /// <summary>
        /// Any day of March 1998 selects that month; the half-year test also relies on this date.
        /// </summary>
        private static readonly DateTime Marzec = new DateTime(1998, 3, 15);

        /// <summary>
        /// A month of deeds with SD, PCC and court fees (and one SD deed of the next month), the
        /// office's notary, a tax office, a commune and a court.
        /// </summary>
        private sealed class Dane : IDisposable
        {
            public Dane()
            {
                RepertoriumConfiguration.Load();
                // Clears rows left by an earlier run, so the fixed-id inserts cannot collide; it
                // also calls BD.Polacz, which the inserts below need.
                Dispose();
                BD.SExNonQuery("INSERT INTO uslugodawca (id_uslugodawcy, imie, nazwisko) VALUES (@p0, 'Jan', 'Zestawowy')", Notariusz);
                // The tax office, commune and court reuse ids Notariusz, +1 and +2; oplata points
                // SD and PCC at +1 and court fees at +2.
                BD.SExNonQuery("INSERT INTO klient (id_klienta, nazwa, rodzaj) VALUES (@p0, 'Urząd Skarbowy Zestawowo', 4), (@p1, 'Gmina Zestawowo', 5), (@p2, 'Sąd Rejonowy Zestawowo', 3)",
                    Notariusz, Notariusz + 1, Notariusz + 2);
                BD.SExNonQuery("INSERT INTO czynnosc (id_czynnosci, numer_repertorium, data, status, tytul, strony, tresc, id_uslugodawcy) VALUES " +
                    "(@p0, '11/1998', '1998-03-05', 'ARCHIWUM', 'Umowa darowizny', 'Jan Kowalski', 'Darowizna lokalu', @p4), " +
                    "(@p1, '12/1998', '1998-03-12', 'ARCHIWUM', 'Umowa sprzedaży', 'Ewa Nowak', 'Sprzedaż działki', @p4), " +
                    "(@p2, '13/1998', '1998-03-20', 'ARCHIWUM', 'Umowa darowizny', 'Adam Lis', 'Darowizna domu', @p4), " +
                    "(@p3, '14/1998', '1998-04-02', 'ARCHIWUM', 'Umowa darowizny', 'Olga Kwiat', 'Darowizna działki', @p4)", Id, Id + 1, Id + 2, Id + 3, Notariusz);
                // March totals of the flagged rows: SD 5000 + 1234.50 = 6234.50 for deeds 11 and
                // 13, with 14 flagged but in April. PCC 6000 + 1000 = 7000 for deeds 12 and 13.
                // Court fees 200 + 300 = 500 for deeds 11 and 12.
                BD.SExNonQuery("INSERT INTO oplata (id_czynnosci, wartosc_przedmiotu, podatek_od_spadkow_i_darowizn, grupa_podatkowa, id_klienta_do_sd, do_zestawienia_sd, " +
                    "podatek_od_czynnosci_cywilnoprawnych, stawka_podatku, id_klienta_do_pcc, do_zestawienia_pcc, oplata_sadowa, id_klienta_do_os, do_zestawienia_os) VALUES " +
                    "(@p0, 200000, 5000, 'I', @p4, 'Y', 0, 0, 0, 'N', 200, @p5, 'Y'), (@p1, 300000, 0, '0', 0, 'N', 6000, 2, @p4, 'Y', 300, @p5, 'Y'), " +
                    "(@p2, 100000, 1234.50, 'II', @p4, 'Y', 1000, 1, @p4, 'Y', 0, 0, 'N'), (@p3, 50000, 999, 'I', @p4, 'Y', 0, 0, 0, 'N', 0, 0, 'N')",
                    Id, Id + 1, Id + 2, Id + 3, Notariusz + 1, Notariusz + 2);
                // The April deed gets no kind link, so only the sale and the two March gifts count
                // in the half-year; the MsNot24 test expects counts of 1 and 2.
                BD.SExNonQuery("INSERT INTO powiazanie_czynnosc_rodzaj (id_czynnosci, id_rodzaju, czy_nadrzedny) VALUES (@p0, 2, 1), (@p1, 1, 1), (@p2, 2, 1)", Id, Id + 1, Id + 2);
            }

            public void Dispose()
            {
                BD.Polacz();
                foreach (string tabela in new[] { "oplata", "powiazanie_czynnosc_rodzaj", "czynnosc" })
                    BD.SExNonQuery("DELETE FROM " + tabela + " WHERE id_czynnosci BETWEEN @p0 AND @p1", Id, Id + 99);
                BD.SExNonQuery("DELETE FROM klient WHERE id_klienta BETWEEN @p0 AND @p1", Notariusz, Notariusz + 2);
                BD.SExNonQuery("DELETE FROM uslugodawca WHERE id_uslugodawcy=@p0", Notariusz);
            }
        }

        private static void WybierzNotariusza(Control panel, string lista)
        {
            // Selects the seeded notary in the named combo by comparing the item's id.
            Ui.Wybierz(panel, lista, u => ((UslugodawcaDaneLite)u).IdUslugodawcy == Notariusz);
        }

        /// <summary>
        /// From the main window: the report's tab, its choices, then print and preview; gives the
        /// printed text (the PDF that holds znak), and hands the PDF to pdf where one is given.
        /// </summary>
        private static string Drukuj(string zakladka, Action<Control> ustaw, string przyciski, string znak, Action<string> pdf = null)
        {
            // List of printouts before the run, so Wydruki.Nowy can tell which PDF this call
            // produced.
            string[] byly = Wydruki.Teraz();
            bool podglad = false;
            using (new Dane())
            {
                Ui.Run(() =>
                {
                    RepertoriumForm okno;
                    Control panel = Ui.Widok(RepertoriumView.Zestawienia, out okno);
                    TabControl zakladki = Ui.Znajdz<TabControl>(panel, "ZestawieniaListaTab");
                    zakladki.SelectedTab = zakladki.TabPages[zakladka];
                    ustaw(panel);
                    Ui.Dialog();
                    Ui.Znajdz<Button>(panel, przyciski + "WydrukBT").PerformClick();
                    Ui.Dialog();
                    // Registered before the preview click; the flag proves that a preview dialog
                    // actually opened.
                    Ui.Gdy<PrintPreviewDialog>(p => { podglad = true; p.Close(); });
                    Ui.Znajdz<Button>(panel, przyciski + "PodgladBT").PerformClick();
                    okno.Close();
                });
            }
            // Checked after the Dane scope has removed the seeded rows.
            Assert.True(podglad);
            // Among the new printouts, the report is the one whose text holds znak; with no match
            // the result is null and the next assert fails.
            string plik = Wydruki.Nowy(byly, p => Wydruki.Tekst(p).Contains(znak));
            Assert.NotNull(plik);
            pdf?.Invoke(plik);
            return Wydruki.Tekst(plik);
        }

        [Fact]
        public void SdRegisterOfTheMonthForTheCommuneIsPrintedAndPreviewed()
        {
            // 6234.5 is the SD tax of deeds 11 and 13; deed 14 is flagged for SD but falls in
            // April, so it is left out.
            string tekst = Drukuj("SD2", panel =>
            {
                WybierzNotariusza(panel, "sdNotariuszCB");
                Ui.Znajdz<DateTimePicker>(panel, "sdMiesiacDTP").Value = Marzec;
                Ui.Wybierz(panel, "sdGminaCB", g => g.ToString() == "Gmina Zestawowo");
                // The page number is typed into the control and must come out as Str. 7 on the
                // first page.
                Ui.Wpisz(Ui.Znajdz<NumericUpDown>(panel, "sdNrStrNUD"), "7");
            }, "sdZest", "Dla Gmina Zestawowo");
            Assert.Contains("11/1998", tekst);
            Assert.Contains("13/1998", tekst);
            Assert.DoesNotContain("14/1998", tekst);
            Assert.Contains(6234.5.ToString("F"), tekst);
            Assert.Contains("Str. 7", tekst);
        }
        [Fact]
        public void PccRegisterOfTheMonthIsPrintedAndPreviewed()
        {
            double lp = 0;
            string drugaStrona = null;
            string tekst = Drukuj("PCC2", panel =>
            {
                // 40 more PCC deeds of the month: the landscape register runs onto a second page.
                for (long id = Id + 20; id < Id + 60; id++)
                {
                    // Repertorium numbers run from 20/1998 to 59/1998, built from id minus Id.
                    BD.SExNonQuery("INSERT INTO czynnosc (id_czynnosci, numer_repertorium, data, status, tytul, strony, tresc, id_uslugodawcy) " +
                        "VALUES (@p0, @p1, '1998-03-25', 'ARCHIWUM', 'Umowa sprzedaży', 'Ewa Nowak', 'Sprzedaż lokalu', @p2)", id, id - Id + "/1998", Notariusz);
                    // 40 × 100 = 4000 of PCC added to the seeded 7000 gives the 11000 total that
                    // the second page must show.
                    BD.SExNonQuery("INSERT INTO oplata (id_czynnosci, wartosc_przedmiotu, podatek_od_czynnosci_cywilnoprawnych, stawka_podatku, id_klienta_do_pcc, do_zestawienia_pcc) " +
                        "VALUES (@p0, 5000, 100, 2, @p1, 'Y')", id, Notariusz + 1);
                }
                WybierzNotariusza(panel, "pccNotariuszCB");
                Ui.Znajdz<DateTimePicker>(panel, "pccMiesiacDTP").Value = Marzec;
                Ui.Wpisz(Ui.Znajdz<NumericUpDown>(panel, "pccNrStrNUD"), "7");
                Ui.Znajdz<CheckBox>(panel, "pccMarginesNaSzycieChB").Checked = true;
            }, "pccZest", "Rejestr podatku od czynności cywilnoprawnych", pdf =>
            {
                // Left position of the Lp. header in points, where 72 points make an inch.
                lp = Wydruki.Lewo(pdf, "Lp.");
                drugaStrona = Wydruki.Tekst(pdf, 2);
            });
            Assert.Contains("12/1998", tekst);
            Assert.Contains("13/1998", tekst);
            // Deed 11 has do_zestawienia_pcc set to N.
            Assert.DoesNotContain("11/1998", tekst);
            Assert.Contains("Str. 7", tekst);
            // The second page is printed as the first, whole: its last column and the month's total.
            Assert.Contains("Str. 8", drugaStrona);
            Assert.Contains("Uwagi", drugaStrona);
            Assert.Matches("Razem:.*" + 11000.ToString("F"), drugaStrona);
            // The table stands an inch in: the page's half-inch margin and the binding margin.
            Assert.True(lp > 72, "Lp. at " + lp);
        }

        [Fact]
        public void CourtFeeRegisterOfTheMonthForTheCourtIsPrintedAndPreviewed()
        {
            // Deeds 11 and 12 give 200 + 300 = 500; deed 13 is flagged N for court fees.
            string tekst = Drukuj("OS", panel =>
            {
                WybierzNotariusza(panel, "osNotariuszCB");
                Ui.Znajdz<DateTimePicker>(panel, "osMiesiacDTP").Value = Marzec;
                Ui.Wybierz(panel, "osSadCB", g => g.ToString() == "Sąd Rejonowy Zestawowo");
                Ui.Wpisz(Ui.Znajdz<NumericUpDown>(panel, "osNrStrNUD"), "7");
            }, "os", "Dla Sąd Rejonowy Zestawowo");
            Assert.Contains("11/1998", tekst);
            Assert.Contains("12/1998", tekst);
            Assert.DoesNotContain("13/1998", tekst);
            Assert.Contains(500.ToString("F"), tekst);
            Assert.Contains("Str. 7", tekst);
        }

        [Fact]
        public void MsNot24OfTheHalfYearIsPrintedAndPreviewed()
        {
            // The marker requires the range 1998-01-01 to 1998-06-30 after the button is pressed
            // with March set.
            string tekst = Drukuj("MSNOT24", panel =>
            {
                WybierzNotariusza(panel, "msNotNotariuszCB");
                Ui.Znajdz<DateTimePicker>(panel, "msNotZakresOdDTP").Value = Marzec;
                Ui.Znajdz<Button>(panel, "msNotPolroczeLeftBT").PerformClick();
            }, "msNot", "zestawienie MsNot24 od 1998-01-01 do 1998-06-30");
            // Counts follow the kind links: one sale and two March gifts, while the April gift has
            // no link.
            Assert.Matches(@"Umowy sprzedaży\s+102\s+1\b", tekst);
            Assert.Matches(@"Umowy darowizny\s+105\s+2\b", tekst);
        }

        [Fact]
        public void DeclarationWithNoTaxOfficeChosenIsRefused()
        {
            string tekst = null;
            using (new Dane())
            {
                Ui.Run(() =>
                {
                    RepertoriumForm okno;
                    Control panel = Ui.Widok(RepertoriumView.Zestawienia, out okno);
                    // Clears the tax office choice, which is the condition under which the
                    // declaration is refused.
                    Ui.Znajdz<ComboBox>(panel, "sdUSkarbCB").SelectedIndex = -1;
                    // Registered before the click so the shown message text is captured instead of
                    // blocking.
                    Ui.Komunikat(t => tekst = t);
                    Ui.Znajdz<Button>(panel, "sdDeklaracjaWydrukBT").PerformClick();
                    okno.Close();
                });
            }
            // The exact wording, including the space before the exclamation mark, is checked.
            Assert.Equal("Nie wybrano urzędu skarbowego !", tekst);
        }
    }
}
