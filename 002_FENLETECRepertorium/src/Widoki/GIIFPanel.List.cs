/*
 * Drives the transaction-card list of the panel and the actions on it. Selection changes set which
 * buttons are enabled and refresh the counter label. Keys, double-click and menu items call the
 * same handlers as the buttons. The handlers edit, correct, delete, block and print cards, and
 * export the selected cards to XML files grouped by kind. Column 0 of each row holds the card id.
 * A leading 'B' in column 4 marks a card the code treats as already blocked. Most handlers end by
 * calling InicjalizujKartyTransakcji so the list is rebuilt from stored data.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using FENLETEC.Classes.BasicData;
using FENLETEC.Classes.DataBase;
using FENLETEC.DataBase;
using FENLETEC.Repertorium.GIIF;

namespace FENLETEC.Repertorium.Widoki
{
    public partial class GIIFPanel : WindowPanel
    {
        /// <summary>
        /// Builds the counter label as "total ; selected ; total minus rows whose column 4 is
        /// exactly "K" or "BK"". Only those two exact codes are subtracted, so a code such as "B"
        /// still counts in the third figure.
        /// </summary>
        private void OdzierzLicznikiZaznKart()
        {
            int wszystkieKarty = 0;
            int podzielonePodejrz_Niepodejrz = 0;
            wszystkieKarty = this.KartyListView.Items.Count;
            foreach (ListViewItem kartaLV in KartyListView.Items)
                if (kartaLV.SubItems[4].Text == "K" || kartaLV.SubItems[4].Text == "BK")
                    podzielonePodejrz_Niepodejrz++;

            // Example: 10 rows, 3 selected, 2 rows marked "K" or "BK" gives "10 ; 3 ; 8".
            this.liczKartlabel.Text = wszystkieKarty + " ; " + this.KartyListView.SelectedItems.Count + " ; " + (wszystkieKarty - podzielonePodejrz_Niepodejrz);
        }

        ///////////////////////////////////////////////////////////Akcje na gui
        private void GIIFPanel_Load(object sender, EventArgs e)
        {
            // The three Initialize calls run first, then the fields below are reset. Any value
            // those calls left in the three numbers or in druga is overwritten.
            Initialize();
            InitializeCells();
            InitializeDialogs();
            numerBeneficjenta = -1;
            numerPodmiotu = -1;
            numerPodmiotWImieniu = -1;
            druga = false;
            // inicjujWersje runs last, after the numbers have their -1 starting values.
            inicjujWersje();
        }


        /// <summary>
        /// When another notary is committed in the combo, the card list is rebuilt first and then
        /// InicjalizujCzynnosci runs.
        /// </summary>
        private void wyborNotariuszaTSCombo_SelectionChangeCommitted(object sender, EventArgs e)
        {
            InicjalizujKartyTransakcji();
            InicjalizujCzynnosci();
        }

        /// <summary>
        /// Sets which buttons are enabled from the current selection. With one row, print and save
        /// are on, and the leading 'B' in column 4 picks correction only or delete/edit/block. With
        /// several rows, delete, edit and correct are off, and block stays on only if no selected
        /// row starts with 'B'. With several rows, the print and save buttons keep whatever state
        /// they had before.
        /// </summary>
        private void KartyListView_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.KartyListView.SelectedItems.Count > 0)
            {
                if (this.KartyListView.SelectedItems.Count == 1)
                {
                    drukujTSButton.Enabled = true;
                    zapiszXmlPodpisziWyslijTSButton.Enabled = true;
                    // Example: column 4 "BK" starts with 'B', so only the correct button stays
                    // usable for that row.
                    if (this.KartyListView.SelectedItems[0].SubItems[4].Text[0] == 'B')
                    {
                        usunTSButton.Enabled = false;
                        edytujTSButton.Enabled = false;
                        korygujTSButton.Enabled = true;
                        zablokojTSButton.Enabled = false;
                    }
                    else
                    {
                        usunTSButton.Enabled = true;
                        edytujTSButton.Enabled = true;
                        korygujTSButton.Enabled = false;
                        zablokojTSButton.Enabled = true;
                    }
                }
                else
                {
                    usunTSButton.Enabled = false;
                    edytujTSButton.Enabled = false;
                    korygujTSButton.Enabled = false;
                    bool blokuj = true;
                    // Once a 'B' row is found, blokuj stays false for the rest of the loop, so a
                    // single blocked row turns blocking off for the whole selection.
                    foreach (ListViewItem item in this.KartyListView.SelectedItems)
                    {
                        if ((blokuj == false) || (item.SubItems[4].Text[0] == 'B'))
                            blokuj = false;
                    }
                    if (blokuj == true)
                        zablokojTSButton.Enabled = true;
                    else
                        zablokojTSButton.Enabled = false;
                }
            }
            else
            {
                edytujTSButton.Enabled = false;
                korygujTSButton.Enabled = false;
                usunTSButton.Enabled = false;
                zablokojTSButton.Enabled = false;
                drukujTSButton.Enabled = false;
                zapiszXmlPodpisziWyslijTSButton.Enabled = false;
            }
            // Runs for every selection change, including a change to an empty selection, so the
            // label always matches the list.
            OdzierzLicznikiZaznKart();
        }

        private void ZaznaczMenuItem_Click(object sender, EventArgs e)
        {
            // Setting Selected on each row changes the selection, so the selection handler sets
            // the buttons and the label.
            foreach (ListViewItem itcurr in this.KartyListView.Items)
                itcurr.Selected = true;
        }

        private void OdznaczMenuItem_Click(object sender, EventArgs e)
        {
            foreach (ListViewItem itcurr in this.KartyListView.Items)
                itcurr.Selected = false;
        }

        private void OtworzFolderMenuItem_Click(object sender, EventArgs e)
        {
            // Uses the focused row rather than the selection, so the card opened is the one with
            // keyboard focus.
            KartaTransakcji karta = KartaTransakcji.Create(Convert.ToInt64(this.KartyListView.FocusedItem.SubItems[0].Text));
            // Explorer is started only when the card loaded, has a positive id, a non-empty
            // Transmisja path and that file exists on disk.
            if ((karta != null) && (karta.Dane.IdKarty > 0) && (karta.Dane.Transmisja.Length > 0) && (System.IO.File.Exists(karta.Dane.Transmisja)))
            {
                // The Explorer "/select," switch opens the folder with the file highlighted. The
                // path is quoted so spaces in it are kept.
                System.Diagnostics.Process.Start("explorer.exe", "/select,\"" + karta.Dane.Transmisja + "\"");
            }
        }

        private void KartyListView_DoubleClick(object sender, EventArgs e)
        {
            // Reads the first selected row. A leading 'B' opens correction, and any other code
            // opens editing. The handlers are called with null arguments because they do not use
            // them.
            if (KartyListView.SelectedItems[0].SubItems[4].Text[0] == 'B')
            {
                this.korygujTSButton_Click(null, null);
            }
            else
            {
                this.edytujTSButton_Click(null, null);
            }
        }

        private void KartyListView_Leave(object sender, EventArgs e)
        {
            KartyZgromadzZaznaczone();
        }

        private void KartyListView_KeyDown(object sender, KeyEventArgs e)
        {
            // Each key acts only when the matching button is enabled, so the keyboard cannot do
            // more than the buttons allow.
            switch (e.KeyCode)
            {
                case Keys.Delete:
                    // Delete also needs exactly one selected row, because the delete handler works
                    // on the first selected row only.
                    if (this.usunTSButton.Enabled && this.KartyListView.SelectedIndices.Count == 1)
                        this.usunTSButton_Click(null, null);
                    break;

                case Keys.Insert:
                    if (this.nowaTSButton.Enabled)
                        this.KartyNowaButton_Click(null, null);
                    break;

                case Keys.Enter:
                    // Enter reuses the double-click routing, so it also chooses correction or
                    // editing by the leading 'B'.
                    if (this.korygujTSButton.Enabled || this.edytujTSButton.Enabled)
                        if (this.KartyListView.SelectedIndices.Count == 1)
                            this.KartyListView_DoubleClick(null, null);
                    break;
            }
        }

        private void KartyNowaButton_Click(object sender, EventArgs e)
        {
            try
            {
                // Mode 'N' opens the form for a new card.
                KartaTransakcjiForm kartaform = new KartaTransakcjiForm('N');
                KartaTransakcji karta = new KartaTransakcji();
                // uslugodawcy is indexed by the combo's SelectedIndex, so the list and the combo
                // items must stay in the same order.
                karta.Czynnosc.Uslugodawca = this.uslugodawcy[this.wyborNotariuszaTSCombo.SelectedIndex];
                // The new card is prefilled with the selected notary's unit number, place and unit
                // before the form opens.
                karta.Dane.NumerJednostkiOrganizacyjnej = this.uslugodawcy[this.wyborNotariuszaTSCombo.SelectedIndex].NumerJednostki;
                karta.Dane.MiejsceTransakcji = this.uslugodawcy[this.wyborNotariuszaTSCombo.SelectedIndex].MiejscowoscKarty;
                karta.Dane.JednostkaTransakcji = this.uslugodawcy[this.wyborNotariuszaTSCombo.SelectedIndex].JednostkaKarty;
                kartaform.Karta = karta;
                // The list is rebuilt only when the form returns OK. A cancelled new card leaves
                // the list as it was.
                if (kartaform.ShowDialog() == DialogResult.OK)
                    InicjalizujKartyTransakcji();
            }
            catch (Exception exc)
            {
                // Any exception, including one from an empty combo selection, is shown in full in
                // a message box.
                MessageBox.Show(exc.ToString());
            }
        }

        private void edytujTSButton_Click(object sender, EventArgs e)
        {
            try
            {
                // Mode 'E' edits the card whose id is in column 0 of the first selected row.
                KartaTransakcjiForm kartaform = new KartaTransakcjiForm('E');
                kartaform.Karta = KartaTransakcji.Create(Convert.ToInt64(this.KartyListView.SelectedItems[0].SubItems[0].Text));
                kartaform.ShowDialog();
                // The list is rebuilt whatever the dialog returns. The selection handler then runs
                // again so the buttons match the rebuilt list.
                InicjalizujKartyTransakcji();
                KartyListView_SelectedIndexChanged(null, null);
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.ToString());
            }
        }

        private void korygujTSButton_Click(object sender, EventArgs e)
        {
            try
            {
                // Mode 'K' opens a correction based on the selected card.
                KartaTransakcjiForm korygujForm = new KartaTransakcjiForm('K');
                KartaTransakcji nowaKarta = new KartaTransakcji();
                nowaKarta = KartaTransakcji.Create(Convert.ToInt64(KartyListView.SelectedItems[0].SubItems[0].Text));
                // The loaded card's Transmisja path is cleared before the form sees it, so the
                // correction starts with no transmission file set.
                nowaKarta.Dane.Transmisja = "";
                korygujForm.Karta = nowaKarta;
                // Both branches rebuild the list, so the dialog result makes no difference here.
                if (korygujForm.ShowDialog() == DialogResult.OK)
                    InicjalizujKartyTransakcji();
                else
                    InicjalizujKartyTransakcji();
            }
            catch (Exception ee) { MessageBox.Show(ee.ToString()); }
        }

        private void usunTSButton_Click(object sender, EventArgs e)
        {
            // The card and its number are loaded before the try block, so an exception from Create
            // or from PobierzNumerRejestracji is not caught below.
            KartaTransakcji karta = KartaTransakcji.Create(Convert.ToInt64(KartyListView.SelectedItems[0].SubItems[0].Text));
            // num is the value from PobierzNumerRejestracji for the card's date and the current
            // notary, minus one. A card with nonzero status is deletable only when its own number
            // equals num. Example: the lookup returns 15, so num is 14 and only the card numbered
            // 14 may be deleted.
            long num = DaneKartyNotariusza.PobierzNumerRejestracji(karta.Dane.DataRejestracjiTransakcji, AktualnyUslugodawca.IdUslugodawcy) - 1;
            try
            {
                // A blocked card raises an exception, which the catch below shows as a message.
                if (karta.Dane.Zablokowana) throw new Exception("Nie można usunąć zablokowanej karty");
                else if ((karta.Dane.Status == 0) || (num == Int64.Parse(karta.Dane.NumerRejestracjiTransakcji)))
                {
                    DaneKartyNotariusza dane;
                    // Status 0 cards, which the prompt calls correcting cards, are deleted without
                    // touching the registration counter.
                    if (karta.Dane.Status == 0)
                    {
                        if (
                            MessageBox.Show(
                            karta.Dane.IdKarty.ToString()
                                + ": Karta korygująca o dacie rejestracji: " + karta.Dane.DataRejestracjiTransakcji
                                + "\n   i numerze rejestracji transakcji: " + karta.Dane.NumerRejestracjiTransakcji + " zostanie usunięta.\nCzy chcesz usunąć wybraną kartę?",
                            "Usuwanie karty transakcji",
                            MessageBoxButtons.OKCancel, MessageBoxIcon.Question
                            ) == DialogResult.OK)
                            DataBaseEx.Query(karta.Delete());
                    }
                    else
                    {
                        if (
                            MessageBox.Show(
                            karta.Dane.IdKarty.ToString()
                                + ": Karta o dacie rejestracji: " + karta.Dane.DataRejestracjiTransakcji
                                + "\n   i numerze rejestracji transakcji: " + karta.Dane.NumerRejestracjiTransakcji + " zostanie usunięta.\nCzy chcesz usunąć wybraną kartę?",
                            "Usuwanie karty transakcji",
                            MessageBoxButtons.OKCancel, MessageBoxIcon.Question
                            ) == DialogResult.OK)
                        {
                            // The counter record for the card's date and notary is loaded before
                            // the card is deleted. It is decremented and saved afterwards, so the
                            // number just freed is handed out again.
                            dane = new DaneKartyNotariusza();
                            dane.Load(karta.Dane.DataRejestracjiTransakcji, AktualnyUslugodawca.IdUslugodawcy);
                            DataBaseEx.Query(karta.Delete());
                            dane.DecrementNumerRejestracji();
                            dane.Save();
                            // When the card's action has status GIIFLUB, the czynnosc rows with
                            // the same full repertory number and status 'GIIF' are deleted too.
                            // The number is escaped with MySqlHelper before it is put into the SQL
                            // text.
                            if (karta.Czynnosc.Dane.Status == StatusCzynnosci.Typ.GIIFLUB)
                            {
                                DataBaseEx.Query("DELETE FROM czynnosc WHERE numer_repertorium='" + MySql.Data.MySqlClient.MySqlHelper.EscapeString(karta.Czynnosc.Dane.NumerRepertorium.CalyNumer) + "' AND status='GIIF'");
                            }
                        }
                    }
                }
                else
                {
                    // For a card that is not the last one of its day, num is shown as the number
                    // that may be deleted.
                    MessageBox.Show("Dozwolone jest usuwanie tylko ostatnio zarejestrowanej karty w danym dniu.\nW dniu " + karta.Dane.DataRejestracjiTransakcji + " jest to karta o numerze rejestracji równym " + num.ToString());
                }
                // The list is rebuilt after a delete, a cancelled prompt or a refusal.
                InicjalizujKartyTransakcji();
            }
            catch (Exception ee) { MessageBox.Show(ee.ToString()); }
        }

        private void zablokojTSButton_Click(object sender, EventArgs e)
        {
            // Blocking runs only after the user confirms with OK. ZablokujKarty works on the
            // current selection, and the list is rebuilt afterwards.
            if (MessageBox.Show("Wybrane karty transakcji zostaną zablokowane.\nPo zablokowaniu nie można edytować ani usunąć karty transakcji.\nCzy chcesz zablokować wybrane karty?",
                "Blokowanie kart transakcji",
                MessageBoxButtons.OKCancel, MessageBoxIcon.Question
                ) == DialogResult.OK)
            {
                ZablokujKarty();
                InicjalizujKartyTransakcji();
            }
        }

        private void drukujTSButton_Click(object sender, EventArgs e)
        {
            // probny is true only while the trial DrukowanieKart call runs. It is reset before and
            // after, so other code never sees it left at true.
            probny = false;
            if (MessageBox.Show("Czy jest to wydruk próbny?(Wydruk próbny nie zablokuje wybranych kart transakcji. Na wydruku nie będą też uwzględniane numery kart transakcji)",
                "Drukowanie kart transakcji",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question
                ) == DialogResult.Yes)
            {
                probny = true;
                DrukowanieKart();
                probny = false;
            }
            else
            {
                bool zablokujKarty = false;
                // Blocking is needed as soon as any selected row does not start with 'B'. The loop
                // stops at the first such row.
                foreach (int indKarty in this.KartyListView.SelectedIndices)
                {
                    if (this.KartyListView.Items[indKarty].SubItems[4].Text[0] != 'B')
                    {
                        zablokujKarty = true;
                        break;
                    }
                }

                if (zablokujKarty)
                {
                    // The unblocked cards are blocked before printing. Cancelling this prompt
                    // prints nothing.
                    if (
                        MessageBox.Show("Wybrane karty transakcji, przed wydrukiem, zostaną zablokowane. Czy chcesz wydrukować karty transakcji?", "Drukowanie kart transakcji",
                        MessageBoxButtons.OKCancel, MessageBoxIcon.Question
                        ) == DialogResult.OK)
                    {
                        ZablokujKarty();
                        DrukowanieKart();
                    }
                }
                else
                {
                    // When every selected card is already blocked, printing starts without a
                    // further prompt.
                    DrukowanieKart();
                }

            }
            // The list is rebuilt after every print path, so the new block markers show up.
            InicjalizujKartyTransakcji();
        }

        private void zapiszXMLTSButton_Click(object sender, EventArgs e)
        {
            DaneKartyNotariusza daneKarty = new DaneKartyNotariusza();
            bool zablokujKarty = false;
            // Same check as for printing: any selected row without a leading 'B' means the
            // selection must be blocked before export.
            foreach (int indKarty in this.KartyListView.SelectedIndices)
            {
                if (this.KartyListView.Items[indKarty].SubItems[4].Text[0] != 'B')
                {
                    zablokujKarty = true;
                    break;
                }
            }

            if (zablokujKarty)
            {
                if (
                    MessageBox.Show("Wybrane karty transakcji, po zapisie do pliku XML zostaną zablokowane. Czy chcesz zapisać karty transakcji?", "Zapis kart transakcji",
                    MessageBoxButtons.OKCancel, MessageBoxIcon.Question
                    ) == DialogResult.OK)
                {
                    ZablokujKarty();
                    // Clearing the flag after blocking lets the export below go ahead. If the
                    // prompt is cancelled, the flag stays true and nothing is exported or rebuilt.
                    zablokujKarty = false;
                }
            }

            if (!zablokujKarty)
            {
                ListaKartTransakcji listaKartPodejrzanychNormalny = new ListaKartTransakcji();
                ListaKartTransakcji listaKartPodejrzanychUproszczony = new ListaKartTransakcji();
                ListaKartTransakcji listaKartPodejrzanychZagranica = new ListaKartTransakcji();
                ListaKartTransakcji listaKartGotowkowychJednorazoweMT = new ListaKartTransakcji();
                ListaKartTransakcji listaKartGotowkowychNaciagalneMT = new ListaKartTransakcji();
                ListaKartTransakcji listaKartGotowkowychZagranica = new ListaKartTransakcji();
                ListaKartTransakcji listaKartBlokadaNieruchomosc = new ListaKartTransakcji();

                // Each card is reloaded by id and put into the first group whose test it passes,
                // in this order: status 0, suspicious code "0000" or "9000", link code 1, then the
                // second character of the transaction kind ('1', '2', '6'), else the last group.
                // Example: status 3, code "1234", link code 0, kind "A2" goes to the one-off
                // group.
                foreach (int indKarty in this.KartyListView.SelectedIndices)
                {
                    KartaTransakcji tempKarta = KartaTransakcji.Create(Convert.ToInt64(this.KartyListView.Items[indKarty].SubItems[0].Text));
                    if (tempKarta.Dane.Status == 0)
                        listaKartPodejrzanychNormalny.Add(tempKarta);
                    else if (tempKarta.Dane.KodTransakcjiPodejrzanej == "0000" || tempKarta.Dane.KodTransakcjiPodejrzanej == "9000")
                        listaKartPodejrzanychUproszczony.Add(tempKarta);
                    else if (tempKarta.Dane.KodPowiazaniaTransakcji == 1)
                        listaKartPodejrzanychZagranica.Add(tempKarta);
                    else if (tempKarta.Dane.KodRodzajuTransakcji[1] == '1')
                        listaKartGotowkowychNaciagalneMT.Add(tempKarta);
                    else if (tempKarta.Dane.KodRodzajuTransakcji[1] == '2')
                        listaKartGotowkowychJednorazoweMT.Add(tempKarta);
                    else if (tempKarta.Dane.KodRodzajuTransakcji[1] == '6')
                        listaKartGotowkowychZagranica.Add(tempKarta);
                    else
                        listaKartBlokadaNieruchomosc.Add(tempKarta);
                }

                // numberOfFiles counts the non-empty groups, from 0 to 7, one file per group.
                int numberOfFiles = 0;
                if (listaKartPodejrzanychNormalny.Count != 0) numberOfFiles++;
                if (listaKartPodejrzanychUproszczony.Count != 0) numberOfFiles++;
                if (listaKartPodejrzanychZagranica.Count != 0) numberOfFiles++;
                if (listaKartGotowkowychJednorazoweMT.Count != 0) numberOfFiles++;
                if (listaKartGotowkowychNaciagalneMT.Count != 0) numberOfFiles++;
                if (listaKartGotowkowychZagranica.Count != 0) numberOfFiles++;
                if (listaKartBlokadaNieruchomosc.Count != 0) numberOfFiles++;

                // maxnumber is the file number returned for today and the current notary. dodanie3
                // keeps the count of new files. numberOfFiles then becomes maxnumber plus that
                // count.
                int maxnumber = DaneKartyNotariusza.PobierzNumerPliku(System.DateTime.Now, AktualnyUslugodawca.IdUslugodawcy);
                int dodanie3 = numberOfFiles;
                // listaNazw has one slot per group, in the order K, P, Z, G, W, D, B. A slot
                // UstalNazwe does not fill stays null.
                string[] listaNazw = new string[7];
                numberOfFiles += maxnumber;
                string infoString = "Zapisuję następujące karty transakcji:\n" + "Notariusz: " + AktualnyUslugodawca.Imie + " " + AktualnyUslugodawca.Nazwisko + "\n" + "Numer NIP notariusza: " + AktualnyUslugodawca.NIP + "\n" + "Numer jednostki organizacyjnej: " + AktualnyUslugodawca.NumerJednostki + "\n";
                string oznaczenieIO = AktualnyUslugodawca.OznaczenieIO;
                // infoString, the name slot, numberOfFiles and maxnumber are passed by reference,
                // so whatever one call leaves in them is what the next call starts from.
                UstalNazwe(listaKartPodejrzanychNormalny, ref infoString, "K", ref listaNazw[0], ref numberOfFiles, ref maxnumber, oznaczenieIO);
                UstalNazwe(listaKartPodejrzanychUproszczony, ref infoString, "P", ref listaNazw[1], ref numberOfFiles, ref maxnumber, oznaczenieIO);
                UstalNazwe(listaKartPodejrzanychZagranica, ref infoString, "Z", ref listaNazw[2], ref numberOfFiles, ref maxnumber, oznaczenieIO);
                UstalNazwe(listaKartGotowkowychJednorazoweMT, ref infoString, "G", ref listaNazw[3], ref numberOfFiles, ref maxnumber, oznaczenieIO);
                UstalNazwe(listaKartGotowkowychNaciagalneMT, ref infoString, "W", ref listaNazw[4], ref numberOfFiles, ref maxnumber, oznaczenieIO);
                UstalNazwe(listaKartGotowkowychZagranica, ref infoString, "D", ref listaNazw[5], ref numberOfFiles, ref maxnumber, oznaczenieIO);
                UstalNazwe(listaKartBlokadaNieruchomosc, ref infoString, "B", ref listaNazw[6], ref numberOfFiles, ref maxnumber, oznaczenieIO);

                // Nothing is written or counted until the user confirms the summary collected in
                // infoString.
                if (MessageBox.Show(infoString, "Informacja o zapisywanych danych", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                {
                    daneKarty.Load(System.DateTime.Now, AktualnyUslugodawca.IdUslugodawcy);
                    // The stored file number for today is raised by the number of new files and
                    // saved before the lists are written.
                    daneKarty.UpdateNumerPliku(dodanie3);
                    daneKarty.Save();
                    // Each ZapiszListeKart call adds its statements to the shared Queries batch.
                    // The batch is run once, after all seven groups.
                    Queries queryKarty = new Queries();
                    ZapiszListeKart(listaKartPodejrzanychNormalny, listaNazw[0], queryKarty);
                    ZapiszListeKart(listaKartPodejrzanychUproszczony, listaNazw[1], queryKarty);
                    ZapiszListeKart(listaKartPodejrzanychZagranica, listaNazw[2], queryKarty);
                    ZapiszListeKart(listaKartGotowkowychJednorazoweMT, listaNazw[3], queryKarty);
                    ZapiszListeKart(listaKartGotowkowychNaciagalneMT, listaNazw[4], queryKarty);
                    ZapiszListeKart(listaKartGotowkowychZagranica, listaNazw[5], queryKarty);
                    ZapiszListeKart(listaKartBlokadaNieruchomosc, listaNazw[6], queryKarty);
                    DataBaseEx.Query(queryKarty);
                    List<string> pliki = new List<string>();
                    string sciezka = this.uslugodawcy[this.wyborNotariuszaTSCombo.SelectedIndex].SciezkaZapisu;

                    // Forward slashes in the notary's save path become backslashes, and a trailing
                    // backslash is added if it is missing. An empty path would fail on the index
                    // read.
                    sciezka = sciezka.Replace("/", @"\");
                    if (!(sciezka[sciezka.Length - 1].Equals('\\'))) sciezka += @"\";
                    // Full paths are built only for groups that got a name, under a folder named
                    // after today's date as yyyy-MM-dd.
                    for (int i = 0; i < listaNazw.Length; i++) if (listaNazw[i] != null) pliki.Add(sciezka + DateTime.Now.ToString("yyyy-MM-dd") + @"\" + listaNazw[i]);
                    // All seven groups are added with the same file type, even groups with a null
                    // name. A null name adds nothing to the string, so that path ends at the date
                    // folder. DBUpdateTyp runs after all seven are added.
                    GiifPlikiList pliki2 = new GiifPlikiList();
                    pliki2.Add(sciezka + DateTime.Now.ToString("yyyy-MM-dd") + @"\" + listaNazw[0], listaKartPodejrzanychNormalny, TypPlikuGiiF.Jedenaescie);
                    pliki2.Add(sciezka + DateTime.Now.ToString("yyyy-MM-dd") + @"\" + listaNazw[1], listaKartPodejrzanychUproszczony, TypPlikuGiiF.Jedenaescie);
                    pliki2.Add(sciezka + DateTime.Now.ToString("yyyy-MM-dd") + @"\" + listaNazw[2], listaKartPodejrzanychZagranica, TypPlikuGiiF.Jedenaescie);
                    pliki2.Add(sciezka + DateTime.Now.ToString("yyyy-MM-dd") + @"\" + listaNazw[3], listaKartGotowkowychJednorazoweMT, TypPlikuGiiF.Jedenaescie);
                    pliki2.Add(sciezka + DateTime.Now.ToString("yyyy-MM-dd") + @"\" + listaNazw[4], listaKartGotowkowychNaciagalneMT, TypPlikuGiiF.Jedenaescie);
                    pliki2.Add(sciezka + DateTime.Now.ToString("yyyy-MM-dd") + @"\" + listaNazw[5], listaKartGotowkowychZagranica, TypPlikuGiiF.Jedenaescie);
                    pliki2.Add(sciezka + DateTime.Now.ToString("yyyy-MM-dd") + @"\" + listaNazw[6], listaKartBlokadaNieruchomosc, TypPlikuGiiF.Jedenaescie);
                    pliki2.DBUpdateTyp();
                }
                // The list is rebuilt whether or not the summary prompt was confirmed, but not
                // when the blocking prompt was cancelled.
                InicjalizujKartyTransakcji();
            }
        }
    }
}
