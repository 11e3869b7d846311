/*
 * These are the export and date-range handlers of the summaries panel. Two buttons fill an RTF
 * template, taken from configuration or found beside the program's startup folder, into the
 * configured output folder: one for the group PCC summary and one for the OS register. They then
 * offer to open the written file. Three buttons check the NIP of the provider set in the Faktura
 * configuration, build a RejNET XML object for a period and write it only after a dialog returns
 * OK. The arrow buttons move the quarterly or yearly pickers by one whole period, or snap them to
 * the period that contains the start date, and a checkbox saves one balance setting at once.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using FENLETEC.Controls;
using FENLETEC.Classes.DataBase;
using FENLETEC.Repertorium.BalanceSheet;
using FENLETEC.Classes.BasicData;
using FENLETEC.Classes.Configuration;
using FENLETEC.Classes;
using FENLETEC.Repertorium.Formularze;

namespace FENLETEC.Repertorium.Widoki
{
    #region Widok zestawien
    /// <summary>
    /// Panel widoku ZestawieniaPanel
    /// </summary>
    public partial class ZestawieniaPanel : WindowPanel
    {
        #region Okrêslenie sk³adników wewnêtrznych
        #region Metody
        /// <summary>
        /// Uruchamia procedurê zapisu do pliku grupowego rejestru PPC
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pccZestGrupDoPlikuBT_Click(object sender, EventArgs e)
        {
            // Exceptions from any step, including the cast of the selected notary item, leave this
            // handler through the catch below.
            try
            {
                string plik, folder;

                // The output folder is read here and passed to the export; the template path is
                // read separately.
                folder = RepertoriumConfiguration2.Repertorium.Zestawienia.FolderPlikowXls;               
                plik = "";
                plik = RepertoriumConfiguration2.Repertorium.Zestawienia.SzablonZestGrupPcc;
                // An empty or stale configured path fails this check in the same way as a missing
                // file.
                if (!File.Exists(plik))
                {
                    DialogResult wybor = MessageBox.Show("Wczytać domyslny plik szablonu ?",
                        "Uwaga !!! Brak zdefiniowanego szablonu dla zestawienia PCC grupowego.", MessageBoxButtons.YesNo);
                    // Choosing No ends the handler before anything is written.
                    if (wybor == DialogResult.No)
                        return;

                    #region Optymalna œcie¿ka do szablonu zestawienia
                    // The default template folder is made by replacing every case-sensitive "rep"
                    // in the startup path with "szablony_wydruku", e.g. C:\prog\rep becomes
                    // C:\prog\szablony_wydruku; paths of 8 characters or fewer are left alone.
                    string dir = Application.StartupPath;
                    if (dir.Length > 8)
                    {
                        dir = dir.Replace("rep", "szablony_wydruku");
                        // Configuration is updated only when both the folder and the file exist.
                        // Otherwise the missing path stays configured and is still passed to the
                        // export.
                        if (Directory.Exists(dir) && File.Exists(dir + @"\notaris-zest-grupowe-PCC.rtf"))
                        {
                            RepertoriumConfiguration2.Repertorium.Zestawienia.SzablonZestGrupPcc = dir +
                                @"\notaris-zest-grupowe-PCC.rtf";
                        }
                    }
                    #endregion
                }
                // This re-read picks up the default path if the block above replaced it.
                plik = RepertoriumConfiguration2.Repertorium.Zestawienia.SzablonZestGrupPcc;

                // The export gets the template, the folder, the chosen month and the id of the
                // selected notary. A null or differently typed SelectedItem makes this cast throw.
                plik = PCCXlsBalance.GroupToFile(plik, folder, pccMiesiacDTP.Value,
                    ((UslugodawcaDaneLite)pccNotariuszCB.SelectedItem).IdUslugodawcy);
                // The returned string is the written file path, and "0" marks a failed write.
                if (plik != "0")
                {
                    DialogResult rslt = MessageBox.Show(plik, "Plik zapisany, otworzyć?",
                        MessageBoxButtons.YesNo);
                    if (rslt == DialogResult.Yes)
                    {
                        // The file is opened only if it exists at the returned path, so a declined
                        // dialog or a missing file does nothing.
                        if (File.Exists(plik))
                        {
                            try
                            {
                                // Process.Start opens the file with the program associated with
                                // its type, and any exception there becomes a message instead of
                                // leaving the handler.
                                System.Diagnostics.Process.Start(plik);
                            }
                            catch (Exception)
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
            catch (Exception ex)
            {
                // Rethrown, so errors reach the caller rather than a message box in this handler.
                throw ex;
            }
        }
        /// <summary>
        /// Uruchamia procedurê zapisu do pliku zestawienia z Rejestru O
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void osDoPlikuBT_Click(object sender, EventArgs e)
        {
            try
            {
                string plik, folder;

                folder = RepertoriumConfiguration2.Repertorium.Zestawienia.FolderPlikowXls;
                
                plik = "";
                // Same flow as the PCC export, but with the OS template setting and the
                // notary-zest-OS.rtf default.
                plik = RepertoriumConfiguration2.Repertorium.Zestawienia.SzablonZestOsXls;
                if (!File.Exists(plik))
                {
                    DialogResult wybor = MessageBox.Show("Wczytać domyslny plik szablonu ?",
                        "Uwaga !!! Brak zdefiniowanego szablonu dla rejestru opłaty sadowej.", MessageBoxButtons.YesNo);
                    if (wybor == DialogResult.No)
                        return;

                    #region Optymalna œcie¿ka do szablonu zestawienia
                    string dir = Application.StartupPath;
                    if (dir.Length > 8)
                    {
                        dir = dir.Replace("rep", "szablony_wydruku");
                        // Configuration is changed only when the default OS template really exists
                        // there.
                        if (Directory.Exists(dir) && File.Exists(dir + @"\notaris-zest-OS.rtf"))
                        {
                            RepertoriumConfiguration2.Repertorium.Zestawienia.SzablonZestOsXls = dir +
                                @"\notaris-zest-OS.rtf";
                        }
                    }
                    #endregion
                }
                plik = RepertoriumConfiguration2.Repertorium.Zestawienia.SzablonZestOsXls;

                // Beyond the month and notary, the OS export needs the court client id, taken from
                // the Klient wrapped in the selected item of osSadCB.
                plik = OSXlsBalance.ToFile(plik, folder, osMiesiacDTP.Value,
                    ((UslugodawcaDaneLite)osNotariuszCB.SelectedItem).IdUslugodawcy,
                    ((NameObjectMap<Klient>)(osSadCB.SelectedItem)).Object.IdKlienta);
                // "0" means the OS export failed, and any other value is the saved file's path.
                if (plik != "0")
                {
                    DialogResult rslt = MessageBox.Show(plik, "Plik zapisany, otworzyć?",
                        MessageBoxButtons.YesNo);
                    if (rslt == DialogResult.Yes)
                    {
                        if (File.Exists(plik))
                        {
                            try
                            {
                                System.Diagnostics.Process.Start(plik);
                            }
                            catch (Exception)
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
            catch (Exception ex)
            {
                // Rethrown to the caller like the PCC handler.
                throw ex;
            }
        }
        /// <summary>
        /// Uruchamia procedury tworzenia XMLna podstawie danych z rejestru NET zawartych w ustalonym okresie
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rejnetXMLBT_Click(object sender, EventArgs e)
        {
            // The provider comes from the Faktura configuration section, not from the notary combo
            // boxes on this panel.
            Uslugodawca Notariusz = Uslugodawca.Create(RepertoriumConfiguration2.Repertorium.Faktura.IdUslugodawcy);
            // An empty NIP or one rejected by Walidacja.SprawdzNIP stops the export before any XML
            // object is built.
            if (Notariusz.NIP.Length < 1 || !Walidacja.SprawdzNIP(Notariusz.NIP))
            {
                MessageBox.Show("Nie wprowadzono numeru NIP dla użytkownika " +
                    Notariusz.NazwaId, "Uwaga !!!");
                return;
            }

            #region Walidacja daty elektronicznego zestawienia miesiêcznego
            // The accepted range starts on 1 January and ends on the last day of June or December.
            // That day comes from the first of the next month minus one day, e.g. 2023-06-30 gives
            // 2023-07-01 − 1 day = 30. A mismatch only shows a warning and the export goes on.
            if (msNotZakresOdDTP.Value.Month == 1 && msNotZakresOdDTP.Value.Day == 1 && (msNotZakresDoDTP.Value.Month == 12 ||
                msNotZakresDoDTP.Value.Month == 6) && msNotZakresDoDTP.Value.Day == (
                new DateTime(msNotZakresDoDTP.Value.Year, msNotZakresDoDTP.Value.AddMonths(1).Month, 1)).AddDays(-1).Day) ;
            else
                MessageBox.Show("Uwaga !!!", "");
            #endregion
            Plugins.RejNETWeb.XMLRejWszyscyMsNot24 elementXML = new Plugins.RejNETWeb.
                 XMLRejWszyscyMsNot24();
            elementXML.DataOd = msNotZakresOdDTP.Value;
            elementXML.DataDo = msNotZakresDoDTP.Value;
            elementXML.DataSporzadzenia = DateTime.Now;
            // The partner key and licence are fixed strings set here, not read from configuration.
            elementXML.KluczPartnera = "11";
            elementXML.LicencjaPartnera = "11";
            // The minute counts stay zero until the dialog supplies them.
            elementXML.MinutyNaPrzygotowanieDanych = 0;
            elementXML.MinutyNaWypelnienieFormularza = 0;
            elementXML.Notariusz = Notariusz; MSNot24Form okno;
            okno = new MSNot24Form();

            // Only OK writes the file, after the minutes entered in MSNot24Form replace the zeros.
            if (okno.ShowDialog() == DialogResult.OK)
            {
                elementXML.MinutyNaPrzygotowanieDanych = okno.PrzygotowanieMinut;
                elementXML.MinutyNaWypelnienieFormularza = okno.WypelnienieMinut;
                // The XML goes to the RejNET XML folder from configuration.
                elementXML.ToXMLFile(RepertoriumConfiguration2.Repertorium.Zestawienia.FolderZestawienRejNETXML);
            }

        }

        #region Zmiana szczegó³owoœci zestawieñ dla reje NET
        /// <summary>
        /// Moves the quarter back. If the range already is a calendar quarter, the start drops
        /// three months, e.g. 2023-01-01 becomes 2022-10-01. Otherwise the start snaps to the first
        /// day of its own quarter.
        /// </summary>
        private void statKwartRejNetLeftBT_Click(object sender, EventArgs e)
        {
            List<int> MiesiaceGlowne = new List<int>();
            MiesiaceGlowne.Add(1);
            MiesiaceGlowne.Add(4);
            MiesiaceGlowne.Add(7);
            MiesiaceGlowne.Add(10);
            List<int> MiesiaceKoncowke = new List<int>();
            MiesiaceKoncowke.Add(3);
            MiesiaceKoncowke.Add(6);
            MiesiaceKoncowke.Add(9);
            MiesiaceKoncowke.Add(12);

            // This tests for an exact quarter: a start on day 1 of January, April, July or
            // October, an end month two later, and an end day equal to the last day of that
            // quarter.
            if (statKwartRejNetOdDTP.Value.Day == 1 && MiesiaceGlowne.Contains(statKwartRejNetOdDTP.Value.Month)
                && statKwartRejNetDoDTP.Value.Month == statKwartRejNetOdDTP.Value.Month + 2 &&
                statKwartRejNetDoDTP.Value.Day == statKwartRejNetOdDTP.Value.AddMonths(3).AddDays(-1).Day)
            {
                statKwartRejNetOdDTP.Value = statKwartRejNetOdDTP.Value.AddMonths(-3);
            }
            else
            {
                // Start months 1–3, 4–6, 7–9 and 10–12 snap to the 1st of months 1, 4, 7 and 10,
                // keeping the year.
                if (statKwartRejNetOdDTP.Value.Month < 4)
                    statKwartRejNetOdDTP.Value = new DateTime(statKwartRejNetOdDTP.Value.Year, 1, 1);
                else
                {
                    if (statKwartRejNetOdDTP.Value.Month < 7)
                        statKwartRejNetOdDTP.Value = new DateTime(statKwartRejNetOdDTP.Value.Year, 4, 1);
                    else
                    {
                        if (statKwartRejNetOdDTP.Value.Month < 10)
                            statKwartRejNetOdDTP.Value = new DateTime(statKwartRejNetOdDTP.Value.Year, 7, 1);
                        else
                            statKwartRejNetOdDTP.Value = new DateTime(statKwartRejNetOdDTP.Value.Year, 10, 1);
                    }
                }
            }
            // The end is always recomputed from the start, e.g. 2023-04-01 gives 2023-06-30.
            statKwartRejNetDoDTP.Value = statKwartRejNetOdDTP.Value.AddMonths(3).AddDays(-1);
        }

        /// <summary>
        /// The mirror of the left button. An exact quarter moves forward three months, e.g.
        /// 2023-10-01..2023-12-31 becomes 2024-01-01..2024-03-31, and any other range snaps to its
        /// own quarter.
        /// </summary>
        private void statKwartRejNetRightBT_Click(object sender, EventArgs e)
        {
            List<int> MiesiaceGlowne = new List<int>();
            MiesiaceGlowne.Add(1);
            MiesiaceGlowne.Add(4);
            MiesiaceGlowne.Add(7);
            MiesiaceGlowne.Add(10);
            List<int> MiesiaceKoncowke = new List<int>();
            MiesiaceKoncowke.Add(3);
            MiesiaceKoncowke.Add(6);
            MiesiaceKoncowke.Add(9);
            MiesiaceKoncowke.Add(12);

            if (statKwartRejNetOdDTP.Value.Day == 1 && MiesiaceGlowne.Contains(statKwartRejNetOdDTP.Value.Month)
                && statKwartRejNetDoDTP.Value.Month == statKwartRejNetOdDTP.Value.Month + 2 &&
                statKwartRejNetDoDTP.Value.Day == statKwartRejNetOdDTP.Value.AddMonths(3).AddDays(-1).Day)
            {
                // AddMonths(3) from the 1st of October lands on 1 January of the next year.
                statKwartRejNetOdDTP.Value = statKwartRejNetOdDTP.Value.AddMonths(3);
            }
            else
            {
                if (statKwartRejNetOdDTP.Value.Month < 4)
                    statKwartRejNetOdDTP.Value = new DateTime(statKwartRejNetOdDTP.Value.Year, 1, 1);
                else
                {
                    if (statKwartRejNetOdDTP.Value.Month < 7)
                        statKwartRejNetOdDTP.Value = new DateTime(statKwartRejNetOdDTP.Value.Year, 4, 1);
                    else
                    {
                        if (statKwartRejNetOdDTP.Value.Month < 10)
                            statKwartRejNetOdDTP.Value = new DateTime(statKwartRejNetOdDTP.Value.Year, 7, 1);
                        else
                            statKwartRejNetOdDTP.Value = new DateTime(statKwartRejNetOdDTP.Value.Year, 10, 1);
                    }
                }
            }
            // The end follows the new start, three months on minus one day.
            statKwartRejNetDoDTP.Value = statKwartRejNetOdDTP.Value.AddMonths(3).AddDays(-1);
        }

        /// <summary>
        /// Builds the quarterly statistics XML for the current picker range after the same NIP
        /// check as the monthly export.
        /// </summary>
        private void statKwartRejnetXMLBT_Click(object sender, EventArgs e)
        {
            Uslugodawca Notariusz = Uslugodawca.Create(RepertoriumConfiguration2.Repertorium.Faktura.IdUslugodawcy);
            if (Notariusz.NIP.Length < 1 || !Walidacja.SprawdzNIP(Notariusz.NIP))
            {
                MessageBox.Show("Nie wprowadzono numeru NIP dla użytkownika " +
                    Notariusz.NazwaId, "Uwaga !!!");
                return;
            }

            Plugins.RejNETWeb.XMLRejStatKwartalna elementXML = new Plugins.RejNETWeb.
                XMLRejStatKwartalna();
            elementXML.DataOd = statKwartRejNetOdDTP.Value;
            elementXML.DataDo = statKwartRejNetDoDTP.Value;
            elementXML.DataSporzadzenia = DateTime.Now;
            elementXML.KluczPartnera = "11";
            elementXML.LicencjaPartnera = "11";
            elementXML.Notariusz = Notariusz;
            // Statistics are gathered before the object is handed to the form, so the dialog works
            // on filled data.
            elementXML.GetStatystykli();
            StatKwartalnaForm okno = new StatKwartalnaForm();
            okno.Statystyka = elementXML;
            if (okno.ShowDialog() == DialogResult.OK)
            {
                // The object is taken back from the form, so what the dialog holds is what gets
                // written.
                elementXML = okno.Statystyka;
                elementXML.ToXMLFile(RepertoriumConfiguration2.Repertorium.Zestawienia.
                    FolderZestawienRejNETXML);
            }
        }

        /// <summary>
        /// Moves the year back. A range that is exactly 1 January to 31 December becomes the
        /// previous year, e.g. 2023 becomes 2022. Any other range snaps to the whole year of its
        /// start date.
        /// </summary>
        private void daneStatRoczneRejNetLeftBT_Click(object sender, EventArgs e)
        {
            // The end-day test compares with the day of 31 December of the start year, which is
            // always 31, together with month 12.
            if (daneStatRoczneRejNetOdDTP.Value.Day == 1 && daneStatRoczneRejNetOdDTP.Value.Month == 1
                && daneStatRoczneRejNetDoDTP.Value.Day == (new DateTime(daneStatRoczneRejNetOdDTP.
                Value.Year, 1, 1)).AddYears(1).AddDays(-1).Day && daneStatRoczneRejNetDoDTP.Value.Month == 12)
            {
                daneStatRoczneRejNetOdDTP.Value = new DateTime(daneStatRoczneRejNetOdDTP.Value.Year - 1, 1, 1);
            }
            else
            {
                daneStatRoczneRejNetOdDTP.Value = new DateTime(daneStatRoczneRejNetOdDTP.Value.Year, 1, 1);
            }

            // The end is recomputed as 31 December of the start year.
            daneStatRoczneRejNetDoDTP.Value = daneStatRoczneRejNetOdDTP.Value.AddYears(1).AddDays(-1);

        }

        /// <summary>
        /// The mirror of the left button: a full calendar year moves to the next year, and any
        /// other range snaps to its start year.
        /// </summary>
        private void daneStatRoczneRejNetRightBT_Click(object sender, EventArgs e)
        {
            if (daneStatRoczneRejNetOdDTP.Value.Day == 1 && daneStatRoczneRejNetOdDTP.Value.Month == 1
                && daneStatRoczneRejNetDoDTP.Value.Day == (new DateTime(daneStatRoczneRejNetOdDTP.
                Value.Year, 1, 1)).AddYears(1).AddDays(-1).Day && daneStatRoczneRejNetDoDTP.Value.Month == 12)
            {
                daneStatRoczneRejNetOdDTP.Value = new DateTime(daneStatRoczneRejNetOdDTP.Value.Year + 1, 1, 1);
            }
            else
            {
                daneStatRoczneRejNetOdDTP.Value = new DateTime(daneStatRoczneRejNetOdDTP.Value.Year, 1, 1);
            }

            // The end becomes 31 December of the new start year.
            daneStatRoczneRejNetDoDTP.Value = daneStatRoczneRejNetOdDTP.Value.AddYears(1).AddDays(-1);

        }

        /// <summary>
        /// Builds the annual statistics XML for the yearly picker range after the NIP check,
        /// letting StatRocznaForm edit the gathered statistics before saving on OK.
        /// </summary>
        private void daneStatRoczneRejnetXMLBT_Click(object sender, EventArgs e)
        {
            Uslugodawca Notariusz = Uslugodawca.Create(RepertoriumConfiguration2.Repertorium.Faktura.IdUslugodawcy);
            if (Notariusz.NIP.Length < 1 || !Walidacja.SprawdzNIP(Notariusz.NIP))
            {
                MessageBox.Show("Nie wprowadzono numeru NIP dla użytkownika " +
                    Notariusz.NazwaId, "Uwaga !!!");
                return;
            }

            Plugins.RejNETWeb.XMLRejStatRoczna elementXML = new Plugins.RejNETWeb.
                XMLRejStatRoczna();
            elementXML.DataOd = daneStatRoczneRejNetOdDTP.Value;
            elementXML.DataDo = daneStatRoczneRejNetDoDTP.Value;
            elementXML.DataSporzadzenia = DateTime.Now;
            elementXML.KluczPartnera = "11";
            elementXML.LicencjaPartnera = "11";
            elementXML.Notariusz = Notariusz;
            // The statistics must be filled before the form receives the object.
            elementXML.GetStatystykli();
            StatRocznaForm okno = new StatRocznaForm();
            okno.Statystyka = elementXML;
            if (okno.ShowDialog() == DialogResult.OK)
            {
                // The form's object replaces the local one before it is written to the RejNET XML
                // folder.
                elementXML = okno.Statystyka;
                elementXML.ToXMLFile(RepertoriumConfiguration2.Repertorium.Zestawienia.
                    FolderZestawienRejNETXML);
            }
        }
        #endregion
        #region Zmiana szczegó³owoœci zestawieñ dla nowego bilansu
        /// <summary>
        /// Each tick change is written to configuration and saved at once, so the monthly balance
        /// setting survives a restart without a separate save step.
        /// </summary>
        private void skladkaNotarialnaChBox_CheckedChanged(object sender, EventArgs e)
        {
            RepertoriumConfiguration2.Repertorium.Zestawienia.SkladkaNotarialnaWBilansieMiesiecznym = skladkaNotarialnaChBox.Checked;
            RepertoriumConfiguration2.WriteConfiguration(true);            
        }
        #endregion
        #endregion
    }
    #endregion
    #endregion

}
