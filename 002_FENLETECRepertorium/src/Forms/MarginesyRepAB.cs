/*
 * Edits two sets of page margins side by side. Each set is a column of four spin boxes built by
 * Kolumna. MarginesyA and MarginesyB copy a Margins value into that column or read it back out.
 * The caller assigns both properties before showing the dialog and reads them after OK.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace FENLETEC.Repertorium.Forms
{
    /// <summary>
    /// Dialog of the page margins of register parts A and B, in 1/100 inch.
    /// </summary>
    public class MarginesyRepAB : Form
    {
        /// <summary>
        /// Each array holds its boxes in the order left, right, top, bottom, which is the index
        /// order Odczytaj and Pokaz rely on and the argument order of the Margins constructor.
        /// </summary>
        private NumericUpDown[] marginesyA;
        private NumericUpDown[] marginesyB;
        private Button okButton;
        private Button anulujButton;

        public MarginesyRepAB()
        {
            InitializeComponent();
        }

        public Margins MarginesyA
        {
            get { return Odczytaj(marginesyA); }
            set { Pokaz(marginesyA, value); }
        }

        public Margins MarginesyB
        {
            get { return Odczytaj(marginesyB); }
            set { Pokaz(marginesyB, value); }
        }

        private static Margins Odczytaj(NumericUpDown[] pola)
        {
            return new Margins((int)pola[0].Value, (int)pola[1].Value, (int)pola[2].Value, (int)pola[3].Value);
        }

        private static void Pokaz(NumericUpDown[] pola, Margins marginesy)
        {
            // A margin above the Maximum of 1000 set in Kolumna makes the NumericUpDown Value
            // setter throw, because it rejects out-of-range values.
            pola[0].Value = marginesy.Left;
            pola[1].Value = marginesy.Right;
            pola[2].Value = marginesy.Top;
            pola[3].Value = marginesy.Bottom;
        }

        /// <summary>
        /// One column of margin boxes (left, right, top, bottom) under its title.
        /// </summary>
        private NumericUpDown[] Kolumna(string tytul, int x)
        {
            Label naglowek = new Label();
            naglowek.Location = new Point(x, 8);
            naglowek.Size = new Size(90, 16);
            naglowek.Text = tytul;
            this.Controls.Add(naglowek);
            NumericUpDown[] pola = new NumericUpDown[4];
            for (int i = 0; i < 4; i++)
            {
                pola[i] = new FENLETEC.Controls.SpinBox();
                // Rows are 26 pixels apart from y 28 (28, 54, 80, 106), two pixels above the side
                // labels placed in InitializeComponent.
                pola[i].Location = new Point(x, 28 + 26 * i);
                pola[i].Maximum = 1000;
                // The name takes the title's last character, so "Część A" gives margines A0 to A3
                // and "Część B" gives margines B0 to B3.
                pola[i].Name = "margines" + tytul.Substring(tytul.Length - 1) + i;
                pola[i].Size = new Size(90, 20);
                this.Controls.Add(pola[i]);
            }
            return pola;
        }

        /// <summary>
        /// Each side label takes its row from Controls.Count, which counts only the earlier labels
        /// at that moment, giving y 30, 56, 82 and 108. They must be added before the columns for
        /// this to hold.
        /// </summary>
        private void InitializeComponent()
        {
            this.okButton = new Button();
            this.anulujButton = new Button();
            this.SuspendLayout();
            foreach (string nazwa in new string[] { "Lewy", "Prawy", "Górny", "Dolny" })
            {
                Label etykieta = new Label();
                etykieta.Location = new Point(8, 30 + 26 * this.Controls.Count);
                etykieta.Size = new Size(60, 16);
                etykieta.Text = nazwa;
                this.Controls.Add(etykieta);
            }
            this.marginesyA = Kolumna("Część A", 80);
            this.marginesyB = Kolumna("Część B", 180);
            // 
            // okButton
            // 
            this.okButton.DialogResult = DialogResult.OK;
            this.okButton.Location = new Point(104, 140);
            this.okButton.Name = "okButton";
            this.okButton.Size = new Size(75, 23);
            this.okButton.Text = "OK";
            // 
            // anulujButton
            // 
            this.anulujButton.DialogResult = DialogResult.Cancel;
            this.anulujButton.Location = new Point(185, 140);
            this.anulujButton.Name = "anulujButton";
            this.anulujButton.Size = new Size(75, 23);
            this.anulujButton.Text = "Anuluj";
            // 
            // MarginesyRepAB
            // 
            this.AcceptButton = this.okButton;
            this.CancelButton = this.anulujButton;
            this.ClientSize = new Size(280, 174);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.anulujButton);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Name = "MarginesyRepAB";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Marginesy repertorium";
            this.ResumeLayout(false);
        }
    }
}
