/*
 * Turns selected transaction cards into files, then signs, encrypts and e-mails them, and also
 * handles the controls for filtering cards and for creating a card from a register act. The main
 * path starts in zapiszXmlPodpiszIWyslijTSButton_Click. Selected rows become KartaTransakcji
 * objects and are sorted into seven lists. They are then named through UstalNazwe, written through
 * ZapiszListeKart, recorded in a GiifPlikiList, and signed and sent, with the stored type moving
 * from NiePodpisany to Podpisany to WyslanyDoGiif. The other sign and send handlers repeat these
 * steps for files checked in listaPlikowGiif or picked in a file dialog. Keys and the reply
 * address mostly come from uslugodawcy at the index chosen in wyborNotariuszaTSCombo, so that
 * combo needs a selection first.
 */
using System.Windows.Forms;
using System.Collections;
using System.IO;
using FENLETEC.Repertorium.GIIF;
using FENLETEC.Classes;
using FENLETEC.Classes.BasicData;
using FENLETEC.Classes.DataBase;
using FENLETEC.Classes.DigitalSign;
using FENLETEC.Classes.Internet;
using System;

namespace FENLETEC.Repertorium.Widoki
{
    public partial class GIIFPanel : WindowPanel
    {
        /// <summary>
        /// Runs the whole export of the selected cards: an optional lock confirmation, sorting into
        /// seven kinds, naming and writing one file per non-empty kind, recording the files, then
        /// signing and sending them. Nothing is written unless locking is confirmed or not needed
        /// and the summary dialog is answered with OK. The card view is reloaded at the end once
        /// the export part is reached, unless a signing step returns early.
        /// </summary>
        private void zapiszXmlPodpiszIWyslijTSButton_Click(object sender, System.EventArgs e)
        {
            // Created here but only loaded, updated and saved after the summary is confirmed, when
            // it records this run's file count.
            DaneKartyNotariusza plik = new DaneKartyNotariusza();
            // True means some selected card still needs the user's consent to be locked; it is
            // cleared once consent is given, and the export part only runs while it is false.
            bool blokadaPotwierdzona = false;

            // Column 4 is judged by its first character, so its text must not be empty; one row
            // whose text does not start with 'B' is enough to require the question, and the loop
            // stops at the first such row.
            foreach (int i in KartyListView.SelectedIndices)
                if (KartyListView.Items[i].SubItems[4].Text[0] != 'B')
                {
                    blokadaPotwierdzona = true;
                    break;
                }

            if (blokadaPotwierdzona)
            {
                // pytaj
                if (DialogResult.OK == MessageBox.Show("Wybrane karty transakcji, po zapisie do pliku XML zostaną " + 
                                "zablokowane. Czy chcesz zapisać karty transakcji?",
                                "Zapis kart transakcji", MessageBoxButtons.OKCancel, MessageBoxIcon.Question))
                {
                    // ZablokujKarty works on the current selection, so it runs before the rows are
                    // read as cards below. If the user cancels, the flag stays true and the whole
                    // export is skipped, without even reloading the view.
                    ZablokujKarty();  // zablokuj zaznaczone
                    blokadaPotwierdzona = false;
                }         
            }

            // One list per file kind; the same order is kept in the naming, writing and recording
            // steps and matches slots 0 to 6 of nazwyPlikow.
            ListaKartTransakcji listaBlok, listaPodej, listaPowiaz,
                                listaGotMieszkaniowe, listaWekslowe, 
                                listaDarowizn, listaBoki;

            if (!blokadaPotwierdzona)
            {
                // podziel listę na części w zależności od rodzaju transakcji

                listaBlok = new ListaKartTransakcji();
                listaPodej = new ListaKartTransakcji();
                listaPowiaz = new ListaKartTransakcji();

                listaGotMieszkaniowe = new ListaKartTransakcji();
                listaWekslowe = new ListaKartTransakcji();
                listaDarowizn = new ListaKartTransakcji();

                listaBoki = new ListaKartTransakcji();

                // The tests run in a fixed order and each card lands in the first list that
                // matches. Status 0 goes to listaBlok, then code "0000" or "9000" to listaPodej,
                // then link code 1 to listaPowiaz. After that the second character of
                // KodRodzajuTransakcji picks '1' listaWekslowe, '2' listaGotMieszkaniowe, '6'
                // listaDarowizn, and anything else listaBoki. For example, nonzero status, code
                // "1234", link code 0 and kind "0210" give '2' at index 1, so the card goes to
                // listaGotMieszkaniowe. The kind code needs at least two characters.
                foreach (int i in KartyListView.SelectedIndices)
                {
                    // The identifier in column 0 must parse with Convert.ToInt64, otherwise the
                    // handler throws here.
                    KartaTransakcji kt = KartaTransakcji.Create(Convert.ToInt64(KartyListView.Items[i].SubItems[0].Text));

                    // do kolejności tworzenia pliku, wpisuj karty

                    if (kt.Dane.Status == 0L)
                        listaBlok.Add(kt);
                    else
                        if (kt.Dane.KodTransakcjiPodejrzanej == "0000" || kt.Dane.KodTransakcjiPodejrzanej == "9000")
                            listaPodej.Add(kt);
                        else
                            if (kt.Dane.KodPowiazaniaTransakcji == 1)
                                listaPowiaz.Add(kt);
                            else
                                if (kt.Dane.KodRodzajuTransakcji[1] == '1')
                                    listaWekslowe.Add(kt);
                                else
                                    if (kt.Dane.KodRodzajuTransakcji[1] == '2')
                                        listaGotMieszkaniowe.Add(kt);
                                    else
                                        if (kt.Dane.KodRodzajuTransakcji[1] == '6')
                                            listaDarowizn.Add(kt);
                                        else
                                            listaBoki.Add(kt);
                }

                // ustal liczbę plików na podstawie zaznaczonych kart

                int ileRodzajow = 0;
                // Counts the non-empty lists; each of them gets its own file, so the count runs
                // from 0 to 7.
                if (listaBlok.Count != 0)
                    ileRodzajow++;
                if (listaPodej.Count != 0)
                    ileRodzajow++;
                if (listaPowiaz.Count != 0)
                    ileRodzajow++;
                if (listaGotMieszkaniowe.Count != 0)
                    ileRodzajow++;
                if (listaWekslowe.Count != 0)
                    ileRodzajow++;
                if (listaDarowizn.Count != 0)
                    ileRodzajow++;
                if (listaBoki.Count != 0)
                    ileRodzajow++;

                // The number comes from today's date and the current provider and seeds the names
                // built below.
                int iNumer = DaneKartyNotariusza.PobierzNumerPliku(DateTime.Now, AktualnyUslugodawca.IdUslugodawcy);
                // Keeps the bare count of files, because ileRodzajow is shifted below and both
                // counters go by reference to UstalNazwe, which may change them.
                int numerZEwidencji = ileRodzajow;
                string[] nazwyPlikow = new string[7];


                // Adds the starting number to the count; for example 3 non-empty lists and an
                // iNumer of 5 give ileRodzajow 8, while numerZEwidencji stays 3.
                ileRodzajow += iNumer;


                // This header goes by reference into each UstalNazwe call, so the summary shown to
                // the user is whatever those calls build on top of it.
                string info = "Zapisuję następujące karty transakcji:" +
                                            "\nNotariusz: " + AktualnyUslugodawca.Imie + " " +
                                                              AktualnyUslugodawca.Nazwisko +
                                            "\nNumer NIP notariusza: " + AktualnyUslugodawca.NIP +
                                            "\nNumer jednostki organizacyjnej: " + AktualnyUslugodawca.NumerJednostki +
                                            "\n";

                string identyfikatorOrganu = AktualnyUslugodawca.OznaczenieIO;

                // The seven calls use the letters K, P, Z, G, W, D and B, each with its own
                // nazwyPlikow slot; a slot that no call fills stays null and is skipped when paths
                // are collected below.
                UstalNazwe(listaBlok, ref info, "K", ref nazwyPlikow[0], ref ileRodzajow, ref iNumer, identyfikatorOrganu);
                UstalNazwe(listaPodej, ref info, "P", ref nazwyPlikow[1], ref ileRodzajow, ref iNumer, identyfikatorOrganu);
                UstalNazwe(listaPowiaz, ref info, "Z", ref nazwyPlikow[2], ref ileRodzajow, ref iNumer, identyfikatorOrganu);
                UstalNazwe(listaGotMieszkaniowe, ref info, "G", ref nazwyPlikow[3], ref ileRodzajow, ref iNumer, identyfikatorOrganu);
                UstalNazwe(listaWekslowe, ref info, "W", ref nazwyPlikow[4], ref ileRodzajow, ref iNumer, identyfikatorOrganu);
                UstalNazwe(listaDarowizn, ref info, "D", ref nazwyPlikow[5], ref ileRodzajow, ref iNumer, identyfikatorOrganu);
                UstalNazwe(listaBoki, ref info, "B", ref nazwyPlikow[6], ref ileRodzajow, ref iNumer, identyfikatorOrganu);


                // Cancelling here leaves the numbering record, the cards and the files untouched
                // and only reloads the view.
                if (MessageBox.Show(info, "Informacja o zapisywanych danych",
                          MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                {
                    // zmień numer pliku

                    plik.Load(DateTime.Now, AktualnyUslugodawca.IdUslugodawcy);
                    // The stored value is the count of files from this run, not the shifted
                    // ileRodzajow.
                    plik.UpdateNumerPliku(numerZEwidencji);
                    plik.Save();


                    // zapisz pliki

                    FENLETEC.DataBase.Queries zapytania = new FENLETEC.DataBase.Queries();

                    // All seven writes share one Queries object, which DataBaseEx.Query receives
                    // once after the last of them.
                    ZapiszListeKart(listaBlok, nazwyPlikow[0], zapytania);
                    ZapiszListeKart(listaPodej, nazwyPlikow[1], zapytania);
                    ZapiszListeKart(listaPowiaz, nazwyPlikow[2], zapytania);
                    ZapiszListeKart(listaGotMieszkaniowe, nazwyPlikow[3], zapytania);
                    ZapiszListeKart(listaWekslowe, nazwyPlikow[4], zapytania);
                    ZapiszListeKart(listaDarowizn, nazwyPlikow[5], zapytania);
                    ZapiszListeKart(listaBoki, nazwyPlikow[6], zapytania);

                    DataBaseEx.Query(zapytania);

                    // zapisz w bazie listę plików giif

                    ArrayList sciezkiPlikow = new ArrayList();

                    // scieżki plików z listy kart na podstawie wskazanego notariusza
                    string _sciezka = uslugodawcy[wyborNotariuszaTSCombo.SelectedIndex].SciezkaZapisu;
                    // Normalises the notary's save path: forward slashes become backslashes and a
                    // trailing backslash is added, so "C:/giif" becomes "C:\giif\". The path must
                    // not be empty, since its last character is read. Files then go into a
                    // subfolder named by today's date in yyyy-MM-dd form.
                    _sciezka = _sciezka.Replace("/", "\\");
                    if (!_sciezka[_sciezka.Length - 1].Equals('\\'))
                        _sciezka += "\\";

                    // Only slots that received a name become full paths.
                    for (int n = 0; n < nazwyPlikow.Length; n++)
                        if (nazwyPlikow[n] != null)
                            sciezkiPlikow.Add(_sciezka + DateTime.Now.ToString("yyyy-MM-dd") + "\\" + nazwyPlikow[n]);

                    // Each list is paired with its path and the NiePodpisany type in the same slot
                    // order, and DBUpdateTyp then stores the types of the listed files.
                    GiifPlikiList listaPlikow = new GiifPlikiList();
                    listaPlikow.Add(_sciezka + DateTime.Now.ToString("yyyy-MM-dd") + "\\" + nazwyPlikow[0], listaBlok, TypPlikuGiiF.NiePodpisany);
                    listaPlikow.Add(_sciezka + DateTime.Now.ToString("yyyy-MM-dd") + "\\" + nazwyPlikow[1], listaPodej, TypPlikuGiiF.NiePodpisany);
                    listaPlikow.Add(_sciezka + DateTime.Now.ToString("yyyy-MM-dd") + "\\" + nazwyPlikow[2], listaPowiaz, TypPlikuGiiF.NiePodpisany);
                    listaPlikow.Add(_sciezka + DateTime.Now.ToString("yyyy-MM-dd") + "\\" + nazwyPlikow[3], listaGotMieszkaniowe, TypPlikuGiiF.NiePodpisany);
                    listaPlikow.Add(_sciezka + DateTime.Now.ToString("yyyy-MM-dd") + "\\" + nazwyPlikow[4], listaWekslowe, TypPlikuGiiF.NiePodpisany);
                    listaPlikow.Add(_sciezka + DateTime.Now.ToString("yyyy-MM-dd") + "\\" + nazwyPlikow[5], listaDarowizn, TypPlikuGiiF.NiePodpisany);
                    listaPlikow.Add(_sciezka + DateTime.Now.ToString("yyyy-MM-dd") + "\\" + nazwyPlikow[6], listaBoki, TypPlikuGiiF.NiePodpisany);

                    listaPlikow.DBUpdateTyp();

                    // automatyczne podpisywanie plików

                    if (listaPlikow.Count > 0)
                    {
                        // Only entries still NiePodpisany whose source file exists are signed. If
                        // either key of the chosen notary cannot be set, or signing returns false,
                        // the handler returns at once. The remaining files then stay unsigned,
                        // nothing is sent, the types are not stored again and the view is not
                        // reloaded.
                        foreach (GiifPlikiDane plikDanych in listaPlikow)
                        {
                            if (plikDanych.Typ == TypPlikuGiiF.NiePodpisany)
                            {
                                // plik nie podpisany
                                if (File.Exists(plikDanych.Plik))
                                {
                                    PodpisElektroniczny podpis = new PodpisElektroniczny();
                                    if (!podpis.UstawKluczPubliczny(uslugodawcy[wyborNotariuszaTSCombo.SelectedIndex].GiifPulicKeyDir))
                                    {
                                        MessageBox.Show("Brak i nie wybrano podpisu giif !!!");
                                        return;
                                    }

                                    if (!podpis.UstawKluczPrywatny(uslugodawcy[wyborNotariuszaTSCombo.SelectedIndex].PrivateKeySerial))
                                    {
                                        MessageBox.Show("Brak i nie wybrano podpisu giif !!!");
                                        return;
                                    }

                                    if (!podpis.PodpiszIszyfrojGiiF(plikDanych.Plik, plikDanych.PlikPodpisany))
                                        return;

                                    // The date and type change on the in-memory entry only, and
                                    // reach the database through the DBUpdateTyp call after the
                                    // loop.
                                    plikDanych.DataPodpisania = DateTime.Now;
                                    plikDanych.Typ = TypPlikuGiiF.Podpisany;
                                }
                            }
                        }

                        listaPlikow.DBUpdateTyp();
                    }

                    // automatyczne wysłanie plików

                    if (listaPlikow.Count > 0)
                    {
                        // Sends each signed entry whose signed copy exists. A send that throws
                        // shows a message and moves on, leaving that entry Podpisany, so the next
                        // DBUpdateTyp stores WyslanyDoGiif only for the files that went out.
                        foreach (GiifPlikiDane plikDanych in listaPlikow)
                        {
                            if (plikDanych.Typ == TypPlikuGiiF.Podpisany)
                            {
                                if (File.Exists(plikDanych.PlikPodpisany))
                                {
                                    // wyślij pliki
                                    try
                                    {
                                        // A fixed default address is used unless the notary's
                                        // reply address passes Walidacja.SprawdzEmail; the chosen
                                        // address is passed as the first argument of Send and also
                                        // as the second recipient.
                                        string email = "giif@notariat.pl";
                                        if (Walidacja.SprawdzEmail(uslugodawcy[wyborNotariuszaTSCombo.SelectedIndex].MailZwrotny))
                                            email = uslugodawcy[wyborNotariuszaTSCombo.SelectedIndex].MailZwrotny;

                                        FENLETEC.Classes.Internet.Mail.Send(email, new string[] { "giif@giif.mofnet.gov.pl", email }, "Notaris - pliki GIIF", "Plik w załączniku", plikDanych.PlikPodpisany);

                                        plikDanych.DataWyslania = DateTime.Now;
                                        plikDanych.Typ = TypPlikuGiiF.WyslanyDoGiif;

                                    }
                                    catch
                                    {
                                        MessageBox.Show("Problem z wysłaniem pliku.");
                                        continue;
                                    }
                                }
                            }
                        }

                        listaPlikow.DBUpdateTyp();
                    }

                    // Shown however many sends succeeded; OK opens the GIIF web system through
                    // Process.Start.
                    if (MessageBox.Show("Karty transakcji zostały wysłane do GIIF.\r\nSprawdź poprawność danych logując do SI GIIF.",
                        "Uwaga !!!", MessageBoxButtons.OKCancel) == DialogResult.OK)
                    {
                        System.Diagnostics.Process.Start("IExplore.exe", "https://www.giif.mofnet.gov.pl/giif/");
                    }
                }

                // odśwież widok         
                InicjalizujKartyTransakcji();
            }
        }

        /// <summary>
        /// Opens the GIIF web system by starting the browser process with its address.
        /// </summary>
        private void GIIFButton_Click(object sender, System.EventArgs e)
        {
            System.Diagnostics.Process.Start("IExplore.exe", "https://www.giif.mofnet.gov.pl/giif/");
        }

        /// <summary>
        /// This signs only the checked entries that are still unsigned and whose source file
        /// exists, and stores those it signed as signed.
        /// </summary>
        private void pospisziSzyfrujTSButton_Click(object sender, EventArgs e)
        {
            if (listaPlikowGiif.ZaznaczonePliki.Count > 0)
            {
                foreach (GiifPlikiDane ld in listaPlikowGiif.ZaznaczonePliki)
                {
                    if (ld.Typ == TypPlikuGiiF.NiePodpisany)
                    {
                        if (System.IO.File.Exists(ld.Plik))
                        {
                            PodpisElektroniczny podpis = new PodpisElektroniczny();
                            // Keys are set again for every file; a missing key ends the whole
                            // handler, whereas a failed PodpiszIszyfrojGiiF only skips that file.
                            if (!podpis.UstawKluczPubliczny(uslugodawcy[wyborNotariuszaTSCombo.SelectedIndex].GiifPulicKeyDir))
                            {
                                System.Windows.Forms.MessageBox.Show("Brak i nie wybrano podpisu giif !!!");
                                return;
                            }

                            if (!podpis.UstawKluczPrywatny(uslugodawcy[wyborNotariuszaTSCombo.SelectedIndex].PrivateKeySerial))
                            {
                                System.Windows.Forms.MessageBox.Show("Brak i nie wybrano podpisu giif !!!");
                                return;
                            }
                            if (!podpis.PodpiszIszyfrojGiiF(ld.Plik, ld.PlikPodpisany))
                                continue;
                            ld.Typ = TypPlikuGiiF.Podpisany;
                            ld.DataPodpisania = DateTime.Now;
                            // Each signed file is saved on its own through a GiifPlikiDaneDB
                            // wrapper, so files signed before a later key failure keep their new
                            // status.
                            new GiifPlikiDaneDB { Dane = ld }.Save();
                            System.Windows.Forms.MessageBox.Show("Podpisano i zaczyfrowano plik " + ld.PlikPodpisany);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Toggles the file list over the card view, setting Checked by hand in both branches;
        /// while the list is shown the sign and send buttons are disabled, and hiding it enables
        /// them again.
        /// </summary>
        private void plikiGiifTSButton_Click(object sender, EventArgs e)
        {
            if (plikiGiifTSButton.Checked)
            {
                plikiGiifTSButton.Checked = false;
                listaPlikowGiif.Visible = false;
                pospisziSzyfrujTSButton.Enabled = true;
                wyslijGiiFTSButton.Enabled = true;
            }
            else
            {
                listaPlikowGiif.BringToFront();
                listaPlikowGiif.Visible = true;
                plikiGiifTSButton.Checked = true;
                pospisziSzyfrujTSButton.Enabled = false;
                wyslijGiiFTSButton.Enabled = false;
            }
        }

        /// <summary>
        /// Sends any file picked in the dialog without signing it. The entry is built in memory
        /// with type Podpisany, and after a send that does not throw, it gets the current time in
        /// DataPodpisania.
        /// </summary>
        private void wyslijwskazanyPlikDoGiifTSButton_Click(object sender, EventArgs e)
        {
            OpenFileDialog opfd = new OpenFileDialog();
            opfd.Title = "Wybierz plik do wysłania do GiiF.";
            opfd.FilterIndex = 1;
            opfd.Filter = "Wszystkie pliki (*.*)|*.*";
            if (opfd.ShowDialog() == DialogResult.OK)
            {
                GiifPlikiDaneDB pl = new GiifPlikiDaneDB();
                pl.Dane.Plik = opfd.FileName;
                if (System.IO.File.Exists(pl.Dane.Plik))
                {
                    pl.Dane.Typ = TypPlikuGiiF.Podpisany;
                    try
                    {
                        string email = "giif@notariat.pl";
                        // Unlike the other send paths, the reply address here comes from
                        // AktualnyUslugodawca rather than from the notary chosen in
                        // wyborNotariuszaTSCombo.
                        if (Walidacja.SprawdzEmail(AktualnyUslugodawca.MailZwrotny))
                            email = AktualnyUslugodawca.MailZwrotny;

                        FENLETEC.Classes.Internet.Mail.Send(email, new string[]{"giif@giif.mofnet.gov.pl", email},
                            "Notaris - pliki GIIF", "Plik w załączniku", pl.Dane.Plik);
                       
                        pl.Dane.DataPodpisania = DateTime.Now;
                        MessageBox.Show("Plik wysłano.");
                    }
                    catch { MessageBox.Show("Problem z wysłaniem pliku."); }
                }
            }
        }

        /// <summary>
        /// Sends the checked entries. Entries already sent or verified ask first: No skips the
        /// entry, and Yes resets it to Podpisany in memory so the send step below picks it up.
        /// Other types, such as NiePodpisany, are passed over.
        /// </summary>
        private void wyslijGiiFTSButton_Click(object sender, EventArgs e)
        {
            if (listaPlikowGiif.ZaznaczonePliki.Count > 0)
            {
                foreach (GiifPlikiDane ld in listaPlikowGiif.ZaznaczonePliki)
                {
                    if (ld.Typ == TypPlikuGiiF.WyslanyDoGiif || ld.Typ == TypPlikuGiiF.Zweryfikowany)
                    {
                        string t = "Plik " + ld.Plik + " jest ";
                        if (ld.Typ == TypPlikuGiiF.WyslanyDoGiif)
                            t += "wysłany do GIIF ";
                        if (ld.Typ == TypPlikuGiiF.Zweryfikowany)
                            t += " i zweryfikowany";
                        t += " czy napewno wysłać ponownie?";

                        if (MessageBox.Show(t, "Uwaga", MessageBoxButtons.YesNo) == DialogResult.No)
                            continue;

                        ld.Typ = TypPlikuGiiF.Podpisany;
                    }


                    // The entry must be Podpisany and its signed copy must exist; a send that
                    // throws shows a message and saves nothing for that entry.
                    if (ld.Typ == TypPlikuGiiF.Podpisany && System.IO.File.Exists(ld.PlikPodpisany))
                    {
                        try
                        {
                            string email = "giif@notariat.pl";
                            if (Walidacja.SprawdzEmail(uslugodawcy[wyborNotariuszaTSCombo.SelectedIndex].MailZwrotny))
                                email = uslugodawcy[wyborNotariuszaTSCombo.SelectedIndex].MailZwrotny;
                            
                            FENLETEC.Classes.Internet.Mail.Send(email, new string[]{"giif@giif.mofnet.gov.pl", email},
                                "Notaris - pliki GIIF", "Plik w załączniku", ld.PlikPodpisany);

                            // After a successful send the record is saved with the sent status
                            // and the current time as its sending date.
                            GiifPlikiDaneDB zmienPlikGiif = new GiifPlikiDaneDB();
                            zmienPlikGiif.Dane = ld;
                            zmienPlikGiif.Dane.DataWyslania = DateTime.Now;
                            zmienPlikGiif.Dane.Typ = TypPlikuGiiF.WyslanyDoGiif;
                            zmienPlikGiif.Save();
                        }
                        catch { MessageBox.Show("Problem z wysłaniem pliku."); }
                    }
                }
            }
        }

        /// <summary>
        /// Signs and encrypts one file chosen in the dialog with the chosen notary's keys, then
        /// offers to send the signed copy. A missing key or a failed signing ends the handler
        /// before any send, and the dates and types are set on the in-memory pl object as each step
        /// succeeds.
        /// </summary>
        private void podpisziSzyfrujWskazanyPlikTSButton_Click(object sender, EventArgs e)
        {
            OpenFileDialog opfd = new OpenFileDialog();
            opfd.FilterIndex = 1;
            opfd.Filter = "Pliki xml (*.xml)|*.xml|Wszystkie pliki (*.*)|*.*";
            opfd.Title = "Wybierz plik do podpisania i szyfrowania.";

            if (opfd.ShowDialog() == DialogResult.OK)
            {
                GiifPlikiDaneDB pl = new GiifPlikiDaneDB();
                pl.Dane.Plik = opfd.FileName;
                if (System.IO.File.Exists(pl.Dane.Plik))
                {
                    PodpisElektroniczny podpis = new PodpisElektroniczny();
                    if (!podpis.UstawKluczPubliczny(uslugodawcy[wyborNotariuszaTSCombo.SelectedIndex].GiifPulicKeyDir))
                    {
                        System.Windows.Forms.MessageBox.Show("Brak i nie wybrano podpisu giif !!!");
                        return;
                    }

                    if (!podpis.UstawKluczPrywatny(uslugodawcy[wyborNotariuszaTSCombo.SelectedIndex].PrivateKeySerial))
                    {
                        System.Windows.Forms.MessageBox.Show("Brak i nie wybrano podpisu giif !!!");
                        return;
                    }

                    if (!podpis.PodpiszIszyfrojGiiF(pl.Dane.Plik, pl.Dane.PlikPodpisany))
                        return;

                    pl.Dane.DataPodpisania = System.DateTime.Now;
                    pl.Dane.Typ = TypPlikuGiiF.Podpisany;


                    // The send question appears only if the signed copy exists; answering No
                    // leaves the signed file in place unsent.
                    if (System.IO.File.Exists(pl.Dane.PlikPodpisany) &&
                        MessageBox.Show("Plik zapisano czy wysłać do giif?", "Uwaga !!!",
                        MessageBoxButtons.YesNo) == DialogResult.Yes &&
                        System.IO.File.Exists(pl.Dane.PlikPodpisany)) // pytanie czy wyslac plik do giif.
                    {
                        // wysyłanie do giif
                        try
                        {
                            string email = "giif@notariat.pl";
                            if (Walidacja.SprawdzEmail(uslugodawcy[wyborNotariuszaTSCombo.SelectedIndex].MailZwrotny))
                                email = uslugodawcy[wyborNotariuszaTSCombo.SelectedIndex].MailZwrotny;

                            FENLETEC.Classes.Internet.Mail.Send(email, new string[]{"giif@giif.mofnet.gov.pl", email},
                                "Notaris - pliki GIIF", "Plik w załączniku", pl.Dane.PlikPodpisany);

                            pl.Dane.DataWyslania = DateTime.Now;
                            pl.Dane.Typ = TypPlikuGiiF.WyslanyDoGiif;
                        }
                        catch { MessageBox.Show("Problem z wysłaniem pliku."); }
                    }
                }
            }
        }

        /// <summary>
        /// The date pickers follow the checkbox: they are enabled while it is ticked and disabled
        /// otherwise.
        /// </summary>
        private void UwzglednijCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (UwzglednijCheckBox.Checked)
            {
                KartyOdDateTimePicker.Enabled = true;
                KartyDoDateTimePicker.Enabled = true;
            }
            else
            {
                KartyOdDateTimePicker.Enabled = false;
                KartyDoDateTimePicker.Enabled = false;
            }
        }

        /// <summary>
        /// Reloads the card list through InicjalizujKartyTransakcji with the current control
        /// settings.
        /// </summary>
        private void KartyZastosujButton_Click(object sender, EventArgs e)
        {
            InicjalizujKartyTransakcji();
        }

        private void KartyFiltrComboBoxes_SelectionChangeCommitted(object sender, EventArgs e)
        {  // jeżeli użytkownik wybierze podkategorię którejś listy, ustaw FILTR na "Customer defined" (czy coś, na dole listy)
            // The preset switch handles only indexes 0 to 7, so index 8 keeps the detailed combos
            // as the user set them. Setting SelectedIndex in code does not raise
            // SelectionChangeCommitted, so this does not loop back into that handler.
            AutoFiltrComboBox.SelectedIndex = 8;
        }

        private void AutoFiltrComboBox_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Each preset writes all six detailed combos, and KartyZablokowaneComboBox and
            // KartyTytulyComboBox get 0 in every case. Indexes outside 0 to 7, such as 8, change
            // nothing. For example, preset 3 sets status 1, suspicious 1, linked 1, blocked 0,
            // category 1 and title 0.
            switch (AutoFiltrComboBox.SelectedIndex)
            {
                case 0:
                    KartyStatusComboBox.SelectedIndex = 0;
                    KartyPodejrzaneComboBox.SelectedIndex = 2;
                    KartyPowiazaneComboBox.SelectedIndex = 2;
                    KartyZablokowaneComboBox.SelectedIndex = 0;
                    KartyKategorieComboBox.SelectedIndex = 4;
                    KartyTytulyComboBox.SelectedIndex = 0;
                    break;

                case 1:
                    KartyStatusComboBox.SelectedIndex = 1;
                    KartyPodejrzaneComboBox.SelectedIndex = 0;
                    KartyPowiazaneComboBox.SelectedIndex = 2;
                    KartyZablokowaneComboBox.SelectedIndex = 0;
                    KartyKategorieComboBox.SelectedIndex = 4;
                    KartyTytulyComboBox.SelectedIndex = 0;
                    break;

                case 2:
                    KartyStatusComboBox.SelectedIndex = 1;
                    KartyPodejrzaneComboBox.SelectedIndex = 1;
                    KartyPowiazaneComboBox.SelectedIndex = 0;
                    KartyZablokowaneComboBox.SelectedIndex = 0;
                    KartyKategorieComboBox.SelectedIndex = 4;
                    KartyTytulyComboBox.SelectedIndex = 0;
                    break;

                case 3:
                    KartyStatusComboBox.SelectedIndex = 1;
                    KartyPodejrzaneComboBox.SelectedIndex = 1;
                    KartyPowiazaneComboBox.SelectedIndex = 1;
                    KartyZablokowaneComboBox.SelectedIndex = 0;
                    KartyKategorieComboBox.SelectedIndex = 1;
                    KartyTytulyComboBox.SelectedIndex = 0;
                    break;

                case 4:
                    KartyStatusComboBox.SelectedIndex = 1;
                    KartyPodejrzaneComboBox.SelectedIndex = 1;
                    KartyPowiazaneComboBox.SelectedIndex = 1;
                    KartyZablokowaneComboBox.SelectedIndex = 0;
                    KartyKategorieComboBox.SelectedIndex = 0;
                    KartyTytulyComboBox.SelectedIndex = 0;
                    break;

                case 5:
                    KartyStatusComboBox.SelectedIndex = 1;
                    KartyPodejrzaneComboBox.SelectedIndex = 1;
                    KartyPowiazaneComboBox.SelectedIndex = 1;
                    KartyZablokowaneComboBox.SelectedIndex = 0;
                    KartyKategorieComboBox.SelectedIndex = 2;
                    KartyTytulyComboBox.SelectedIndex = 0;
                    break;

                case 6:
                    KartyStatusComboBox.SelectedIndex = 1;
                    KartyPodejrzaneComboBox.SelectedIndex = 1;
                    KartyPowiazaneComboBox.SelectedIndex = 1;
                    KartyZablokowaneComboBox.SelectedIndex = 0;
                    KartyKategorieComboBox.SelectedIndex = 3;
                    KartyTytulyComboBox.SelectedIndex = 0;
                    break;

                case 7:
                    KartyStatusComboBox.SelectedIndex = 2;
                    KartyPodejrzaneComboBox.SelectedIndex = 2;
                    KartyPowiazaneComboBox.SelectedIndex = 2;
                    KartyZablokowaneComboBox.SelectedIndex = 0;
                    KartyKategorieComboBox.SelectedIndex = 4;
                    KartyTytulyComboBox.SelectedIndex = 0;
                    break;
            }
        }

        /// <summary>
        /// Reloads the acts list through InicjalizujCzynnosci.
        /// </summary>
        private void CzynnosciZastosujButton_Click(object sender, EventArgs e)
        {
            InicjalizujCzynnosci();
        }

        /// <summary>
        /// Keeps the assign button enabled only while an act is selected, because
        /// przypiszKarteTSButton_Click reads SelectedItems[0].
        /// </summary>
        private void CzynnosciListView_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (CzynnosciListView.SelectedItems.Count > 0)
                przypiszKarteTSButton.Enabled = true;
            else
                przypiszKarteTSButton.Enabled = false;
        }

        /// <summary>
        /// Builds a new card from the selected act and opens it in KartaTransakcjiForm. The act is
        /// loaded by the text in column 0, and the card gets the act's id, date, summed item values
        /// as amount, the chosen notary's unit number, the provider's place and the act's clients.
        /// Any exception is shown in full in a message box.
        /// </summary>
        private void przypiszKarteTSButton_Click(object sender, EventArgs e)
        {
            try
            {
                KartaTransakcjiForm kartaf = new KartaTransakcjiForm('P');
                KartaTransakcji k = new KartaTransakcji();
                CzynnoscRepertorium ctk = CzynnoscRepertorium.Create(CzynnosciListView.SelectedItems[0].SubItems[0].Text);

                k.Dane.IdCzynnosci = ctk.Dane.IdCzynnosci;

                // A fixed kind code whose second character is '7', so at export such a card
                // reaches listaBoki unless an earlier test takes it.
                k.Dane.KodRodzajuTransakcji = "0732";
                k.Dane.DataRealizacjiTransakcji = ctk.Dane.Data;


                k.Dane.NumerJednostkiOrganizacyjnej = uslugodawcy[wyborNotariuszaTSCombo.SelectedIndex].NumerJednostki;
                k.Dane.KwotaTransakcji = Convert.ToDouble(ctk.Oplaty.SumaWartosciPrzedmiotow());

                // The register number's type is switched before each ToString call below and is
                // left as Standardowy afterwards.
                ctk.Dane.NumerRepertorium.Typ = NumerRepertorium.TypNumeruRepertorium.Uproszczony;

                // The record number joins the card id, left-padded with zeros to 11 digits, and
                // the register number, padded to 14, giving at least 25 characters; for example id
                // 42 gives "00000000042" as its first part.
                string kteNum = OstatnieId.CurrentData().IdKarty.ToString().PadLeft(11, '0');
                k.Dane.NumerEwidencyjnyTransakcji = kteNum + ctk.Dane.NumerRepertorium.ToString().PadLeft(14, '0');
                
                ctk.Dane.NumerRepertorium.Typ = NumerRepertorium.TypNumeruRepertorium.Standardowy;
                string nnrkk = uslugodawcy[wyborNotariuszaTSCombo.SelectedIndex].PrzedrostekNumeruDokumentu + ctk.Dane.NumerRepertorium.ToString();
                // Keeps only the last 12 characters, so a 15-character value loses its first 3 and
                // the prefix is cut first when the whole is too long.
                if (nnrkk.Length > 12)
                    nnrkk = nnrkk.Remove(0, nnrkk.Length - 12);

                k.Dane.NumerDokumentuTransakcji = nnrkk;

                // kopia treści z czynności do karty
                if(FENLETEC.Classes.Configuration.RepertoriumConfiguration2.Repertorium.KartaTransakcji.DodajTresc)
                k.Dane.Uwagi = ctk.Dane.Tresc; 

                k.Czynnosc.Uslugodawca = ctk.Uslugodawca;
                k.Dane.MiejsceTransakcji = ctk.Uslugodawca.MiejscowoscKarty;
                k.Podmioty = ctk.Klienci;

                kartaf.Karta = k;

                // Whichever way the dialog closes, both lists are reloaded and the assign button
                // stays disabled until a new act is selected.
                if (kartaf.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    InicjalizujKartyTransakcji();
                    InicjalizujCzynnosci();
                    przypiszKarteTSButton.Enabled = false;
                }
                else
                {
                    InicjalizujKartyTransakcji();
                    InicjalizujCzynnosci();
                    przypiszKarteTSButton.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.ToString());
            }
        }
    }
}
