/*
 * Drives the Przelewy view through its kpKwToolStrip. Helpers start a slip of a chosen kind, find
 * the one slip in przelewPanel, save it under a name while queuing answers to message boxes, and
 * open the list. The first test notes the highest id, then saves, lists, reopens, overwrites and
 * deletes slips. It checks the rows above that id with SQL and deletes them in finally. The second
 * test fills a tax slip, reads the amount in words and probes the drawn image, then prints and
 * looks for a new one-page PDF.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using FENLETEC.DB;
using FENLETEC.Repertorium;
using Xunit;

namespace Repertorium.Tests
{
    public class PrzelewyTests
    {
        /// <summary>
        /// Starts a new slip of the kind at index typ of the kinds list.
        /// </summary>
        private static Control Nowy(Control panel, int typ)
        {
            Ui.Znajdz<ComboBox>(panel, "typNowegoComboBox").SelectedIndex = typ;
            Ui.Przycisk(panel, "kpKwToolStrip", "nowyTSButton").PerformClick();
            return Pokazany(panel);
        }

        /// <summary>
        /// The slip shown for editing.
        /// </summary>
        private static Control Pokazany(Control panel)
        {
            return Ui.Znajdz<Panel>(panel, "przelewPanel").Controls.OfType<FENLETEC.Repertorium.Przelewy.PrzelewBase>().Single();
        }

        private static string Zapisz(Control panel, string nazwa, DialogResult odpowiedz = DialogResult.OK)
        {
            string komunikat = null;
            Panel slip = Ui.Znajdz<Panel>(panel, "przelewPanel");
            // The slip holds a nazwaTextBox of its own. The save name is the one outside
            // przelewPanel, and Single requires exactly one such box.
            panel.Controls.Find("nazwaTextBox", true).Single(c => !slip.Contains(c)).Text = nazwa;
            // For any answer other than OK, a handler for the question the save asks is queued
            // first, for example Yes to overwrite an existing name. The handler that keeps the
            // closing message's text comes after it. The result stays null if no message is shown.
            if (odpowiedz != DialogResult.OK)
                Ui.Komunikat(t => { }, odpowiedz);
            Ui.Komunikat(t => komunikat = t);
            Ui.Przycisk(panel, "kpKwToolStrip", "OKTSButton").PerformClick();
            return komunikat;
        }

        private static ListView Lista(Control panel)
        {
            Ui.Przycisk(panel, "kpKwToolStrip", "listaTSButton").PerformClick();
            return Ui.Znajdz<ListView>(panel, "PrzelewyListView");
        }

        [Fact]
        public void BankSlipIsSavedListedReopenedOverwrittenAndDeleted()
        {
            FENLETEC.Classes.Configuration.RepertoriumConfiguration.Load();
            BD.Polacz();
            // MAX gives nothing on an empty table, so "0" is prefixed. An empty result becomes "0"
            // and "57" becomes "057"; both parse, and every row above this id belongs to the test.
            long przed = Convert.ToInt64("0" + BD.SExQueryS("SELECT MAX(id_przelewu) FROM przelew"));
            try
            {
                Ui.Run(() =>
                {
                    RepertoriumForm okno;
                    Control panel = Ui.Widok(RepertoriumView.Przelewy, out okno);
                    Control slip = Nowy(panel, 0);
                    Ui.Znajdz<TextBox>(slip, "nazwaOdbiorcyTextBox").Text = "Spółdzielnia Mieszkaniowa";
                    Ui.Znajdz<TextBox>(slip, "kwotaTextBox").Text = "350,00";
                    Assert.Equal("Przelew został zapisany", Zapisz(panel, "Czynsz test"));
                    Nowy(panel, 0);
                    Ui.Znajdz<TextBox>(slip, "kwotaTextBox").Text = "12,00";
                    Assert.Equal("Przelew został zapisany", Zapisz(panel, "Opłata test"));
                    Ui.Znajdz<TextBox>(Nowy(panel, 1), "kwotaTextBox").Text = "1500,00";
                    Assert.Equal("Przelew został zapisany", Zapisz(panel, "ZUS test"));

                    ListView lista = Lista(panel);
                    ListViewItem czynsz = lista.Items.Cast<ListViewItem>().Single(i => i.SubItems[1].Text == "Czynsz test");
                    // Columns 2 to 4 hold the kind, today's date as yyyy-MM-dd, and the amount as
                    // typed, with its comma.
                    Assert.Equal(new[] { "Bankowy", DateTime.Now.ToString("yyyy-MM-dd"), "350,00" },
                        new[] { czynsz.SubItems[2].Text, czynsz.SubItems[3].Text, czynsz.SubItems[4].Text });

                    czynsz.Selected = true;
                    Ui.Przycisk(panel, "kpKwToolStrip", "edycjaTSButton").PerformClick();
                    slip = Pokazany(panel);
                    Assert.Equal("Spółdzielnia Mieszkaniowa", Ui.Znajdz<TextBox>(slip, "nazwaOdbiorcyTextBox").Text);
                    Ui.Znajdz<TextBox>(slip, "kwotaTextBox").Text = "360,00";
                    Assert.Equal("Przelew został nadpisany na istniejący", Zapisz(panel, "Czynsz test", DialogResult.Yes));
                    // Bank slips keep the amount in k05; the final query reads k03 for PrzelewZUS
                    // instead.
                    Assert.Equal("360,00", BD.SExQueryS("SELECT k05 FROM przelew WHERE nazwa='Czynsz test'"));

                    lista = Lista(panel);
                    lista.Items.Cast<ListViewItem>().Single(i => i.SubItems[1].Text == "Czynsz test").Selected = true;
                    // Delete asks for confirmation, so the Yes is queued before the click. This
                    // removes Czynsz test, which is why it is missing from the final rows.
                    Ui.Komunikat(t => { }, DialogResult.Yes);
                    Ui.Przycisk(panel, "kpKwToolStrip", "usunTSButton").PerformClick();

                    // Saved as new while a row is still selected, then delete: no other slip goes.
                    Lista(panel).Items.Cast<ListViewItem>().Single(i => i.SubItems[1].Text == "Opłata test").Selected = true;
                    Ui.Przycisk(panel, "kpKwToolStrip", "edycjaTSButton").PerformClick();
                    Assert.Equal("Przelew został zapisany", Zapisz(panel, "Kopia test"));
                    Ui.Komunikat(t => { }, DialogResult.Yes);
                    Ui.Przycisk(panel, "kpKwToolStrip", "usunTSButton").PerformClick();
                    okno.Close();
                });
                // Lists the rows above przed in id order, each as name|typ|amount. Czynsz test is
                // gone, Opłata test stays, and Kopia test comes last.
                Assert.Equal("Opłata test|Bankowy|12,00 ZUS test|PrzelewZUS|1500,00 Kopia test|Bankowy|12,00", BD.SExQueryS("SELECT GROUP_CONCAT(CONCAT_WS('|', nazwa, typ, " +
                    "IF(typ='PrzelewZUS', k03, k05)) ORDER BY id_przelewu SEPARATOR ' ') FROM przelew WHERE id_przelewu > @p0", przed));
            }
            finally
            {
                // Runs even when an assertion fails, so the test's rows are removed either way.
                BD.SExNonQuery("DELETE FROM przelew WHERE id_przelewu > @p0", przed);
            }
        }

        [Fact]
        public void TaxSlipWritesTheAmountInWordsAndPrintsFourCopies()
        {
            FENLETEC.Classes.Configuration.RepertoriumConfiguration.Load();
            BD.Polacz();
            // Lists the print files already present, so that the one this print adds can be told
            // apart afterwards.
            string[] byly = Wydruki.Teraz();
            string slownie = null;
            bool wypelniony = false;
            Ui.Run(() =>
            {
                RepertoriumForm okno;
                Control panel = Ui.Widok(RepertoriumView.Przelewy, out okno);
                Control slip = Nowy(panel, 2);
                Ui.Znajdz<ComboBox>(slip, "wplataPrzelewComboBox").SelectedIndex = 0;
                // ToString uses the current culture, so the decimal separator is the one the slip
                // reads under that same culture.
                Ui.Znajdz<TextBox>(slip, "kwotaTextBox").Text = (123.45).ToString();
                PictureBox obraz = Ui.Znajdz<PictureBox>(slip, "pictureBox1");
                // Raises a pointer move near the picture's lower left corner, one pixel from the
                // left and two from the bottom, before the fields are read.
                Ui.Zdarzenie(obraz, "OnMouseMove", new MouseEventArgs(MouseButtons.None, 0, 1, obraz.Height - 2, 0));
                slownie = Ui.Znajdz<TextBox>(slip, "nrRachunkuZobowiazanegoTextBox").Text;
                Bitmap bitmapa = (Bitmap)obraz.Image;
                // Scans 200 pixels along the row at 29 % of the height, starting at 56 % of the
                // width; any non-white pixel counts as filled. With a width of 1000 this covers x
                // from 560 to 759. The image must be at least 453 pixels wide, or GetPixel throws.
                wypelniony = Enumerable.Range(0, 200).Any(x => bitmapa.GetPixel((int)(0.56 * bitmapa.Width) + x, (int)(0.29 * bitmapa.Height)).ToArgb() != Color.White.ToArgb());
                Ui.Dialog();
                Ui.Przycisk(panel, "kpKwToolStrip", "drukujTSButton").PerformClick();
                okno.Close();
            });
            Assert.Equal("sto dwadzieścia trzy złote 45/100", slownie);
            Assert.True(wypelniony);
            Assert.NotNull(Wydruki.Nowy(byly, pdf => Wydruki.Strony(pdf) == 1));
        }
    }
}
