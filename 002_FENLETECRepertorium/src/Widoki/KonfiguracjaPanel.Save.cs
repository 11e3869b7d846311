/*
 * Backs the save and edit actions of a configuration panel. Service providers are kept in the
 * shared uslugodawcy list and shown in uslugodawcyDGV, whose row index is used directly as the
 * list index. The persons for the provider being edited are kept in the shared osoby list. Each
 * record builds its own SQL through Save(), and DataBaseEx.Query runs it. Opening data (the last
 * repertory, deed and invoice numbers and the repertory date) is checked by OpenDataValidation,
 * logged and written by ToOstatnieId, then read back by FromOstatnieId. Other handlers keep
 * RepertoriumConfiguration and RepertoriumConfiguration2 in step with the path, flag, phrase and
 * template controls.
 */
using System;
using System.IO;
using System.Windows.Forms;
using FENLETEC.Classes;
using FENLETEC.Classes.BasicData;
using FENLETEC.Classes.DataBase;
using FENLETEC.DataBase;
using FENLETEC.Repertorium.Forms;
using FENLETEC.Classes.Configuration;
using FENLETEC.Controls.Shared;
using Uslugodawca = FENLETEC.Classes.DataBase.Uslugodawca;
using TELNELIAVersion = FENLETEC.Tool.Version.Version;

namespace FENLETEC.Repertorium.Widoki
{
    public sealed partial class KonfiguracjaPanel : WindowPanel
    {
        /// <summary>
        /// Opens the provider dialog on a new record with no persons. On OK it adds the record to
        /// uslugodawcy, runs its Save queries and rebuilds the grid. Only the provider is written
        /// here; the dialog's Osoba1 and Osoba2 are not saved by this handler.
        /// </summary>
        private void NowyUslugodawcaButton_Click(object sender, EventArgs e)
        {
            UslugodawcaForm f = new UslugodawcaForm();
            f.Uslugodawca = new Uslugodawca();
            f.Osoba1 = null;
            f.Osoba2 = null;
            if (f.ShowDialog() == DialogResult.OK)
            {
                try
                {
					// Copies the locality into the card locality when only the first is filled.
					// For example, Miejscowosc "A" with an empty MiejscowoscKarty leaves both as
					// "A".
					if ((f.Uslugodawca.Miejscowosc.Length > 0) && (f.Uslugodawca.MiejscowoscKarty.Length == 0))
						f.Uslugodawca.MiejscowoscKarty = f.Uslugodawca.Miejscowosc;
                    uslugodawcy.Add(f.Uslugodawca);
                    DataBaseEx.Query(f.Uslugodawca.Save());
                    InitializeUslugodawcy();
                }
                catch (Exception excp)
                {
                    MessageBox.Show("Wystąpił błąd podczas zapamiętywania danych:\n" + excp.Message, "Błąd zapisu danych", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Edits the provider in the selected row. It reloads that provider's persons from
        /// ListaOsobGIIF, saves the provider and up to two persons when the dialog returns OK, and
        /// always rebuilds the grid afterwards.
        /// </summary>
        private void EdytujUslugodawceButton_Click(object sender, EventArgs e)
        {
            if (uslugodawcyDGV.SelectedRows.Count > 0)
            {
                UslugodawcaForm f = new UslugodawcaForm();
                // The grid row index is used as the list index, so the grid rows must keep the
                // same order as uslugodawcy.
                f.Uslugodawca = uslugodawcy[uslugodawcyDGV.SelectedRows[0].Index];
                edycjaTSButton.Enabled = true;
                usunTSButton.Enabled = true;
                // Empties the previous list item by item before osoby is replaced with the list
                // loaded for this provider.
                if (osoby != null)
                {
                    while (osoby.Count > 0)
                        osoby.RemoveAt(0);
                }
                osoby = ListaOsobGIIF.Create(f.Uslugodawca.IdUslugodawcy);
                // The dialog holds at most two persons. With more than two it gets the last two;
                // for example, with 3 persons it receives osoby[1] and osoby[2].
                if (osoby.Count == 0)
                {
                    f.Osoba1 = null;
                    f.Osoba2 = null;
                }
                else if (osoby.Count == 1)
                {
                    f.Osoba1 = osoby[0];
                    f.Osoba2 = null;
                }
                else
                {
                    f.Osoba1 = osoby[osoby.Count - 2];
                    f.Osoba2 = osoby[osoby.Count - 1];
                }
                if (f.ShowDialog() == DialogResult.OK)
                {
                    try
                    {
                        DataBaseEx.Query(f.Uslugodawca.Save());
                        // Rebuilds osoby from the dialog's non-null persons, so osoby.Save() works
                        // only on what the user left in the dialog. Its queries run only when
                        // there is at least one.
                        osoby.Clear();
                        if (f.Osoba1 != null)
                            osoby.Add(f.Osoba1);
                        if (f.Osoba2 != null)
                            osoby.Add(f.Osoba2);
                        Queries queries = osoby.Save();
                        if (queries.Count > 0)
                        {
                            DataBaseEx.Query(queries);
                        }
                        // Lets the hosting RepertoriumForm refresh its settings after a successful
                        // save.
                        if (this.Parent is RepertoriumForm)
                        {
                            ((RepertoriumForm)this.Parent).UaktualnijUstawienia();
                        }
                    }
                    catch (Exception excp)
                    {
                        MessageBox.Show("Wystąpił błąd podczas zapamiętywania danych:\n" + excp.Message, "Błąd zapisu danych", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                // Runs whether the dialog returned OK or was cancelled.
                InitializeUslugodawcy();
            }
        }

        /// <summary>
        /// Deletes the selected provider only if no czynnosc row refers to it. The count comes back
        /// as a string and is compared with "0". After the user confirms (No is the default
        /// button), the provider and its osoba_giif rows are deleted in one Queries batch.
        /// </summary>
        private void UsunUslugodawceButton_Click(object sender, EventArgs e)
        {
            if (uslugodawcyDGV.SelectedRows.Count > 0)
            {
                int index = uslugodawcyDGV.SelectedRows[0].Index;
                if( DataBaseEx.QueryStr("SELECT COUNT(*) FROM czynnosc WHERE id_uslugodawcy = " + uslugodawcy[index].IdUslugodawcy.ToString()) != "0" )
                {
                    MessageBox.Show("Wpis posiada powiązane czynności nie można go skasować !", "Uwaga !", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                if (MessageBox.Show("Czy jesteś pewien że chcesz permanentnie skasować usługodawcę o nazwie: '" + uslugodawcy[index].NazwaId + "' ?", "Potwierdzenie", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    try
                    {
                        Queries queries = new Queries();
                        queries.Add("DELETE FROM uslugodawca WHERE id_uslugodawcy='" + uslugodawcy[index].IdUslugodawcy + "'");
                        queries.Add("DELETE FROM osoba_giif WHERE id_uslugodawcy='" + uslugodawcy[index].IdUslugodawcy + "'");
                        DataBaseEx.Query(queries);
                        // The list entry is removed only after the queries succeed, so list and
                        // grid stay aligned with the database on error.
                        uslugodawcy.RemoveAt(index);
                        InitializeUslugodawcy();
                        InitializeUslugodawcyFaktury();
                        InitializeUslugodawcyDomyslni();
                        usunTSButton.Enabled = false;
                    }
                    catch (Exception excp)
                    {
                        MessageBox.Show("Wystąpił błąd podczas zapamiętywania danych:\n" + excp.Message, "Błąd zapisu danych", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                // The grid is rebuilt in every case, including when the user answers No.
                InitializeUslugodawcy();
            }
        }

        /// <summary>
        /// Changes the opening data in this order: validate, confirm, load the current OstatnieId,
        /// run the log and status queries, then persist the new values and show them. Validation
        /// errors and rethrown save errors both reach the outer catch, which shows them in one
        /// message.
        /// </summary>
        private void ZapiszDaneOtwarciaButton_Click(object sender, EventArgs e)
        {
            try
            {
                OpenDataValidation();
                if (MessageBox.Show("Zmiana danych otwarcia może mieć poważne konsekwencje na prawidłowe działanie aplikacji.\n\nCzy na pewno chcesz zmienić dane otwarcia?", "Zmiana danych otwarcia", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    OstatnieId last = new OstatnieId();
                    try
                    {
                        last.Load();
                        // ToOstatnieId must run before last.Save(). It reads the old values into
                        // the log text and then overwrites them on last with the values from the
                        // form.
                        DataBaseEx.Query(ToOstatnieId(last));
                        last.Save();
                        MessageBox.Show("Dane otwarcia zostały zmienione", "Zakończono zmianę danych otwarcia", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        FromOstatnieId();
                    }
                    catch (Exception excp)
                    {
                        throw excp;
                    }
                    finally
                    {
                        // Abort is called on last whether the save succeeded or threw.
                        last.Abort();
                    }
                }
            }
            catch (Exception excp)
            {
                MessageBox.Show("Wystąpił błąd:\n\n" + excp.Message, "Błąd zmiany danych otwarcia", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Throws an Exception carrying the user-facing text at the first check that fails. The
        /// checks run in order: person, details, then the three numbers parsed as Int64. An empty
        /// field or "12/2024" fails; a value such as "-5" passes.
        /// </summary>
        private void OpenDataValidation()
        {
            if (OsobaZmieniajaca.Text.Trim().Length == 0)
                throw new Exception("Musi być podana osoba wykonującej zmianę danych otwarcia");
            if (SzczegolyWykonywanejOperacji.Text.Trim().Length == 0)
                throw new Exception("Muszą być podane szczegóły wykonywanej zmiany danych otwarcia");
            try
            {
                Convert.ToInt64(NumerRepertorium.Text);
            }
            catch
            {
                throw new Exception("Błędny format danych numeru repertorium. Numer repertorium powinien być podany jako liczba bez oznaczenia roku.");
            }
            try
            {
                Convert.ToInt64(NumerAktu.Text);
            }
            catch
            {
                throw new Exception("Błędny format danych numeru aktu. Numer aktupowinien być podany jako liczba bez oznaczenia roku.");
            }
            try
            {
                Convert.ToInt64(NumerFaktury.Text);
            }
            catch
            {
                throw new Exception("Błędny format danych numeru faktury. Numer faktury powinien być podany jako liczba bez oznaczenia roku.");
            }
        }

        /// <summary>
        /// Fills the form from the stored opening data. If reading it throws for any reason, the
        /// numbers become 1 and the date becomes today.
        /// </summary>
        private void FromOstatnieId()
        {
            try
            {
                OstatnieId last = OstatnieId.CurrentData();
                NumerRepertorium.Text = last.NumerRepertorium.ToString();
                NumerAktu.Text = last.NumerAktu.ToString();
                NumerFaktury.Text = last.NumerFaktury.ToString();
                DataRepertorium.Value = last.DataRepertorium;
            }
            catch
            {
                NumerRepertorium.Text = "1";
                NumerAktu.Text = "1";
                NumerFaktury.Text = "1";
                DataRepertorium.Value = DateTime.Now;
            }
        }

        /// <summary>
        /// Prepares text to go inside a single-quoted SQL literal. It doubles backslashes first and
        /// then single quotes, so "a'b\c" becomes "a''b\\c". Null is returned unchanged.
        /// </summary>
        private static string EscapeSql(string value)
        {
            if (value == null)
                return value;
            return value.Replace("\\", "\\\\").Replace("'", "''");
        }

        /// <summary>
        /// Builds three queries and then copies the form values onto last, which the caller saves.
        /// The first query adds an Informacja row with the time, program version, old-to-new
        /// values, person and details. The second sets Nowa actions on the old date to
        /// Zrealizowana. The third sets Zrealizowana actions on the new date back to Nowa.
        /// </summary>
        private Queries ToOstatnieId(OstatnieId last)
        {
            Queries output = new Queries();
            string version = TELNELIAVersion.ActualVersion;
            output.Add("INSERT INTO Informacja VALUES ('','" + DateTime.Now + "','" + version + "','Zmiana numerów w tabeli Ostatnie_id. Poprzedni numer repertorium=" + last.NumerRepertorium + ", nowy=" + Convert.ToInt64(NumerRepertorium.Text) + ". Poprzedni numer aktu=" + last.NumerAktu + ", nowy=" + Convert.ToInt64(NumerAktu.Text) + ". Poprzedni numer faktury=" + last.NumerFaktury + ", nowy=" + Convert.ToInt64(NumerFaktury.Text) + ". Poprzednia data repertorium=" + last.DataRepertorium.ToString("dd-MM-yyyy") + ", nowy=" + DataRepertorium.Value.ToString("dd-MM-yyyy") + ".','" + EscapeSql(OsobaZmieniajaca.Text) + "','" + EscapeSql(SzczegolyWykonywanejOperacji.Text) + "')");
            // When the old and new dates are equal, these two updates run in sequence on the same
            // date, and every action on that date ends up Nowa.
            output.Add("UPDATE Czynnosc SET status='" + StatusCzynnosci.Typ.Zrealizowana + "' WHERE data='" + Convertions.DateRToM(last.DataRepertorium) + "' AND status='" + StatusCzynnosci.Typ.Nowa + "'");
            output.Add("UPDATE Czynnosc SET status='" + StatusCzynnosci.Typ.Nowa + "' WHERE data='" + Convertions.DateRToM(DataRepertorium.Value) + "' AND status='" + StatusCzynnosci.Typ.Zrealizowana + "'");
            // These assignments come after the log text is built, so the text still shows the
            // previous numbers and date.
            last.NumerRepertorium = Convert.ToInt64(NumerRepertorium.Text);
            last.NumerAktu = Convert.ToInt64(NumerAktu.Text);
            last.NumerFaktury = Convert.ToInt64(NumerFaktury.Text);
            last.DataRepertorium = DataRepertorium.Value;
            return output;
        }

        /// <summary>
        /// Sets the currency label from the selection: index 0 gives "EURO", index 1 gives "Złoty",
        /// and anything else, including -1 when nothing is selected, clears the label.
        /// </summary>
        private void AutomatycznePrzeliczanie_SelectedIndexChanged(object sender, EventArgs e)
        {
            int index = AutomatycznePrzeliczanie.SelectedIndex;
            if (index >= 0 && index < 2)
            {
                switch (index)
                {
                    case 0:
                        WalutaWartosciPrzedmiotuLabel.Text = "EURO";
                        break;
                    case 1:
                        WalutaWartosciPrzedmiotuLabel.Text = "Złoty";
                        break;
                }
            }
            else
                WalutaWartosciPrzedmiotuLabel.Text = "";
        }

        /// <summary>
        /// Saves the legacy settings first and outside the try, then writes
        /// RepertoriumConfiguration2 after ToConfiguration. The parent form is refreshed even when
        /// the second write fails.
        /// </summary>
        private void PotwierdzButton_Click(object sender, EventArgs e)
        {
            RepertoriumConfiguration.Load();
            // Collapses doubled backslashes into single ones; a path containing \\ is stored with
            // \.
            RepertoriumConfiguration.OldEdytorPath = Path.Replace(@"\\", "\\");
            RepertoriumConfiguration.NoOldBDImport = OldBDI;
            RepertoriumConfiguration.Save();
            try
            { 
                ToConfiguration();
                RepertoriumConfiguration2.WriteConfiguration(true);
            }
            catch (Exception excp)
            {
                MessageBox.Show("Wystąpił błąd podczas zapamiętywania danych:\n" + excp.Message, "Błąd zapisu danych", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            if (this.Parent is RepertoriumForm)
            {
                ((RepertoriumForm)this.Parent).UaktualnijUstawienia();
            }
        }

        /// <summary>
        /// Writes the flag as "1" or "0" as soon as the box changes. PotwierdzButton_Click later
        /// replaces it with OldBDI before saving.
        /// </summary>
        private void chBoxNoBazaImport_CheckedChanged(object sender, EventArgs e)
        {
            if (chBoxNoBazaImport.Checked)
                RepertoriumConfiguration.NoOldBDImport = "1";
            else
                RepertoriumConfiguration.NoOldBDImport = "0";
        }

        /// <summary>
        /// The empty-value option can only be used while automatic mode is checked.
        /// </summary>
        private void AutoCHB_CheckedChanged(object sender, EventArgs e)
        {
            AutoPusteCHB.Enabled = AutoCHB.Checked;
        }

        /// <summary>
        /// Resets the description phrases to the defaults of a new OpisParser and shows each of its
        /// nine phrases in its text box.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            RepertoriumConfiguration2.Repertorium.AutoOpis = new FENLETEC.Classes.Configuration.Repertorium.OpisParser();
            frazyUlicaT.Text = RepertoriumConfiguration2.Repertorium.AutoOpis.Ulica;
            frazyNrDomuT.Text = RepertoriumConfiguration2.Repertorium.AutoOpis.NrDomu;
            frazyNrLokaluT.Text = RepertoriumConfiguration2.Repertorium.AutoOpis.NrLokalu;
            frazyMiejscowoscT.Text = RepertoriumConfiguration2.Repertorium.AutoOpis.Miejscowosc;
            frazyPeselT.Text = RepertoriumConfiguration2.Repertorium.AutoOpis.Pesel;
            frazyNipT.Text = RepertoriumConfiguration2.Repertorium.AutoOpis.Nip;
            frazyRegonT.Text = RepertoriumConfiguration2.Repertorium.AutoOpis.Regon;
            frazyNrDowoduT.Text = RepertoriumConfiguration2.Repertorium.AutoOpis.NrDowodu;
            frazyNrKsieWieT.Text = RepertoriumConfiguration2.Repertorium.AutoOpis.NrKsiegiWieczystej;
        }

        /// <summary>
        /// Edit and delete are enabled exactly when a grid row is selected.
        /// </summary>
        private void uslugodawcyDGV_SelectionChanged(object sender, EventArgs e)
        {
            if (uslugodawcyDGV.SelectedRows.Count > 0)
            {
                edycjaTSButton.Enabled = true;
                usunTSButton.Enabled = true;
            }
            else
            {
                edycjaTSButton.Enabled = false;
                usunTSButton.Enabled = false;
            }
        }

        /// <summary>
        /// With no selection (SelectedIndex below zero), it saves the first provider and clears
        /// osoby without saving any persons. Otherwise it saves the selected provider and its
        /// persons. In both cases all three provider lists are rebuilt at the end.
        /// </summary>
        private void ZapiszTSButton_Click(object sender, EventArgs e)
        {
            if(SelectedIndex < 0)
            {
                try
                {
                    int index = 0;
                    if (osoby != null)
                    {
                        osoby.Clear();
                    }
                    DataBaseEx.Query(uslugodawcy[index].Save());
                    InitializeUslugodawcy();

                    MessageBox.Show("Dane zapisane", "Uwaga !!!", MessageBoxButtons.OK);
                }
                catch (Exception excp)
                {
                    MessageBox.Show("Wystąpił błąd podczas zapamiętywania danych:\n" + excp.Message, "Błąd zapisu danych", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else
            {
                try
                {
                    DataBaseEx.Query(uslugodawcy[SelectedIndex].Save());
                    for (int i = 0; i < osoby.Count; i++)
                    {
                        OsobaGIIF osoba = osoby[i];
                        if (osoba != null)
                        {
                            // Links each non-null person to the provider saved just above before
                            // osoby.Save() builds its queries.
                            osoba.IdUslugodawcy = uslugodawcy[SelectedIndex].IdUslugodawcy;
                        }
                    }
                    Queries queries = osoby.Save();
                    if (queries.Count > 0)
                    {
                        DataBaseEx.Query(queries);
                    }
                    MessageBox.Show("Dane zapisane", "Uwaga !!!", MessageBoxButtons.OK);

                }
                catch (Exception excp)
                {
                    MessageBox.Show("Wystąpił błąd podczas zapamiętywania danych:\n" + excp.Message, "Błąd zapisu danych", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }

            InitializeUslugodawcy();
            InitializeUslugodawcyFaktury();
            InitializeUslugodawcyDomyslni();
        }

        /// <summary>
        /// Reloads the legacy settings each time this tab is entered. Setting Checked can fire the
        /// CheckedChanged handler, which writes back the same flag value.
        /// </summary>
        private void tabPage8_Enter(object sender, EventArgs e)
        {
            RepertoriumConfiguration.Load();
            pathTextBox.Text = RepertoriumConfiguration.OldEdytorPath;
            if (RepertoriumConfiguration.NoOldBDImport == "1")
                chBoxNoBazaImport.Checked = true;
            else
                chBoxNoBazaImport.Checked = false;
        }

        /// <summary>
        /// Behaves the same as chBoxNoBazaImport_CheckedChanged.
        /// </summary>
        private void chBoxNoBazaImport_CheckedChanged_1(object sender, EventArgs e)
        {
            if (chBoxNoBazaImport.Checked)
                RepertoriumConfiguration.NoOldBDImport = "1";
            else
                RepertoriumConfiguration.NoOldBDImport = "0";
        }

        /// <summary>
        /// Shows the selected node's path, joined with the tree's PathSeparator.
        /// </summary>
        private void treeView_AfterSelect_1(object sender, TreeViewEventArgs e)
        {
            pathTextBox.Text = e.Node.FullPath.ToString();
        }

        /// <summary>
        /// Reads the same settings into the same controls as tabPage8_Enter, this time when the
        /// panel loads.
        /// </summary>
        private void KonfiguracjaPanel_Load(object sender, EventArgs e)
        {
            RepertoriumConfiguration.Load();
            pathTextBox.Text = RepertoriumConfiguration.OldEdytorPath;
            if (RepertoriumConfiguration.NoOldBDImport == "1")
                chBoxNoBazaImport.Checked = true;
            else
                chBoxNoBazaImport.Checked = false;
        }

        /// <summary>
        /// Reloads every section each time the panel becomes visible; hiding it does nothing.
        /// </summary>
        private void KonfiguracjaPanel_VisibleChanged(object sender, EventArgs e)
        {
            if (this.Visible)
            {
                InitializeOpenData();
                InitializeUslugodawcy();
                InitializeRodzajKlienta();
                InitializeUslugodawcyFaktury();
                InitializeUslugodawcyDomyslni();
                InitializeConfiguration();
                InitializeButtons();
            }
        }
        /// <summary>
        /// The folder browser starts at the folder shown in the label, and the label changes only
        /// when the user confirms.
        /// </summary>
        private void zmienFolderXlsBT_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog fbd = new FolderBrowserDialog();
            fbd.SelectedPath = katZestXlsLabel.Text;

            if (fbd.ShowDialog(this) == DialogResult.OK)
            {
                katZestXlsLabel.Text = fbd.SelectedPath;
            }
        }

        private void zmienSzablonSDXlsBT_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Filter = "Pliki szablonów (*.rtf)|*.rtf|Wszystkie pliki (*.*)|*.*";
            ofd.FilterIndex = 1;

            if (ofd.ShowDialog(this) == DialogResult.OK)
            {
                szablonZestSdXlsS = ofd.FileName;
                // The label shows the name after the last backslash, as FromConfiguration does; a
                // path without one (LastIndexOf gives -1) is shown whole (Substring(-1) threw here).
                szablonSDLabel.Text = szablonZestSdXlsS.Substring(szablonZestSdXlsS.LastIndexOf('\\') + 1);
            }
        }

        /// <summary>
        /// Keeps the full template path in the field and shows only the part after the last
        /// backslash in the label.
        /// </summary>
        private void zmienSzablonPCCXlsBT_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Filter = "Pliki szablonów (*.rtf)|*.rtf|Wszystkie pliki (*.*)|*.*";
            ofd.FilterIndex = 1;

            if (ofd.ShowDialog(this) == DialogResult.OK)
            {
                szablonZestPccXlsS = ofd.FileName;
                szablonPCCLabel.Text = szablonZestPccXlsS.Substring(szablonZestPccXlsS.LastIndexOf('\\') + 1);
            }
        }

        /// <summary>
        /// Works the same way as the other template choosers, for the szablonZestOsXlsS template.
        /// </summary>
        private void button6_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Filter = "Pliki szablonów (*.rtf)|*.rtf|Wszystkie pliki (*.*)|*.*";
            ofd.FilterIndex = 1;

            if (ofd.ShowDialog(this) == DialogResult.OK)
            {
                szablonZestOsXlsS = ofd.FileName;
                szablonOSLabel.Text = szablonZestOsXlsS.Substring(szablonZestOsXlsS.LastIndexOf('\\') + 1);
            }
        }

        /// <summary>
        /// Works the same way for the szablonZestGrupSdS template.
        /// </summary>
        private void zmienSzablonGrupSDXlsBT_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Filter = "Pliki szablonów (*.rtf)|*.rtf|Wszystkie pliki (*.*)|*.*";
            ofd.FilterIndex = 1;

            if (ofd.ShowDialog(this) == DialogResult.OK)
            {
                szablonZestGrupSdS = ofd.FileName;
                szablonGrupSDLabel.Text = szablonZestGrupSdS.Substring(szablonZestGrupSdS.LastIndexOf('\\') + 1);
            }
        }

        /// <summary>
        /// Works the same way for the szablonZestGrupPccS template.
        /// </summary>
        private void zmienSzablonGrupPCCXlsBT_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Filter = "Pliki szablonów (*.rtf)|*.rtf|Wszystkie pliki (*.*)|*.*";
            ofd.FilterIndex = 1;

            if (ofd.ShowDialog(this) == DialogResult.OK)
            {
                szablonZestGrupPccS = ofd.FileName;
                szablonGrupPCCLabel.Text = szablonZestGrupPccS.Substring(szablonZestGrupPccS.LastIndexOf('\\') + 1);
            }
        }

        /// <summary>
        /// Restores the default print templates through Zestawienia, passing false.
        /// </summary>
        private void setDefSzabZestBT_Click(object sender, EventArgs e)
        {
            RepertoriumConfiguration2.Repertorium.Zestawienia.WczytajDomyslneSzablonyWydrukuDoPliku(false); 
        }
    }
}
