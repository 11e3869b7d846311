/*
 * Tests the plug-in view that reads client and transaction files (code page 1250), links a
 * client's transactions, makes GIIF cards and XML from them and writes RTF reports. The Kancelaria
 * fixture sets up the test notary and a rate for March 2017, writes the clients file and switches
 * the working folder to its own temporary one. Otworz opens the view, imports the clients and,
 * when a file is given, the transactions. Tests then use the linking, card, print, report and
 * client-list buttons and assert on list rows, database rows and the written XML and RTF. Dispose
 * deletes the client ids 917000-917999, the rate and the folder, and restores the working folder.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Xml.Linq;
using FENLETEC.Classes.Configuration;
using FENLETEC.Classes.DataBase;
using FENLETEC.DB;
using FENLETEC.Plugins.GiiFXML;
using FENLETEC.Repertorium;
using Xunit;

namespace Repertorium.Tests
{
    public class LorrorixTests
    {
        /// <summary>
        /// Date of the seeded 4.3 PLN/EUR rate; the report tests run from this day to 30 days
        /// later.
        /// </summary>
        private static readonly DateTime Dzien = new DateTime(2017, 3, 1);

        /// <summary>
        /// The office set up for the plug-in: the test notary with its folder for the GIIF files,
        /// 4.3 PLN/EUR from the month's first day, and the files of clients and transactions
        /// (code page 1250). The working folder holds "fg", where the reports are written.
        /// Dispose puts everything back.
        /// </summary>
        private sealed class Kancelaria : IDisposable
        {
            public readonly Rejestr Rejestr = new Rejestr();
            public readonly string Folder = Path.Combine(Path.GetTempPath(), "lorx" + Guid.NewGuid().ToString("N"));
            /// <summary>
            /// Kept so Dispose can restore the working folder the constructor changes.
            /// </summary>
            private readonly string katalog = Environment.CurrentDirectory;
            /// <summary>
            /// The client import window's info text, as "processed, added" counts.
            /// </summary>
            public string Dodano;

            public Kancelaria()
            {
                Directory.CreateDirectory(Path.Combine(Folder, "fg"));
                // Reports go to the relative folder "fg", so the working folder must be Folder
                // while the view runs.
                Environment.CurrentDirectory = Folder;
                BD.SExNonQuery("UPDATE uslugodawca SET NIP='1234563218', oznaczenie_io='X', sciezka_zapisu=@p0 WHERE id_uslugodawcy=@p1", Folder, Rejestr.Notariusz);
                BD.SExNonQuery("REPLACE INTO kurs_euro (data, nr_tabeli, wartosc) VALUES (@p0, 1, 4.3)", Dzien);
                // Login 917001 is a person marked HR for the AML report and 917002 a company with
                // an authorised person; tests may rewrite this file before Otworz imports it.
                Plik("klienci.csv", "id_lorrorix;nazwa;nazwisko;imie;pesel;rodzaj;auth_person;aml", "917001;;Żółkiewski;Łukasz;80010112345;1;;HR",
                    "917002;Gęś Sp. z o.o.;;;;2;Jan Pełnomocny;");
            }

            public string Plik(string nazwa, params string[] linie)
            {
                string plik = Path.Combine(Folder, nazwa);
                // Written in code page 1250, so the Polish letters are read back as the import
                // expects.
                File.WriteAllLines(plik, linie, Encoding.GetEncoding(1250));
                return plik;
            }

            /// <summary>
            /// The plug-in's card view for the test notary, with the clients added and the
            /// transactions read from the file (none when it is not given).
            /// </summary>
            public Control Otworz(out RepertoriumForm okno, string transakcje)
            {
                Control panel = Ui.Widok(RepertoriumView.LORRORIXGiiF, out okno);
                ComboBox io = Ui.Znajdz<ComboBox>(panel, "WyborNotariuszaComboBox");
                // Picks the last entry with the test notary's name.
                io.SelectedIndex = io.Items.Cast<string>().ToList().LastIndexOf("Anna Testowa");
                // Setting SelectedIndex from code does not raise SelectionChangeCommitted in
                // WinForms, so the handler is called directly.
                Ui.Zdarzenie(io, "OnSelectionChangeCommitted", EventArgs.Empty);
                Ui.Znajdz<CheckBox>(panel, "UwzglednijCheckBox").Checked = false;
                Ui.Znajdz<TextBox>(panel, "idUslugodawcyTB").Text = Rejestr.Notariusz.ToString();
                // The file dialog is answered with the clients file before the import button opens
                // it; the import then leaves a KlientUpdater window whose text is kept and which
                // is closed.
                Ui.Dialog(Path.Combine(Folder, "klienci.csv"));
                Ui.Znajdz<Button>(panel, "importklientowBT").PerformClick();
                KlientUpdater dodawanie = Application.OpenForms.OfType<KlientUpdater>().Single();
                Dodano = Ui.Znajdz<Label>(dodawanie, "infoLabel").Text;
                dodawanie.Close();
                // null skips the transaction import, for tests that only need the clients.
                if (transakcje != null)
                    Importuj(panel, transakcje);
                return panel;
            }

            public void Dispose()
            {
                Environment.CurrentDirectory = katalog;
                BD.SExNonQuery("DELETE FROM p_lorrorix_klient WHERE id_lorrorix BETWEEN 917000 AND 917999");
                BD.SExNonQuery("DELETE FROM kurs_euro WHERE data=@p0", Dzien);
                Rejestr.Dispose();
                Directory.Delete(Folder, true);
            }
        }

        private static void Importuj(Control panel, string plik)
        {
            Ui.Dialog(plik);
            Ui.Znajdz<Button>(panel, "importTransakcjiBT").PerformClick();
        }

        /// <summary>
        /// The listed transactions: deal, client, linked, EUR, sum, state.
        /// </summary>
        private static string[] Transakcje(Control panel)
        {
            // Deal number from the row's Tag, then columns 1, 2, 3, 6, 7 and 8 joined by spaces.
            return Ui.Znajdz<ListView>(panel, "transakcjeLV").Items.Cast<ListViewItem>().Select(i => ((trasakcjaS)i.Tag).Deal + " " +
                string.Join(" ", new[] { 1, 2, 3, 6, 7, 8 }.Select(c => i.SubItems[c].Text))).ToArray();
        }

        [Fact]
        public void LinkedDepositsGetTheirCardsXmlAndReportAndTheImportedClientsAreListed()
        {
            using (Kancelaria k = new Kancelaria())
            {
                // A title line, the header, three deals and a Total line; deal 5003 is 21 500 PLN,
                // which at 4.3 is 5 000 EUR.
                string plik = k.Plik("transakcje.csv", "Deposit and Withdrawal report EUR", "Deal;Login;Date;Amount;Currency",
                    "5001;917001;2017-03-02 10:00:00;9000;EUR", "5002;917001;2017-03-10 12:00:00;7000;EUR", "5003;917002;2017-03-05 09:00:00;21500;PLN", "Total;;;;");
                string[] wczytane = null, powiazane = null, przetworzone = null, klienci = null;
                string raport = null;
                Ui.Run(() =>
                {
                    RepertoriumForm okno;
                    Control panel = k.Otworz(out okno, plik);
                    wczytane = Transakcje(panel);
                    // 5001 and 5002 are the same login eight days apart, so they link to 9 000 + 7
                    // 000 = 16 000 EUR, over 15 000; 5003 stays alone at 5 000.
                    Ui.Znajdz<Button>(panel, "wyszukajPowiazaneBT").PerformClick();
                    powiazane = Transakcje(panel);
                    Ui.Znajdz<ListView>(panel, "transakcjeLV").Items[0].Selected = true;
                    // Making cards from the first selected row turns both linked rows Przetworzona
                    // and leaves 5003 Wczytana.
                    Ui.Znajdz<Button>(panel, "przypiszKartyAuto").PerformClick();
                    przetworzone = Transakcje(panel);

                    // All cards are selected and saved; the third message of the save is answered
                    // Cancel, then the files window is closed.
                    Ui.Znajdz<Button>(panel, "KartyZastosujButton").PerformClick();
                    foreach (ListViewItem karta in Ui.Znajdz<ListView>(panel, "KartyListView").Items)
                        karta.Selected = true;
                    Ui.Komunikat(t => { });
                    Ui.Komunikat(t => { });
                    Ui.Komunikat(t => { }, DialogResult.Cancel);
                    Ui.Znajdz<Button>(panel, "KartyZapiszButton").PerformClick();
                    Application.OpenForms.OfType<FENLETEC.Repertorium.GIIF.InfoOPlikach>().Single().Close();

                    Ui.Znajdz<DateTimePicker>(panel, "raportOdDTP").Value = Dzien;
                    Ui.Znajdz<DateTimePicker>(panel, "raportDoDTP").Value = Dzien.AddDays(30);
                    Ui.Znajdz<Button>(panel, "raportPowiazaneBT").PerformClick();
                    // Single requires exactly one report file in fg.
                    raport = File.ReadAllText(Directory.GetFiles(Path.Combine(k.Folder, "fg")).Single());

                    Ui.Przycisk(okno, "widokiToolStrip", "LORRORIXKlienciTSButton").PerformClick();
                    // Columns 0, 1, 12 and 13 of the client list: the name columns, the login and
                    // the authorised person.
                    klienci = Ui.Znajdz<ListView>(okno.AktywnyPanel, "klienciListView").Items.Cast<ListViewItem>()
                        .Select(i => i.Text + "|" + i.SubItems[1].Text + "|" + i.SubItems[12].Text + "|" + i.SubItems[13].Text).ToArray();
                    okno.Close();
                });

                Assert.Equal("Przetworzono: 2, dodano: 2", k.Dodano);
                Assert.Equal(new[] { "5001 Łukasz Żółkiewski(id 917001)  Nie 9000,00 9000,00 Wczytana", "5003 Gęś Sp. z o.o.(id 917002) Jan Pełnomocny Nie 5000,00 5000,00 Wczytana",
                    "5002 Łukasz Żółkiewski(id 917001)  Nie 7000,00 7000,00 Wczytana" }, wczytane);
                Assert.Equal(new[] { "5001 Tak 16000,00 Powiazana", "5003 Nie 5000,00 Wczytana", "5002 Tak 16000,00 Powiazana" }, powiazane.Select(Skroc));
                Assert.Equal(new[] { "Przetworzona", "Wczytana", "Przetworzona" }, przetworzone.Select(t => t.Split(' ').Last()));
                Assert.Equal(new[] { "|Żółkiewski|917001|", "Gęś Sp. z o.o.||917002|Jan Pełnomocny" }, klienci);

                XElement xml = XDocument.Load(Path.Combine(k.Folder, DateTime.Today.ToString("yyyy-MM-dd"), "Z01X.xml")).Root;
                // The evidence number from its tenth character on is the deal number padded to 16
                // digits; both cards share link code 1 and a remark listing the linked deals.
                Assert.Equal(new[] { "0000000000005002 7000,00 EUR 1 Transakcje powiązane nr: 5001, 5002 . Łukasz Żółkiewski",
                    "0000000000005001 9000,00 EUR 1 Transakcje powiązane nr: 5001, 5002 . Łukasz Żółkiewski" },
                    xml.Elements("kartaTr").Select(c => string.Join(" ", c.Descendants("nrEwT").Single().Value.Substring(9), c.Descendants("tKw").Single().Value,
                        c.Descendants("tJ").Single().Value, c.Descendants("kPwz").Single().Value, c.Descendants("Uwagi").Single().Value, c.Descendants("Nz").Single().Value)));
                Assert.Contains(@"\intbl\b 917001\cell \u321\'3fukasz \u379\'3f\u243\'3f\u322\'3fkiewski\cell 16000,00\cell", raport);
                Assert.Contains(@"\intbl 5001\cell 2017-03-02\cell 9000,00\cell 9000,00EUR\cell\row\pard\trowd", raport);
                Assert.Contains(@"\cellx10400\intbl 5002\cell 2017-03-10\cell 7000,00\cell 7000,00EUR\cell\row\pard\par Koniec zestawienia\par}", raport);
                // 5003 is linked to nothing, so it is not in the report.
                Assert.DoesNotContain("5003", raport);
            }
        }

        [Fact]
        public void CardByDialogNamesTheCompanysAuthorisedPersonAsTheOneGivingTheOrderPrintsOnOneSheetAndTheCardedRowIsReadAsProcessed()
        {
            using (Kancelaria k = new Kancelaria())
            {
                // A file without a Currency column; the card asserted below is 16 000 EUR,
                // converted at 4.3 to 68 800 PLN.
                string plik = k.Plik("transakcje.csv", "Deal;Login;Date;Amount", "5101;917002;2017-03-05 09:00:00;16000");
                string[] strony = null, przed = null, po = null, byly = null;
                Ui.Run(() =>
                {
                    RepertoriumForm okno;
                    Control panel = k.Otworz(out okno, plik);
                    // A card made in the dialog is the notary's of the settings.
                    RepertoriumConfiguration2.Repertorium.Faktura.IdUslugodawcy = Rejestr.Notariusz;
                    Ui.Znajdz<ListView>(panel, "transakcjeLV").Items[0].Selected = true;
                    Ui.Gdy<FENLETEC.Repertorium.GIIF.KartaTransakcjiForm>(f =>
                    {
                        // The parties offered in the card dialog: the company's authorised person
                        // first, then the company.
                        strony = Ui.Znajdz<ListBox>(f, "podmiotyListBox").Items.Cast<string>().ToArray();
                        Ui.Znajdz<Button>(f, "okButton").PerformClick();
                    });
                    Ui.Znajdz<Button>(panel, "przypiszKarteBT").PerformClick();
                    przed = Transakcje(panel);
                    Ui.Znajdz<Button>(panel, "KartyZastosujButton").PerformClick();
                    Ui.Znajdz<ListView>(panel, "KartyListView").Items[0].Selected = true;
                    // Printing the trial card answers Yes and accepts the print dialog; byly is
                    // taken just before the click.
                    Ui.Komunikat(t => { }, DialogResult.Yes);
                    Ui.Dialog();
                    byly = Wydruki.Teraz();
                    Ui.Znajdz<Button>(panel, "KartyDrukujButton").PerformClick();
                    // Clearing and importing the same file again must show the carded row as
                    // Przetworzona, the same as before.
                    Ui.Znajdz<Button>(panel, "czyszczenieTransakcjiBT").PerformClick();
                    Importuj(panel, plik);
                    po = Transakcje(panel);
                    okno.Close();
                });

                Assert.Equal(new[] { "Jan Pełnomocny", "Gęś Sp. z o.o." }, strony);
                Assert.Equal(new[] { "5101 Gęś Sp. z o.o.(id 917002) Jan Pełnomocny Nie 16000,00 16000,00 Przetworzona" }, przed);
                Assert.Equal(przed, po);
                // One card: kind code 0719, amount, converted amount, the deed status GIIF, and
                // the parties by kind, 1 for the authorised person and 2 for the company.
                Assert.Equal("0719 16000.00 EUR 68800.00 PLN GIIF 1:Jan Pełnomocny 2:Gęś Sp. z o.o.", BD.SExQueryS("SELECT CONCAT_WS(' ', kod_rodzaju_transakcji, " +
                    "kwota_transakcji, jednostka_transakcji, kwota_po_zamianie, jednostka_po_zamianie, c.status, GROUP_CONCAT(CONCAT(p.rodzaj_podmiotu, ':', " +
                    "TRIM(CONCAT(a.nazwa, a.imie))) ORDER BY p.rodzaj_podmiotu SEPARATOR ' ')) FROM karta_transakcji JOIN czynnosc c USING (id_czynnosci) " +
                    "JOIN powiazanie_kt_ka p USING (id_karty) JOIN klient_archiwum a USING (id_klienta) WHERE c.id_uslugodawcy=@p0 GROUP BY id_karty", Rejestr.Notariusz));
                // The trial print is the whole card on one upright sheet, drawn as the GIIF view draws it.
                Assert.NotNull(Wydruki.Nowy(byly, pdf => Wydruki.Strony(pdf) == 1 && Wydruki.Obrazy(pdf).Contains(" 1654  2338 ")));
            }
        }

        [Fact]
        public void OnlyTransactionsWithinFourteenDaysAreLinkedAndOneOverTheThresholdStandsAlone()
        {
            using (Kancelaria k = new Kancelaria())
            {
                string[] powiazane = null, doGiif = null;
                Ui.Run(() =>
                {
                    RepertoriumForm okno;
                    // 6001 and 6002 are 15 days apart and stay unlinked; 6002 and 6003 are 4 days
                    // apart and link to 15 000; 6004 is 16 000 alone; 6007's date has no time.
                    Control panel = k.Otworz(out okno, k.Plik("t1.csv", "Deal;Login;DateStamp;Amount;Currency", "6001;917003;2017-03-01 10:00:00;8000;EUR",
                        "6002;917003;2017-03-16 10:00:00;8000;EUR", "6003;917003;2017-03-20 10:00:00;7000;EUR", "6004;917004;2017-03-03 10:00:00;16000;EUR",
                        "6007;917004;2017-03-31;100;EUR"));
                    // A second file in another layout, with a Name and a Comment column; the
                    // withdrawal's -17 200 is listed as 17 200.
                    Importuj(panel, k.Plik("t2.csv", "Deposit and Withdrawal EUR", "Deal;Login;Name;Date;Comment;Amount", "6005;917001;Łukasz Żółkiewski;2017-03-04 08:00:00;Deposit;20000",
                        "6006;917001;Łukasz Żółkiewski;2017-03-05 08:00:00;Withdrawal to card;-17200"));
                    Ui.Znajdz<Button>(panel, "wyszukajPowiazaneBT").PerformClick();
                    powiazane = Transakcje(panel).Select(Skroc).ToArray();
                    // Limits the list to rows that go to GIIF.
                    Ui.Znajdz<CheckBox>(panel, "pokazTylkoGiiFChB").Checked = true;
                    doGiif = Transakcje(panel).Select(t => t.Split(' ')[0]).ToArray();
                    okno.Close();
                });

                Assert.Equal(new[] { "6001 Nie 8000,00 Wczytana", "6004 Nie 16000,00 Wczytana", "6005 Nie 20000,00 Wczytana", "6006 Nie 17200,00 Wczytana",
                    "6002 Tak 15000,00 Powiazana", "6003 Tak 15000,00 Powiazana", "6007 Nie 100,00 Wczytana" }, powiazane);
                // A deposit is no GIIF row; a withdrawal of 15 000 EUR or more is shown alone.
                Assert.Equal(new[] { "6004", "6006", "6002", "6003" }, doGiif);
            }
        }

        [Fact]
        public void ReportsLinkAPersonsWithdrawalsUnderAnyLoginAndTheAmlReportListsTheHighRiskClientsRowsOfThePeriod()
        {
            using (Kancelaria k = new Kancelaria())
            {
                // A second login of the same person (PESEL), who is no high-risk client.
                k.Plik("klienci.csv", "id_lorrorix;nazwa;nazwisko;imie;pesel;rodzaj;auth_person;aml", "917001;;Żółkiewski;Łukasz;80010112345;1;;HR",
                    "917005;;Żółkiewski;Łukasz;80010112345;1;;");
                // 7001 and 7003 are withdrawals under different logins; 7002 is a deposit and 7004
                // falls in May, after the report period.
                string plik = k.Plik("t.csv", "Deposit and Withdrawal EUR", "Deal;Login;Name;Date;Comment;Amount",
                    "7001;917001;Łukasz Żółkiewski;2017-03-02 10:00:00;Withdrawal to card;-9000", "7002;917001;Łukasz Żółkiewski;2017-03-03 10:00:00;Deposit;8000",
                    "7003;917005;Łukasz Żółkiewski;2017-03-10 10:00:00;Withdrawal to card;-7000", "7004;917001;Łukasz Żółkiewski;2017-05-10 10:00:00;Withdrawal to card;-100");
                // The AML report is written into this folder, which must exist beforehand.
                Directory.CreateDirectory(Path.Combine(k.Folder, "AML"));
                string raport = null, aml = null;
                Ui.Run(() =>
                {
                    RepertoriumForm okno;
                    Control panel = k.Otworz(out okno, plik);
                    Ui.Znajdz<DateTimePicker>(panel, "raportOdDTP").Value = Dzien;
                    Ui.Znajdz<DateTimePicker>(panel, "raportDoDTP").Value = Dzien.AddDays(30);
                    Ui.Znajdz<Button>(panel, "raportPowiazaneBT").PerformClick();
                    // Writes the linked report into fg and the AML report into AML.
                    Ui.Znajdz<Button>(panel, "raportPowiazaneAmlBT").PerformClick();
                    raport = File.ReadAllText(Directory.GetFiles(Path.Combine(k.Folder, "fg")).Single());
                    aml = File.ReadAllText(Directory.GetFiles(Path.Combine(k.Folder, "AML")).Single());
                    okno.Close();
                });

                // The withdrawals of both logins within 14 days make 16 000 EUR; the deposit and the row after the period stay out.
                Assert.Contains(@"\cell 16000,00\cell", raport);
                Assert.Contains(@"\intbl 7001\cell", raport);
                Assert.Contains(@"\intbl 7003\cell", raport);
                Assert.DoesNotContain(@"\intbl 7002\cell", raport);
                // The AML report lists only the HR login 917001's rows in the period, deposits
                // included; 917005 is not HR and 7004 is after the period.
                Assert.Contains(@"\intbl 7001\cell", aml);
                Assert.Contains(@"\intbl 7002\cell", aml);
                Assert.DoesNotContain(@"\intbl 7003\cell", aml);
                Assert.DoesNotContain(@"\intbl 7004\cell", aml);
            }
        }

        [Fact]
        public void ScrolledListsOfTransactionsAndCardsAreFilteredDownToFewerRows()
        {
            using (Kancelaria k = new Kancelaria())
            {
                // 30 cards of a deed of the notary, the first of them a correction.
                long akt = k.Rejestr.PierwszeId + 700, karta = OstatnieId.CurrentData().IdKarty + 700;
                BD.SExNonQuery("INSERT INTO czynnosc (id_czynnosci, numer_repertorium, data, status, id_uslugodawcy) VALUES (@p0, '7000/2017', @p1, 'ARCHIWUM', @p2)", akt, Dzien, Rejestr.Notariusz);
                // Card 0 gets status 0 and the other 29 status 1.
                for (int i = 0; i < 30; i++)
                    BD.SExNonQuery("INSERT INTO karta_transakcji (id_karty, id_czynnosci, numer_karty, status, data_rejestracji_transakcji) VALUES (@p0, @p1, @p2, @p3, @p4)",
                        karta + i, akt, i + 1, i == 0 ? 0 : 1, Dzien);
                // One 20 000 withdrawal and 30 deposits of 100, enough rows for the list to
                // scroll.
                string plik = k.Plik("t.csv", new[] { "Deposit and Withdrawal EUR", "Deal;Login;Name;Date;Comment;Amount", "7200;917004;Adam Nowak;2017-03-21 10:00:00;Withdrawal to card;-20000" }
                    .Concat(Enumerable.Range(7100, 30).Select(d => d + ";917004;Adam Nowak;2017-03-20 10:00:00;Deposit;100")).ToArray());
                string[] doGiif = null;
                string blad = null;
                int korekty = 0;
                Ui.Run(() =>
                {
                    RepertoriumForm okno;
                    Control panel = k.Otworz(out okno, plik);
                    // The first row chosen and the list scrolled down, then only the GIIF rows shown.
                    ListView lista = Ui.Znajdz<ListView>(panel, "transakcjeLV");
                    lista.Items[0].Selected = true;
                    // The selected first row is scrolled out of view before the filter removes
                    // rows.
                    lista.TopItem = lista.Items[20];
                    Ui.Znajdz<CheckBox>(panel, "pokazTylkoGiiFChB").Checked = true;
                    doGiif = Transakcje(panel).Select(t => t.Split(' ')[0]).ToArray();

                    Ui.Znajdz<Button>(panel, "KartyZastosujButton").PerformClick();
                    ListView karty = Ui.Znajdz<ListView>(panel, "KartyListView");
                    karty.Items[0].Selected = true;
                    karty.TopItem = karty.Items[20];
                    // Index 0 leaves only the one card of status 0; blad stays null, showing no
                    // error message was raised.
                    Ui.Znajdz<ComboBox>(panel, "KartyStatusComboBox").SelectedIndex = 0;
                    Ui.Komunikat(t => blad = t);
                    Ui.Znajdz<Button>(panel, "KartyZastosujButton").PerformClick();
                    korekty = karty.Items.Count;
                    okno.Close();
                });

                Assert.Equal(new[] { "7200" }, doGiif);
                Assert.Null(blad);
                Assert.Equal(1, korekty);
            }
        }

        [Fact]
        public void ClientsAreSearchedEditedAddedAndDeletedAndClearingKeepsTheOnesMarkedToStay()
        {
            using (Kancelaria k = new Kancelaria())
            {
                string[] znalezieni = null, poEdycji = null;
                Ui.Run(() =>
                {
                    RepertoriumForm okno;
                    k.Otworz(out okno, null);
                    Ui.Przycisk(okno, "widokiToolStrip", "LORRORIXKlienciTSButton").PerformClick();
                    Control panel = okno.AktywnyPanel;
                    ListView lista = Ui.Znajdz<ListView>(panel, "klienciListView");
                    // Searching "Gęś" finds only the company.
                    Ui.Szukaj(panel, "klienciToolStrip", "Gęś");
                    znalezieni = lista.Items.Cast<ListViewItem>().Select(i => i.Text).ToArray();
                    Wybierz(lista, 0);
                    // Gives the company an authorised person and marks it to be kept (NieKasoj Y).
                    Klient("Pelnomocnik", "Anna Pełnomocna", "NieKasoj", "Y");
                    Ui.Przycisk(panel, "klienciToolStrip", "otworzTSButton").PerformClick();
                    // Adds a client with login 917005, so the search for "917" below lists three.
                    Klient("IdLorrorix", "917005", "Nazwisko", "Nowak");
                    Ui.Przycisk(panel, "klienciToolStrip", "nowyTSButton").PerformClick();
                    Ui.Szukaj(panel, "klienciToolStrip", "917");
                    poEdycji = lista.Items.Cast<ListViewItem>().Select(i => i.Text + i.SubItems[1].Text + "|" + i.SubItems[12].Text + "|" + i.SubItems[13].Text).OrderBy(t => t).ToArray();
                    Ui.Szukaj(panel, "klienciToolStrip", "Nowak");
                    Wybierz(lista, 0);
                    // Deletes the new client after confirming with Yes.
                    Ui.Komunikat(t => { }, DialogResult.Yes);
                    Ui.Przycisk(panel, "klienciToolStrip", "usunTSButton").PerformClick();
                    Ui.Przycisk(okno, "widokiToolStrip", "LORRORIXGiiFTSButton").PerformClick();
                    // Clearing the clients from the GIIF view keeps only the one marked to stay,
                    // 917002.
                    Ui.Znajdz<Button>(okno.AktywnyPanel, "wyczyscKlientowBT").PerformClick();
                    okno.Close();
                });

                Assert.Equal(new[] { "Gęś Sp. z o.o." }, znalezieni);
                Assert.Equal(new[] { "Gęś Sp. z o.o.|917002|Anna Pełnomocna", "Nowak|917005|", "Żółkiewski|917001|" }, poEdycji);
                Assert.Equal("917002", BD.SExQueryS("SELECT GROUP_CONCAT(id_lorrorix) FROM p_lorrorix_klient WHERE id_lorrorix BETWEEN 917000 AND 917999"));
            }
        }

        /// <summary>
        /// Fills the next client dialog's boxes (property, text, ...) and confirms it.
        /// </summary>
        private static void Klient(params string[] pola)
        {
            Ui.Gdy<Form>(f =>
            {
                // pola alternates the text box name prefix and the text to type, so it needs an
                // even number of entries.
                for (int i = 0; i < pola.Length; i += 2)
                    Ui.Znajdz<TextBox>(f, pola[i] + "TextBox").Text = pola[i + 1];
                Ui.Znajdz<Button>(f, "okButton").PerformClick();
            }, f => f.Name == "KlientForm26mini");
        }

        /// <summary>
        /// Selects the row with a click, which enables the list's buttons.
        /// </summary>
        private static void Wybierz(ListView lista, int wiersz)
        {
            lista.Items[wiersz].Selected = true;
            // Raises the list's OnClick, which the selection set from code alone does not.
            Ui.Zdarzenie(lista, "OnClick", EventArgs.Empty);
        }

        /// <summary>
        /// Deal, linked, sum and state of a listed transaction.
        /// </summary>
        private static string Skroc(string wiersz)
        {
            // Names have varying numbers of words, so the parts are counted from the end: in "5003
            // ... Nie 5000,00 5000,00 Wczytana" the fourth-last is the linked flag, the
            // second-last the sum and the last the state, giving "5003 Nie 5000,00 Wczytana".
            string[] p = wiersz.Split(' ');
            return string.Join(" ", p[0], p[p.Length - 4], p[p.Length - 2], p[p.Length - 1]);
        }
    }
}
