/*
 * Drives the invoice screens of the register window against the live database and checks what they
 * save and show. Each test builds its data in a Dane, which inserts two deeds with fees, a party
 * of the first deed and the issuing office, and on leaving the using block deletes everything
 * above the marks it recorded and writes the counters back. Inside Ui.Run a test opens a view,
 * registers handlers with Ui.Gdy for the windows a click will open, finds controls by name and
 * clicks them. Saved rows, panel lists and the invoice counter are then read back, and printouts
 * are found by comparing the print files before and after.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using FENLETEC.Classes.Configuration;
using FENLETEC.Classes.DataBase;
using FENLETEC.DB;
using FENLETEC.Repertorium;
using Xunit;

namespace Repertorium.Tests
{
    /// <summary>
    /// Every test needs the database and a running UI, and works only on ids in the range it owns
    /// above Pierwszy.
    /// </summary>
    public class FakturaTests
    {
        /// <summary>
        /// Base of the ids the tests own: deeds, the archived party and made-up invoices sit just
        /// above it, the office is Pierwszy + 1, and cleanup removes ids between Pierwszy and
        /// Pierwszy + 1000, exclusive.
        /// </summary>
        private const long Pierwszy = 980000;
        /// <summary>
        /// Taken from the clock when the class is first used, and used as the year part of every
        /// deed, invoice and correction number the tests build or expect.
        /// </summary>
        private static readonly int Rok = DateTime.Now.Year;

        /// <summary>
        /// Two deeds with their fees (1000 + 230 VAT and a court fee of 200; 500 + 115 VAT), a party
        /// of the first, and the office that invoices them; on Dispose the invoices made since, the
        /// test rows and the counters are put back.
        /// </summary>
        private sealed class Dane : IDisposable
        {
            /// <summary>
            /// Counters as they stood before the test; they give the expected invoice number and
            /// are written back in Dispose.
            /// </summary>
            public readonly OstatnieId Przed;
            /// <summary>
            /// Highest invoice id before the test; every invoice and invoice line with a larger id
            /// is deleted in Dispose.
            /// </summary>
            public readonly long OstatniaFaktura;

            public Dane()
            {
                RepertoriumConfiguration.Load();
                BD.Polacz();
                // Clears what an earlier run may have left, so the inserts with fixed ids below do
                // not collide.
                UsunDaneTestu();
                Przed = OstatnieId.CurrentData();
                // Prefixing "0" turns a missing MAX, whether null or empty, into "0", so an empty
                // invoice table gives 0; "0" + "57" still parses as 57.
                OstatniaFaktura = Convert.ToInt64("0" + BD.SExQueryS("SELECT MAX(id_faktury) FROM faktura"));
                // REPLACE overwrites an office row with the same id instead of failing, so the
                // office is in a known state whatever was there.
                BD.SExNonQuery("REPLACE INTO uslugodawca (id_uslugodawcy, imie, nazwisko, nazwa, adres, NIP, numer_konta) VALUES (@p0, 'Ewa', 'Fakturowa', " +
                    "'Kancelaria Notarialna Ewa Fakturowa', 'ul. Krótka 1, 00-002 Warszawa', '5260001246', '12 1020 1026 0000 1502 0123 4567')", Pierwszy + 1);
                // Deeds Pierwszy + 1 and Pierwszy + 2, dated today with status DZISIEJSZY, both
                // issued by the test office; their titles appear in the expected invoice lines.
                for (int i = 1; i <= 2; i++)
                    BD.SExNonQuery("INSERT INTO czynnosc (id_czynnosci, numer_repertorium, data, status, tytul, id_uslugodawcy) VALUES (@p0, @p1, CURDATE(), 'DZISIEJSZY', @p2, @p3)",
                        Pierwszy + i, Numer(i), i == 1 ? "Umowa sprzedaży lokalu" : "Umowa darowizny", Pierwszy + 1);
                // Deed 1: 1000 net, 230 VAT, court fee 200; deed 2: 500 net, 115 VAT, no court
                // fee. Together 1500 net, 345 VAT, 1845 gross, and 2045 with the court fee.
                BD.SExNonQuery("INSERT INTO oplata (id_czynnosci, wynagrodzenie_notariusza, podatek_vat, id_stawki, procent_podatku, oplata_sadowa) VALUES " +
                    "(@p0, 1000, 230, 1, 23, 200), (@p1, 500, 115, 1, 23, 0)", Pierwszy + 1, Pierwszy + 2);
                BD.SExNonQuery("INSERT INTO klient_archiwum (id_klienta, imie, nazwisko, ulica, numer_domu, kod_pocztowy, miejscowosc, nip) " +
                    "VALUES (@p0, 'Jan', 'Kowalski', 'Długa', '5', '00-001', 'Warszawa', '1234563218')", Pierwszy + 1);
                // Both parameters are @p0, so deed Pierwszy + 1 is linked to the client with the
                // same id; only the first deed has a party, and the invoice takes its payer from
                // it.
                BD.SExNonQuery("INSERT INTO powiazanie_czynnosc_klient (id_czynnosci, id_klienta) VALUES (@p0, @p0)", Pierwszy + 1);
            }

            /// <summary>
            /// The register number of the test deed i.
            /// </summary>
            public static string Numer(int i)
            {
                // For example Numer(1) is "980001/" followed by the year in Rok.
                return (Pierwszy + i) + "/" + Rok;
            }

            /// <summary>
            /// The number the next ordinary invoice gets.
            /// </summary>
            public string NastepnaFaktura
            {
                // The counter holds the number the next ordinary invoice takes, so the invoice
                // saved first in a test carries Przed.NumerFaktury, and the counter then stands
                // one higher.
                get { return Przed.NumerFaktury + "/" + Rok; }
            }

            public void Dispose()
            {
                BD.Polacz();
                // Invoice lines go before their invoices, both limited to ids above the recorded
                // maximum.
                BD.SExNonQuery("DELETE FROM powiazanie_czynnosc_faktura WHERE id_faktury > @p0", OstatniaFaktura);
                BD.SExNonQuery("DELETE FROM faktura WHERE id_faktury > @p0", OstatniaFaktura);
                // Saving an invoice adds the payer to the client archive, so client ids from the
                // counter's old value upward belong to this test.
                BD.SExNonQuery("DELETE FROM klient_archiwum WHERE id_klienta >= @p0", Przed.IdKlienta);
                UsunDaneTestu();
                // Puts both counters back, undoing what the issued invoices and archived payers
                // used.
                BD.SExNonQuery("UPDATE ostatnie_id SET numer_faktury=@p0, id_klienta=@p1", Przed.NumerFaktury, Przed.IdKlienta);
            }

            /// <summary>
            /// Removes the test's deeds, party and office, also when an earlier run left them.
            /// </summary>
            private static void UsunDaneTestu()
            {
                // The fee and link tables come before czynnosc because their rows hang on deed
                // ids; the bounds keep ids 980001 to 980999 only.
                foreach (string tabela in new[] { "oplata", "powiazanie_czynnosc_klient", "powiazanie_czynnosc_wypis", "czynnosc" })
                    BD.SExNonQuery("DELETE FROM " + tabela + " WHERE id_czynnosci > @p0 AND id_czynnosci < @p1", Pierwszy, Pierwszy + 1000);
                BD.SExNonQuery("DELETE FROM klient_archiwum WHERE id_klienta > @p0 AND id_klienta < @p1", Pierwszy, Pierwszy + 1000);
                // The office id is Pierwszy + 1, which the ranges above would also cover, but it
                // lives in its own table.
                BD.SExNonQuery("DELETE FROM uslugodawca WHERE id_uslugodawcy = @p0", Pierwszy + 1);
            }
        }

        /// <summary>
        /// Chooses the test deeds in the panel's list.
        /// </summary>
        private static void Wybierz(Control panel, params int[] czynnosci)
        {
            // Each item is set explicitly, so items not named are deselected; with no numbers, as
            // in the refusal tests, the list ends with nothing selected. Tag must hold a boxed
            // long, or the cast throws.
            foreach (ListViewItem pozycja in Ui.Znajdz<ListView>(panel, "czynnosciListView").Items)
                pozycja.Selected = czynnosci.Any(i => (long)pozycja.Tag == Pierwszy + i);
        }

        /// <summary>
        /// Issues a new invoice for the two test deeds through the panel: the office is chosen, then
        /// zrob does the rest in the invoice window (which saves it).
        /// </summary>
        private static void NowaFaktura(Control panel, Action<FakturaForm> zrob)
        {
            Wybierz(panel, 1, 2);
            // Registered before the click that opens the invoice window, so the office can be
            // chosen and zrob can run while the window is open.
            Ui.Gdy<FakturaForm>(f =>
            {
                ComboBox notariusz = Ui.Znajdz<ComboBox>(f, "notariusz");
                // The office is found by its display text; when the text is missing IndexOf gives
                // -1, and setting -1 leaves nothing selected.
                notariusz.SelectedIndex = notariusz.Items.IndexOf("Ewa Fakturowa");
                zrob(f);
            });
            // Only this click opens the window, which runs the handler registered above.
            Ui.Przycisk(panel, "fakturaToolStrip", "nowaTSButton").PerformClick();
        }

        private static DataRow Faktura(string numer)
        {
            // Takes the first matching row, so it fails when no invoice has that number.
            return BD.SExQueryDT("SELECT * FROM faktura WHERE numer_faktury=@p0", numer).Rows[0];
        }

        private static string[] Pozycje(object idFaktury)
        {
            // One string per invoice line in saving order; CONCAT_WS skips NULLs, so a NULL column
            // drops out and shifts the later fields instead of leaving an empty field.
            return BD.SExQueryDT("SELECT CONCAT_WS('|', id_czynnosci, netto, ilosc, id_stawki, procent_podatku, tytul) FROM powiazanie_czynnosc_faktura " +
                "WHERE id_faktury=@p0 ORDER BY id_powiazania", idFaktury).Rows.Cast<DataRow>().Select(r => (string)r[0]).ToArray();
        }

        [Fact]
        public void InvoiceForTwoDeedsIsSavedWithTheNextNumberAndShownInThePanel()
        {
            using (Dane dane = new Dane())
                Ui.Run(() =>
                {
                    RepertoriumForm okno;
                    Control panel = Ui.Widok(RepertoriumView.Faktury, out okno);
                    string numer = null, platnik = null, lacznie = null;
                    int wiersze = 0;
                    // The values are read while the window is open, before the save button closes
                    // it.
                    NowaFaktura(panel, f =>
                    {
                        numer = Ui.Znajdz<Label>(f, "numerFaktury").Text;
                        platnik = Ui.Znajdz<TextBox>(f, "imie").Text + " " + Ui.Znajdz<TextBox>(f, "nazwisko").Text;
                        wiersze = Ui.Znajdz<DataGridView>(f, "dataGrid1").Rows.Count;
                        lacznie = Ui.Znajdz<Label>(f, "lacznieLabel").Text;
                        Ui.Znajdz<Button>(f, "button6").PerformClick();
                    });

                    // The new invoice takes the counter value recorded before the test.
                    Assert.Equal(dane.NastepnaFaktura, numer);
                    Assert.Equal("Jan Kowalski", platnik);
                    Assert.Equal(2, wiersze);
                    // 1000 + 230 + 500 + 115 + the court fee of 200 = 2045.00; the comma is
                    // replaced so the check works with either decimal separator.
                    Assert.Equal("2045.00", lacznie.Replace(',', '.'));
                    DataRow faktura = Faktura(numer);
                    // The invoice records the office chosen in the combo box, not only a name.
                    Assert.Equal((Pierwszy + 1).ToString(), faktura["id_notariusza"]);
                    Assert.Equal("200.00", faktura["oplata_sadowa"]);
                    Assert.Equal("Kowalski", BD.SExQueryS("SELECT nazwisko FROM klient_archiwum WHERE id_klienta=@p0", faktura["id_klienta"]));
                    // Each line is the deed id, its net fee, quantity 1, tax rate id 1 and 23
                    // percent, and a title built from "Za Rep. A nr", the register number and the
                    // deed title.
                    Assert.Equal(new[] { (Pierwszy + 1) + "|1000.00|1.00|1|23.00|Za Rep. A nr " + Dane.Numer(1) + " - Umowa sprzedaży lokalu",
                        (Pierwszy + 2) + "|500.00|1.00|1|23.00|Za Rep. A nr " + Dane.Numer(2) + " - Umowa darowizny" }, Pozycje(faktura["id_faktury"]));
                    // Both deeds carry the same text, so the order GROUP_CONCAT returns them in
                    // does not matter.
                    string daneFaktury = DateTime.Now.ToString("yyyy-MM-dd") + " Nr " + numer;
                    Assert.Equal(daneFaktury + "," + daneFaktury, BD.SExQueryS("SELECT GROUP_CONCAT(dane_faktury) FROM czynnosc WHERE id_czynnosci IN (@p0, @p1)", Pierwszy + 1, Pierwszy + 2));
                    // Issuing the invoice moves the counter on by exactly one.
                    Assert.Equal(dane.Przed.NumerFaktury + 1, OstatnieId.CurrentData().NumerFaktury);

                    // The deed list in the panel shows the new invoice data in column 3 without
                    // being reopened.
                    Assert.Equal(daneFaktury, Ui.Znajdz<ListView>(panel, "czynnosciListView").Items.Cast<ListViewItem>()
                        .Single(i => (long)i.Tag == Pierwszy + 2).SubItems[3].Text);
                    // The invoice list holds exactly this one invoice, with its number as text and
                    // the payer in column 2.
                    Assert.Equal(new[] { numer + "|Jan Kowalski" }, Ui.Znajdz<ListView>(panel, "fakturyListView").Items.Cast<ListViewItem>()
                        .Select(i => i.Text + "|" + i.SubItems[2].Text));
                    okno.Close();
                });
        }

        [Fact]
        public void PayerIsEditedInTheClientDialogAndSavedWithTheInvoice()
        {
            using (Dane dane = new Dane())
                Ui.Run(() =>
                {
                    RepertoriumForm okno;
                    Control panel = Ui.Widok(RepertoriumView.Faktury, out okno);
                    string pokazany = null;
                    NowaFaktura(panel, f =>
                    {
                        // The handler picks the client dialog by form name and is registered
                        // before button1, which opens it.
                        Ui.Gdy<Form>(k =>
                        {
                            // The dialog opens filled from the party of the first deed.
                            pokazany = Ui.Znajdz<TextBox>(k, "NazwiskoTextBox").Text;
                            Ui.Znajdz<TextBox>(k, "NazwaTextBox").Text = "Kowalski i Syn sp. j.";
                            Ui.Znajdz<Button>(k, "okButton").PerformClick();
                        }, k => k.Name == "KlientForm26mini");
                        Ui.Znajdz<Button>(f, "button1").PerformClick();
                        Ui.Znajdz<Button>(f, "button6").PerformClick();
                    });
                    okno.Close();

                    Assert.Equal("Kowalski", pokazany);
                    // The archived payer keeps the first name, surname and tax number and takes
                    // the company name typed in the dialog.
                    Assert.Equal("Jan|Kowalski|Kowalski i Syn sp. j.|1234563218", BD.SExQueryS("SELECT CONCAT_WS('|', imie, nazwisko, nazwa, nip) FROM klient_archiwum " +
                        "WHERE id_klienta=@p0", Faktura(dane.NastepnaFaktura)["id_klienta"]));
                });
        }

        [Fact]
        public void PrintedInvoiceComesOutAsOriginalAndCopyAndIsSaved()
        {
            // Print files present before the test, so the new printout can be told apart
            // afterwards.
            string[] byly = Wydruki.Teraz();
            string numer = null;
            string[] sumy = null;
            using (Dane dane = new Dane())
            {
                Ui.Run(() =>
                {
                    RepertoriumForm okno;
                    Control panel = Ui.Widok(RepertoriumView.Faktury, out okno);
                    NowaFaktura(panel, f =>
                    {
                        numer = Ui.Znajdz<Label>(f, "numerFaktury").Text;
                        sumy = new[] { "r_netto", "r_podatek", "r_brutto", "lacznieLabel" }.Select(n => Ui.Znajdz<Label>(f, n).Text.Replace(',', '.')).ToArray();
                        // Set up before button2, the print button, is clicked.
                        Ui.Dialog();
                        Ui.Znajdz<Button>(f, "button2").PerformClick();
                    });
                    okno.Close();
                });
                // Net 1000 + 500, VAT 230 + 115, gross 1845, and the total 2045 that adds the
                // court fee of 200.
                Assert.Equal(new[] { "1500.00", "345.00", "1845.00", "2045.00" }, sumy);
                // Printing also saves the invoice with both lines.
                Assert.Equal("2", BD.SExQueryS("SELECT COUNT(*) FROM powiazanie_czynnosc_faktura WHERE id_faktury=@p0", Faktura(numer)["id_faktury"]));
            }
            // Checked after cleanup, against the files listed before the test: one new printout
            // with two pages, the original and the copy.
            Assert.NotNull(Wydruki.Nowy(byly, pdf => Wydruki.Strony(pdf) == 2));
        }

        [Fact]
        public void EditedInvoiceKeepsItsNumberAndLines()
        {
            using (Dane dane = new Dane())
                Ui.Run(() =>
                {
                    RepertoriumForm okno;
                    Control panel = Ui.Widok(RepertoriumView.Faktury, out okno);
                    // The invoice is saved unchanged, so it is the only one in the list.
                    NowaFaktura(panel, f => Ui.Znajdz<Button>(f, "button6").PerformClick());
                    string numer = dane.NastepnaFaktura;
                    string pokazany = null;
                    Ui.Znajdz<ListView>(panel, "fakturyListView").Items[0].Selected = true;
                    Ui.Gdy<FakturaForm>(f =>
                    {
                        pokazany = Ui.Znajdz<Label>(f, "numerFaktury").Text;
                        // Index 1 of the payment form list is saved as "gotówka".
                        Ui.Znajdz<ComboBox>(f, "formaPlatnosci").SelectedIndex = 1;
                        Ui.Znajdz<Button>(f, "button6").PerformClick();
                    });
                    // The edit button opens the invoice chosen in the list, which runs the handler
                    // above.
                    Ui.Przycisk(panel, "fakturaToolStrip", "edycjaTSButton").PerformClick();
                    okno.Close();

                    // Editing shows the invoice's own number, not a new one.
                    Assert.Equal(numer, pokazany);
                    DataRow faktura = Faktura(numer);
                    Assert.Equal("gotówka", faktura["forma_zaplaty"]);
                    Assert.Equal(2, Pozycje(faktura["id_faktury"]).Length);
                    // Editing takes no number from the counter, which stays one above its old
                    // value.
                    Assert.Equal(dane.Przed.NumerFaktury + 1, OstatnieId.CurrentData().NumerFaktury);
                });
        }

        [Fact]
        public void CorrectingInvoiceIsSavedInTheKSeriesAndLinkedToTheInvoice()
        {
            using (Dane dane = new Dane())
                Ui.Run(() =>
                {
                    // Read before the new invoice is made: the newest invoice whose number starts
                    // with K.
                    string ostatnia = BD.SExQueryS("SELECT numer_faktury FROM faktura WHERE numer_faktury LIKE 'K%' ORDER BY id_faktury DESC LIMIT 1");
                    // Number between K and the slash plus one when the last correction is from
                    // this year, else 1: "K7/" + Rok gives "K8/" + Rok, while "K7/" + (Rok - 1)
                    // gives "K1/" + Rok.
                    string korekta = "K" + (ostatnia.EndsWith("/" + Rok) ? int.Parse(ostatnia.Substring(1, ostatnia.IndexOf('/') - 1)) + 1 : 1) + "/" + Rok;
                    RepertoriumForm okno;
                    Control panel = Ui.Widok(RepertoriumView.Faktury, out okno);
                    NowaFaktura(panel, f => Ui.Znajdz<Button>(f, "button6").PerformClick());
                    string pokazany = null, roznica = null;
                    Ui.Znajdz<ListView>(panel, "fakturyListView").Items[0].Selected = true;
                    Ui.Gdy<FakturaForm>(f =>
                    {
                        pokazany = Ui.Znajdz<Label>(f, "numerFaktury").Text;
                        // Formatted with the current culture, so the decimal separator is the one
                        // the window reads.
                        Ui.Znajdz<TextBox>(f, "sadowa_Pricetextbox").Text = (150.0).ToString("F2");
                        // Read right after the change: 150 - 200 = -50.00.
                        roznica = Ui.Znajdz<Label>(f, "roznicaSadowaLabel").Text;
                        Ui.Znajdz<Button>(f, "button6").PerformClick();
                    });
                    Ui.Przycisk(panel, "fakturaToolStrip", "korektaTSButton").PerformClick();
                    string[] faktury = Ui.Znajdz<ListView>(panel, "fakturyListView").Items.Cast<ListViewItem>().Select(i => i.Text).ToArray();
                    okno.Close();

                    Assert.Equal(korekta, pokazany);
                    Assert.Equal("-50.00", roznica.Replace(',', '.'));
                    DataRow faktura = Faktura(dane.NastepnaFaktura), korygujaca = Faktura(korekta);
                    // The two invoices point at each other, the correction through id_korygowanej
                    // and the original through id_korygujacej.
                    Assert.Equal(faktura["id_faktury"], korygujaca["id_korygowanej"]);
                    Assert.Equal(korygujaca["id_faktury"], faktura["id_korygujacej"]);
                    Assert.Equal("150.00", korygujaca["oplata_sadowa"]);
                    Assert.Equal(Pozycje(faktura["id_faktury"]), Pozycje(korygujaca["id_faktury"]));
                    // The list shows the original invoice first, then its correction.
                    Assert.Equal(new[] { dane.NastepnaFaktura, korekta }, faktury);
                    // The first deed's invoice data now names the correction.
                    Assert.Equal(DateTime.Now.ToString("yyyy-MM-dd") + " Nr " + korekta, BD.SExQueryS("SELECT dane_faktury FROM czynnosc WHERE id_czynnosci=@p0", Pierwszy + 1));
                    // A correction uses the K series, so the ordinary counter stays one above its
                    // old value.
                    Assert.Equal(dane.Przed.NumerFaktury + 1, OstatnieId.CurrentData().NumerFaktury);
                });
        }

        [Fact]
        public void InvoiceWithoutDeedsIsRefusedAndStaysOpen()
        {
            using (Dane dane = new Dane())
                Ui.Run(() =>
                {
                    RepertoriumForm okno;
                    Control panel = Ui.Widok(RepertoriumView.Faktury, out okno);
                    // No deed is selected, so the window opens without invoice lines.
                    Wybierz(panel);
                    string druk = null, zapis = null;
                    bool otwarta = false;
                    Ui.Gdy<FakturaForm>(f =>
                    {
                        Ui.Znajdz<TextBox>(f, "nazwisko").Text = "Kowalski";
                        // Each message catcher is set just before its button, so druk gets the
                        // print refusal and zapis the save refusal.
                        Ui.Komunikat(t => druk = t);
                        Ui.Znajdz<Button>(f, "button2").PerformClick();
                        Ui.Komunikat(t => zapis = t);
                        Ui.Znajdz<Button>(f, "button6").PerformClick();
                        // A DialogResult of None means saving did not close the window.
                        otwarta = f.DialogResult == DialogResult.None;
                        Ui.Znajdz<Button>(f, "anuluj").PerformClick();
                    });
                    Ui.Przycisk(panel, "fakturaToolStrip", "nowaTSButton").PerformClick();
                    okno.Close();

                    Assert.Equal("Musisz podać czynności do wystawienia faktury", druk);
                    Assert.Equal("Brak pozycji na fakturze. Faktura nie została zapisana.", zapis);
                    Assert.True(otwarta);
                    // Neither refusal wrote an invoice.
                    Assert.Equal(dane.OstatniaFaktura, Convert.ToInt64("0" + BD.SExQueryS("SELECT MAX(id_faktury) FROM faktura")));
                });
        }

        [Fact]
        public void LinesComeFromTypedNumbersTheRegisterAndBlankLinesAndAreRemoved()
        {
            using (Dane dane = new Dane())
                Ui.Run(() =>
                {
                    // Two copies (wypisy) of the first deed, 30 + 6.90 VAT and 20 + 4.60 VAT.
                    for (int i = 3; i <= 4; i++)
                    {
                        // Deeds 3 and 4 are copies titled Wypis, issued by the test office.
                        BD.SExNonQuery("INSERT INTO czynnosc (id_czynnosci, numer_repertorium, data, status, tytul, id_uslugodawcy) VALUES (@p0, @p1, CURDATE(), 'DZISIEJSZY', 'Wypis', @p2)",
                            Pierwszy + i, Dane.Numer(i), Pierwszy + 1);
                        // Both copies are tied to the first deed.
                        BD.SExNonQuery("INSERT INTO powiazanie_czynnosc_wypis (id_czynnosci, id_wypisu) VALUES (@p0, @p1)", Pierwszy + 1, Pierwszy + i);
                    }
                    // 30 + 6.90 = 36.90 and 20 + 4.60 = 24.60, 61.50 together.
                    BD.SExNonQuery("INSERT INTO oplata (id_czynnosci, wynagrodzenie_notariusza, podatek_vat, id_stawki, procent_podatku) VALUES " +
                        "(@p0, 30, 6.90, 1, 23), (@p1, 20, 4.60, 1, 23)", Pierwszy + 3, Pierwszy + 4);
                    RepertoriumForm okno;
                    Control panel = Ui.Widok(RepertoriumView.Faktury, out okno);
                    Wybierz(panel);
                    string[][] kroki = new string[5][];
                    Ui.Gdy<FakturaForm>(f =>
                    {
                        DataGridView pozycje = Ui.Znajdz<DataGridView>(f, "dataGrid1");
                        // Each line as title and gross with two decimals and a dot, such as 615.00
                        // for 500 + 115.
                        Func<string[]> tytuly = () => pozycje.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["Tytulem"].Value + "|" + ((double)r.Cells["Brutto"].Value).ToString("F2").Replace(',', '.')).ToArray();
                        TextBox czynnosci = Ui.Znajdz<TextBox>(f, "czynnosci");
                        czynnosci.Text = Dane.Numer(2);
                        // Enter in the number box adds the line of the deed typed there.
                        Ui.Zdarzenie(czynnosci, "OnKeyPress", new KeyPressEventArgs('\r'));
                        kroki[0] = tytuly();
                        // Registered before the dodaj button, which opens the register number
                        // dialog; the first deed is added.
                        Ui.Gdy<NumerRepertoriumFakturaForm>(n =>
                        {
                            n.NumerRepertorium.Text = Dane.Numer(1);
                            Ui.Znajdz<Button>(n, "okButton").PerformClick();
                        });
                        // The line chosen through the dialog goes first: 1230.00 for 1000 + 230,
                        // before the 615.00 line.
                        Ui.Znajdz<Button>(f, "dodaj").PerformClick();
                        kroki[1] = tytuly();
                        // A blank line has an empty title and a gross of 0.00.
                        Ui.Znajdz<Button>(f, "DodajPustyButton").PerformClick();
                        kroki[2] = tytuly();
                        // Removal works on the current cell's row, here the first line.
                        pozycje.CurrentCell = pozycje.Rows[0].Cells["Tytulem"];
                        Ui.Znajdz<Button>(f, "usun").PerformClick();
                        kroki[3] = tytuly();
                        // Cancelling saves nothing, so the next window starts empty again.
                        Ui.Znajdz<Button>(f, "anuluj").PerformClick();
                    });
                    Ui.Przycisk(panel, "fakturaToolStrip", "nowaTSButton").PerformClick();
                    // The deed with its two copies, the copies grouped in one line.
                    Ui.Gdy<FakturaForm>(f =>
                    {
                        DataGridView pozycje = Ui.Znajdz<DataGridView>(f, "dataGrid1");
                        TextBox czynnosci = Ui.Znajdz<TextBox>(f, "czynnosci");
                        czynnosci.Text = Dane.Numer(1) + "," + Dane.Numer(3) + "," + Dane.Numer(4);
                        Ui.Zdarzenie(czynnosci, "OnKeyPress", new KeyPressEventArgs('\r'));
                        // Raising the click of gWypisy merges the two copies into one line with
                        // quantity 2 and gross 36.90 + 24.60 = 61.50.
                        Ui.Zdarzenie(Ui.Znajdz<CheckBox>(f, "gWypisy"), "OnClick", EventArgs.Empty);
                        kroki[4] = pozycje.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["Tytulem"].Value + "|" + r.Cells["Ilosc"].Value + "|" +
                            ((double)r.Cells["Brutto"].Value).ToString("F2").Replace(',', '.')).ToArray();
                        Ui.Znajdz<Button>(f, "anuluj").PerformClick();
                    });
                    Ui.Przycisk(panel, "fakturaToolStrip", "nowaTSButton").PerformClick();
                    okno.Close();

                    string darowizna = "Za Rep. A nr " + Dane.Numer(2) + " - Umowa darowizny|615.00", sprzedaz = "Za Rep. A nr " + Dane.Numer(1) + " - Umowa sprzedaży lokalu|1230.00";
                    Assert.Equal(new[] { darowizna }, kroki[0]);
                    Assert.Equal(new[] { sprzedaz, darowizna }, kroki[1]);
                    Assert.Equal(new[] { sprzedaz, darowizna, "|0.00" }, kroki[2]);
                    Assert.Equal(new[] { darowizna, "|0.00" }, kroki[3]);
                    Assert.Equal(new[] { "Za Rep. A nr " + Dane.Numer(1) + " - Umowa sprzedaży lokalu|1|1230.00",
                        "wypisy czynnosci Rep. A Nr. " + Dane.Numer(1) + " Numery Rep. A " + Dane.Numer(3) + " - " + Dane.Numer(4) + "|2|61.50" }, kroki[4]);
                });
        }

        [Fact]
        public void KasaViewHoldsTheInvoicesAndTheTransferSlips()
        {
            using (Dane dane = new Dane())
                Ui.Run(() =>
                {
                    RepertoriumForm okno;
                    TabControl zakladki = Ui.Znajdz<TabControl>(Ui.Widok(RepertoriumView.Kasa, out okno), "KasaTabControl");
                    // The cash view has two tabs, invoices and transfer slips, in this order.
                    Assert.Equal(new[] { "Faktura", "Przelewy" }, zakladki.TabPages.Cast<TabPage>().Select(t => t.Text));
                    Assert.Contains(Dane.Numer(1), Ui.Znajdz<ListView>(zakladki.TabPages[0], "czynnosciListView").Items.Cast<ListViewItem>().Select(i => i.Text));
                    // The transfer slip tab holds exactly one PrzelewyPanel.
                    Assert.Single(zakladki.TabPages[1].Controls.OfType<FENLETEC.Repertorium.Widoki.PrzelewyPanel>());
                    okno.Close();
                });
        }

        [Fact]
        public void PreviewLeavesTheCountersFreeAndSavesNothingAndThePrintAfterItReachesThePrinter()
        {
            string[] byly = Wydruki.Teraz();
            using (Dane dane = new Dane())
                Ui.Run(() =>
                {
                    RepertoriumForm okno;
                    Control panel = Ui.Widok(RepertoriumView.Faktury, out okno);
                    bool podglad = false;
                    string transakcja = null;
                    long ostatnia = 0;
                    NowaFaktura(panel, f =>
                    {
                        // Registered before button5, the preview button; it records that a
                        // document was handed to the preview and then closes it.
                        Ui.Gdy<PrintPreviewDialog>(p =>
                        {
                            podglad = p.Document != null;
                            p.Close();
                        });
                        Ui.Znajdz<Button>(f, "button5").PerformClick();
                        // "0" from the session variable means no transaction is left open after
                        // the preview.
                        transakcja = BD.SExQueryS("SELECT @@in_transaction");
                        // The highest invoice id still equals the one recorded before the test, so
                        // the preview saved nothing.
                        ostatnia = Convert.ToInt64("0" + BD.SExQueryS("SELECT MAX(id_faktury) FROM faktura"));
                        Ui.Dialog();
                        Ui.Znajdz<Button>(f, "button2").PerformClick();
                    });
                    okno.Close();

                    Assert.True(podglad);
                    Assert.Equal("0", transakcja);
                    Assert.Equal(dane.OstatniaFaktura, ostatnia);
                });
            // The print after the preview gives one new two-page printout.
            Assert.NotNull(Wydruki.Nowy(byly, pdf => Wydruki.Strony(pdf) == 2));
        }

        /// <summary>
        /// Opens a correcting invoice for the invoice with this number and gives the number it
        /// proposes; with zmianaRoku the year change dialog comes first and is answered with the
        /// next number of the old year.
        /// </summary>
        private static string NumerKorekty(string numer, bool zmianaRoku)
        {
            string wynik = null;
            Ui.Run(() =>
            {
                // The year change dialog is answered with the old year before the correction
                // window is opened.
                if (zmianaRoku)
                    Ui.Gdy<FakturaZmianaNumeracjiDialog>(d =>
                    {
                        Ui.Znajdz<RadioButton>(d, "tenSamRokRadioButton").Checked = true;
                        Ui.Znajdz<Button>(d, "okButton").PerformClick();
                    });
                // Disposed when the block ends, so each call leaves no window behind.
                using (FakturaForm korekta = new FakturaForm(new FakturaInfo(numer), true))
                {
                    korekta.Show();
                    // Gives the window time before the number label is read.
                    Ui.Czekaj(300);
                    wynik = Ui.Znajdz<Label>(korekta, "numerFaktury").Text;
                }
            });
            return wynik;
        }

        /// <summary>
        /// Puts an invoice with this number in the register, as the newest one.
        /// </summary>
        private static void Faktura(Dane dane, int i, string numer)
        {
            // Ids above both Pierwszy and the recorded maximum: with a maximum of 120, i = 1 gives
            // 980001; with 990500 it gives 990501. Either way Dispose deletes them.
            BD.SExNonQuery("INSERT INTO faktura (id_faktury, numer_faktury, id_notariusza, data_faktury, data_czynnosci, data_platnosci) " +
                "VALUES (@p0, @p1, @p2, CURDATE(), CURDATE(), CURDATE())", Math.Max(Pierwszy, dane.OstatniaFaktura) + i, numer, Pierwszy + 1);
        }

        [Fact]
        public void CorrectionNumbersStartAgainWithTheYearOfTheInvoices()
        {
            using (Dane dane = new Dane())
            {
                // The last correction is from the year before, so the series starts again.
                Faktura(dane, 1, "K7/" + (Rok - 1));
                Faktura(dane, 2, "3/" + Rok);
                // Correcting an invoice of this year gives K1.
                Assert.Equal("K1/" + Rok, NumerKorekty("3/" + Rok, false));
            }
        }

        [Fact]
        public void CorrectionInTheOldYearFollowsItsLastCorrection()
        {
            using (Dane dane = new Dane())
            {
                // Both the correction and the invoice are from the year before.
                Faktura(dane, 1, "K2/" + (Rok - 1));
                Faktura(dane, 2, "5/" + (Rok - 1));
                // Answering the dialog with the old year continues its series: K2 becomes K3.
                Assert.Equal("K3/" + (Rok - 1), NumerKorekty("5/" + (Rok - 1), true));
            }
        }
    }
}
