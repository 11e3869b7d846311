/*
 * Reads tax rate records through PodatekStawkiDBLista into a list bound to the grid, and lets the
 * user add and remove rows in memory. Removed rows wait in stVatlistToDel, so nothing reaches the
 * database until the save button deletes them and then saves the remaining list; cancel just
 * closes.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using FENLETEC.Classes.BasicData;

namespace FENLETEC.Repertorium.Forms
{
    public partial class EdycjaStawekPodatkuForm : Form
    {
        public EdycjaStawekPodatkuForm()
        {
            this.InitializeComponent();
            stVatlistToDel = new List<PodatekStawkiDane>();

            PodatekStawkiDBLista dbList = new PodatekStawkiDBLista();
            dbList.Read(0, 100, false);
            stVatlist = new List<PodatekStawkiDane>();
            foreach (PodatekStawkiDaneDB item in dbList)
            {
                stVatlist.Add(item.Dane);
            }

            // Nulling DataSource before assigning the same list makes the grid re-read it; with
            // AutoGenerateColumns off, only the designer columns show, bound by DataPropertyName.
            stawkiPodatkuDGV.DataSource = null;
            stawkiPodatkuDGV.AutoGenerateColumns = false;
            stawkiPodatkuDGV.DataSource = stVatlist;
        }

        private void nowyTSButton_Click(object sender, EventArgs e)
        {
            stVatlist.Add(new PodatekStawkiDane());

            // A plain List raises no change events, so the grid must be rebound to show the new
            // row.
            stawkiPodatkuDGV.DataSource = null;
            stawkiPodatkuDGV.DataSource = stVatlist;        
        }

        private void usunTSButton_Click(object sender, EventArgs e)
        {
            if (stawkiPodatkuDGV.CurrentCell.RowIndex > -1)
            {
                // Queued before removal so OK can delete the record from the database.
                stVatlistToDel.Add(stVatlist[stawkiPodatkuDGV.CurrentCell.RowIndex]);
                stVatlist.RemoveAt(stawkiPodatkuDGV.CurrentCell.RowIndex);
                stawkiPodatkuDGV.DataSource = null;
                stawkiPodatkuDGV.DataSource = stVatlist;  
            }
        }

        private void OKTSButton_Click(object sender, EventArgs e)
        {
            // Commits a cell still in edit into its bound item before saving.
            stawkiPodatkuDGV.EndEdit();

            if (stVatlistToDel.Count > 0)
            {
                PodatekStawkiDBLista delDBList = new PodatekStawkiDBLista(stVatlistToDel);
                delDBList.Delete();
            }

            // An empty list skips Save, though queued deletions have already run.
            if (stawkiPodatkuDGV.DataSource != null && ((List<PodatekStawkiDane>)stawkiPodatkuDGV.DataSource).Count > 0)
            {
                PodatekStawkiDBLista dbList = new PodatekStawkiDBLista((List<PodatekStawkiDane>)stawkiPodatkuDGV.DataSource);
                dbList.Save();
            }

            this.Close();
        }

        private void anulujTSButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void stawkiPodatkuDGV_CurrentCellChanged(object sender, EventArgs e)
        {
            // Delete is enabled only while the grid has a current cell.
            if (stawkiPodatkuDGV.CurrentCell == null)
                usunTSButton.Enabled = false;
            else
                usunTSButton.Enabled = true;
        }


    }
}
