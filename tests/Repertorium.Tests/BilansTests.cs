/*
 * Checks the Zestawienia view against a fixed set of 1997 deeds. It covers the daily, monthly and
 * yearly balances, the SD, PCC and court-fee summaries written to RTF or XML spreadsheet files,
 * and the SD-2 and PCC-3 declarations. Each test seeds its rows through Dane and drives the real
 * main window through Widok. It sets the notary and month with Ustaw, clicks a button and reads
 * the result: balance rows from the print contents, the exported file's text through Plik, or the
 * tax offered by the amounts dialog through Deklaracja. The expected values are traced by hand
 * from the fee rows that Dane inserts.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Xml.Linq;
using FENLETEC.Classes;
using FENLETEC.Classes.BasicData;
using FENLETEC.Classes.Configuration;
using FENLETEC.DB;
using FENLETEC.Repertorium;
using FENLETEC.Repertorium.Formularze;
using FENLETEC.Repertorium.Widoki;
using Xunit;

namespace Repertorium.Tests
{
    /// <summary>
    /// The balance sheets, the summaries written to files and the SD-2 and PCC-3 declarations of
    /// the Zestawienia view.
    /// </summary>
    public class BilansTests
    {
        /// <summary>
        /// Fixed keys: deeds take Id to Id + 4, and clients take Notariusz to Notariusz + 3, the
        /// last one added by a single test. The notary row reuses Notariusz as its key in its own
        /// table.
        /// </summary>
        private const long Id = 1000012001, Notariusz = 900201;

        /// <summary>
        /// Deeds of 1997 with their fees: two on 10 June, one on 20 June and one in September by
        /// the notary (with all the data the declarations fill in), one on 20 June by nobody;
        /// a commune (SD and PCC), a court (OS) and a tax office.
        /// </summary>
        private sealed class Dane : IDisposable
        {
            public Dane()
            {
                // Configuration is loaded before any database call. Dispose then clears rows left
                // by an earlier run that stopped before its cleanup, so the inserts below cannot
                // clash on the fixed keys.
                RepertoriumConfiguration.Load();
                Dispose();
                // Every address, residence and personal field of the notary is filled. The
                // declarations therefore find nothing missing unless a test blanks some fields, as
                // the warning test does.
                BD.SExNonQuery("INSERT INTO uslugodawca (id_uslugodawcy, imie, nazwisko, nazwa, NIP, ulica, numer_lokalu, kod_pocztowy, miejscowosc, gmina, numer_domu, " +
                    "wojewodztwo, powiat, poczta, wojewodztwo_zamieszkania, powiat_zamieszkania, gmina_zamieszkania, ulica_zamieszkania, numer_domu_zamieszkania, " +
                    "numer_lokalu_zamieszkania, miejscowosc_zamieszkania, kod_pocztowy_zamieszkania, poczta_zamieszkania, pesel, imie_ojca, imie_matki, data_urodzenia) " +
                    "VALUES (@p0, 'Maria', 'Bilansowa', 'Kancelaria Bilansowa', '123-456-78-90', 'Rynkowa', '2', '00-950', 'Warszawa', 'Warszawa', '5', 'mazowieckie', " +
                    "'warszawski', 'Warszawa', 'mazowieckie', 'otwocki', 'Karczew', 'Leśna', '7', '3', 'Otwock', '05-400', 'Otwock', '65041212345', 'Piotr', 'Anna', '1965-04-12')", Notariusz);
                BD.SExNonQuery("INSERT INTO klient (id_klienta, nazwa, rodzaj) VALUES (@p0, 'Urząd Skarbowy Bilansowo', 4), (@p1, 'Gmina Bilansowo', 5), (@p2, 'Sąd Bilansowo', 3)",
                    Notariusz, Notariusz + 1, Notariusz + 2);
                // Deed 25/1997 has notary 0. It lies on 20 June among the others but must stay out
                // of every sum for the chosen notary.
                BD.SExNonQuery("INSERT INTO czynnosc (id_czynnosci, numer_repertorium, data, status, tytul, strony, tresc, id_uslugodawcy, uwagi, potwierdzenie_odbioru) VALUES " +
                    "(@p0, '21/1997', '1997-06-10', 'ARCHIWUM', 'Umowa darowizny', 'Jan Bil', 'Darowizna lokalu', @p5, '', 'odebrano'), " +
                    "(@p1, '22/1997', '1997-06-10', 'ARCHIWUM', 'Umowa sprzedaży', 'Ewa Bil', 'Sprzedaż działki', @p5, '', ''), " +
                    "(@p2, '23/1997', '1997-06-20', 'ARCHIWUM', 'Umowa darowizny', 'Adam Bil', 'Darowizna domu', @p5, '', ''), " +
                    "(@p3, '24/1997', '1997-09-02', 'ARCHIWUM', 'Umowa sprzedaży', 'Olga Bil', 'Sprzedaż domu', @p5, '', ''), " +
                    "(@p4, '25/1997', '1997-06-20', 'ARCHIWUM', 'Umowa darowizny', 'Inny Bil', 'Darowizna', 0, '', '')", Id, Id + 1, Id + 2, Id + 3, Id + 4, Notariusz);
                // Which deed reaches which summary: SD to the commune gets 21 (5000, group I), 23
                // (1234.50, group II) and 25 (777). PCC to the commune gets 22 (6000 at 2) and 24
                // (1000). Court fees to the court get 21 (200), 22 (300) and 24 (100). Only 24
                // falls in September.
                BD.SExNonQuery("INSERT INTO oplata (id_czynnosci, wartosc_przedmiotu, podatek_od_spadkow_i_darowizn, grupa_podatkowa, id_klienta_do_sd, do_zestawienia_sd, " +
                    "podatek_od_czynnosci_cywilnoprawnych, stawka_podatku, id_klienta_do_pcc, do_zestawienia_pcc, oplata_sadowa, id_klienta_do_os, do_zestawienia_os, " +
                    "wynagrodzenie_notariusza, podatek_vat) VALUES (@p0, 200000, 5000, 'I', @p5, 'Y', 0, 0, 0, 'N', 200, @p6, 'Y', 1000, 230), " +
                    "(@p1, 300000, 0, '0', 0, 'N', 6000, 2, @p5, 'Y', 300, @p6, 'Y', 2000, 460), (@p2, 100000, 1234.50, 'II', @p5, 'Y', 0, 0, 0, 'N', 0, 0, 'N', 500, 115), " +
                    "(@p3, 50000, 0, '0', 0, 'N', 1000, 2, @p5, 'Y', 100, @p6, 'Y', 300, 69), (@p4, 1000, 777, 'I', @p5, 'Y', 0, 0, 0, 'N', 0, 0, 'N', 0, 0)",
                    Id, Id + 1, Id + 2, Id + 3, Id + 4, Notariusz + 1, Notariusz + 2);
            }

            public void Dispose()
            {
                // Connects first, since Dispose also runs on its own at the end of a test.
                BD.Polacz();
                foreach (string tabela in new[] { "oplata", "czynnosc" })
                    BD.SExNonQuery("DELETE FROM " + tabela + " WHERE id_czynnosci BETWEEN @p0 AND @p1", Id, Id + 4);
                // The range reaches Notariusz + 3, which is the second commune the every-commune
                // test inserts.
                BD.SExNonQuery("DELETE FROM klient WHERE id_klienta BETWEEN @p0 AND @p1", Notariusz, Notariusz + 3);
                BD.SExNonQuery("DELETE FROM uslugodawca WHERE id_uslugodawcy=@p0", Notariusz);
            }
        }

        /// <summary>
        /// The Zestawienia view of the main window, on the tab of its list (or the Bilans tab),
        /// with ustaw done on it.
        /// </summary>
        private static void Widok(string zakladka, Action<Control> ustaw)
        {
            // Everything that touches the window, asserting callbacks included, runs inside
            // Ui.Run. The window is closed at the end, so the next test opens a fresh one.
            Ui.Run(() =>
            {
                RepertoriumForm okno;
                Control panel = Ui.Widok(RepertoriumView.Zestawienia, out okno);
                // The Bilans page has its own TabControl. Every list page (SD2, PCC2, OS) is
                // looked up by name in the list TabControl.
                TabControl zakladki = Ui.Znajdz<TabControl>(panel, zakladka == "BilansTab" ? "ZestawieniaBilansTab" : "ZestawieniaListaTab");
                zakladki.SelectedTab = zakladki.TabPages[zakladka];
                ustaw(panel);
                okno.Close();
            });
        }

        /// <summary>
        /// The notary and June 1997 on the tab of prefix p, and the commune or court named.
        /// </summary>
        private static void Ustaw(Control panel, string p, string jednostka)
        {
            Ui.Wybierz(panel, p + "NotariuszCB", u => ((UslugodawcaDaneLite)u).IdUslugodawcy == Notariusz);
            // Any day of June 1997 picks the month. With 15 June, deeds on 10 and 20 June count
            // and the September deed does not.
            Ui.Znajdz<DateTimePicker>(panel, p + "MiesiacDTP").Value = new DateTime(1997, 6, 15);
            // With null, the commune or court combo keeps its own choice; the grouped and
            // every-commune summaries rely on this.
            if (jednostka != null)
                Ui.Wybierz(panel, p + (p == "os" ? "SadCB" : "GminaCB"), g => g.ToString() == jednostka);
        }

        /// <summary>
        /// Whether the preview's first page shows the landscape page whole, turned onto it as on
        /// the printed sheet: what is drawn on it is taller than wide.
        /// </summary>
        private static bool Obrocona(PrintPreviewDialog podglad)
        {
            // The pages the preview has rendered are read from a private field, since the control
            // has no public list of them.
            FieldInfo pole = typeof(PrintPreviewControl).GetField("page_infos", BindingFlags.NonPublic | BindingFlags.Instance);
            PreviewPageInfo[] strony = null;
            // Rendering happens apart from the dialog showing, so the field is polled up to 100
            // times at 50 ms, about five seconds, until it holds a page. If none appears, indexing
            // strony below throws and the test fails.
            for (int i = 0; i < 100 && (strony == null || strony.Length == 0); i++)
            {
                Ui.Czekaj(50);
                strony = (PreviewPageInfo[])pole.GetValue(podglad.PrintPreviewControl);
            }
            Bitmap obraz = (Bitmap)strony[0].Image;
            int lewo = obraz.Width, prawo = 0, gora = obraz.Height, dol = 0;
            // Checking every second pixel in both directions is enough to find the box of dark
            // pixels (red below 128) that frames what was drawn.
            for (int y = 0; y < obraz.Height; y += 2)
                for (int x = 0; x < obraz.Width; x += 2)
                    if (obraz.GetPixel(x, y).R < 128)
                    {
                        lewo = Math.Min(lewo, x);
                        prawo = Math.Max(prawo, x);
                        gora = Math.Min(gora, y);
                        dol = Math.Max(dol, y);
                    }
            // For example, ink from x 100 to 500 and y 40 to 900 gives 860 > 400, so the method
            // answers true.
            return dol - gora > prawo - lewo;
        }

        /// <summary>
        /// The balance of the radio's period for the notary, previewed whole and then printed; gives
        /// its rows, cells joined with '|' (the page is a picture, a landscape one).
        /// </summary>
        private static string[] Bilans(string radio, DateTime data)
        {
            // Records the printouts that exist before the test, so that Wydruki.Nowy can pick out
            // the one this print adds.
            string[] byly = Wydruki.Teraz(), wiersze = null;
            bool podglad = false;
            using (new Dane())
                Widok("BilansTab", panel =>
                {
                    Ui.Znajdz<RadioButton>(panel, radio).Checked = true;
                    Ui.Wybierz(panel, "bilansNotariuszCB", u => ((UslugodawcaDaneLite)u).IdUslugodawcy == Notariusz);
                    Ui.Znajdz<DateTimePicker>(panel, "bilansDTP").Value = data;
                    Ui.Dialog();
                    // The handler is set up before the click that opens the preview, so the
                    // preview is checked and closed when it shows.
                    Ui.Gdy<PrintPreviewDialog>(p => { podglad = Obrocona(p); p.Close(); });
                    Ui.Znajdz<Button>(panel, "bilansPodgladBT").PerformClick();
                    Ui.Dialog();
                    Ui.Znajdz<Button>(panel, "bilansWydrukBT").PerformClick();
                    // The rows are read back from the panel's print contents. Each StringContent
                    // keeps its cells in a private dictionary, and their texts are joined with '|'
                    // in the dictionary's order.
                    wiersze = ((ZestawieniaPanel)panel).Contents.Cast<StringContent>().Select(w => string.Join("|",
                        ((System.Collections.Generic.IDictionary<int, StringContentData>)typeof(StringContent).GetField("strings",
                        BindingFlags.NonPublic | BindingFlags.Instance).GetValue(w)).Values.Select(d => d.Text))).ToArray();
                });
            Assert.True(podglad);
            // A single-page printout must have appeared whose image listing holds the two sizes in
            // landscape order.
            Assert.NotNull(Wydruki.Nowy(byly, pdf => Wydruki.Strony(pdf) == 1 && Wydruki.Obrazy(pdf).Contains(" 2338  1654 ")));
            return wiersze;
        }

        [Fact]
        public void DailyBalanceIsPreviewedAndPrintedWithTheDaysDeedsAndTheirSum()
        {
            // Only 10 June counts. 21/1997 gives 5000 SD, 200 court, and 1000 + 230 VAT = 1230,
            // for a total of 6430. 22/1997 gives 6000 PCC, 300 court, and 2000 + 460 = 2460, for a
            // total of 8760. The sum row adds them to 15190.
            Assert.Equal(new[]
            {
                "1|10-06-1997|21/1997 - Umowa darowizny|5000,00|0,00|200,00|1000,00|230,00|1230,00|6430,00",
                "2|10-06-1997|22/1997 - Umowa sprzedaży|0,00|6000,00|300,00|2000,00|460,00|2460,00|8760,00",
                "||Razem|5000,00|6000,00|500,00|3000,00|690,00|3690,00|15190,00"
            }, Bilans("bilansDziennyRB", new DateTime(1997, 6, 10)));
        }

        [Fact]
        public void MonthlyBalanceHasARowPerDayWithTheNumbersJoinedInRanges()
        {
            // One row per day, with the day's deed numbers shown as a range. 10 June sums 21 and
            // 22 as in the daily balance. 20 June holds only 23/1997: 1234.50 + 500 + 115 =
            // 1849.50, because 25/1997 on that day has no notary.
            Assert.Equal(new[]
            {
                "1|10-06-1997|21/1997 - 22/1997|5000,00|6000,00|500,00|3000,00|690,00|3690,00|15190,00",
                "2|20-06-1997|23/1997|1234,50|0,00|0,00|500,00|115,00|615,00|1849,50",
                "||Razem|6234,50|6000,00|500,00|3500,00|805,00|4305,00|17039,50"
            }, Bilans("bilansMiesiecznyRB", new DateTime(1997, 6, 1)));
        }

        [Fact]
        public void YearlyBalanceHasARowPerMonthSummingOnlyTheChosenNotaryAsItsTotalDoes()
        {
            // One row per month. June's range runs 21/1997 - 25/1997 and takes in the other
            // notary's deed number, yet its SD stays 6234.50 without the 777. September's SD cell
            // is empty rather than zero. Its 1000 + 100 + 369 = 1469 brings the grand total to
            // 18508.50.
            Assert.Equal(new[]
            {
                "1|06-1997|21/1997 - 25/1997|6234,50|6000,00|500,00|3500,00|805,00|4305,00|17039,50",
                "2|09-1997|24/1997 - 24/1997||1000,00|100,00|300,00|69,00|369,00|1469,00",
                "||Razem|6234,50|7000,00|600,00|3800,00|874,00|4674,00|18508,50"
            }, Bilans("bilansRocznyRB", new DateTime(1997, 1, 1)));
        }

        /// <summary>
        /// The export button of the tab after ustaw, into a folder of its own (with the template
        /// of the settings unless szablon sets one); gives the last file's text, or the message
        /// shown.
        /// </summary>
        private static string Plik(string zakladka, Action<Control> ustaw, string przycisk, string folder = null, Action szablon = null, Action<string[]> pliki = null)
        {
            string plik = null;
            // Each call gets a fresh folder named with a new GUID, so files from other runs never
            // count among pliki.
            if (folder == null)
                Directory.CreateDirectory(folder = Path.Combine(Path.GetTempPath(), "bilans" + Guid.NewGuid().ToString("N")));
            using (new Dane())
                Widok(zakladka, panel =>
                {
                    // The export folder setting is changed inside the scenario, after the view is
                    // open, so every file goes into folder.
                    RepertoriumConfiguration2.Repertorium.Zestawienia.FolderPlikowXls = folder;
                    if (szablon != null)
                        szablon();
                    ustaw(panel);
                    // The text of the message shown after the click is kept in plik, and the
                    // message is answered No. On success that text is the written file's path.
                    Ui.Komunikat(t => plik = t, DialogResult.No);
                    Ui.Znajdz<Button>(panel, przycisk).PerformClick();
                });
            // If the text is not an existing file, the export failed and the message itself is
            // returned.
            if (!File.Exists(plik))
                return plik;
            string tekst = File.ReadAllText(plik);
            if (pliki != null)
                pliki(Directory.GetFiles(folder).OrderBy(f => f).Select(File.ReadAllText).ToArray());
            Directory.Delete(folder, true);
            // Files are named by the month they cover, beginning with its year and month.
            Assert.StartsWith(folder + "\\1997-06-", plik);
            return tekst;
        }

        /// <summary>
        /// The rows of an RTF table, cells joined with '|' (the header row left out).
        /// </summary>
        private static string[] Wiersze(string rtf)
        {
            // Each \intbl ... \cell\row span is one row, and the first one is the header. For
            // example, \intbl 1\cell 21/1997\cell\row gives 1|21/1997.
            return Regex.Matches(rtf, @"\\intbl (.*?)\\cell\\row").Cast<Match>().Skip(1).Select(m => m.Groups[1].Value.Replace("\\cell ", "|")).ToArray();
        }

        [Fact]
        public void SdSummaryOfTheCommuneIsWrittenFromTheShippedRtfTemplate()
        {
            // The commune's SD rows are 21/1997 and 23/1997; 25/1997 belongs to no notary. Amounts
            // use a point, unlike the balance, and the total row keeps the RTF bold markers around
            // its cells.
            string rtf = Plik("SD2", panel => Ustaw(panel, "sd", "Gmina Bilansowo"), "sdZestDoPlikuBT");
            Assert.Contains("Notariusz Maria Bilansowa, Kancelaria Bilansowa, Rynkowa 2, 00-950 Warszawa, NIP 123-456-78-90", rtf);
            Assert.Contains("Dla Gmina Bilansowo", rtf);
            Assert.Equal(new[]
            {
                "1|21/1997|1997-06-10|Jan Bil|Darowizna lokalu|200000.00|I|5000.00|odebrano",
                "2|23/1997|1997-06-20|Adam Bil|Darowizna domu|100000.00|II|1234.50|",
                "||||||\\b Razem|6234.50|\\b0"
            }, Wiersze(rtf));
        }

        [Fact]
        public void PccSummaryOfTheCommuneIsWrittenFromTheShippedRtfTemplate()
        {
            // Only 22/1997 goes to PCC in June. The Polish letters of its content come out as RTF
            // Unicode escapes with a fallback character, so the expected text carries them
            // escaped.
            Assert.Equal(new[] { "1|22/1997|1997-06-10|Ewa Bil|Sprzeda\\u380\\'3f dzia\\u322\\'3fki|300000.00|2.00|6000.00|", "||||||\\b Razem|6000.00|\\b0" },
                Wiersze(Plik("PCC2", panel => Ustaw(panel, "pcc", "Gmina Bilansowo"), "pccZestDoPlikuBT")));
        }

        [Fact]
        public void CourtFeeSummaryOfTheCourtIsWrittenFromTheShippedRtfTemplate()
        {
            // Only June court fees with do_zestawienia_os set appear: 21/1997 (200) and 22/1997
            // (300, group '0'). 23/1997 is not flagged, and 24/1997 is in September.
            Assert.Equal(new[]
            {
                "1|21/1997|1997-06-10|Jan Bil|Darowizna lokalu|200000.00|I|200.00|odebrano",
                "2|22/1997|1997-06-10|Ewa Bil|Sprzeda\\u380\\'3f dzia\\u322\\'3fki|300000.00|0|300.00|",
                "||||||\\b Razem|500.00|\\b0"
            }, Wiersze(Plik("OS", panel => Ustaw(panel, "os", "Sąd Bilansowo"), "osDoPlikuBT")));
        }

        [Fact]
        public void SummaryForEveryCommuneWritesAFileForEachIntoTheFolderOfTheSettings()
        {
            string[] pliki = null;
            Plik("SD2", panel =>
            {
                // The second commune is added, and deed 23/1997 moved to it, after Dane has seeded
                // the rows. June's SD is now split between two communes.
                BD.SExNonQuery("INSERT INTO klient (id_klienta, nazwa, rodzaj) VALUES (@p0, 'Gmina Druga', 5)", Notariusz + 3);
                BD.SExNonQuery("UPDATE oplata SET id_klienta_do_sd=@p0 WHERE id_czynnosci=@p1", Notariusz + 3, Id + 2);
                Ustaw(panel, "sd", null);
                // 16 June overrides the day that Ustaw set and still lies within June.
                Ui.Znajdz<DateTimePicker>(panel, "sdMiesiacDTP").Value = new DateTime(1997, 6, 16);
                Ui.Wybierz(panel, "sdGminaCB", g => g.ToString() == "Wszystko z podziałem na gminy");
            }, "sdZestDoPlikuBT", pliki: p => pliki = p);
            // With files sorted by name, each commune's file starts again at number 1: one holds
            // 21/1997 and the other 23/1997.
            Assert.Equal(new[] { "1|21/1997|1997-06-10|Jan Bil|Darowizna lokalu|200000.00|I|5000.00|odebrano", "1|23/1997|1997-06-20|Adam Bil|Darowizna domu|100000.00|II|1234.50|" },
                pliki.Select(p => Wiersze(p)[0]));
        }

        [Fact]
        public void GroupedSdAndPccSummariesSumTheMonthByCommuneWithTheDeedNumbers()
        {
            string[] sd = Wiersze(Plik("SD2", panel => Ustaw(panel, "sd", null), "sdZestGrupDoPlikuBT"));
            // The deed numbers come in the database's order.
            string[] numery = sd[0].Split('|')[3].Split(new[] { ", " }, StringSplitOptions.RemoveEmptyEntries);
            // Grouped totals use a comma and no trailing zeros: 5000 + 1234.5 = 6234,5. The fourth
            // cell lists deed numbers with a trailing ', ', which is why empty entries are dropped
            // above. That cell is cut off here and checked sorted on the next line.
            Assert.Equal(new[] { "1|Gmina Bilansowo|6234,5", "|\\b Razem|6234,5|\\b0" }, new[] { sd[0].Substring(0, sd[0].LastIndexOf('|')), sd[1] });
            Assert.Equal(new[] { "21/1997", "23/1997" }, numery.OrderBy(n => n));
            // June's PCC holds the single deed 22/1997, so its order is fixed and the whole row
            // can be compared.
            Assert.Equal(new[] { "1|Gmina Bilansowo|6000|22/1997, ", "|\\b Razem|6000|\\b0" },
                Wiersze(Plik("PCC2", panel => Ustaw(panel, "pcc", null), "pccZestGrupDoPlikuBT")));
        }

        [Fact]
        public void SummaryFromAnXmlSpreadsheetTemplateRepeatsTheMarkedRowAndSumsIt()
        {
            string szablon = Path.Combine(Path.GetTempPath(), "bilans-sd.xls");
            // Placeholders are written as &lt; and &gt; so that they stay as text inside the XML.
            Func<string, string> komorka = t => "<Cell><Data ss:Type=\"String\">" + t + "</Data></Cell>";
            // The template has four rows: a heading with the office and end-of-range placeholders,
            // the marked row whose N. cells take one deed each, a row of zeros, and the total row
            // with <suma>.
            File.WriteAllText(szablon, "<Workbook xmlns=\"urn:schemas-microsoft-com:office:spreadsheet\" xmlns:ss=\"urn:schemas-microsoft-com:office:spreadsheet\">" +
                "<Worksheet><Table ss:ExpandedRowCount=\"4\"><Row>" + komorka("Dla &lt;urzad.nazwa&gt; do &lt;zestawienie.do&gt;") + "</Row><Row>" +
                komorka("&lt;index&gt;") + komorka("&lt;N.czynnosc.nr_repertorium&gt;") + komorka("&lt;N.oplata.sd&gt;") + "</Row><Row>" + komorka("0") + komorka("-") +
                komorka("0") + "</Row><Row>" + komorka("Razem") + "<Cell/>" + komorka("&lt;suma&gt;") + "</Row></Table></Worksheet></Workbook>");
            // The template setting is applied inside the scenario, through szablon, before the
            // click.
            XDocument xls = XDocument.Parse(Plik("SD2", panel => Ustaw(panel, "sd", "Gmina Bilansowo"), "sdZestDoPlikuBT",
                szablon: () => RepertoriumConfiguration2.Repertorium.Zestawienia.SzablonZestSdXls = szablon));
            File.Delete(szablon);
            XNamespace ss = "urn:schemas-microsoft-com:office:spreadsheet";
            // The heading ends with the month's last day. The marked row is repeated for 21/1997
            // and 23/1997 with <index> counting them, and no row of zeros is left. The total cell
            // still reads <suma>.
            Assert.Equal(new[] { "Dla Gmina Bilansowo do 30-06-1997", "1|21/1997|5000.00", "2|23/1997|1234.50", "Razem|<suma>" },
                xls.Descendants(ss + "Row").Select(r => string.Join("|", r.Descendants(ss + "Data").Select(d => d.Value))));
            // The total cell carries an R1C1 formula over the same column, from three rows above
            // to the row just above.
            Assert.Equal("SUM(R[-3]C:R[-1]C)", (string)xls.Descendants(ss + "Cell").Last().Attribute(ss + "Formula"));
        }

        [Fact]
        public void ExportWithTheFolderMissingAndNoOtherChosenWritesNothing()
        {
            // The folder is never created. The handler set inside ustaw answers No to a message
            // without keeping its text. The text returned is the failure notice, since no file
            // exists.
            Assert.Equal("Zapisywanie do pliku nie powiodło się !!!",
                Plik("OS", panel => { Ustaw(panel, "os", null); Ui.Komunikat(t => { }, DialogResult.No); }, "osDoPlikuBT", Path.Combine(Path.GetTempPath(), "bilans-brak")));
        }

        /// <summary>
        /// The declaration of the tab (prefix p) for the notary, the commune and the tax office,
        /// previewed and printed; gives the tax its amounts dialog offered.
        /// </summary>
        private static double Deklaracja(string zakladka, string p)
        {
            // Records the printouts that exist beforehand, as in Bilans.
            string[] byly = Wydruki.Teraz();
            double podatek = 0;
            bool podglad = false;
            using (new Dane())
                Widok(zakladka, panel =>
                {
                    Ustaw(panel, p, "Gmina Bilansowo");
                    Ui.Wybierz(panel, p + "USkarbCB", u => u.ToString() == "Urząd Skarbowy Bilansowo");
                    // On the preview click, the amounts dialog offers the tax, which is kept; OK
                    // then lets the preview open.
                    Ui.Gdy<PCCDialogForm>(d => { podatek = d.KwotaPodatku; d.DialogResult = DialogResult.OK; });
                    Ui.Gdy<PrintPreviewDialog>(d => { podglad = true; d.Close(); });
                    Ui.Znajdz<Button>(panel, p + "DeklaracjaPodgladBT").PerformClick();
                    // The print click shows the amounts dialog again, and it is confirmed without
                    // reading it.
                    Ui.Gdy<PCCDialogForm>(d => d.DialogResult = DialogResult.OK);
                    Ui.Znajdz<Button>(panel, p + "DeklaracjaWydrukBT").PerformClick();
                });
            Assert.True(podglad);
            // Exactly one new one-page printout must appear, with its picture sizes in the reverse
            // order of the balance's landscape ones.
            Assert.NotNull(Wydruki.Nowy(byly, pdf => Wydruki.Strony(pdf) == 1 && Wydruki.Obrazy(pdf).Contains(" 1654  2338 ")));
            return podatek;
        }

        [Fact]
        public void SdDeclarationOfTheMonthIsPreviewedAndPrintedWithTheCommunesTax()
        {
            // June's SD for the commune is 5000 + 1234.50; the 777 of 25/1997 has no notary.
            Assert.Equal(6234.5, Deklaracja("SD2", "sd"));
        }

        [Fact]
        public void PccDeclarationOfTheMonthIsPreviewedAndPrintedWithTheCommunesTax()
        {
            // June's PCC is only the 6000 of 22/1997; 24/1997 falls in September.
            Assert.Equal(6000, Deklaracja("PCC2", "pcc"));
        }

        [Fact]
        public void DeclarationWarnsOfJustTheNotarysDataThatIsMissing()
        {
            string brakujace = null;
            using (new Dane())
            {
                // The fields are blanked after Dane has seeded the row, so the next Dane starts
                // again from a complete notary.
                BD.SExNonQuery("UPDATE uslugodawca SET pesel='', imie_ojca='' WHERE id_uslugodawcy=@p0", Notariusz);
                Widok("PCC2", panel =>
                {
                    // The warning is switched on in the settings inside the scenario, before the
                    // preview click.
                    RepertoriumConfiguration2.Repertorium.Zestawienia.OstrzegajBrakDanychDoDeklaracji = true;
                    Ustaw(panel, "pcc", "Gmina Bilansowo");
                    // The list of empty fields is read from the dialog's first control.
                    Ui.Gdy<ListaPustychRubryk>(d => { brakujace = d.Controls[0].Text; d.Close(); });
                    // The amounts dialog is cancelled. The preview handler only closes a preview
                    // if one shows.
                    Ui.Gdy<PCCDialogForm>(d => d.DialogResult = DialogResult.Cancel);
                    Ui.Gdy<PrintPreviewDialog>(d => d.Close());
                    Ui.Znajdz<Button>(panel, "pccDeklaracjaPodgladBT").PerformClick();
                });
            }
            // Between 'dane:' and the first blank line, only the two blanked fields appear, each
            // on a line of its own after a leading newline.
            Assert.Equal("\nImię\tOjca\nPESEL", Regex.Match(brakujace, "dane:\n(.*?)\n\n", RegexOptions.Singleline).Groups[1].Value);
        }
    }
}
