/*
 * Exercises the client and attachment views against rows inserted straight into the database, each
 * test removing its rows in a finally block. The client test pages and filters a search, adds and
 * edits a client through its form, and deletes it. It then sees a delete refused for a client that
 * a fee row still points to. The attachment test lists a stored file with its deed, saves it back
 * to disk and deletes it, checking the bytes and the table.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using FENLETEC.Classes.Configuration;
using FENLETEC.DB;
using FENLETEC.Repertorium;
using Xunit;

namespace Repertorium.Tests
{
    public class KlienciTests
    {
        /// <summary>
        /// Start of the id range used for test rows; the cleanup removes every client from here up.
        /// </summary>
        private const long Pierwszy = 990000;

        /// <summary>
        /// Column 1 holds the surname; the court client's nazwa is checked in the item text
        /// instead.
        /// </summary>
        private static string[] Nazwiska(ListView lista)
        {
            return lista.Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text).ToArray();
        }

        [Fact]
        public void ClientsArePagedSearchedAddedEditedAndDeletedWhenUnreferenced()
        {
            RepertoriumConfiguration.Load();
            BD.Polacz();
            try
            {
                // 101 matches make one more than a page of 100, so the label reads 1-100 / 101 and
                // the next page holds only Testowy100. With zero-padded suffixes, sorting by text
                // puts that one last.
                for (int i = 0; i < 101; i++)
                    BD.SExNonQuery("INSERT INTO klient (id_klienta, nazwisko, rodzaj) VALUES (@p0, @p1, 1)", Pierwszy + i, "Testowy" + i.ToString("000"));
                BD.SExNonQuery("INSERT INTO klient (id_klienta, nazwa, rodzaj) VALUES (@p0, 'Sąd Testowy', 3)", Pierwszy + 200);
                // This fee row refers to the court-type client, which is what makes its delete
                // refused at the end.
                BD.SExNonQuery("INSERT INTO oplata (id_czynnosci, id_klienta_do_os) VALUES (@p0, @p1)", Pierwszy, Pierwszy + 200);
                string odmowa = null;
                Ui.Run(() =>
                {
                    RepertoriumForm okno;
                    Control panel = Ui.Widok(RepertoriumView.Klienci, out okno);
                    ListView lista = Ui.Znajdz<ListView>(panel, "klienciListView");
                    Ui.Szukaj(panel, "klienciToolStrip", "Testowy");
                    Assert.Equal("1-100 / 101", Ui.Znajdz<Label>(panel, "EtykietaRekordow").Text);
                    Assert.Equal(100, lista.Items.Count);
                    Ui.Znajdz<Button>(panel, "NastepneButton").PerformClick();
                    Assert.Equal(new[] { "Testowy100" }, Nazwiska(lista));

                    ToolStripComboBox grupa = (ToolStripComboBox)Ui.Przycisk(panel, "klienciToolStrip", "szukajParTSComboBox");
                    grupa.SelectedIndex = grupa.Items.Cast<object>().ToList().FindIndex(g => g.ToString() == "Sąd");
                    Ui.Szukaj(panel, "klienciToolStrip", "");
                    Assert.Contains("Sąd Testowy", lista.Items.Cast<ListViewItem>().Select(i => i.Text));
                    Assert.DoesNotContain("Testowy000", Nazwiska(lista));
                    // Resets the group filter so the following searches by surname are not limited
                    // to courts.
                    grupa.SelectedIndex = 0;

                    // The predicate picks the client form by name; the handler is armed before the
                    // click that opens it.
                    Ui.Gdy<Form>(f =>
                    {
                        Ui.Znajdz<TextBox>(f, "NazwiskoTextBox").Text = "Nowakowska";
                        Ui.Znajdz<TextBox>(f, "ImieTextBox").Text = "Zofia";
                        Ui.Znajdz<TextBox>(f, "PeselTextBox").Text = "80010112345";
                        Ui.Znajdz<Button>(f, "okButton").PerformClick();
                    }, f => f.Name == "KlientForm26mini");
                    Ui.Przycisk(panel, "klienciToolStrip", "nowyTSButton").PerformClick();
                    Ui.Szukaj(panel, "klienciToolStrip", "Nowakowska");
                    Assert.Equal(new[] { "Nowakowska" }, Nazwiska(lista));

                    lista.Items[0].Selected = true;
                    Ui.Gdy<Form>(f =>
                    {
                        Assert.Equal("Zofia", Ui.Znajdz<TextBox>(f, "ImieTextBox").Text);
                        Ui.Znajdz<TextBox>(f, "ImieTextBox").Text = "Zofia Maria";
                        Ui.Znajdz<Button>(f, "okButton").PerformClick();
                    }, f => f.Name == "KlientForm26mini");
                    Ui.Przycisk(panel, "klienciToolStrip", "otworzTSButton").PerformClick();
                    // Column 2 holds the first name, so the edit shows once the form closes.
                    Assert.Equal("Zofia Maria", lista.Items[0].SubItems[2].Text);

                    lista.Items[0].Selected = true;
                    Ui.Komunikat(t => { }, DialogResult.Yes);
                    Ui.Przycisk(panel, "klienciToolStrip", "usunTSButton").PerformClick();
                    // The list empties because the search still matches only the deleted client.
                    Assert.Empty(lista.Items);

                    Ui.Szukaj(panel, "klienciToolStrip", "Sąd Testowy");
                    lista.Items[0].Selected = true;
                    // Two answers are queued in order: Yes to the confirmation, then the refusal
                    // message is captured.
                    Ui.Komunikat(t => { }, DialogResult.Yes);
                    Ui.Komunikat(t => odmowa = t);
                    Ui.Przycisk(panel, "klienciToolStrip", "usunTSButton").PerformClick();
                    okno.Close();
                });
                // The expected text has no spaces around the id in brackets, so it must match
                // character for character.
                Assert.Equal("Klient Sąd Testowy(ID " + (Pierwszy + 200) + ")ma powiązania i nie może być usunięty.", odmowa);
                Assert.Equal("1", BD.SExQueryS("SELECT COUNT(*) FROM klient WHERE id_klienta=@p0", Pierwszy + 200));
                // Confirms the added client is gone from the table, not only from the list.
                Assert.Equal("0", BD.SExQueryS("SELECT COUNT(*) FROM klient WHERE nazwisko='Nowakowska'"));
            }
            finally
            {
                BD.SExNonQuery("DELETE FROM oplata WHERE id_czynnosci=@p0", Pierwszy);
                // Also removes the added client by surname, since its id is not set by the test.
                BD.SExNonQuery("DELETE FROM klient WHERE id_klienta>=@p0 OR nazwisko='Nowakowska'", Pierwszy);
            }
        }

        [Fact]
        public void AttachmentIsListedWithItsDeedSavedToAFileAndDeleted()
        {
            RepertoriumConfiguration.Load();
            BD.Polacz();
            string katalog = Path.Combine(Path.GetTempPath(), "zalaczniki_test");
            Directory.CreateDirectory(katalog);
            string plik = Path.Combine(katalog, "umowa.pdf");
            // Eight bytes, matching the rozmiar of 8 written with them.
            byte[] zawartosc = { 37, 80, 68, 70, 0, 1, 2, 255 };
            try
            {
                BD.SExNonQuery("INSERT INTO czynnosc (id_czynnosci, numer_repertorium, data, status, tytul) VALUES (@p0, '77/2031', '2031-02-03', 'ARCHIWUM', 'Umowa najmu')", Pierwszy);
                // The stored nazwa is the full temp path, and the file written by the open button
                // is read back from that same path.
                BD.SExNonQuery("INSERT INTO zalacznik (id_czynnosci, nazwa, rozmiar, komentarz, zawartosc) VALUES (@p0, @p1, 8, 'skan', @p2)", Pierwszy, plik, zawartosc);
                string[] wiersz = null;
                Ui.Run(() =>
                {
                    RepertoriumForm okno;
                    Control panel = Ui.Widok(RepertoriumView.Zalaczniki, out okno);
                    ListView lista = Ui.Znajdz<ListView>(panel, "zalacznikiListView");
                    Ui.Szukaj(panel, "zalacznikiToolStrip", "77/2031");
                    Assert.Equal(1, lista.Items.Count);
                    wiersz = lista.Items[0].SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text).ToArray();
                    lista.Items[0].Selected = true;
                    Ui.Dialog();
                    Ui.Przycisk(panel, "zalacznikiToolStrip", "otwozTSButton").PerformClick();
                    // The saved file must equal the stored bytes exactly.
                    Assert.Equal(zawartosc, File.ReadAllBytes(plik));
                    Ui.Komunikat(t => { }, DialogResult.Yes);
                    Ui.Przycisk(panel, "zalacznikiToolStrip", "usunTSButton").PerformClick();
                    Assert.Empty(lista.Items);
                    okno.Close();
                });
                // The row carries the deed's title and repertory number, taken from the czynnosc
                // row rather than the attachment.
                Assert.Contains("Umowa najmu", wiersz);
                Assert.Contains("77/2031", wiersz);
                Assert.Equal("0", BD.SExQueryS("SELECT COUNT(*) FROM zalacznik WHERE id_czynnosci=@p0", Pierwszy));
            }
            finally
            {
                BD.SExNonQuery("DELETE FROM zalacznik WHERE id_czynnosci=@p0", Pierwszy);
                BD.SExNonQuery("DELETE FROM czynnosc WHERE id_czynnosci=@p0", Pierwszy);
                // The recursive delete removes the saved file together with the folder.
                Directory.Delete(katalog, true);
            }
        }
    }
}
