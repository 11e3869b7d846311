using System;
using System.Drawing;
using System.Windows.Forms;
using FENLETEC.Controls.Common;

namespace FENLETEC.Controls
{
    /// <summary>
    /// A line of the fee calculator (KalkulatorPanel). From the subject value and its own inputs a
    /// line works out its amounts, which the calculator adds to its totals; this base line adds
    /// nothing, each subclass holds the rules of one fee. A change of an input raises
    /// OnAnyValueChanged.
    /// </summary>
    public class CalcBrakPanel : UserControl
    {
        private PriceTextBox kwotaPTB;

        public event EventHandler OnAnyValueChanged;

        public double WartoscPrzedmiotu { get; set; }

        public double KwotaNotarialna { get; protected set; }
        public double KwotaWypisy { get; protected set; }
        public double KwotaKW { get; protected set; }
        public double KwotaInna { get; protected set; }
        public double KwotaPCC { get; protected set; }
        public double KwotaSD { get; protected set; }
        public double KwotaSkarbowa { get; protected set; }
        public double KwotaSadowa { get; protected set; }

        /// <summary>
        /// Works the amounts out anew and shows their sum.
        /// </summary>
        public void Przelicz()
        {
            KwotaNotarialna = KwotaWypisy = KwotaKW = KwotaInna = KwotaPCC = KwotaSD = KwotaSkarbowa = KwotaSadowa = 0;
            Licz();
            if (kwotaPTB != null)
                kwotaPTB.Value = KwotaNotarialna + KwotaWypisy + KwotaKW + KwotaInna + KwotaPCC + KwotaSD + KwotaSkarbowa + KwotaSadowa;
        }

        protected virtual void Licz()
        {
        }

        /// <summary>
        /// Rounds to whole złoty, as the tax ordinance does with tax bases and taxes (50 gr up).
        /// </summary>
        protected static double Zl(double kwota)
        {
            return Math.Round(kwota, MidpointRounding.AwayFromZero);
        }

        /// <summary>
        /// The line's name on the left and its amount on the right.
        /// </summary>
        protected void Naglowek(string tekst)
        {
            Label nazwa = new Label();
            nazwa.AutoSize = true;
            nazwa.Font = new Font(Font, FontStyle.Bold);
            nazwa.Location = new Point(4, 6);
            nazwa.Text = tekst;
            Controls.Add(nazwa);
            kwotaPTB = new PriceTextBox();
            kwotaPTB.Location = new Point(670, 3);
            kwotaPTB.Name = "kwotaPTB";
            kwotaPTB.ReadOnly = true;
            kwotaPTB.Size = new Size(100, 20);
            kwotaPTB.TextAlign = HorizontalAlignment.Right;
            kwotaPTB.Value = 0;
            Controls.Add(kwotaPTB);
        }

        protected NumericUpDown Liczba(string nazwa, string tekst, int x, int y)
        {
            NumericUpDown liczba = new SpinBox();
            liczba.Maximum = 1000;
            Dodaj(liczba, nazwa, tekst, x, y, 60);
            liczba.ValueChanged += Zmiana;
            return liczba;
        }

        protected ComboBox Lista(string nazwa, string tekst, int x, int y, params string[] pozycje)
        {
            ComboBox lista = new ComboBox();
            lista.DropDownStyle = ComboBoxStyle.DropDownList;
            lista.Items.AddRange(pozycje);
            lista.SelectedIndex = 0;
            Dodaj(lista, nazwa, tekst, x, y, 300);
            lista.SelectedIndexChanged += Zmiana;
            return lista;
        }

        /// <summary>
        /// Puts a labelled input on the line.
        /// </summary>
        protected void Dodaj(Control pole, string nazwa, string tekst, int x, int y, int szerokosc)
        {
            Label etykieta = new Label();
            etykieta.AutoSize = true;
            etykieta.Location = new Point(x, y + 3);
            etykieta.Text = tekst;
            Controls.Add(etykieta);
            pole.Location = new Point(x + 120, y);
            pole.Name = nazwa;
            pole.Size = new Size(szerokosc, 20);
            Controls.Add(pole);
        }

        protected void Zmiana(object sender, EventArgs e)
        {
            if (OnAnyValueChanged != null)
                OnAnyValueChanged(this, e);
        }
    }
}
