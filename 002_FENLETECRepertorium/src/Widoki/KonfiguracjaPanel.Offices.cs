/*
 * Handles the settings for the default collector offices (poborca) and the folders for RejNET XML
 * summaries. When the client kind changes, the clients of that kind, plus every currently
 * configured default collector, are loaded into urzedy sorted by name. Five combos are then filled
 * with "Brak" followed by those names, and each combo selects its configured entry. Each combo's
 * handler maps its index back to an id: index 0 gives 0, and index n gives urzedy[n-1].IdKlienta,
 * written into RepertoriumConfiguration2.Repertorium.Zestawienia. Combo positions must therefore
 * stay in urzedy order, shifted by one. The remaining handlers choose folders, reload the tax-rate
 * lists and forward a grid double click to the edit button.
 */
using System;
using System.Windows.Forms;
using FENLETEC.Classes.BasicData;
using FENLETEC.Classes.DataBase;
using FENLETEC.Repertorium.Forms;
using MySql.Data.MySqlClient;
using FENLETEC.Classes;
using System.IO;
using FENLETEC.Classes.Configuration;

namespace FENLETEC.Repertorium.Widoki
{
    /// <summary>
    /// Panel konfiguracji programu
    /// </summary>
    public sealed partial class KonfiguracjaPanel : WindowPanel
    {
        /// <summary>
        /// Zmienia urzędy w zależności od wybranego rodzaju
        /// </summary>
        private void rodzajKlientaComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Shown while the query runs and the combos are refilled, and set back to the default
            // at the end of the method.
            this.Cursor = Cursors.WaitCursor;
            try
            {
                string cmd_text = "SELECT * FROM klient ";
                // The selected combo index is used as a row index into rodzjaKlientaDT, so the
                // combo items and the table rows must be in the same order; for example, index 2
                // reads the third row's id_rodzaju.
                cmd_text += "WHERE rodzaj = " + Convert.ToInt64(rodzjaKlientaDT.Rows[rodzajKlientaComboBox.SelectedIndex]["id_rodzaju"]).ToString() + " ";
                // Each configured default id above zero is OR-ed into the query, so that collector
                // stays listed even when its rodzaj differs; for example, kind 3 with
                // IdDefPoborcaSD 17 gives "WHERE rodzaj = 3 OR id_klienta = 17 ORDER BY nazwa".
                if (RepertoriumConfiguration2.Repertorium.Zestawienia.IdDefPoborcaSD > 0)
                    cmd_text += "OR id_klienta = " + RepertoriumConfiguration2.Repertorium.Zestawienia.IdDefPoborcaSD.ToString() + " ";
                if (RepertoriumConfiguration2.Repertorium.Zestawienia.IdDefPoborcaPCC > 0)
                    cmd_text += "OR id_klienta = " + RepertoriumConfiguration2.Repertorium.Zestawienia.IdDefPoborcaPCC.ToString() + " ";
                if (RepertoriumConfiguration2.Repertorium.Zestawienia.IdDefPoborcaUG > 0)
                    cmd_text += "OR id_klienta = " + RepertoriumConfiguration2.Repertorium.Zestawienia.IdDefPoborcaUG.ToString() + " ";
                if (RepertoriumConfiguration2.Repertorium.Zestawienia.IdDefPoborcaOS > 0)
                    cmd_text += "OR id_klienta = " + RepertoriumConfiguration2.Repertorium.Zestawienia.IdDefPoborcaOS.ToString() + " ";
                if (RepertoriumConfiguration2.Repertorium.Zestawienia.IdDefPoborcaODKW > 0)
                    cmd_text += "OR id_klienta = " + RepertoriumConfiguration2.Repertorium.Zestawienia.IdDefPoborcaODKW.ToString() + " ";
                cmd_text += "ORDER BY nazwa";
                // urzedy is the list that the combos and their handlers index into; if the query
                // or Create throws, it keeps its previous contents.
                urzedy = ListaKlientow.Create(DataBaseEx.Query(cmd_text));
            }
            catch (Exception f)
            {
                // After the message the method carries on, so the combos are still cleared and
                // refilled from whatever urzedy holds.
                System.Windows.Forms.MessageBox.Show(
                    "Wystąpił błąd:\n\n" + f.Message + "\n\n" +
                    "Nie można odczytać" + "\t" +
                    "danych o urzędach skarbowych.", "Błąd odczytu danych klienta",
                    System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Error);
            }

            // Clearing the items resets SelectedIndex and raises the SelectedIndexChanged
            // handlers, which can write a default id back into the configuration, so the saved
            // ids are kept here and put back before they are read below.
            long zapisanyODKW = RepertoriumConfiguration2.Repertorium.Zestawienia.IdDefPoborcaODKW;
            long zapisanyOS = RepertoriumConfiguration2.Repertorium.Zestawienia.IdDefPoborcaOS;
            long zapisanyUG = RepertoriumConfiguration2.Repertorium.Zestawienia.IdDefPoborcaUG;
            long zapisanyPCC = RepertoriumConfiguration2.Repertorium.Zestawienia.IdDefPoborcaPCC;
            long zapisanySD = RepertoriumConfiguration2.Repertorium.Zestawienia.IdDefPoborcaSD;
            domyslnyPoborcaODKWCBox.Items.Clear();
            domyslnyPoborcaOSCBox.Items.Clear();
            domyslnyPoborcaUGCBox.Items.Clear();
            domyslnyPoborcaPCCCBox.Items.Clear();
            domyslnyPoborcaSDCBox.Items.Clear();
            RepertoriumConfiguration2.Repertorium.Zestawienia.IdDefPoborcaODKW = zapisanyODKW;
            RepertoriumConfiguration2.Repertorium.Zestawienia.IdDefPoborcaOS = zapisanyOS;
            RepertoriumConfiguration2.Repertorium.Zestawienia.IdDefPoborcaUG = zapisanyUG;
            RepertoriumConfiguration2.Repertorium.Zestawienia.IdDefPoborcaPCC = zapisanyPCC;
            RepertoriumConfiguration2.Repertorium.Zestawienia.IdDefPoborcaSD = zapisanySD;

            // Item 0 in every combo means no default, so each client sits one position later in a
            // combo than in urzedy.
            domyslnyPoborcaODKWCBox.Items.Add("Brak");
            domyslnyPoborcaOSCBox.Items.Add("Brak");
            domyslnyPoborcaUGCBox.Items.Add("Brak");
            domyslnyPoborcaPCCCBox.Items.Add("Brak");
            domyslnyPoborcaSDCBox.Items.Add("Brak");

            // With an empty list the combos hold only "Brak" and no selection is set, so no
            // handler fires and the restored ids stay as they are.
            if (urzedy.Count > 0)
            {
                // Names are added in urzedy order in all five combos, which keeps the
                // index-minus-one mapping in the handlers valid.
                foreach (Klient k in urzedy)
                {
                    domyslnyPoborcaODKWCBox.Items.Add(k.Nazwa);
                    domyslnyPoborcaOSCBox.Items.Add(k.Nazwa);
                    domyslnyPoborcaUGCBox.Items.Add(k.Nazwa);
                    domyslnyPoborcaPCCCBox.Items.Add(k.Nazwa);
                    domyslnyPoborcaSDCBox.Items.Add(k.Nazwa);
                }

                // For each combo, the client whose IdKlienta equals the configured id gets
                // SelectedIndex i + 1; for example, IdDefPoborcaOS 17 matching urzedy[4] selects
                // item 5. The handler this fires writes back the same id.
                for (int i = 0; i < urzedy.Count; i++)
                {
                    // Ids of zero or below mean no default and are never matched.
                    long id = RepertoriumConfiguration2.Repertorium.Zestawienia.IdDefPoborcaODKW;
                    if (id > 0)
                        if (urzedy[i].IdKlienta == id)
                        {
                            domyslnyPoborcaODKWCBox.SelectedIndex = i + 1;
                        }
                    id = RepertoriumConfiguration2.Repertorium.Zestawienia.IdDefPoborcaOS;
                    if (id > 0)
                        if (urzedy[i].IdKlienta == id)
                        {
                            domyslnyPoborcaOSCBox.SelectedIndex = i + 1;
                        }
                    id = RepertoriumConfiguration2.Repertorium.Zestawienia.IdDefPoborcaPCC;
                    if (id > 0)
                        if (urzedy[i].IdKlienta == id)
                        {
                            domyslnyPoborcaPCCCBox.SelectedIndex = i + 1;
                        }
                    id = RepertoriumConfiguration2.Repertorium.Zestawienia.IdDefPoborcaSD;
                    if (id > 0)
                        if (urzedy[i].IdKlienta == id)
                        {
                            domyslnyPoborcaSDCBox.SelectedIndex = i + 1;
                        }
                    id = RepertoriumConfiguration2.Repertorium.Zestawienia.IdDefPoborcaUG;
                    if (id > 0)
                        if (urzedy[i].IdKlienta == id)
                        {
                            domyslnyPoborcaUGCBox.SelectedIndex = i + 1;
                        }
                }

                // A combo with no match, because there is no default or the id is not in urzedy,
                // falls back to "Brak"; the handler then stores 0, so an id missing from the list
                // is cleared.
                if (domyslnyPoborcaODKWCBox.SelectedIndex < 0)
                    domyslnyPoborcaODKWCBox.SelectedIndex = 0;

                if (domyslnyPoborcaOSCBox.SelectedIndex < 0)
                    domyslnyPoborcaOSCBox.SelectedIndex = 0;

                if (domyslnyPoborcaPCCCBox.SelectedIndex < 0)
                    domyslnyPoborcaPCCCBox.SelectedIndex = 0;

                if (domyslnyPoborcaSDCBox.SelectedIndex < 0)
                    domyslnyPoborcaSDCBox.SelectedIndex = 0;

                if (domyslnyPoborcaUGCBox.SelectedIndex < 0)
                    domyslnyPoborcaUGCBox.SelectedIndex = 0;
            }
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Subtracts one to skip "Brak": index 0 gives -1 and stores 0, and index 3 stores
        /// urzedy[2].IdKlienta. After Items.Clear the index is -1, which gives -2 and also stores
        /// 0. The four handlers below use the same mapping.
        /// </summary>
        private void domyslnyPoborcaSDCBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            int selectedIndex = domyslnyPoborcaSDCBox.SelectedIndex - 1;
            RepertoriumConfiguration2.Repertorium.Zestawienia.IdDefPoborcaSD = selectedIndex > -1 ? urzedy[selectedIndex].IdKlienta : 0;
        }

        /// <summary>
        /// Same index-minus-one mapping, for the PCC default.
        /// </summary>
        private void domyslnyPoborcaPCCCBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            int selectedIndex = domyslnyPoborcaPCCCBox.SelectedIndex - 1;
            RepertoriumConfiguration2.Repertorium.Zestawienia.IdDefPoborcaPCC = selectedIndex > -1 ? urzedy[selectedIndex].IdKlienta : 0;
        }

        /// <summary>
        /// Same mapping, for the UG default.
        /// </summary>
        private void domyslnyPoborcaUGCBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            int selectedIndex = domyslnyPoborcaUGCBox.SelectedIndex - 1;
            RepertoriumConfiguration2.Repertorium.Zestawienia.IdDefPoborcaUG = selectedIndex > -1 ? urzedy[selectedIndex].IdKlienta : 0;
        }

        /// <summary>
        /// Same mapping, for the OS default.
        /// </summary>
        private void domyslnyPoborcaOSCBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            int selectedIndex = domyslnyPoborcaOSCBox.SelectedIndex - 1;
            RepertoriumConfiguration2.Repertorium.Zestawienia.IdDefPoborcaOS = selectedIndex > -1 ? urzedy[selectedIndex].IdKlienta : 0;
        }

        /// <summary>
        /// Same mapping, for the ODKW default.
        /// </summary>
        private void domyslnyPoborcaODKWCBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            int selectedIndex = domyslnyPoborcaODKWCBox.SelectedIndex - 1;
            RepertoriumConfiguration2.Repertorium.Zestawienia.IdDefPoborcaODKW = selectedIndex > -1 ? urzedy[selectedIndex].IdKlienta : 0;
        }

        /// <summary>
        /// The dialog opens at the folder shown in pathTextBox, and only OK writes a choice back to
        /// the text box; this handler does not store the choice in the configuration.
        /// </summary>
        private void katalogEdytoraBT_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog fbd = new FolderBrowserDialog();
            fbd.SelectedPath = pathTextBox.Text;
            if (fbd.ShowDialog(this) == DialogResult.OK)
            {
                pathTextBox.Text = fbd.SelectedPath;
            }
        }

        private void edycjaStawekBT_Click(object sender, EventArgs e)
        {
            // Opened modally, so the rate lists below are rebuilt only after the editor is closed.
            EdycjaStawekPodatkuForm f = new EdycjaStawekPodatkuForm();
            f.ShowDialog(this);
            // Read before InitializeStawkiPodatkow rebinds both combos, because the rebinding
            // replaces their selection.
            object vat = stawkaVatFVATDefCB.SelectedValue, wynagrodzenie = stawkaWynagNotDefCB.SelectedValue;
            InitializeStawkiPodatkow();
            // The rebound combos keep the chosen rates; they showed the first rate, which the next save stored.
            stawkaVatFVATDefCB.SelectedValue = vat;
            stawkaWynagNotDefCB.SelectedValue = wynagrodzenie;
        }

        private void uslugodawcyDGV_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Passes this panel as the sender and null as the event arguments to the edit button's
            // handler.
            EdytujUslugodawceButton_Click(this, null);
        }

        private void zmienFolderRejNETXMLBT_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog fbd = new FolderBrowserDialog();
            // The dialog opens at the folder shown in the label; on OK both the label and the
            // configured folder are updated.
            fbd.SelectedPath = folderRejNETXMLLabel.Text;
            if (fbd.ShowDialog(this) == DialogResult.OK)
            {
                folderRejNETXMLLabel.Text = fbd.SelectedPath;
                RepertoriumConfiguration2.Repertorium.Zestawienia.FolderZestawienRejNETXML = folderRejNETXMLLabel.Text;
            }
        }

        private void rejNetXMLFolderPulpitCheckB_CheckedChanged(object sender, EventArgs e)
        {
            // Only the checked state does anything; unchecking leaves the stored folder unchanged,
            // so whichever box is checked last sets the value.
            if (rejNetXMLFolderPulpitCheckB.Checked)
            {
                RepertoriumConfiguration2.Repertorium.Zestawienia.FolderZestawienRejNETXML = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
            }
        }

        private void rejNetXMLFolderPulpitRejnetCheckB_CheckedChanged(object sender, EventArgs e)
        {
            if (rejNetXMLFolderPulpitRejnetCheckB.Checked)
            {
                // Builds the path by appending the subfolder name to the desktop path with a
                // backslash; the folder itself is not created here.
                RepertoriumConfiguration2.Repertorium.Zestawienia.FolderZestawienRejNETXML = Environment.GetFolderPath(Environment.SpecialFolder.Desktop) + "\\RejNET Office";
            }
        }

        private void rejNetXMLFolderWskazanyCheckB_CheckedChanged(object sender, EventArgs e)
        {
            if (rejNetXMLFolderWskazanyCheckB.Checked)
            {
                // Takes the path the label currently shows, which the change-folder button sets.
                RepertoriumConfiguration2.Repertorium.Zestawienia.FolderZestawienRejNETXML = folderRejNETXMLLabel.Text;
            }
        }
    }
}
