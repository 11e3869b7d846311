/*
 * Drives the deed editor through the main window's add view and checks what it stores. One
 * scenario makes a new deed with two fees, a paid copy and a main kind, then reopens and changes
 * it. Another saves, loads and deletes a template. A third imports an entry made outside the
 * register, which then takes the next register number. Each scenario registers handlers with
 * Ui.Gdy for the OperationView and its dialogs, then clicks the toolbar button that opens them and
 * asserts on the rows written.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using FENLETEC.Classes.DataBase;
using FENLETEC.Controls;
using FENLETEC.DB;
using FENLETEC.Repertorium;
using Xunit;

namespace Repertorium.Tests
{
    public class DeedTests
    {
        /// <summary>
        /// Fills the fee dialog that the button opens: the notary's fee at 23 % VAT, the court fee,
        /// and whether the group goes into the PCC summary.
        /// </summary>
        private static void Oplata(Control przycisk, string wynagrodzenie, string sadowa, bool doPcc)
        {
            // The handler is set before the click, because the fee form opens from that click;
            // only a form named PricesForm is taken.
            Ui.Gdy<Form>(f =>
            {
                // Index 0 of the VAT list is the 23 % rate the expected amounts are built on.
                Ui.Znajdz<ComboBox>(f, "vatCB").SelectedIndex = 0;
                Ui.Znajdz<TextBox>(f, "wynagrodzeniePTB").Text = wynagrodzenie;
                Ui.Znajdz<TextBox>(f, "sadowaPTB").Text = sadowa;
                Ui.Znajdz<CheckBox>(f, "doPCCCHB").Checked = doPcc;
                Ui.Znajdz<Button>(f, "okButton").PerformClick();
            }, f => f.Name == "PricesForm");
            ((Button)przycisk).PerformClick();
        }

        [Fact]
        public void NewDeedIsSavedListedReopenedChangedAndStepped()
        {
            using (Rejestr rejestr = new Rejestr())
                Ui.Run(() =>
                {
                    RepertoriumForm okno;
                    Control panel = Ui.Widok(RepertoriumView.DodawanieCzynnosci, out okno);
                    string kontrolna = null;
                    // All editing happens inside this handler, which runs when the toolbar click
                    // below opens the editor.
                    Ui.Gdy<OperationView>(v =>
                    {
                        Ui.Znajdz<ComboBox>(v, "notariuszCzyCB").SelectedValue = Rejestr.Notariusz;
                        Ui.Znajdz<ComboBox>(v, "TytulComboBox").Text = "Umowa sprzedaży";
                        TabControl pages = Ui.Znajdz<TabControl>(v, "pages");
                        pages.SelectedIndex = 2;
                        ListView oplaty = Ui.Znajdz<ListView>(v, "prices");
                        // The first fee row already in the list is edited rather than a new one
                        // added, so the deed ends with exactly two fees.
                        oplaty.Items[0].Selected = true;
                        Oplata(Ui.Znajdz<Button>(v, "edit"), "1000", "200", true);
                        Oplata(Ui.Znajdz<Button>(v, "BTnowa"), "500", "0", false);
                        // Pages are chosen by index: 2 holds the fees, 3 the copies and 4 the
                        // kinds and the confirm button.
                        pages.SelectedIndex = 3;
                        Ui.Wpisz(Ui.Znajdz<NumericBox>(v, "klienci"), "1");
                        Ui.Wpisz(Ui.Znajdz<NumericBox>(v, "klientLStron"), "4");
                        Ui.Wpisz(Ui.Znajdz<PriceBox>(v, "klienciPriceBox"), "6");
                        pages.SelectedIndex = 4;
                        ComboBox glowny = Ui.Znajdz<ComboBox>(v, "glownyComboBox");
                        glowny.SelectedIndex = glowny.Items.Cast<object>().ToList().FindIndex(r => r is Rodzaj && ((Rodzaj)r).Numer == 102);
                        // The summary text is read before confirming, to be compared with the
                        // reopened deed later.
                        kontrolna = Ui.Znajdz<Label>(v, "sumaLabel").Text;
                        Ui.Znajdz<Button>(v, "PotwierdzButton").PerformClick();
                    });
                    Ui.Przycisk(panel, "czynnosciToolStrip", "nowaTSButton").PerformClick();

                    // Fees 1000 + 230 VAT + 200 court and 500 + 115 VAT; one copy of 4 pages at 6.00 with 23 % VAT.
                    Assert.Equal("Opłaty: 2045.00   Wypisy: 29.52   Razem: 2074.52", kontrolna.Replace(',', '.'));
                    // The new deed takes the register's first id.
                    long id = rejestr.PierwszeId;
                    DataRow akt = BD.SExQueryDT("SELECT * FROM czynnosc WHERE id_czynnosci=@p0", id).Rows[0];
                    Assert.Equal("Umowa sprzedaży", akt["tytul"]);
                    Assert.Equal("DZISIEJSZY", akt["status"]);
                    Assert.Equal(Rejestr.Notariusz.ToString(), akt["id_uslugodawcy"]);
                    // A deed number other than 0 shows that the saved deed received one.
                    Assert.NotEqual("0", akt["numer_aktu"]);
                    // Fees come in insertion order: the edited one with the PCC flag, then the new
                    // one without it. VAT is 23 % of each fee.
                    Assert.Equal(new[] { "1000.00|200.00|230.00|Y", "500.00|0.00|115.00|N" },
                        BD.SExQueryDT("SELECT CONCAT_WS('|', wynagrodzenie_notariusza, oplata_sadowa, podatek_vat, do_zestawienia_pcc) FROM oplata WHERE id_czynnosci=@p0 ORDER BY id_oplaty", id)
                            .Rows.Cast<DataRow>().Select(r => (string)r[0]));
                    Assert.Equal("1|1", BD.SExQueryS("SELECT CONCAT_WS('|', id_rodzaju, czy_nadrzedny) FROM powiazanie_czynnosc_rodzaj WHERE id_czynnosci=@p0", id));
                    string idWypisu = BD.SExQueryS("SELECT id_wypisu FROM powiazanie_czynnosc_wypis WHERE id_czynnosci=@p0", id);
                    // The copy is a deed of its own, linked through powiazanie_czynnosc_wypis and
                    // titled after the deed's number.
                    DataRow wypis = BD.SExQueryDT("SELECT numer_repertorium, tytul FROM czynnosc WHERE id_czynnosci=@p0", idWypisu).Rows[0];
                    Assert.Equal("Wypis aktu Repertorium A Nr " + akt["numer_repertorium"], wypis["tytul"]);
                    // Its fee is 4 pages × 6.00 = 24.00 with 23 % VAT of 5.52, together the 29.52
                    // of the summary.
                    Assert.Equal("24.00|5.52", BD.SExQueryS("SELECT CONCAT_WS('|', wynagrodzenie_notariusza, podatek_vat) FROM oplata WHERE id_czynnosci=@p0", idWypisu));

                    ListView lista = Ui.Znajdz<ListView>(panel, "czynnosciListView");
                    // List items carry the deed id in Tag.
                    ListViewItem pozycja = lista.Items.Cast<ListViewItem>().Single(i => (long)i.Tag == id);
                    Assert.Equal(akt["numer_repertorium"], pozycja.Text);

                    string kolejny = null, otwarta = null;
                    pozycja.Selected = true;
                    Ui.Gdy<OperationView>(v =>
                    {
                        otwarta = Ui.Znajdz<Label>(v, "sumaLabel").Text;
                        Assert.Equal("Umowa sprzedaży", Ui.Znajdz<ComboBox>(v, "TytulComboBox").Text);
                        Ui.Znajdz<ComboBox>(v, "TytulComboBox").Text = "Umowa sprzedaży lokalu";
                        Ui.Znajdz<Button>(v, "zapiszBT").PerformClick();
                        // Stepping to the next deed lands on the copy, whose number the text box
                        // then shows.
                        Ui.Znajdz<Button>(v, "nastepnaCzynnoscBT").PerformClick();
                        kolejny = Ui.Znajdz<TextBox>(v, "number").Text;
                        v.Close();
                    });
                    Ui.Przycisk(panel, "czynnosciToolStrip", "otworzTSButton").PerformClick();
                    okno.Close();

                    // Reopening the deed gives the same summary as when it was made.
                    Assert.Equal(kontrolna, otwarta);
                    Assert.Equal(wypis["numer_repertorium"], kolejny);
                    DataRow poZmianie = BD.SExQueryDT("SELECT * FROM czynnosc WHERE id_czynnosci=@p0", id).Rows[0];
                    Assert.Equal("Umowa sprzedaży lokalu", poZmianie["tytul"]);
                    // Saving the change keeps the deed number, the two fees and the same copy,
                    // rather than adding more.
                    Assert.Equal(akt["numer_aktu"], poZmianie["numer_aktu"]);
                    Assert.Equal("2", BD.SExQueryS("SELECT COUNT(*) FROM oplata WHERE id_czynnosci=@p0", id));
                    Assert.Equal(idWypisu, BD.SExQueryS("SELECT id_wypisu FROM powiazanie_czynnosc_wypis WHERE id_czynnosci=@p0", id));
                });
        }

        [Fact]
        public void TemplateNeedsATitleAndIsSavedLoadedAndDeleted()
        {
            using (Rejestr rejestr = new Rejestr())
                Ui.Run(() =>
                {
                    RepertoriumForm okno;
                    Control panel = Ui.Widok(RepertoriumView.DodawanieCzynnosci, out okno);
                    string bezNazwy = null, zapisany = null, wczytany = null;
                    string poZapisie = null;
                    bool usunAktywny = false;
                    Ui.Gdy<OperationView>(v =>
                    {
                        ComboBox tytul = Ui.Znajdz<ComboBox>(v, "TytulComboBox");
                        // The title is left empty first, to get the refusal message.
                        tytul.Text = "";
                        Ui.Komunikat(t => bezNazwy = t);
                        Ui.Znajdz<Button>(v, "ZapiszSzablonButton").PerformClick();
                        tytul.Text = "Szablon testowy";
                        Ui.Komunikat(t => zapisany = t);
                        Ui.Znajdz<Button>(v, "ZapiszSzablonButton").PerformClick();
                        poZapisie = BD.SExQueryS("SELECT COUNT(*) FROM czynnosc WHERE status='SZABLON' AND tytul='Szablon testowy'");
                        // Setting SelectedIndex in code does not raise SelectionChangeCommitted,
                        // so the handler that loads the template is called directly through
                        // Ui.Zdarzenie.
                        tytul.SelectedIndex = tytul.Items.IndexOf("Szablon testowy");
                        Ui.Zdarzenie(tytul, "OnSelectionChangeCommitted", EventArgs.Empty);
                        wczytany = Ui.Znajdz<Label>(Ui.Znajdz<Control>(v, "details"), "tytulLabel").Text;
                        // The delete button is enabled once a template is loaded. After the click,
                        // no template with that title is left.
                        usunAktywny = Ui.Znajdz<Button>(v, "UsunSzablonButton").Enabled;
                        Ui.Znajdz<Button>(v, "UsunSzablonButton").PerformClick();
                        v.Close();
                    });
                    Ui.Przycisk(panel, "czynnosciToolStrip", "nowaTSButton").PerformClick();
                    okno.Close();

                    Assert.Equal("Nie można zapisać szablonu bez nazwy !", bezNazwy);
                    Assert.Equal("Czynność została poprawnie zapisana jako szablon.", zapisany);
                    Assert.Equal("1", poZapisie);
                    Assert.Equal("Tytuł: Szablon testowy", wczytany);
                    Assert.True(usunAktywny);
                    Assert.Equal("0", BD.SExQueryS("SELECT COUNT(*) FROM czynnosc WHERE status='SZABLON' AND tytul='Szablon testowy'"));
                });
        }

        [Fact]
        public void ImportTakesOverAnEntryMadeOutsideTheRegister()
        {
            using (Rejestr rejestr = new Rejestr())
                Ui.Run(() =>
                {
                    long id = rejestr.PierwszeId + 1000;
                    BD.SExNonQuery("INSERT INTO czynnosc (id_czynnosci, numer_repertorium, data, status, tytul, id_uslugodawcy) " +
                        "VALUES (@p0, 'G1/2026', '2026-01-05', 'GIIF', 'Transakcja z importu', @p1)", id, Rejestr.Notariusz);
                    BD.SExNonQuery("INSERT INTO oplata (id_czynnosci, wartosc_przedmiotu) VALUES (@p0, 70000)", id);
                    // These are the counters before the import. The imported entry takes this
                    // NumerRepertorium as its number and this DataRepertorium as its date.
                    OstatnieId licznik = OstatnieId.CurrentData();
                    RepertoriumForm okno;
                    Control panel = Ui.Widok(RepertoriumView.DodawanieCzynnosci, out okno);
                    string tytul = null;
                    Ui.Gdy<OperationView>(v =>
                    {
                        TabControl pages = Ui.Znajdz<TabControl>(v, "pages");
                        pages.SelectedIndex = 0;
                        // The list on page 0 is searched for the inserted entry only after a short
                        // wait.
                        Ui.Czekaj(100);
                        Ui.Znajdz<ListView>(v, "czynnosciListView").Items.Cast<ListViewItem>().Single(i => (long)i.Tag == id).Selected = true;
                        // Confirming on page 0 loads the chosen entry into the editor. The second
                        // confirm, on page 4, saves it.
                        Ui.Znajdz<Button>(v, "PotwierdzButton").PerformClick();
                        tytul = Ui.Znajdz<ComboBox>(v, "TytulComboBox").Text;
                        pages.SelectedIndex = 4;
                        Ui.Znajdz<Button>(v, "PotwierdzButton").PerformClick();
                    });
                    Ui.Przycisk(panel, "czynnosciToolStrip", "nowaTSButton").PerformClick();
                    okno.Close();

                    Assert.Equal("Transakcja z importu", tytul);
                    DataRow akt = BD.SExQueryDT("SELECT * FROM czynnosc WHERE id_czynnosci=@p0", id).Rows[0];
                    Assert.Equal("DZISIEJSZY", akt["status"]);
                    // The entry keeps its id but takes the counter's number and date instead of
                    // G1/2026 and 5 January. For example, a counter of 57 in 2026 gives 57/2026,
                    // and the counter moves on to 58.
                    Assert.Equal(licznik.NumerRepertorium + "/" + licznik.DataRepertorium.Year, akt["numer_repertorium"]);
                    Assert.Equal(licznik.DataRepertorium.ToString("yyyy-MM-dd"), akt["data"]);
                    // The imported fee value is kept as it was.
                    Assert.Equal("70000.00", BD.SExQueryS("SELECT wartosc_przedmiotu FROM oplata WHERE id_czynnosci=@p0", id));
                    Assert.Equal(licznik.NumerRepertorium + 1, OstatnieId.CurrentData().NumerRepertorium);
                });
        }
    }
}
