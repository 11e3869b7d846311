/*
 * Builds the extract entries (wypisy) for a repertory operation from per-destination counters and
 * drives the tabbed wizard that ends in saving it. Extracts are made in one of two ways.
 * wynagrodzenie_KeyUp splits a single fee evenly over all extracts. InitializeWypisy prices each
 * destination from its page count and unit price, and runs on every tab change. NextView moves
 * forward through the tabs; on the first tab it can replace the shared czynnosc with an imported
 * operation, and on the last tab it saves and closes. SwitchView keeps the confirm button's label
 * and image in step with the current tab.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using FENLETEC.DataBase;
using FENLETEC.Classes.BasicData;
using FENLETEC.Classes.Configuration;
using FENLETEC.Classes.DataBase;

namespace FENLETEC.Repertorium
{
    public sealed partial class OperationView : Form
    {

        /// <summary>
        /// Rebuilds czynnosc.Wypisy from scratch whenever a key is released in the fee field, so
        /// old entries never pile up across keystrokes.
        /// </summary>
        private void wynagrodzenie_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            czynnosc.Wypisy.Clear();

            try
            {
                // The fee is split evenly over the extracts, and tax is a flat 22% of each share.
                // For example, a fee of 300 with 2 copies for the parties and 1 for the land
                // register gives all = 3, Netto = 100 and Podatek = 22 for every extract.
                double cena = this.wynagrodzenie.Value;
                double Netto = 0;
                double Podatek = 0;
                int all = 0;
                // The count in the inne field is not part of this sum, yet the inne loop below
                // still gives its extracts the same per-extract Netto.
                all = klienci.Value + ksiegi.Value + geodezja.Value + spoldzielnia.Value + skarbowy.Value + gmina.Value + ministerstwo.Value + agencja.Value + krus.Value;

                // all is an int but cena is a double, so this is a floating-point division.
                Netto = cena / all;
                Podatek = Netto * 0.22;

                int i=0;
                for (i = 0; i < klienci.Value; i++)
                {
                    // Each loop adds one identical entry per requested copy for its destination.
                    // The entry carries the repertory number, that destination's page count and
                    // recipient text, the shared amounts, and the VAT rate and rate id picked in
                    // that destination's combo box.
                    czynnosc.Wypisy.Add(WypisCzynnosciRepertorium.Create(czynnosc, "jak wyżej", "Wypis aktu Repertorium A Nr " + czynnosc.Dane.NumerRepertorium, klientLStron.Value, "dla stron", klienciOdbiorTextBox.Text,
                        Netto, Podatek, klienciStVatCB.SelectedItem.Stawka, klienciStVatCB.SelectedItem.IdStawki));
                }
                for (i = 0; i < ksiegi.Value; i++)
                {
                    czynnosc.Wypisy.Add(WypisCzynnosciRepertorium.Create(czynnosc, "jak wyżej", "Wypis aktu Repertorium A Nr " + czynnosc.Dane.NumerRepertorium, ksiegiLStron.Value, "do ksiąg wieczystych", ksiegiOdbiorTextBox.Text,
                         Netto, Podatek, ksiegiStVatCB.SelectedItem.Stawka, ksiegiStVatCB.SelectedItem.IdStawki));
                }
                for (i = 0; i < geodezja.Value; i++)
                {
                    czynnosc.Wypisy.Add(WypisCzynnosciRepertorium.Create(czynnosc, "jak wyżej", "Wypis aktu Repertorium A Nr " + czynnosc.Dane.NumerRepertorium, geodezjaLStron.Value, "do geodezji", geodezjaOdbiorTextBox.Text,
                        Netto, Podatek, geodezjaStVatCB.SelectedItem.Stawka, geodezjaStVatCB.SelectedItem.IdStawki));
                }
                for (i = 0; i < spoldzielnia.Value; i++)
                {
                    czynnosc.Wypisy.Add(WypisCzynnosciRepertorium.Create(czynnosc, "jak wyżej", "Wypis aktu Repertorium A Nr " + czynnosc.Dane.NumerRepertorium, spoldzielniaLStron.Value, "do spółdzielni mieszkaniowej", spoldzielniaOdbiorTextBox.Text,
                        Netto, Podatek, spoldzielniaStVatCB.SelectedItem.Stawka, spoldzielniaStVatCB.SelectedItem.IdStawki));
                }
                for (i = 0; i < skarbowy.Value; i++)
                {
                    // The tax-office extract branches on the BezOplatyUs setting being the string
                    // "0" (ordinal-free CompareTo, so an exact textual match).
                    if (RepertoriumConfiguration.BezOplatyUs.CompareTo("0") == 0)
                        czynnosc.Wypisy.Add(WypisCzynnosciRepertorium.Create(czynnosc, "jak wyżej", "Wypis aktu Repertorium A Nr " + czynnosc.Dane.NumerRepertorium, skarbowyLStron.Value, "do urzędu skarbowego", skarbowyOdbiorTextBox.Text,
                             Netto, Podatek, skarbowyStVatCB.SelectedItem.Stawka, skarbowyStVatCB.SelectedItem.IdStawki));
                    else
                        czynnosc.Wypisy.Add(WypisCzynnosciRepertorium.Create(czynnosc, "jak wyżej", "Wypis aktu Repertorium A Nr " + czynnosc.Dane.NumerRepertorium, skarbowyLStron.Value, "do urzędu skarbowego", skarbowyOdbiorTextBox.Text,
                             Netto, Podatek, skarbowyStVatCB.SelectedItem.Stawka, skarbowyStVatCB.SelectedItem.IdStawki));
                }
                for (i = 0; i < gmina.Value; i++)
                {
                    czynnosc.Wypisy.Add(WypisCzynnosciRepertorium.Create(czynnosc, "jak wyżej", "Wypis aktu Repertorium A Nr " + czynnosc.Dane.NumerRepertorium, gminaLStron.Value, "do gminy", gminaOdbiorTextBox.Text,
                         Netto, Podatek, gminaStVatCB.SelectedItem.Stawka, gminaStVatCB.SelectedItem.IdStawki));
                }
                for (i = 0; i < ministerstwo.Value; i++)
                {
                    czynnosc.Wypisy.Add(WypisCzynnosciRepertorium.Create(czynnosc, "jak wyżej", "Wypis aktu Repertorium A Nr " + czynnosc.Dane.NumerRepertorium, ministerstwoLStron.Value, "do Ministerstwa Spraw Wewnętrznych i Administracji", ministerstwoOdbiorTextBox.Text,
                        Netto, Podatek, ministerstwoStVatCB.SelectedItem.Stawka, ministerstwoStVatCB.SelectedItem.IdStawki));
                }
                for (i = 0; i < agencja.Value; i++)
                {
                    czynnosc.Wypisy.Add(WypisCzynnosciRepertorium.Create(czynnosc, "jak wyżej", "Wypis aktu Repertorium A Nr " + czynnosc.Dane.NumerRepertorium, agencjaLStron.Value, "do Agencji Nieruchomości Rolnych", agencjaOdbiorTextBox.Text,
                        Netto, Podatek, agencjaStVatCB.SelectedItem.Stawka, agencjaStVatCB.SelectedItem.IdStawki));
                }
                for (i = 0; i < krus.Value; i++)
                {
                    czynnosc.Wypisy.Add(WypisCzynnosciRepertorium.Create(czynnosc, "jak wyżej", "Wypis aktu Repertorium A Nr " + czynnosc.Dane.NumerRepertorium, krusLStron.Value, "do KRUS", krusOdbiorTextBox.Text,
                        Netto, Podatek, krusStVatCB.SelectedItem.Stawka, krusStVatCB.SelectedItem.IdStawki));
                }
                for (i = 0; i < inne.Value; i++)
                {
                    // Free-text destination: the description typed by the user is prefixed with
                    // "do ".
                    czynnosc.Wypisy.Add(WypisCzynnosciRepertorium.Create(czynnosc, "jak wyżej", "Wypis aktu Repertorium A Nr " + czynnosc.Dane.NumerRepertorium, inneLStron.Value, "do " + innyOpisTextBox.Text, inneOdbiorTextBox.Text,
                        Netto, Podatek, inneStVatCB.SelectedItem.Stawka, inneStVatCB.SelectedItem.IdStawki));
                }
                // When the configured classifying document kind exists (non-null with a positive
                // id), it is marked as superior and the very same object is added to every extract
                // just built.
                Rodzaj rodzajDokumentuKlasyfikujacego = Rodzaj.Create((long)RepertoriumConfiguration2.Repertorium.KlasyfikujWypisy);
                if (rodzajDokumentuKlasyfikujacego != null && rodzajDokumentuKlasyfikujacego.IdRodzaju > 0)
                {
                    rodzajDokumentuKlasyfikujacego.CzyNadrzedny = true;
                    foreach (WypisCzynnosciRepertorium item in czynnosc.Wypisy)
                    {
                        item.Rodzaje.Add(rodzajDokumentuKlasyfikujacego);
                    }
                }
 
            }
            catch
            {
                 czynnosc.Wypisy.Clear();
            }
        }

        /// <summary>
        /// A committed VAT-rate change is handled exactly like an edit of the fee text, by calling
        /// oplata_TextChanged.
        /// </summary>
        private void klienciStVatCB_SelectionChangeCommitted(object sender, System.EventArgs e)
        {
            oplata_TextChanged(sender, e);
        }

        /// <summary>
        /// Rebuilds czynnosc.Wypisy with per-destination pricing instead of an even split. Any
        /// exception clears the list again, just as in the key-up handler.
        /// </summary>
        private void InitializeWypisy()
        {
            czynnosc.Wypisy.Clear();
            try
            {
                // Netto is the page count times the unit price, and tax uses the combo's
                // percentage. For example, 5 pages at 2.00 with a rate of 23 gives Netto = 10 and
                // Podatek = 2.3. Netto and Podatek are recomputed before each destination's loop.
                double Netto = klientLStron.Value * klienciPriceBox.Value;
                double Podatek = Netto * klienciStVatCB.SelectedItem.stawka / 100;

                for (int i = 0; i < klienci.Value; i++)
                {
                    czynnosc.Wypisy.Add(WypisCzynnosciRepertorium.Create(czynnosc, "jak wyżej", "Wypis aktu Repertorium A Nr " + czynnosc.Dane.NumerRepertorium, klientLStron.Value, "dla stron", klienciOdbiorTextBox.Text,
                        Netto, Podatek, klienciStVatCB.SelectedItem.stawka, klienciStVatCB.SelectedItem.idStawki));

                }

                Netto = ksiegiLStron.Value * ksiegiPriceBox.Value;
                Podatek = Netto * ksiegiStVatCB.SelectedItem.stawka / 100;
                for (int i = 0; i < ksiegi.Value; i++)
                {
                    czynnosc.Wypisy.Add(WypisCzynnosciRepertorium.Create(czynnosc, "jak wyżej", "Wypis aktu Repertorium A Nr " + czynnosc.Dane.NumerRepertorium, ksiegiLStron.Value, "do ksiąg wieczystych", ksiegiOdbiorTextBox.Text,
                         Netto, Podatek, ksiegiStVatCB.SelectedItem.stawka, ksiegiStVatCB.SelectedItem.idStawki));
                }

                Netto = geodezjaLStron.Value * geodezjaPriceBox.Value;
                Podatek = Netto * geodezjaStVatCB.SelectedItem.stawka / 100;
                for (int i = 0; i < geodezja.Value; i++)
                {
                    czynnosc.Wypisy.Add(WypisCzynnosciRepertorium.Create(czynnosc, "jak wyżej", "Wypis aktu Repertorium A Nr " + czynnosc.Dane.NumerRepertorium, geodezjaLStron.Value, "do geodezji", geodezjaOdbiorTextBox.Text,
                        Netto, Podatek, geodezjaStVatCB.SelectedItem.stawka, geodezjaStVatCB.SelectedItem.idStawki));
                }


                Netto = spoldzielniaLStron.Value * spoldzielniaPriceBox.Value;
                Podatek = Netto * spoldzielniaStVatCB.SelectedItem.stawka / 100;
                for (int i = 0; i < spoldzielnia.Value; i++)
                {
                    czynnosc.Wypisy.Add(WypisCzynnosciRepertorium.Create(czynnosc, "jak wyżej", "Wypis aktu Repertorium A Nr " + czynnosc.Dane.NumerRepertorium, spoldzielniaLStron.Value, "do spółdzielni mieszkaniowej", spoldzielniaOdbiorTextBox.Text,
                        Netto, Podatek, spoldzielniaStVatCB.SelectedItem.stawka, spoldzielniaStVatCB.SelectedItem.idStawki));
                }

                Netto = skarbowyLStron.Value * skarbowyPriceBox.Value;
                Podatek = Netto * skarbowyStVatCB.SelectedItem.stawka / 100;
                for (int i = 0; i < skarbowy.Value; i++)
                {
                    // When BezOplatyUs is exactly "0", tax-office extracts carry the computed
                    // amounts; for any other value they are added with zero net and zero tax but
                    // keep the page count and the rate.
                    if (RepertoriumConfiguration.BezOplatyUs.CompareTo("0") == 0)
                        czynnosc.Wypisy.Add(WypisCzynnosciRepertorium.Create(czynnosc, "jak wyżej", "Wypis aktu Repertorium A Nr " + czynnosc.Dane.NumerRepertorium, skarbowyLStron.Value, "do urzędu skarbowego", skarbowyOdbiorTextBox.Text,
                             Netto, Podatek, skarbowyStVatCB.SelectedItem.stawka, skarbowyStVatCB.SelectedItem.idStawki));
                    else
                        czynnosc.Wypisy.Add(WypisCzynnosciRepertorium.Create(czynnosc, "jak wyżej", "Wypis aktu Repertorium A Nr " + czynnosc.Dane.NumerRepertorium, skarbowyLStron.Value, "do urzędu skarbowego", skarbowyOdbiorTextBox.Text,
                             0, 0, skarbowyStVatCB.SelectedItem.stawka, skarbowyStVatCB.SelectedItem.idStawki));
                }

                Netto = gminaLStron.Value * gminaPriceBox.Value;
                Podatek = Netto * gminaStVatCB.SelectedItem.stawka / 100;
                for (int i = 0; i < gmina.Value; i++)
                {
                    czynnosc.Wypisy.Add(WypisCzynnosciRepertorium.Create(czynnosc, "jak wyżej", "Wypis aktu Repertorium A Nr " + czynnosc.Dane.NumerRepertorium, gminaLStron.Value, "do gminy", gminaOdbiorTextBox.Text,
                         Netto, Podatek, gminaStVatCB.SelectedItem.stawka, gminaStVatCB.SelectedItem.idStawki));
                }
                Netto = ministerstwoLStron.Value * ministerstwoPriceBox.Value;
                Podatek = Netto * ministerstwoStVatCB.SelectedItem.stawka / 100;
                for (int i = 0; i < ministerstwo.Value; i++)
                {
                    czynnosc.Wypisy.Add(WypisCzynnosciRepertorium.Create(czynnosc, "jak wyżej", "Wypis aktu Repertorium A Nr " + czynnosc.Dane.NumerRepertorium, ministerstwoLStron.Value, "do Ministerstwa Spraw Wewnętrznych i Administracji", ministerstwoOdbiorTextBox.Text,
                        Netto, Podatek, ministerstwoStVatCB.SelectedItem.stawka, ministerstwoStVatCB.SelectedItem.idStawki));
                }
                Netto = agencjaLStron.Value * agencjaPriceBox.Value;
                Podatek = Netto * agencjaStVatCB.SelectedItem.stawka / 100;
                for (int i = 0; i < agencja.Value; i++)
                {
                    czynnosc.Wypisy.Add(WypisCzynnosciRepertorium.Create(czynnosc, "jak wyżej", "Wypis aktu Repertorium A Nr " + czynnosc.Dane.NumerRepertorium, agencjaLStron.Value, "do Agencji Nieruchomości Rolnych", agencjaOdbiorTextBox.Text,
                        Netto, Podatek, agencjaStVatCB.SelectedItem.stawka, agencjaStVatCB.SelectedItem.idStawki));
                }
                Netto = krusLStron.Value * krusPriceBox.Value;
                Podatek = Netto * krusStVatCB.SelectedItem.stawka / 100;
                for (int i = 0; i < krus.Value; i++)
                {
                    czynnosc.Wypisy.Add(WypisCzynnosciRepertorium.Create(czynnosc, "jak wyżej", "Wypis aktu Repertorium A Nr " + czynnosc.Dane.NumerRepertorium, krusLStron.Value, "do KRUS", krusOdbiorTextBox.Text,
                        Netto, Podatek, krusStVatCB.SelectedItem.stawka, krusStVatCB.SelectedItem.idStawki));
                }
                Netto = inneLStron.Value * innePriceBox.Value;
                Podatek = Netto * inneStVatCB.SelectedItem.stawka / 100;
                for (int i = 0; i < inne.Value; i++)
                {
                    czynnosc.Wypisy.Add(WypisCzynnosciRepertorium.Create(czynnosc, "jak wyżej", "Wypis aktu Repertorium A Nr " + czynnosc.Dane.NumerRepertorium, inneLStron.Value, "do " + innyOpisTextBox.Text, inneOdbiorTextBox.Text,
                        Netto, Podatek, inneStVatCB.SelectedItem.stawka, inneStVatCB.SelectedItem.idStawki));
                }
                // Same classification step as in the key-up handler, so extracts from either path
                // end up with the superior document kind attached.
                Rodzaj rodzajDokumentuKlasyfikujacego = Rodzaj.Create((long)RepertoriumConfiguration2.Repertorium.KlasyfikujWypisy);
                if (rodzajDokumentuKlasyfikujacego != null && rodzajDokumentuKlasyfikujacego.IdRodzaju > 0)
                {
                    rodzajDokumentuKlasyfikujacego.CzyNadrzedny = true;
                    foreach (WypisCzynnosciRepertorium item in czynnosc.Wypisy)
                    {
                        item.Rodzaje.Add(rodzajDokumentuKlasyfikujacego);
                    }
                }
            }
            catch
            {
                czynnosc.Wypisy.Clear();
            }


        }

        /// <summary>
        /// Every tab change regenerates the extracts once an operation exists, discarding any made
        /// by wynagrodzenie_KeyUp, and then refreshes the confirm button.
        /// </summary>
        private void pages_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (null != czynnosc)
            {
                InitializeWypisy();
            }
            SwitchView();
        }


        /// <summary>
        /// On the last tab the button becomes a centred "Zapisz i zamknij" with no image. On every
        /// other tab it reads "Dalej", with the text on the left and image 0 on the right.
        /// </summary>
        private void SwitchView()
        {
            if (pages.SelectedIndex == pages.TabCount - 1)
            {
                PotwierdzButton.TextAlign = ContentAlignment.TopCenter;
                PotwierdzButton.ImageIndex = -1;
                PotwierdzButton.ImageAlign = ContentAlignment.TopCenter;
                PotwierdzButton.Text = "Zapisz i zamknij";
            }
            else
            {
                PotwierdzButton.Text = "Dalej";
                PotwierdzButton.TextAlign = ContentAlignment.TopLeft;
                PotwierdzButton.ImageAlign = ContentAlignment.TopRight;
                PotwierdzButton.ImageIndex = 0;
            }
        }

        /// <summary>
        /// Advances the wizard one tab. On the last tab it saves instead and closes only when the
        /// save succeeds.
        /// </summary>
        private void NextView()
        {
            // Importing happens only when leaving the first tab with an operation picked in
            // importCzynnosci, and it replaces the current czynnosc entirely.
            if (pages.SelectedIndex == 0 && importCzynnosci.selectedOperation != null)
            {
                bylAktem = false;
                Queries q = new Queries();
                // The batch reads the operation's provider id into @a and resets @b to 0. It sets
                // @b to that id only if a matching uslugodawca row exists, then writes @b back, so
                // a provider id with no row becomes 0. These MySQL user variables belong to the
                // session, so the four statements depend on running together on one connection.
                q.Add("SELECT @a:=id_uslugodawcy FROM czynnosc WHERE id_czynnosci='" + importCzynnosci.selectedOperation.Data.IdCzynnosci.ToString() + "'");
                q.Add("SET @b:=0");
                q.Add("SELECT @b:=id_uslugodawcy FROM uslugodawca WHERE id_uslugodawcy=@a");
                q.Add("UPDATE czynnosc SET id_uslugodawcy=@b WHERE id_czynnosci='" + importCzynnosci.selectedOperation.Data.IdCzynnosci.ToString() + "'");
                DataBaseEx.Query(q);
                CzynnoscRepertoriumZWypisami zaimportowana = new CzynnoscRepertoriumZWypisami(CzynnoscRepertoriumZWypisami.Create(importCzynnosci.selectedOperation.Data.IdCzynnosci));
                // A positive act number on the imported operation is replaced by -5.
                if (null != zaimportowana && zaimportowana.Dane.NumerAktu > 0)
                {
                    zaimportowana.Dane.NumerAktu = -5;
                }
                #region wyczysc duplikaty
                // Keeps one entry per document-kind id. When a later duplicate is superior and the
                // earlier one is not, the earlier one is removed; otherwise the later one is
                // dropped. For ids [5, 7, 5*], where * marks the superior entry, i = 2 matches j =
                // 0, index 0 is removed, and the result is [7, 5*].
                int len = zaimportowana.Rodzaje.Count;
                for (int i = 0; i < len; i++)
                {
                    for (int j = 0; j < i; j++)
                    {
                        if (zaimportowana.Rodzaje[i].IdRodzaju == zaimportowana.Rodzaje[j].IdRodzaju)
                        {
                            if (zaimportowana.Rodzaje[i].CzyNadrzedny && !zaimportowana.Rodzaje[j].CzyNadrzedny)
                            {
                                zaimportowana.Rodzaje.RemoveAt(j);
                            }
                            else
                            {
                                zaimportowana.Rodzaje.RemoveAt(i);
                            }
                            // After either removal, len shrinks and i is stepped back so that the
                            // loop's increment lands on the element that has moved into the
                            // checked range. break leaves the inner scan, because indexes have
                            // shifted.
                            len--;
                            i--;
                            break;
                        }
                    }
                }
                #endregion
                // The imported operation takes this form's repertory number, an accepted status,
                // the repertory date from OstatnieId and the current time as its timestamp.
                zaimportowana.Dane.NumerRepertorium = new NumerRepertorium(this.number.Text);
                zaimportowana.Dane.Status = StatusCzynnosci.Typ.Przyjeta;
                OstatnieId ostatnie = new OstatnieId();
                zaimportowana.Dane.Data = ostatnie.DataRepertorium;
                zaimportowana.Dane.ZnacznikCzasu = DateTime.Now;

                // A zero provider id, including one just reset by the query batch, is taken from
                // the notary combo box. The unboxing cast needs SelectedValue to hold a boxed
                // long.
                if (zaimportowana.Dane.IdUslugodawcy == 0)
                {
                    zaimportowana.Dane.IdUslugodawcy = (long)notariuszCzyCB.SelectedValue;
                }
                // czynnosc is swapped before the refresh calls below, so they work on the imported
                // data.
                czynnosc = zaimportowana;
                rodzaje_StatChanged(null, null);
                // For each fee, each of the five collector links below 1 gets the configured
                // default when that default is positive. For example, IdDefPoborcaOS = 12 turns a
                // PowiazanieKlientOS of 0 into 12, while an existing link of 3 stays unchanged.
                for (int i = 0; i < czynnosc.Oplaty.Count; i++)
                {
                    if (RepertoriumConfiguration2.Repertorium.Zestawienia.IdDefPoborcaODKW > 0 && czynnosc.Oplaty[i].PowiazanieKlientODKW < 1)
                        czynnosc.Oplaty[i].PowiazanieKlientODKW = RepertoriumConfiguration2.Repertorium.Zestawienia.IdDefPoborcaODKW;
                    if (RepertoriumConfiguration2.Repertorium.Zestawienia.IdDefPoborcaOS > 0 && czynnosc.Oplaty[i].PowiazanieKlientOS < 1)
                        czynnosc.Oplaty[i].PowiazanieKlientOS = RepertoriumConfiguration2.Repertorium.Zestawienia.IdDefPoborcaOS;
                    if (RepertoriumConfiguration2.Repertorium.Zestawienia.IdDefPoborcaPCC > 0 && czynnosc.Oplaty[i].PowiazanieKlientPCC < 1)
                        czynnosc.Oplaty[i].PowiazanieKlientPCC = RepertoriumConfiguration2.Repertorium.Zestawienia.IdDefPoborcaPCC;
                    if (RepertoriumConfiguration2.Repertorium.Zestawienia.IdDefPoborcaSD > 0 && czynnosc.Oplaty[i].PowiazanieKlientSD < 1)
                        czynnosc.Oplaty[i].PowiazanieKlientSD = RepertoriumConfiguration2.Repertorium.Zestawienia.IdDefPoborcaSD;
                    if (RepertoriumConfiguration2.Repertorium.Zestawienia.IdDefPoborcaUG > 0 && czynnosc.Oplaty[i].PowiazanieKlientUG < 1)
                        czynnosc.Oplaty[i].PowiazanieKlientUG = RepertoriumConfiguration2.Repertorium.Zestawienia.IdDefPoborcaUG;
                }
                // Loads the imported data into the form and then raises SumaChanged with the
                // arguments (0, -1, -1).
                FromCzynnosc();
                SumaChanged(null, new FENLETEC.Controls.Delegates.SumaKontrolnaOplatEventArgs(0, -1, -1));
            }
            // This check runs after any import, so with a single tab an import is followed
            // directly by a save.
            if (pages.SelectedIndex == pages.TabCount - 1)
            {
                // If zapiszCzynnosc returns false, the dialog stays open on the last tab.
                if (zapiszCzynnosc())
                {
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
            }
            else
            {
                // Changing SelectedIndex raises the TabControl's SelectedIndexChanged event before
                // SwitchView runs here.
                pages.SelectedIndex++;
                SwitchView();
            }
        }

    }
}
