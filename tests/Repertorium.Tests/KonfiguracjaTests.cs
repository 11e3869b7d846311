/*
 * Tests the configuration view by driving its controls through the main window and then checking
 * what reached the settings file and the database. Tests that save settings run inside
 * ZUstawieniami, which keeps the settings file text and writes it back afterwards. Tests that need
 * the test notary wrap their work in a Rejestr using block. Tests that change ostatnie_id,
 * czynnosc or stawka_podatku first read the rows they touch and put them back in a finally block.
 * Values read inside each Ui.Run delegate are kept in locals and asserted only after Run returns.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using FENLETEC.Classes.Configuration;
using FENLETEC.Controls.Shared;
using FENLETEC.DB;
using FENLETEC.Repertorium;
using FENLETEC.Repertorium.Forms;
using Xunit;

namespace Repertorium.Tests
{
    public class KonfiguracjaTests
    {
        /// <summary>
        /// Base id for the czynnosc rows these tests insert. The offsets +1 and +2 keep rows from
        /// different tests apart, and each row is deleted again by its exact id.
        /// </summary>
        private const long Pierwszy = 1000000700;

        /// <summary>
        /// Runs the test and puts back the settings file it may write.
        /// </summary>
        private static void ZUstawieniami(Action test)
        {
            // The configuration is loaded before the file is read. The whole text is kept and
            // written back in finally even when the test throws, so a failed assertion does not
            // leave changed settings for later tests.
            RepertoriumConfiguration.Load();
            string ustawienia = File.ReadAllText(RepertoriumConfiguration.Plik);
            try { test(); }
            finally { File.WriteAllText(RepertoriumConfiguration.Plik, ustawienia); }
        }

        [Fact]
        public void SettingOfEachTabIsSavedTakenAtOnceAndReadAfterRestart()
        {
            // ZUstawieniami sits inside the using block, so the settings file is put back before
            // Rejestr is disposed.
            using (new Rejestr())
                ZUstawieniami(() =>
                {
                    long notariusz = 0;
                    string[] poRestarcie = null;
                    Ui.Run(() =>
                    {
                        RepertoriumForm okno;
                        Control panel = Ui.Widok(RepertoriumView.Konfiguracja, out okno);
                        Ui.Znajdz<TextBox>(panel, "TytulFakturyTB").Text = "Rachunek próbny";
                        // ComboBoxYesNo is set through Value but read back through Text, where
                        // true must come out as "Tak".
                        Ui.Znajdz<ComboBoxYesNo>(panel, "kursZInternetuComboBoxYesNo").Value = true;
                        Ui.Znajdz<ComboBoxYesNo>(panel, "SprawdzNumeryStatystyczne").Value = true;
                        Ui.Znajdz<ComboBox>(panel, "notariuszDomyslnyCB").SelectedItem = "Anna Testowa";
                        // The phrases are entered with a space before the semicolon, and the
                        // expected value after the restart is "ulica; aleja", so the saved list
                        // must come back in that normalised form.
                        Ui.Znajdz<TextBox>(panel, "frazyUlicaT").Text = "ulica ; aleja";
                        Ui.Znajdz<TextBox>(panel, "pathTextBox").Text = "/tmp/edytor";
                        // Confirming saves the settings. The deed-adding view is then opened to
                        // check that the saved default notary is preselected there.
                        Ui.Znajdz<Button>(panel, "PotwierdzButton").PerformClick();
                        Ui.Przycisk(okno, "widokiToolStrip", "DodawanieCzynnosciTSButton").PerformClick();
                        Ui.Gdy<OperationView>(v =>
                        {
                            // The preselected id is compared with Rejestr.Notariusz. This shows
                            // that a default chosen by name in the settings resolves to that
                            // notary's id.
                            notariusz = (long)Ui.Znajdz<ComboBox>(v, "notariuszCzyCB").SelectedValue;
                            v.Close();
                        });
                        // The OperationView callback above is set up before this click. It reads
                        // the notary and closes the form that this click opens.
                        Ui.Przycisk(okno.AktywnyPanel, "czynnosciToolStrip", "nowaTSButton").PerformClick();
                        okno.Close();

                        // Closing the window and opening the view again acts as the restart. The
                        // values read now must come from the saved settings, not from controls
                        // that kept their text.
                        panel = Ui.Widok(RepertoriumView.Konfiguracja, out okno);
                        poRestarcie = new[] { Ui.Znajdz<TextBox>(panel, "TytulFakturyTB").Text,
                            Ui.Znajdz<ComboBoxYesNo>(panel, "kursZInternetuComboBoxYesNo").Text, Ui.Znajdz<ComboBoxYesNo>(panel, "SprawdzNumeryStatystyczne").Text,
                            Ui.Znajdz<ComboBox>(panel, "notariuszDomyslnyCB").Text, Ui.Znajdz<TextBox>(panel, "frazyUlicaT").Text, Ui.Znajdz<TextBox>(panel, "pathTextBox").Text };
                        okno.Close();
                    });
                    Assert.Equal(Rejestr.Notariusz, notariusz);
                    Assert.Equal(new[] { "Rachunek próbny", "Tak", "Tak", "Anna Testowa", "ulica; aleja", "/tmp/edytor" }, poRestarcie);
                    // The raw file is checked as well. The default notary must be stored by its
                    // id, not by the name chosen in the combo.
                    string plik = File.ReadAllText(RepertoriumConfiguration.Plik);
                    Assert.Contains("<TytulFaktury>Rachunek próbny</TytulFaktury>", plik);
                    Assert.Contains("<IdDomyslnegoUslugodawcy>" + Rejestr.Notariusz + "</IdDomyslnegoUslugodawcy>", plik);
                });
        }

        [Fact]
        public void ChosenRejNetFolderStaysWhenTheViewOpensAndSaves()
        {
            ZUstawieniami(() =>
            {
                // The folder is written through RepertoriumConfiguration2 before the view opens.
                // The view must show the stored value, and its own confirm must not wipe it, which
                // the final file check catches.
                RepertoriumConfiguration2.ReadConfiguration();
                RepertoriumConfiguration2.Repertorium.Zestawienia.FolderZestawienRejNETXML = "/tmp/rejnet-konf";
                RepertoriumConfiguration2.WriteConfiguration(true);
                string pokazany = null;
                Ui.Run(() =>
                {
                    RepertoriumForm okno;
                    Control panel = Ui.Widok(RepertoriumView.Konfiguracja, out okno);
                    pokazany = Ui.Znajdz<Label>(panel, "folderRejNETXMLLabel").Text;
                    Ui.Znajdz<Button>(panel, "PotwierdzButton").PerformClick();
                    okno.Close();
                });
                Assert.Equal("/tmp/rejnet-konf", pokazany);
                Assert.Contains("<FolderZestawienRejNETXML>/tmp/rejnet-konf</FolderZestawienRejNETXML>", File.ReadAllText(RepertoriumConfiguration.Plik));
            });
        }

        [Fact]
        public void TemplatePickedInTheFileDialogIsShownAndSavedAndDefaultsAreSetBack()
        {
            // A temporary template with minimal RTF content. The test deletes it after the run.
            string plik = Path.Combine(Path.GetTempPath(), "konf-zestawienie-SD.rtf");
            File.WriteAllText(plik, "{\\rtf1}");
            ZUstawieniami(() =>
            {
                string pokazany = null, zapisany = null;
                Ui.Run(() =>
                {
                    RepertoriumForm okno;
                    Control panel = Ui.Widok(RepertoriumView.Konfiguracja, out okno);
                    // Tab index 3 holds the template buttons. The file path is handed to Ui.Dialog
                    // before the click that asks for a file.
                    Ui.Znajdz<TabControl>(panel, "ConfigurationTabControl").SelectedIndex = 3;
                    Ui.Dialog(plik);
                    Ui.Znajdz<Button>(panel, "zmienSzablonSDXlsBT").PerformClick();
                    pokazany = Ui.Znajdz<Label>(panel, "szablonSDLabel").Text;
                    Ui.Znajdz<Button>(panel, "PotwierdzButton").PerformClick();
                    // The file is read right after the confirm, before setDefSzabZestBT resets the
                    // template. There is no confirm after that reset, so the last file check shows
                    // that the reset writes the default path under the base directory's
                    // szablony_wydruku folder by itself.
                    zapisany = File.ReadAllText(RepertoriumConfiguration.Plik);
                    Ui.Znajdz<Button>(panel, "setDefSzabZestBT").PerformClick();
                    okno.Close();
                });
                // The file is deleted before the assertions, so a failing assertion does not leave
                // it behind.
                File.Delete(plik);
                Assert.Equal(plik, pokazany);
                Assert.Contains("<SzablonZestSdXls>" + plik + "</SzablonZestSdXls>", zapisany);
                Assert.Contains("<SzablonZestSdXls>" + Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "szablony_wydruku", "notaris-zest-SD.rtf") + "</SzablonZestSdXls>",
                    File.ReadAllText(RepertoriumConfiguration.Plik));
            });
        }

        [Fact]
        public void NotaryIsAddedToTheDeedEditorEditedWithItsGiifPersonAndDeleted()
        {
            using (new Rejestr())
            {
                // Rows left with this surname are removed first, so the lookups by surname and the
                // Single row search below find exactly one notary.
                BD.SExNonQuery("DELETE FROM uslugodawca WHERE nazwisko='Konfiguracyjny'");
                string id = null, dodany = null, poEdycji = null, osoby = null, usuniety = null;
                string[] wEdytorze = null;
                Ui.Run(() =>
                {
                    RepertoriumForm okno;
                    Control panel = Ui.Widok(RepertoriumView.Konfiguracja, out okno);
                    // Only first name, surname and town are entered. The expected
                    // "Zenon|Kraków|Kraków" shows that miejscowosc_karty is filled with the same
                    // town.
                    Ui.Gdy<UslugodawcaForm>(f =>
                    {
                        Ui.Znajdz<TextBox>(f, "ImieTextBox").Text = "Zenon";
                        Ui.Znajdz<TextBox>(f, "NazwiskoTextBox").Text = "Konfiguracyjny";
                        Ui.Znajdz<TextBox>(f, "MiejscowoscTextBox").Text = "Kraków";
                        Ui.Znajdz<Button>(f, "okButton").PerformClick();
                    });
                    Ui.Przycisk(panel, "ParametryFirmyToolStrip", "nowyTSButton").PerformClick();
                    id = BD.SExQueryS("SELECT id_uslugodawcy FROM uslugodawca WHERE nazwisko='Konfiguracyjny'");
                    dodany = BD.SExQueryS("SELECT CONCAT_WS('|', imie, miejscowosc, miejscowosc_karty) FROM uslugodawca WHERE id_uslugodawcy=@p0", id);

                    Ui.Przycisk(okno, "widokiToolStrip", "DodawanieCzynnosciTSButton").PerformClick();
                    Ui.Gdy<OperationView>(v =>
                    {
                        // Items are cast to UslugodawcaDaneLite and their NazwaId values
                        // collected. The new notary must appear, which shows the deed editor's
                        // list is read again after the addition.
                        wEdytorze = Ui.Znajdz<ComboBox>(v, "notariuszCzyCB").Items.Cast<object>().Select(o => ((FENLETEC.Classes.BasicData.UslugodawcaDaneLite)o).NazwaId).ToArray();
                        v.Close();
                    });
                    Ui.Przycisk(okno.AktywnyPanel, "czynnosciToolStrip", "nowaTSButton").PerformClick();

                    Ui.Przycisk(okno, "widokiToolStrip", "KonfiguracjaTSButton").PerformClick();
                    DataGridView lista = Ui.Znajdz<DataGridView>(panel, "uslugodawcyDGV");
                    // Selects a cell in the row whose IdUslugodawcy matches id. Single throws if
                    // the notary is missing or listed twice. The selection is made again before
                    // the deletion rather than relying on the earlier one.
                    Action wybierz = () => lista.CurrentCell = lista.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["IdUslugodawcy"].Value.ToString() == id).Cells["Imie"];
                    wybierz();
                    Ui.Gdy<UslugodawcaForm>(f =>
                    {
                        Ui.Znajdz<TextBox>(f, "NazwaTextBox").Text = "Kancelaria Notarialna Zenon Konfiguracyjny";
                        // Osoba1NazwiskoTextBox fills the first GIIF person. The osoba_giif query
                        // below checks that this person was stored under the notary's id.
                        Ui.Znajdz<TextBox>(f, "Osoba1NazwiskoTextBox").Text = "Giifowa";
                        Ui.Znajdz<Button>(f, "okButton").PerformClick();
                    });
                    Ui.Przycisk(panel, "ParametryFirmyToolStrip", "edycjaTSButton").PerformClick();
                    poEdycji = BD.SExQueryS("SELECT nazwa FROM uslugodawca WHERE id_uslugodawcy=@p0", id);
                    osoby = BD.SExQueryS("SELECT GROUP_CONCAT(nazwisko) FROM osoba_giif WHERE id_uslugodawcy=@p0", id);

                    wybierz();
                    // Answers Yes to the deletion question and keeps its text. The text must quote
                    // the notary's full name.
                    Ui.Komunikat(t => usuniety = t, DialogResult.Yes);
                    Ui.Przycisk(panel, "ParametryFirmyToolStrip", "usunTSButton").PerformClick();
                    okno.Close();
                });
                Assert.Equal("Zenon|Kraków|Kraków", dodany);
                Assert.Contains("Zenon Konfiguracyjny", wEdytorze);
                Assert.Equal("Kancelaria Notarialna Zenon Konfiguracyjny", poEdycji);
                Assert.Equal("Giifowa", osoby);
                Assert.Contains("'Zenon Konfiguracyjny'", usuniety);
                // Both counts must be zero, so deleting the notary also removes its osoba_giif
                // rows.
                Assert.Equal("0|0", BD.SExQueryS("SELECT CONCAT((SELECT COUNT(*) FROM uslugodawca WHERE id_uslugodawcy=@p0), '|', (SELECT COUNT(*) FROM osoba_giif WHERE id_uslugodawcy=@p0))", id));
            }
        }

        [Fact]
        public void NotaryWithDeedsIsNotDeleted()
        {
            using (new Rejestr())
            {
                // A deed linked to the test notary. Its presence must make the deletion below
                // refuse.
                BD.SExNonQuery("INSERT INTO czynnosc (id_czynnosci, data, status, id_uslugodawcy) VALUES (@p0, '2003-07-07', 'ARCHIWUM', @p1)", Pierwszy, Rejestr.Notariusz);
                string odmowa = null;
                Ui.Run(() =>
                {
                    RepertoriumForm okno;
                    Control panel = Ui.Widok(RepertoriumView.Konfiguracja, out okno);
                    DataGridView lista = Ui.Znajdz<DataGridView>(panel, "uslugodawcyDGV");
                    // The id is compared as long here, while the previous test compares the cell
                    // as a string.
                    lista.CurrentCell = lista.Rows.Cast<DataGridViewRow>().Single(r => (long)r.Cells["IdUslugodawcy"].Value == Rejestr.Notariusz).Cells["Imie"];
                    Ui.Komunikat(t => odmowa = t);
                    Ui.Przycisk(panel, "ParametryFirmyToolStrip", "usunTSButton").PerformClick();
                    okno.Close();
                });
                Assert.Equal("Wpis posiada powiązane czynności nie można go skasować !", odmowa);
                // The notary row is still there after the refusal.
                Assert.Equal("1", BD.SExQueryS("SELECT COUNT(*) FROM uslugodawca WHERE id_uslugodawcy=@p0", Rejestr.Notariusz));
            }
        }

        /// <summary>
        /// Fills the opening data tab, with the person and the reason, and saves it, answering the
        /// question and the message that follow; gives the texts of the messages.
        /// </summary>
        private static List<string> ZmienDaneOtwarcia(string osoba, string powod, DateTime dzien)
        {
            // Collects the text of every message shown while saving, in the order they appear.
            List<string> komunikaty = new List<string>();
            Ui.Run(() =>
            {
                RepertoriumForm okno;
                Control panel = Ui.Widok(RepertoriumView.Konfiguracja, out okno);
                // Tab index 1 holds the opening data fields.
                Ui.Znajdz<TabControl>(panel, "ConfigurationTabControl").SelectedIndex = 1;
                Ui.Znajdz<TextBox>(panel, "NumerRepertorium").Text = "777";
                Ui.Znajdz<TextBox>(panel, "NumerAktu").Text = "555";
                Ui.Znajdz<TextBox>(panel, "NumerFaktury").Text = "333";
                Ui.Znajdz<DateTimePicker>(panel, "DataRepertorium").Value = dzien;
                Ui.Znajdz<TextBox>(panel, "OsobaZmieniajaca").Text = osoba;
                Ui.Znajdz<RichTextBox>(panel, "SzczegolyWykonywanejOperacji").Text = powod;
                // The first callback answers Yes to the question and only then sets up a second
                // callback for the message that follows. A successful save gives two entries, the
                // question and the result. A refused save gives only the error, and the second
                // callback is never used.
                Ui.Komunikat(t => { komunikaty.Add(t); Ui.Komunikat(komunikaty.Add); }, DialogResult.Yes);
                Ui.Znajdz<Button>(panel, "ZapiszDaneOtwarciaButton").PerformClick();
                Ui.Czekaj(300);
                okno.Close();
            });
            return komunikaty;
        }

        [Fact]
        public void OpeningDataChangeWritesTheCountersTheAuditRowAndMovesTheRegisterDay()
        {
            RepertoriumConfiguration.Load();
            BD.Polacz();
            // A copy of the counters row. The finally block writes it back column by column.
            DataRow przed = BD.SExQueryDT("SELECT * FROM ostatnie_id").Rows[0];
            try
            {
                // The register day is set, and two deeds are added: one on that day with status
                // DZISIEJSZY, and one on the next day with ARCHIWUM. Moving the register day to
                // the next day must swap these statuses, which gives "ARCHIWUM|DZISIEJSZY" in id
                // order.
                BD.SExNonQuery("UPDATE ostatnie_id SET data_repertorium='2003-07-07'");
                BD.SExNonQuery("INSERT INTO czynnosc (id_czynnosci, data, status) VALUES (@p0, '2003-07-07', 'DZISIEJSZY'), (@p1, '2003-07-08', 'ARCHIWUM')", Pierwszy + 1, Pierwszy + 2);
                List<string> komunikaty = ZmienDaneOtwarcia("Jan Konfigurator", "Korekta numeracji", new DateTime(2003, 7, 8));

                Assert.Equal(2, komunikaty.Count);
                // Index 1 is the message shown after the confirmed question.
                Assert.Equal("Dane otwarcia zostały zmienione", komunikaty[1]);
                Assert.Equal("777|555|333|2003-07-08", BD.SExQueryS("SELECT CONCAT_WS('|', numer_repertorium, numer_aktu, numer_faktury, data_repertorium) FROM ostatnie_id"));
                DataRow audyt = BD.SExQueryDT("SELECT * FROM Informacja WHERE osoba='Jan Konfigurator'").Rows[0];
                Assert.Contains("nowy=777", (string)audyt["opis"]);
                // The audit text writes dates day-first with dashes, unlike the year-first values
                // read from ostatnie_id.
                Assert.Contains("Poprzednia data repertorium=07-07-2003, nowy=08-07-2003", (string)audyt["opis"]);
                Assert.Equal("Korekta numeracji", audyt["szczegoly"]);
                Assert.Equal("ARCHIWUM|DZISIEJSZY", BD.SExQueryS("SELECT GROUP_CONCAT(status ORDER BY id_czynnosci SEPARATOR '|') FROM czynnosc WHERE id_czynnosci IN (@p0, @p1)", Pierwszy + 1, Pierwszy + 2));
            }
            finally
            {
                BD.SExNonQuery("DELETE FROM czynnosc WHERE id_czynnosci IN (@p0, @p1)", Pierwszy + 1, Pierwszy + 2);
                BD.SExNonQuery("DELETE FROM Informacja WHERE osoba='Jan Konfigurator'");
                BD.SExNonQuery("UPDATE ostatnie_id SET numer_repertorium=@p0, numer_aktu=@p1, numer_faktury=@p2, data_repertorium=@p3",
                    przed["numer_repertorium"], przed["numer_aktu"], przed["numer_faktury"], przed["data_repertorium"]);
            }
        }

        [Fact]
        public void OpeningDataWithoutAReasonIsRefused()
        {
            RepertoriumConfiguration.Load();
            BD.Polacz();
            string przed = BD.SExQueryS("SELECT CONCAT_WS('|', numer_repertorium, numer_aktu, numer_faktury, data_repertorium) FROM ostatnie_id");
            // A reason of a single space counts as none. Only the error message appears, and the
            // counters string must be unchanged.
            List<string> komunikaty = ZmienDaneOtwarcia("Jan Konfigurator", " ", new DateTime(2003, 7, 8));
            Assert.Equal(new[] { "Wystąpił błąd:\n\nMuszą być podane szczegóły wykonywanej zmiany danych otwarcia" }, komunikaty);
            Assert.Equal(przed, BD.SExQueryS("SELECT CONCAT_WS('|', numer_repertorium, numer_aktu, numer_faktury, data_repertorium) FROM ostatnie_id"));
        }

        [Fact]
        public void TaxRatesAreAddedDeletedAndSavedAndBothRateCombosFollow()
        {
            RepertoriumConfiguration.Load();
            BD.Polacz();
            // Snapshot of the whole rate table. It is put back with a six-parameter insert of each
            // row's ItemArray, so the table has exactly six columns.
            DataTable stawki = BD.SExQueryDT("SELECT * FROM stawka_podatku");
            string[][] pozycje = null;
            string[] wybrane = null;
            try
            {
                Ui.Run(() =>
                {
                    RepertoriumForm okno;
                    Control panel = Ui.Widok(RepertoriumView.Konfiguracja, out okno);
                    ComboBox vat = Ui.Znajdz<ComboBox>(panel, "stawkaVatFVATDefCB"), wynagrodzenie = Ui.Znajdz<ComboBox>(panel, "stawkaWynagNotDefCB");
                    // Both combos are set by value before the rate editor opens. The wybrane check
                    // then requires the same rates to stay selected after the combos are reloaded.
                    vat.SelectedValue = 2;
                    wynagrodzenie.SelectedValue = 3;
                    Ui.Gdy<EdycjaStawekPodatkuForm>(f =>
                    {
                        DataGridView siatka = Ui.Znajdz<DataGridView>(f, "stawkiPodatkuDGV");
                        ToolStrip pasek = Ui.Znajdz<ToolStrip>(f, "stawkiPodatkuToolStrip");
                        pasek.Items["nowyTSButton"].PerformClick();
                        // nowyTSButton appends a row, and the last row is the one filled in.
                        DataGridViewRow nowa = siatka.Rows[siatka.Rows.Count - 1];
                        nowa.Cells["Stawka"].Value = 7.0;
                        nowa.Cells["NazwaSkrocona"].Value = "7%";
                        nowa.Cells["Nazwa"].Value = "VAT 7%";
                        nowa.Cells["Aktywna"].Value = true;
                        // Selects the "Zwolniona" row, which usunTSButton then deletes before OK
                        // saves the edit.
                        siatka.CurrentCell = siatka.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells["Nazwa"].Value == "Zwolniona").Cells["Nazwa"];
                        pasek.Items["usunTSButton"].PerformClick();
                        pasek.Items["OKTSButton"].PerformClick();
                    });
                    Ui.Znajdz<Button>(panel, "edycjaStawekBT").PerformClick();
                    // Both combos must list the same names: "Zwolniona" is gone and the new rate
                    // is appended last.
                    pozycje = new[] { vat, wynagrodzenie }.Select(c => c.Items.Cast<FENLETEC.Classes.BasicData.PodatekStawkiDane>().Select(s => s.Nazwa).ToArray()).ToArray();
                    wybrane = new[] { vat.Text, wynagrodzenie.Text };
                    okno.Close();
                });
                string[] nazwy = { "VAT 23%", "VAT 8%", "VAT 5%", "VAT 0%", "VAT 7%" };
                Assert.Equal(nazwy, pozycje[0]);
                Assert.Equal(nazwy, pozycje[1]);
                Assert.Equal(new[] { "VAT 8%", "VAT 5%" }, wybrane);
                // The new rate is stored with two decimals, aktywna as 1 and the next position, 5,
                // in lp.
                Assert.Equal("7.00|7%|1|5", BD.SExQueryS("SELECT CONCAT_WS('|', stawka, nazwa_skrocona, aktywna, lp) FROM stawka_podatku WHERE nazwa='VAT 7%'"));
                Assert.Equal("0", BD.SExQueryS("SELECT COUNT(*) FROM stawka_podatku WHERE nazwa='Zwolniona'"));
            }
            finally
            {
                // Clears the table and inserts every saved row again, undoing both the addition
                // and the deletion.
                BD.SExNonQuery("DELETE FROM stawka_podatku");
                foreach (DataRow s in stawki.Rows)
                    BD.SExNonQuery("INSERT INTO stawka_podatku VALUES (@p0, @p1, @p2, @p3, @p4, @p5)", s.ItemArray);
            }
        }
    }
}
