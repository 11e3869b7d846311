using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace FENLETEC.Repertorium.Formularze
{
    /// <summary>
    /// Shows the figures of a RejNET statistic, a row a figure and a column a period, to be checked
    /// and completed before the file is written. Each change goes into the statistic at once; the
    /// figures it works out itself are read-only and shown again after each change.
    /// </summary>
    public class StatystykaForm : Form
    {
        private readonly DataGridView daneDGV = new DataGridView();
        private object[] okresy;
        private FieldInfo[] pola;
        private bool wypelnianie;

        public StatystykaForm()
        {
            daneDGV.Name = "daneDGV";
            daneDGV.SetBounds(10, 10, 600, 290);
            daneDGV.AllowUserToAddRows = daneDGV.AllowUserToDeleteRows = false;
            daneDGV.RowHeadersVisible = false;
            daneDGV.CellValueChanged += daneDGV_CellValueChanged;
            Button ok = new Button(), anuluj = new Button();
            ok.Text = "Zapisz";
            ok.DialogResult = DialogResult.OK;
            ok.SetBounds(440, 310, 80, 24);
            anuluj.Text = "Anuluj";
            anuluj.DialogResult = DialogResult.Cancel;
            anuluj.SetBounds(530, 310, 80, 24);
            Controls.AddRange(new Control[] { daneDGV, ok, anuluj });
            AcceptButton = ok;
            CancelButton = anuluj;
            ClientSize = new Size(620, 345);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
        }

        /// <summary>
        /// Lays out the fields of the objects (one a period, headed by kolumny); pozycje holds pairs
        /// of a field name and its label; the fields named in wyliczane are read-only.
        /// </summary>
        protected void Pokaz(object[] okresy, string[] kolumny, string[] wyliczane, params string[] pozycje)
        {
            this.okresy = okresy;
            Type typ = okresy[0].GetType();
            pola = Enumerable.Range(0, pozycje.Length / 2).Select(i => typ.GetField(pozycje[2 * i])).ToArray();
            daneDGV.Columns.Clear();
            daneDGV.Columns.Add("pozycja", "Pozycja");
            daneDGV.Columns[0].ReadOnly = true;
            daneDGV.Columns[0].Width = 250;
            foreach (string kolumna in kolumny)
                daneDGV.Columns.Add(kolumna, kolumna);
            for (int i = 0; i < pola.Length; i++)
            {
                daneDGV.Rows.Add(pozycje[2 * i + 1]);
                daneDGV.Rows[i].ReadOnly = wyliczane.Contains(pola[i].Name);
                for (int j = 0; j < okresy.Length; j++)
                {
                    daneDGV.Rows[i].Cells[j + 1].ValueType = pola[i].FieldType;
                    daneDGV.Rows[i].Cells[j + 1].Style.Format = pola[i].FieldType == typeof(double) ? "F2" : "";
                }
            }
            Odswiez();
        }

        /// <summary>
        /// Works out the figures that follow from the others.
        /// </summary>
        protected virtual void Przelicz()
        {
        }

        private void Odswiez()
        {
            wypelnianie = true;
            for (int i = 0; i < pola.Length; i++)
                for (int j = 0; j < okresy.Length; j++)
                    daneDGV.Rows[i].Cells[j + 1].Value = pola[i].GetValue(okresy[j]);
            wypelnianie = false;
        }

        private void daneDGV_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (wypelnianie || e.RowIndex < 0 || e.ColumnIndex < 1)
                return;
            // An emptied cell keeps the figure it had.
            object wartosc = daneDGV[e.ColumnIndex, e.RowIndex].Value;
            if (wartosc != null && !(wartosc is DBNull))
                pola[e.RowIndex].SetValue(okresy[e.ColumnIndex - 1], wartosc);
            Przelicz();
            Odswiez();
        }
    }
}
