/*
 * Fills and prints SD2 and PCC-3 tax declarations and writes monthly SD and PCC summaries to files
 * built from templates. Each declaration handler loads the selected notary through
 * Uslugodawca.Create, works out the first and last day of the picked month, copies the personal
 * and office address fields in upper case and asks the Wydruki helpers for the tax sums. It then
 * optionally warns about empty fields and lets PCCDialogForm adjust the amounts before preview or
 * print. The export handlers take a template path from configuration, fall back to a default file
 * beside the program, and pass it to the BalanceSheet writers, whose return is either a file path
 * or "0". pccInitGminyWCB rebuilds the PCC municipality list whenever the PCC month or notary
 * changes, and pccZestDoPlikuBT_Click relies on the order of its entries.
 */
using System;
using System.Windows.Forms;
using System.Diagnostics;
using System.IO;

using FENLETEC.Classes.BasicData;
using FENLETEC.Classes.DataBase;
using FENLETEC.Controls;

namespace FENLETEC.Repertorium.Widoki
{
    public partial class ZestawieniaPanel : WindowPanel
    {
        #region sdZestawieniaEventHandler
        /// <summary>
        /// Serves both the preview and the print button. It stops without a tax office, builds a
        /// DeklaracjaSD from the selected notary and month, and ends in preview or print depending
        /// on which button raised it.
        /// </summary>
        private void sdDeklaracjaPodgladBT_Click(object sender, EventArgs e)
        {// generowanie deklaracji SD

            // A negative index means no tax office is selected. The message tells apart a list
            // that has entries but no choice from an empty list, where the office must first be
            // defined in the Klienci view.
            if (sdUSkarbCB.SelectedIndex <0)
            {
                if (sdUSkarbCB.Items.Count > 0)
                    MessageBox.Show("Nie wybrano urzędu skarbowego !", "Uwaga !");
                else
                    MessageBox.Show("Brak zdefiniowanego właściwego dla działalności gospodarczej urzędu skarbowego.\r\nPrzed przystąpieniem do tej operacji zdefiniuj urząd skarbowy w widoku Klienci. ", "Uwaga !");
                return;
            }

           Formularze.DeklaracjaSD deklaracjaSD = new Formularze.DeklaracjaSD();

            // Loads the full notary record by the id of the entry picked in sdNotariuszCB. Every
            // personal and address field below comes from this one object.
            Uslugodawca myUslugodawca = Uslugodawca.Create(((UslugodawcaDaneLite)sdNotariuszCB.SelectedItem).IdUslugodawcy);

            deklaracjaSD.NIP = myUslugodawca.NIP;
            DateTime from = this.sdMiesiacDTP.Value;
            // Moves back to day 1 of the picked month; on day 17, AddDays(1 - 17) goes back 16
            // days.
            from = from.AddDays(1 - from.Day);
            // In "ddMMyyy" the three-letter year specifier pads to at least three digits, so a
            // four-digit year still prints in full and the result has eight digits.
            deklaracjaSD.dataOd = from.ToString("ddMMyyy");
            // The first of the next month minus one day is the last day of the picked month.
            // February gives 28 or 29 and April gives 30, with no table of month lengths.
            from = from.AddMonths(1);
            from = from.AddDays(-1);
            deklaracjaSD.dataDo = from.ToString("ddMMyyy");
            // The office name comes from the Klient behind the selected sdUSkarbCB entry and is
            // upper-cased like the other text fields; numbers and postal codes are copied
            // unchanged.
            deklaracjaSD.UrzadSkarbowy = ((NameObjectMap<Klient>)sdUSkarbCB.SelectedItem).Object.Nazwa.ToUpper();
            deklaracjaSD.nazwisko = myUslugodawca.Nazwisko.ToUpper();
            deklaracjaSD.imie = myUslugodawca.Imie.ToUpper();
            // Birth dates not later than 1900-01-02 count as unset and leave the field empty,
            // which the warning below then reports.
            if (myUslugodawca.dataUrodzeniaNotariusza > new DateTime(1900, 1, 2))
            {
                deklaracjaSD.dataUrodzenia = myUslugodawca.dataUrodzeniaNotariusza.ToString("ddMMyyy");
            }
            else
            {
                deklaracjaSD.dataUrodzenia = "";
            }
            deklaracjaSD.pesel = myUslugodawca.peselNotariusza;
            deklaracjaSD.wojewodztwoZamieszkania = myUslugodawca.WojewodztwoZamieszkania.ToUpper();
            deklaracjaSD.powiatZamieszkania = myUslugodawca.PowiatZamieszkania.ToUpper();
            deklaracjaSD.gminaZamieszkania = myUslugodawca.GminaZamieszkania.ToUpper();
            deklaracjaSD.ulicaZamieszkania = myUslugodawca.UlicaZamieszkania.ToUpper();
            deklaracjaSD.nrDomuZamieszkania = myUslugodawca.NrDomuZamieszkania;
            deklaracjaSD.nrLokaluZamieszkania = myUslugodawca.NrLokaluZamieszkania;
            deklaracjaSD.miejcowoscZamieszkania = myUslugodawca.MiejscowoscZamieszkania.ToUpper();
            deklaracjaSD.kodPocztowyZamieszkania = myUslugodawca.KodPocztowyZamieszkania;
            deklaracjaSD.pocztaZamieszkania = myUslugodawca.PocztaZamieszkania.ToUpper();
            deklaracjaSD.wojewodztwoKancelarii = myUslugodawca.Wojewodztwo.ToUpper();
            deklaracjaSD.powiatKancelarii = myUslugodawca.Powiat.ToUpper();
            deklaracjaSD.gminaKancelarii = myUslugodawca.Gmina.ToUpper();
            deklaracjaSD.ulicaKancelarii = myUslugodawca.Ulica.ToUpper();
            deklaracjaSD.nrDomuKancelarii = myUslugodawca.NumerDomu;
            deklaracjaSD.nrLokaluKancelarii = myUslugodawca.NumerLokalu;
            deklaracjaSD.miejcowoscKancelarii = myUslugodawca.Miejscowosc.ToUpper();
            deklaracjaSD.kodPocztowyKancelarii = myUslugodawca.KodPocztowy;
            deklaracjaSD.pocztaKancelarii = myUslugodawca.poczta.ToUpper();
            deklaracjaSD.kwotaPodatku = Repertorium.Wydruki.ZestSD2PDoc.GetSDSum(sdMiesiacDTP.Value, ((UslugodawcaDaneLite)sdNotariuszCB.SelectedItem).IdUslugodawcy
                , ((NameObjectMap<Klient>)sdGminaCB.SelectedItem).Object.IdKlienta
                ).ToString("F");
            // The form prints KwotaPodatku (0 on Cancel below, where the computed sum should stay).
            deklaracjaSD.KwotaPodatku = deklaracjaSD.kwotaPodatku;

            deklaracjaSD.imie = myUslugodawca.Imie.ToUpper();
            deklaracjaSD.nazwisko = myUslugodawca.Nazwisko.ToUpper();

            // The filling date is today, in the same eight-digit form as the period dates.
            deklaracjaSD.dataWypelnieniaDeklaracji = DateTime.Now.ToString("ddMMyyy");

            #region PopUp informujący o pustych rubrykach
            // The empty-field check is optional and only informs. After the list dialog closes,
            // the declaration is still built and printed.
            if (Classes.Configuration.RepertoriumConfiguration2.Repertorium.Zestawienia.OstrzegajBrakDanychDoDeklaracji)
            {
                string missingData = "";
                // The first test assigns and every later one appends, so the message lists each
                // empty field on its own line.
                if (deklaracjaSD.NIP.Length == 0) { missingData = "\nNIP"; }
                if (deklaracjaSD.nazwisko.Length == 0) { missingData += "\nNazwisko"; }
                if (deklaracjaSD.imie.Length == 0) { missingData += "\nImię"; }
                // dataUrodzenia is empty exactly when the date test above found no usable birth
                // date.
                if (deklaracjaSD.dataUrodzenia.Length == 0) { missingData += "\nDataUrodzenia"; }
                if (deklaracjaSD.wojewodztwoZamieszkania.Length == 0) { missingData += "\nWojewództwo zamieszkania"; }
                if (deklaracjaSD.powiatZamieszkania.Length == 0) { missingData += "\nPowiat\tzamieszkania"; }
                if (deklaracjaSD.gminaZamieszkania.Length == 0) { missingData += "\nGmina zamieszkania"; }
                if (deklaracjaSD.ulicaZamieszkania.Length == 0) { missingData += "\nUlica zamieszkania"; }
                if (deklaracjaSD.nrDomuZamieszkania.Length == 0) { missingData += "\nNr\tdomu zamieszkania"; }
                if (deklaracjaSD.nrLokaluZamieszkania.Length == 0) { missingData += "\nNr lokalu zamieszkania"; }
                if (deklaracjaSD.miejcowoscZamieszkania.Length == 0) { missingData += "\nMiejscowosc zamieszkania"; }
                if (deklaracjaSD.kodPocztowyZamieszkania.Length == 0) { missingData += "\nKod pocztowy adresu zamieszkania"; }
                if (deklaracjaSD.pocztaZamieszkania.Length == 0) { missingData += "\nPoczta\tadresu zamieszkania"; }
                if (deklaracjaSD.wojewodztwoKancelarii.Length == 0) { missingData += "\nWojewództwo\tkancelarii"; }
                if (deklaracjaSD.powiatKancelarii.Length == 0) { missingData += "\nPowiat kancelarii"; }
                if (deklaracjaSD.gminaKancelarii.Length == 0) { missingData += "\nGmina\tkancelarii"; }
                if (deklaracjaSD.ulicaKancelarii.Length == 0) { missingData += "\nUlica\tkancelarii"; }
                if (deklaracjaSD.nrDomuKancelarii.Length == 0) { missingData += "\nNr domu kancelarii"; }
                if (deklaracjaSD.nrLokaluKancelarii.Length == 0) { missingData += "\nNr\tlokalu kancelarii"; }
                if (deklaracjaSD.miejcowoscKancelarii.Length == 0) { missingData += "\nMiejscowosc kancelarii"; }
                if (deklaracjaSD.kodPocztowyKancelarii.Length == 0) { missingData += "\nKod\tpocztowy adresu\tkancelarii"; }
                if (deklaracjaSD.pocztaKancelarii.Length == 0) { missingData += "\nPoczta adresu kancelarii"; }

                if (missingData.Length > 0)
                {
                    // Adds a heading and a pointer to the configuration menu where the firm data
                    // is entered, then shows the text modally in ListaPustychRubryk.
                    missingData = "Aby automatycznie\twypełniać następujące dane:\n" + missingData + "\n\nproszę uzupełnić informacje\tw menu \nOpcje->Konfiguracja->Konfiguracja TELNELIA-3 zakładka Dane firmy";
                    Formularze.ListaPustychRubryk msgBoxOstrzezenie = new Repertorium.Formularze.ListaPustychRubryk(missingData);
                    msgBoxOstrzezenie.ShowDialog();
                }
            }
            #endregion PopUp informujący o pustych rubrykach

            // PCCDialogForm is reused for SD. Its caption is changed and HideSkap is called before
            // it is shown, and Nazwa gets first name then surname.
            Formularze.PCCDialogForm pCCDialogForm = new Repertorium.Formularze.PCCDialogForm();
            pCCDialogForm.Text = "Deklaracja SD2";
            pCCDialogForm.HideSkap();
            pCCDialogForm.Nazwa = deklaracjaSD.imie + " " + deklaracjaSD.nazwisko;
            if (deklaracjaSD.kwotaPodatku.Length > 0)
            {
                pCCDialogForm.KwotaPodatku = System.Convert.ToDouble(deklaracjaSD.kwotaPodatku);
            }
            else
            {
                pCCDialogForm.KwotaPodatku = 0;
            }
            // Only on OK are the amounts and the Deklaracja value copied from the dialog, as
            // strings from double.ToString. On Cancel the declaration keeps the values set above.
            if (pCCDialogForm.ShowDialog() == DialogResult.OK)
            {
                deklaracjaSD.KwotaPodatku = pCCDialogForm.KwotaPodatku.ToString();
                deklaracjaSD.KwotaPotracona = pCCDialogForm.KwotaPotracona.ToString();
                deklaracjaSD.KwotaDoWplaty = pCCDialogForm.KwotaDoWplaty.ToString();
                deklaracjaSD.Deklaracja = pCCDialogForm.Deklaracja;
            }
            // The declaration is always laid out in portrait.
            deklaracjaSD.drukowanyDokument.DefaultPageSettings.Landscape = false;
            // A button's ToString includes its Text, so the caption decides the path. A caption
            // containing "Podgląd" opens the preview; any other caption sends drukowanyDokument
            // straight to the printer.
            if (sender.ToString().Contains("Podgląd"))
                deklaracjaSD.Podglad();
            else
                deklaracjaSD.drukowanyDokument.Print();
        }

        /// <summary>
        /// Writes the SD summary for the selected municipality, or one file call per municipality
        /// when the aggregate entry is chosen, and then offers to open the result.
        /// </summary>
        private void sdZestDoPlikuBT_Click(object sender, EventArgs e)
        {
            //zestawienie SD dla wszystkich gmin - w jednym pliku xls
            try
            {
                // xlsDir starts as the configured output folder. It is later overwritten with the
                // writer's return value, which is then used as the file to open.
                string xlsDir = Classes.Configuration.RepertoriumConfiguration2.Repertorium.Zestawienia.FolderPlikowXls;
                string xlsTemplate = "";

                xlsTemplate = Classes.Configuration.RepertoriumConfiguration2.Repertorium.Zestawienia.SzablonZestSdXls;
                // When the configured template file does not exist, the user may load the default;
                // answering No cancels the export.
                if (!File.Exists(xlsTemplate))
                {
                    DialogResult ans = MessageBox.Show("Wczytać domyslny plik szablonu ?", "Uwaga !!! Brak zdefiniowanego szablonu dla zestawienia SD.", MessageBoxButtons.YesNo);
                    if (ans == DialogResult.No)
                        return;
                    string appPath = Application.StartupPath;
                    // The default is found by replacing every "rep" in the startup path with
                    // "szablony_wydruku", so a program folder ending in \rep is looked up as one
                    // ending in \szablony_wydruku. Paths of 8 characters or fewer are skipped.
                    if (appPath.Length > 8)
                    {
                        appPath = appPath.Replace("rep", "szablony_wydruku");
                        if (Directory.Exists(appPath))
                        {
                            // The configuration setting changes only when the default file is
                            // present. Otherwise it keeps the missing path, and that path still
                            // goes to the writer.
                            if (File.Exists(appPath + @"\notaris-zest-SD.rtf"))
                                Classes.Configuration.RepertoriumConfiguration2.Repertorium.Zestawienia.SzablonZestSdXls = appPath + @"\notaris-zest-SD.rtf";
                        }
                    }
                    // Read again after the possible update, so the default file is used when it
                    // was found.
                    xlsTemplate = Classes.Configuration.RepertoriumConfiguration2.Repertorium.Zestawienia.SzablonZestSdXls;
                }

                // The entry whose client id is -1 stands for the aggregate over all
                // municipalities.
                if (((NameObjectMap<Klient>)sdGminaCB.SelectedItem).Object.IdKlienta == -1)
                { // zestawienie zbiorcze dla wszystkich gmin

                    // Starts at index 2 to skip the first two entries, which are not real
                    // municipalities. Each call writes into the folder of the settings (it was
                    // given the previous call's file path), and only the last result reaches the
                    // message below.
                    for (int i = 2; i < sdGminaCB.Items.Count; i++)
                        xlsDir = Repertorium.BalanceSheet.SDXlsBalance.ToFile(
                        xlsTemplate,
                        Classes.Configuration.RepertoriumConfiguration2.Repertorium.Zestawienia.FolderPlikowXls,
                        sdMiesiacDTP.Value
                        , ((UslugodawcaDaneLite)sdNotariuszCB.SelectedItem).IdUslugodawcy
                        , ((NameObjectMap<Klient>)sdGminaCB.Items[i]).Object.IdKlienta
                    );

                }
                else
                { // zestawienie dla wybranej gminy

                    // For one municipality the configured folder is passed, and the returned value
                    // replaces xlsDir.
                    xlsDir = Repertorium.BalanceSheet.SDXlsBalance.ToFile(
                        xlsTemplate,
                        xlsDir,
                        sdMiesiacDTP.Value
                        , ((UslugodawcaDaneLite)sdNotariuszCB.SelectedItem).IdUslugodawcy
                        , ((NameObjectMap<Klient>)sdGminaCB.SelectedItem).Object.IdKlienta
                    );
                }
                // A return of "0" counts as failure. Any other value is shown as the saved file's
                // path and offered for opening.
                if (xlsDir != "0")
                {
                    DialogResult ans = MessageBox.Show(xlsDir, "Plik zapisany, otworzyć?", MessageBoxButtons.YesNo);
                    if (ans == DialogResult.Yes)
                    {
                        // The file is opened only if the returned path exists.
                        if (File.Exists(xlsDir))
                        {
                            try
                            {
                                // Process.Start with a file path hands the file to the application
                                // tied to its extension; any exception is reported as a missing
                                // associated application.
                                System.Diagnostics.Process.Start(xlsDir);
                            }
                            catch (System.Exception)
                            {
                                MessageBox.Show("Brak aplikacji skojażonej z plikiem.", "Uwaga !!");
                            }
                        }
                    }
                }
                else
                {
                    MessageBox.Show("Zapisywanie do pliku nie powiodło się !!!");
                }
            }
            catch (Exception err)
            {
                throw err;
            }
        }

        /// <summary>
        /// Writes a grouped SD summary for the selected notary and month through GroupToFile.
        /// Unlike the per-municipality export, it passes no municipality id and makes a single
        /// call.
        /// </summary>
        private void sdZestGrupDoPlikuBT_Click(object sender, EventArgs e)
        {
            //zestawienie SD dla wszystkich gmin - w jednym pliku xls
            try
            {
                string xlsDir = Classes.Configuration.RepertoriumConfiguration2.Repertorium.Zestawienia.FolderPlikowXls;
                string xlsTemplate = "";


                xlsTemplate = Classes.Configuration.RepertoriumConfiguration2.Repertorium.Zestawienia.SzablonZestGrupSd;
                // Uses the same default-template fallback as the SD export, but with the grouped
                // template setting and its own default file.
                if (!File.Exists(xlsTemplate))
                {
                    DialogResult ans = MessageBox.Show("Wczytać domyslny plik szablonu ?", "Uwaga !!! Brak zdefiniowanego szablonu dla zestawienia SD grupowego.", MessageBoxButtons.YesNo);
                    if (ans == DialogResult.No)
                        return;
                    string appPath = Application.StartupPath;
                    if (appPath.Length > 8)
                    {
                        appPath = appPath.Replace("rep", "szablony_wydruku");
                        if (Directory.Exists(appPath))
                        {
                            if (File.Exists(appPath + @"\notaris-zest-grupowe-SD.rtf"))
                                Classes.Configuration.RepertoriumConfiguration2.Repertorium.Zestawienia.SzablonZestGrupSd = appPath + @"\notaris-zest-grupowe-SD.rtf";
                        }
                    }
                }
                // Read outside the fallback block, so it picks up the default when it was just
                // stored and the unchanged setting otherwise.
                xlsTemplate = Classes.Configuration.RepertoriumConfiguration2.Repertorium.Zestawienia.SzablonZestGrupSd;


                // GroupToFile gets the configured output folder, and its return follows the same
                // "0"-means-failure rule checked below.
                xlsDir = Repertorium.BalanceSheet.SDXlsBalance.GroupToFile(
                        xlsTemplate,
                        xlsDir,
                        sdMiesiacDTP.Value
                        , ((UslugodawcaDaneLite)sdNotariuszCB.SelectedItem).IdUslugodawcy
                );

                // Same save-and-open flow as the SD export.
                if (xlsDir != "0")
                {
                    DialogResult ans = MessageBox.Show(xlsDir, "Plik zapisany, otworzyć?", MessageBoxButtons.YesNo);
                    if (ans == DialogResult.Yes)
                    {
                        if (File.Exists(xlsDir))
                        {
                            try
                            {
                                System.Diagnostics.Process.Start(xlsDir);
                            }
                            catch (System.Exception)
                            {
                                MessageBox.Show("Brak aplikacji skojażonej z plikiem.", "Uwaga !!");
                            }
                        }
                    }
                }
                else
                {
                    MessageBox.Show("Zapisywanie do pliku nie powiodło się !!!");
                }
            }
            catch (Exception err)
            {
                throw err;
            }
        }
        #endregion

        #region pccZestawieniaEventHandler

        /// <summary>
        /// Fills pccGminaCB with a fixed first entry (client id 0). When the month has any PCC
        /// recipients, it adds an aggregate entry (id -1) and then the clients that month's fees
        /// name as PCC recipients, sorted by name. The PCC export skips exactly these first two
        /// entries.
        /// </summary>
        private void pccInitGminyWCB()
        {
            // Starts from an empty list, so a failed query leaves only the fixed first entry.
            ListaKlientow klienciGminy = new ListaKlientow();
            // Cleared first so each rebuild replaces the list instead of adding to it.
            pccGminaCB.Items.Clear();
            //wszystkie gminy
            Klient item = new Klient(0, "", "", "", "", "", "", "", "", "", "", "", "", 0, "", "", "", "", "", "", "", "", "", "", "", "", "", "");
            // Client id 0 is what the PCC declaration sums receive while this entry stays
            // selected.
            pccGminaCB.Items.Add(new NameObjectMap<Klient>("Bez wyszczególnienia", item));
            //dane do xls

            string quer = "SELECT DISTINCT klient.id_klienta, klient.typ, klient.imie, klient.nazwisko, klient.nazwa, klient.ulica, klient.numer_domu, klient.numer_lokalu, klient.kod_pocztowy, klient.miejscowosc, klient.kraj, klient.obywatelstwo, klient.mail, klient.rodzaj, klient.tel, klient.fax, klient.nip, klient.pesel, klient.regon, klient.rodzaj_dokumentu_tozsamosci, klient.numer_dokumentu_tozsamosci, klient.numer_konta, klient.numer_rejestru_sadowego, klient.numer_swift, klient.opis, klient.dodatkowe_informacje, klient.komentarz, klient.walidacja FROM oplata INNER JOIN czynnosc USING (id_czynnosci) INNER JOIN klient ON  klient.id_klienta = oplata.id_klienta_do_pcc WHERE oplata.id_klienta_do_pcc<>0 ";

            // Matches activities dated in the picked month by text prefix. A month value of 3
            // gives the pattern yyyy-03-%, with the picked year in place of yyyy.
            quer += "AND czynnosc.data LIKE('"+ pccMiesiacDTP.Value.ToString("yyyy-MM") +"-%')";

            // A notary id of 0 or less adds no notary filter, so clients of all notaries are
            // listed. ORDER BY is appended in both branches.
            if (((UslugodawcaDaneLite)this.pccNotariuszCB.SelectedItem).IdUslugodawcy > 0)
                quer += " AND czynnosc.id_uslugodawcy =" + ((UslugodawcaDaneLite)this.pccNotariuszCB.SelectedItem).IdUslugodawcy.ToString() + " ORDER BY klient.nazwa";
            else
                quer += " ORDER BY klient.nazwa";
            try
            {
                // ListaKlientow.Create turns the rows into Klient objects. On an error the message
                // is shown and the empty list from above stays.
                klienciGminy = ListaKlientow.Create(DataBaseEx.Query(quer));
            }
            catch (Exception err)
            {
                MessageBox.Show("Wystąpił błąd:\n\n" + err.Message + "\n\nNie można odczytać\tdanych o urzędach skarbowych.", "Błąd odczytu danych klienta", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            // The aggregate entry with id -1 is added only when at least one client was found, so
            // a month without recipients offers no aggregate choice.
            if (klienciGminy.Count > 0)
            {
                item = new Klient(-1, "", "", "", "", "", "", "", "", "", "", "", "", 0, "", "", "", "", "", "", "", "", "", "", "", "", "", "");
                pccGminaCB.Items.Add(new NameObjectMap<Klient>("Wszystko z podziałem na gminy", item));
                foreach (Klient k in klienciGminy)
                {
                    pccGminaCB.Items.Add(new NameObjectMap<Klient>(k.Nazwa, k));
                }
            }
            // Every rebuild reselects the first entry, so changing the month or notary resets the
            // municipality choice.
            pccGminaCB.SelectedIndex = 0;
        }

        private void pccMiesiacDTP_ValueChanged(object sender, EventArgs e)
        {
            // The client list depends on the month, so it is rebuilt on every change.
            pccInitGminyWCB();
        }

        private void pccNotariuszCB_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The rebuild reads IdUslugodawcy from the selected notary, so it runs only while one
            // is selected.
            if (pccNotariuszCB.SelectedItem != null)
                pccInitGminyWCB();
        }

        /// <summary>
        /// PCC-3 counterpart of the SD handler. It has the same tax office check, month range and
        /// address copying, and adds parents' names, a combined name and birth date line, and a
        /// second sum from GetPCCSKapSum.
        /// </summary>
        private void pccDeklaracjaPodgladBT_Click(object sender, EventArgs e)
        {// generowanie deklaracji PCC-3

            if (pccUSkarbCB.SelectedIndex < 0)
            {
                if (pccUSkarbCB.Items.Count > 0)
                    MessageBox.Show("Nie wybrano urzędu skarbowego !", "Uwaga !");
                else
                    MessageBox.Show("Brak zdefiniowanego właściwego dla działalności gospodarczej urzędu skarbowego.\r\nPrzed przystąpieniem do tej operacji zdefiniuj urząd skarbowy w widoku Klienci. ", "Uwaga !");
                return;
            }

            Formularze.DeklaracjaPCC deklaracjaPCC = new Repertorium.Formularze.DeklaracjaPCC();

            Uslugodawca myUslugodawca = Uslugodawca.Create(((UslugodawcaDaneLite)pccNotariuszCB.SelectedItem).IdUslugodawcy);

            deklaracjaPCC.NIP = myUslugodawca.NIP;
            DateTime from = this.pccMiesiacDTP.Value;
            from = from.AddDays(1 - from.Day);
            deklaracjaPCC.dataOd = from.ToString("ddMMyyy");
            from = from.AddMonths(1);
            from = from.AddDays(-1);
            deklaracjaPCC.dataDo = from.ToString("ddMMyyy");
            deklaracjaPCC.UrzadSkarbowy = ((NameObjectMap<Klient>)pccUSkarbCB.SelectedItem).Object.Nazwa.ToUpper();
            // Builds "SURNAME NAME" and, when a birth date is set, appends it as dd-MM-yyyy. The
            // same value names the taxpayer in the dialog below.
            deklaracjaPCC.nazwiskoImieDataUrodzenia = myUslugodawca.Nazwisko.ToUpper() + " " + myUslugodawca.Imie.ToUpper();
            if (myUslugodawca.dataUrodzeniaNotariusza > new DateTime(1900, 1, 2))
            {
                // DataUrodzenia takes the bare eight-digit form, while the combined line gets the
                // same date with dashes.
                deklaracjaPCC.DataUrodzenia = myUslugodawca.dataUrodzeniaNotariusza.ToString("ddMMyyyy");
                deklaracjaPCC.nazwiskoImieDataUrodzenia = deklaracjaPCC.nazwiskoImieDataUrodzenia + " " + myUslugodawca.dataUrodzeniaNotariusza.ToString("dd-MM-yyyy");
            }

            // Parents' names are joined as "FATHER, MOTHER" only when the father's name is
            // present; otherwise imieOjcaMatki is not set here.
            if (myUslugodawca.imieOjcaNotariusza.Length > 0)
                deklaracjaPCC.imieOjcaMatki = myUslugodawca.imieOjcaNotariusza.ToUpper() + ", " + myUslugodawca.imieMatkiNotariusza.ToUpper();
            deklaracjaPCC.pesel = myUslugodawca.peselNotariusza;
            deklaracjaPCC.wojewodztwoZamieszkania = myUslugodawca.WojewodztwoZamieszkania.ToUpper();
            deklaracjaPCC.powiatZamieszkania = myUslugodawca.PowiatZamieszkania.ToUpper();
            deklaracjaPCC.gminaZamieszkania = myUslugodawca.GminaZamieszkania.ToUpper();
            deklaracjaPCC.ulicaZamieszkania = myUslugodawca.UlicaZamieszkania.ToUpper();
            deklaracjaPCC.nrDomuZamieszkania = myUslugodawca.NrDomuZamieszkania;
            deklaracjaPCC.nrLokaluZamieszkania = myUslugodawca.NrLokaluZamieszkania;
            deklaracjaPCC.miejcowoscZamieszkania = myUslugodawca.MiejscowoscZamieszkania.ToUpper();
            deklaracjaPCC.kodPocztowyZamieszkania = myUslugodawca.KodPocztowyZamieszkania;
            deklaracjaPCC.pocztaZamieszkania = myUslugodawca.PocztaZamieszkania.ToUpper();
            deklaracjaPCC.wojewodztwoKancelarii = myUslugodawca.Wojewodztwo.ToUpper();
            deklaracjaPCC.powiatKancelarii = myUslugodawca.Powiat.ToUpper();
            deklaracjaPCC.gminaKancelarii = myUslugodawca.Gmina.ToUpper();
            deklaracjaPCC.ulicaKancelarii = myUslugodawca.Ulica.ToUpper();
            deklaracjaPCC.nrDomuKancelarii = myUslugodawca.NumerDomu;
            deklaracjaPCC.nrLokaluKancelarii = myUslugodawca.NumerLokalu;
            deklaracjaPCC.miejcowoscKancelarii = myUslugodawca.Miejscowosc.ToUpper();
            deklaracjaPCC.kodPocztowyKancelarii = myUslugodawca.KodPocztowy;
            deklaracjaPCC.pocztaKancelarii = myUslugodawca.poczta.ToUpper();
            deklaracjaPCC.KwotaPodatku = Repertorium.Wydruki.ZestPCC2PDoc.GetPCCSum(pccMiesiacDTP.Value, ((UslugodawcaDaneLite)pccNotariuszCB.SelectedItem).IdUslugodawcy
                , ((NameObjectMap<Klient>)pccGminaCB.SelectedItem).Object.IdKlienta
                ).ToString("F");
            deklaracjaPCC.KwotaOsSKap = Repertorium.Wydruki.ZestPCC2PDoc.GetPCCSKapSum(pccMiesiacDTP.Value, ((UslugodawcaDaneLite)pccNotariuszCB.SelectedItem).IdUslugodawcy
                , ((NameObjectMap<Klient>)pccGminaCB.SelectedItem).Object.IdKlienta
                ).ToString("F");
            // The amount to pay starts equal to the tax, and the dialog can change it.
            deklaracjaPCC.KwotaDoWplaty = deklaracjaPCC.KwotaPodatku;
            deklaracjaPCC.imie = myUslugodawca.Imie.ToUpper();
            deklaracjaPCC.nazwisko = myUslugodawca.Nazwisko.ToUpper();

            deklaracjaPCC.dataWypelnieniaDeklaracji = DateTime.Now.ToString("ddMMyyy");

            #region PopUp informujący o pustych rubrykach
            if (Classes.Configuration.RepertoriumConfiguration2.Repertorium.Zestawienia.OstrzegajBrakDanychDoDeklaracji)
            {
                string missingData = "";
                if (deklaracjaPCC.NIP.Length == 0) { missingData = "\nNIP"; }
                if (deklaracjaPCC.nazwisko.Length == 0) { missingData += "\nNazwisko"; }
                if (deklaracjaPCC.imie.Length == 0) { missingData += "\nImię"; }
                // Birth date and parents' names are checked on the notary record, because on the
                // declaration they exist only inside combined or conditionally set fields.
                if (myUslugodawca.dataUrodzeniaNotariusza < new DateTime(1900, 1, 2)) { missingData += "\nData urodzenia"; }
                if (myUslugodawca.imieOjcaNotariusza.Length == 0) { missingData += "\nImię\tOjca"; }
                if (myUslugodawca.imieMatkiNotariusza.Length == 0) { missingData += "\nImię Matki"; }
                if (deklaracjaPCC.pesel.Length == 0) { missingData += "\nPESEL"; }
                if (deklaracjaPCC.wojewodztwoZamieszkania.Length == 0) { missingData += "\nWojewództwo zamieszkania"; }
                if (deklaracjaPCC.powiatZamieszkania.Length == 0) { missingData += "\nPowiat zamieszkania"; }
                if (deklaracjaPCC.gminaZamieszkania.Length == 0) { missingData += "\nGmina zamieszkania"; }
                if (deklaracjaPCC.ulicaZamieszkania.Length == 0) { missingData += "\nUlica zamieszkania"; }
                if (deklaracjaPCC.nrDomuZamieszkania.Length == 0) { missingData += "\nNr domu zamieszkania"; }
                if (deklaracjaPCC.nrLokaluZamieszkania.Length == 0) { missingData += "\nNr lokalu zamieszkania"; }
                if (deklaracjaPCC.miejcowoscZamieszkania.Length == 0) { missingData += "\nMiejscowosc zamieszkania"; }
                if (deklaracjaPCC.kodPocztowyZamieszkania.Length == 0) { missingData += "\nKod pocztowy\tadresu zamieszkania"; }
                if (deklaracjaPCC.pocztaZamieszkania.Length == 0) { missingData += "\nPoczta adresu\tzamieszkania"; }
                if (deklaracjaPCC.wojewodztwoKancelarii.Length == 0) { missingData += "\nWojewództwo kancelarii"; }
                if (deklaracjaPCC.powiatKancelarii.Length == 0) { missingData += "\nPowiat kancelarii"; }
                if (deklaracjaPCC.gminaKancelarii.Length == 0) { missingData += "\nGmina kancelarii"; }
                if (deklaracjaPCC.ulicaKancelarii.Length == 0) { missingData += "\nUlica kancelarii"; }
                if (deklaracjaPCC.nrDomuKancelarii.Length == 0) { missingData += "\nNr domu\tkancelarii"; }
                if (deklaracjaPCC.nrLokaluKancelarii.Length == 0) { missingData += "\nNr lokalu\tkancelarii"; }
                if (deklaracjaPCC.miejcowoscKancelarii.Length == 0) { missingData += "\nMiejscowosc\tkancelarii"; }
                if (deklaracjaPCC.kodPocztowyKancelarii.Length == 0) { missingData += "\nKod pocztowy adresu kancelarii"; }
                if (deklaracjaPCC.pocztaKancelarii.Length == 0) { missingData += "\nPoczta adresu kancelarii"; }

                if (missingData.Length > 0)
                {
                    missingData = "Aby automatycznie\twypełniać następujące dane:\n" + missingData + "\n\nproszę uzupełnić informacje\tw menu \nOpcje->Konfiguracja->Konfiguracja TELNELIA-3 zakładka Dane firmy";
                    Formularze.ListaPustychRubryk msgBoxOstrzezenie = new Repertorium.Formularze.ListaPustychRubryk(missingData);
                    msgBoxOstrzezenie.ShowDialog();
                }
            }
            #endregion PopUp informujący o pustych rubrykach

            // Unlike the SD handler, the caption is left as it is and HideSkap is not called. The
            // dialog receives the combined name line and three amounts.
            Formularze.PCCDialogForm pCCDialogForm = new Repertorium.Formularze.PCCDialogForm();
            pCCDialogForm.Nazwa = deklaracjaPCC.nazwiskoImieDataUrodzenia;
            if (deklaracjaPCC.KwotaPodatku.Length > 0)
            {
                pCCDialogForm.KwotaPodatku = System.Convert.ToDouble(deklaracjaPCC.KwotaPodatku);
            }
            else
            {
                pCCDialogForm.KwotaPodatku = 0;
            }
            // These two are parsed without a length check; both were set from "F"-formatted sums
            // above.
            pCCDialogForm.KwotaPotraconaOsSpKap = System.Convert.ToDouble(deklaracjaPCC.KwotaOsSKap);
            pCCDialogForm.KwotaDoWplaty = System.Convert.ToDouble(deklaracjaPCC.KwotaDoWplaty);
            // On OK all four amounts and Deklaracja come back from the dialog; on Cancel the
            // computed strings stay.
            if (pCCDialogForm.ShowDialog() == DialogResult.OK)
            {
                deklaracjaPCC.KwotaPodatku = pCCDialogForm.KwotaPodatku.ToString();
                deklaracjaPCC.KwotaPotracona = pCCDialogForm.KwotaPotracona.ToString();
                deklaracjaPCC.KwotaDoWplaty = pCCDialogForm.KwotaDoWplaty.ToString();
                deklaracjaPCC.KwotaOsSKap = pCCDialogForm.KwotaPotraconaOsSpKap.ToString();
                deklaracjaPCC.Deklaracja = pCCDialogForm.Deklaracja;
            }
            // Same portrait layout and caption-based choice between preview and print as the SD
            // handler.
            deklaracjaPCC.drukowanyDokument.DefaultPageSettings.Landscape = false;
            if (sender.ToString().Contains("Podgląd"))
                deklaracjaPCC.Podglad();
            else
                deklaracjaPCC.drukowanyDokument.Print();
        }

        /// <summary>
        /// Same flow as the SD file export, but with the PCC template setting, the default
        /// notaris-zest-PCC.rtf and PCCXlsBalance.
        /// </summary>
        private void pccZestDoPlikuBT_Click(object sender, EventArgs e)
        {
            //zestawienie PCC dla wszystkich gmin - w jednym pliku xls
            try
            {
                string xlsDir = Classes.Configuration.RepertoriumConfiguration2.Repertorium.Zestawienia.FolderPlikowXls;
                string xlsTemplate = "";

                xlsTemplate = Classes.Configuration.RepertoriumConfiguration2.Repertorium.Zestawienia.SzablonZestPccXls;
                // Default-template fallback as in the SD export; only an existing default file
                // updates the setting.
                if (!File.Exists(xlsTemplate))
                {
                    DialogResult ans = MessageBox.Show("Wczytać domyslny plik szablonu ?", "Uwaga !!! Brak zdefiniowanego szablonu dla zestawienia PCC.", MessageBoxButtons.YesNo);
                    if (ans == DialogResult.No)
                        return;
                    string appPath = Application.StartupPath;
                    if (appPath.Length > 8)
                    {
                        appPath = appPath.Replace("rep", "szablony_wydruku");
                        if (Directory.Exists(appPath))
                        {
                            if (File.Exists(appPath + @"\notaris-zest-PCC.rtf"))
                                Classes.Configuration.RepertoriumConfiguration2.Repertorium.Zestawienia.SzablonZestPccXls = appPath + @"\notaris-zest-PCC.rtf";
                        }
                    }
                    xlsTemplate = Classes.Configuration.RepertoriumConfiguration2.Repertorium.Zestawienia.SzablonZestPccXls;
                }


                // pccInitGminyWCB gives the aggregate entry id -1.
                if (((NameObjectMap<Klient>)pccGminaCB.SelectedItem).Object.IdKlienta == -1)
                { // zestawienie zbiorcze dla wszystkich gmin

                    // Index 2 skips the fixed entry (id 0) and the aggregate entry (id -1) that
                    // pccInitGminyWCB puts first, so each call gets a real client id. Each call is
                    // given the configured folder, and only the last returned path is kept.
                    for (int i = 2; i < pccGminaCB.Items.Count; i++)
                        xlsDir = Repertorium.BalanceSheet.PCCXlsBalance.ToFile(
                        xlsTemplate,
                        Classes.Configuration.RepertoriumConfiguration2.Repertorium.Zestawienia.FolderPlikowXls,
                        pccMiesiacDTP.Value
                        , ((UslugodawcaDaneLite)pccNotariuszCB.SelectedItem).IdUslugodawcy
                        , ((NameObjectMap<Klient>)pccGminaCB.Items[i]).Object.IdKlienta
                    );

                }
                else
                { // zestawienie dla wybranej gminy

                    // For one municipality, xlsDir still holds the configured folder here.
                    xlsDir = Repertorium.BalanceSheet.PCCXlsBalance.ToFile(
                        xlsTemplate,
                        xlsDir,
                        pccMiesiacDTP.Value
                        , ((UslugodawcaDaneLite)pccNotariuszCB.SelectedItem).IdUslugodawcy
                        , ((NameObjectMap<Klient>)pccGminaCB.SelectedItem).Object.IdKlienta
                    );
                }
                // Same "0"-means-failure check and open prompt as in the SD export.
                if (xlsDir != "0")
                {
                    DialogResult ans = MessageBox.Show(xlsDir, "Plik zapisany, otworzyć?", MessageBoxButtons.YesNo);
                    if (ans == DialogResult.Yes)
                    {
                        // Opening is attempted only for a path that exists, and a failed launch is
                        // reported as a missing associated application.
                        if (File.Exists(xlsDir))
                        {
                            try
                            {
                                System.Diagnostics.Process.Start(xlsDir);
                            }
                            catch (System.Exception)
                            {
                                MessageBox.Show("Brak aplikacji skojażonej z plikiem.", "Uwaga !!");
                            }
                        }
                    }
                }
                else
                {
                    MessageBox.Show("Zapisywanie do pliku nie powiodło się !!!");
                }
            }
            catch (Exception err)
            {
                throw err;
            }       
        }
        #endregion pccZestewaieniaEventHandler
    }
}
