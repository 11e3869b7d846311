using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using FENLETEC.Classes;
using FENLETEC.DB;

namespace FENLETEC.Controls.Repertorium
{
    /// <summary>
    /// A part of a register page: a grid of the day's entries, some of whose columns can be
    /// edited; the rows changed since they were shown are stored by Zapisz.
    /// </summary>
    public abstract class CzescRepertorium : UserControl
    {
        protected DataGridView siatka;
        protected readonly HashSet<DataGridViewRow> zmienione = new HashSet<DataGridViewRow>();
        private bool wczytywanie;

        protected CzescRepertorium(string nazwa, string[] kolumny, bool[] edytowalne)
        {
            siatka = new DataGridView();
            siatka.AllowUserToAddRows = false;
            siatka.AllowUserToDeleteRows = false;
            siatka.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            siatka.Dock = DockStyle.Fill;
            siatka.Name = nazwa + "Siatka";
            siatka.RowHeadersVisible = false;
            for (int i = 0; i < kolumny.Length; i++)
            {
                DataGridViewTextBoxColumn kolumna = new DataGridViewTextBoxColumn();
                kolumna.HeaderText = kolumny[i];
                kolumna.ReadOnly = !edytowalne[i];
                kolumna.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
                siatka.Columns.Add(kolumna);
            }
            siatka.CellValueChanged += new DataGridViewCellEventHandler(siatka_CellValueChanged);
            Name = nazwa;
            Controls.Add(siatka);
        }

        /// <summary>
        /// Shows the rows; each row's Tag is what Zapisz stores it into.
        /// </summary>
        protected void Pokaz(List<object[]> wiersze, List<object> znaczniki)
        {
            wczytywanie = true;
            siatka.Rows.Clear();
            zmienione.Clear();
            for (int i = 0; i < wiersze.Count; i++)
                siatka.Rows[siatka.Rows.Add(wiersze[i])].Tag = znaczniki[i];
            wczytywanie = false;
        }

        /// <summary>
        /// Shows a row for each entry, of the values wiersz takes from it.
        /// </summary>
        protected void PokazWpisy(RepertoriumGroups grupy, Func<RepertoriumOperationData, object[]> wiersz)
        {
            List<object[]> wiersze = new List<object[]>();
            List<object> wpisy = new List<object>();
            foreach (OperationGroupData grupa in grupy)
                foreach (RepertoriumOperationData wpis in grupa.Operations)
                {
                    wiersze.Add(wiersz(wpis));
                    wpisy.Add(wpis);
                }
            Pokaz(wiersze, wpisy);
        }

        /// <summary>
        /// Stores the columns 2 and 3 of the changed entry rows into the two columns of the deed.
        /// </summary>
        protected void ZapiszWpisy(string kolumna2, string kolumna3)
        {
            foreach (DataGridViewRow wiersz in zmienione)
                BD.SExNonQuery("UPDATE czynnosc SET " + kolumna2 + "=@p1, " + kolumna3 + "=@p2 WHERE id_czynnosci=@p0",
                    ((RepertoriumOperationData)wiersz.Tag).Data.IdCzynnosci, Tekst(wiersz, 2), Tekst(wiersz, 3));
            zmienione.Clear();
        }

        private void siatka_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (wczytywanie || e.RowIndex < 0)
                return;
            zmienione.Add(siatka.Rows[e.RowIndex]);
            Edytowano();
        }

        /// <summary>
        /// Marks the part as edited.
        /// </summary>
        protected abstract void Edytowano();

        /// <summary>
        /// Stores the changed rows.
        /// </summary>
        public abstract void Zapisz();

        protected static string Tekst(DataGridViewRow wiersz, int kolumna)
        {
            return Convert.ToString(wiersz.Cells[kolumna].Value) ?? "";
        }
    }
}
