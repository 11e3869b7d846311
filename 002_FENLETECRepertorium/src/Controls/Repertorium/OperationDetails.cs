/*
 * Edits one register entry in place. The title is shown read-only, the content box writes straight
 * back into the entry's data, and the parties list is built from, and changed in, the entry's
 * client list. Setting Czynnosc refills every control, and the wczytywanie flag keeps that refill
 * from being written back as an edit. Adding or removing a party changes the entry's list first
 * and then rebuilds the list box from it, so list box positions match list indices.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using FENLETEC.Classes.BasicData;
using FENLETEC.Classes.DataBase;

namespace FENLETEC.Controls.Repertorium
{
    /// <summary>
    /// The Dane czynności tab: the entry's title, its parties (from which the parties column is
    /// written on saving) and its content.
    /// </summary>
    public class OperationDetails : UserControl
    {
        private CzynnoscRepertoriumZWypisami czynnosc;
        private Label tytulLabel;
        private Label stronyLabel;
        private ListBox klienciListBox;
        private TextBox imieTextBox;
        private TextBox nazwiskoTextBox;
        private TextBox nazwaTextBox;
        private TextBox opisTextBox;
        private Button dodajKlientaButton;
        private Button usunKlientaButton;
        private Label trescLabel;
        private TextBox trescTextBox;
        private bool wczytywanie;

        public OperationDetails()
        {
            InitializeComponent();
        }

        public CzynnoscRepertoriumZWypisami Czynnosc
        {
            get { return czynnosc; }
            set
            {
                czynnosc = value;
                // Raised before the content box is filled, because setting its Text fires
                // TextChanged; the handler would otherwise write the same text back into the
                // entry.
                wczytywanie = true;
                tytulLabel.Text = czynnosc == null ? "" : "Tytuł: " + czynnosc.Dane.Tytul;
                trescTextBox.Text = czynnosc == null ? "" : czynnosc.Dane.Tresc;
                PokazKlientow();
                wczytywanie = false;
            }
        }

        private void PokazKlientow()
        {
            klienciListBox.Items.Clear();
            if (czynnosc != null)
                foreach (KlientArchiwum klient in czynnosc.Klienci)
                    klienciListBox.Items.Add((klient.Nazwisko + " " + klient.Imie + " " + klient.Nazwa).Trim());
        }

        private void trescTextBox_TextChanged(object sender, EventArgs e)
        {
            if (!wczytywanie && czynnosc != null)
                czynnosc.Dane.Tresc = trescTextBox.Text;
        }

        private void dodajKlientaButton_Click(object sender, EventArgs e)
        {
            // A party needs at least a first name, surname or name, and a description alone is not
            // enough. Nothing is added while no entry is shown.
            if (czynnosc == null || imieTextBox.Text.Length + nazwiskoTextBox.Text.Length + nazwaTextBox.Text.Length == 0)
                return;
            KlientArchiwum klient = new KlientArchiwum();
            klient.Imie = imieTextBox.Text;
            klient.Nazwisko = nazwiskoTextBox.Text;
            klient.Nazwa = nazwaTextBox.Text;
            klient.Opis = opisTextBox.Text;
            czynnosc.Klienci.Add(klient);
            imieTextBox.Text = nazwiskoTextBox.Text = nazwaTextBox.Text = opisTextBox.Text = "";
            PokazKlientow();
        }

        private void usunKlientaButton_Click(object sender, EventArgs e)
        {
            if (czynnosc != null && klienciListBox.SelectedIndex >= 0)
            {
                // The selected index is valid for the client list because PokazKlientow adds one
                // list item per client, in the same order.
                czynnosc.Klienci.RemoveAt(klienciListBox.SelectedIndex);
                PokazKlientow();
            }
        }

        private static TextBox Pole(string nazwa, int x, int y, int szerokosc)
        {
            TextBox pole = new TextBox();
            pole.Location = new Point(x, y);
            pole.Name = nazwa;
            pole.Size = new Size(szerokosc, 20);
            return pole;
        }

        private void InitializeComponent()
        {
            this.tytulLabel = new Label();
            this.stronyLabel = new Label();
            this.klienciListBox = new ListBox();
            this.imieTextBox = Pole("imieTextBox", 8, 186, 150);
            this.nazwiskoTextBox = Pole("nazwiskoTextBox", 164, 186, 180);
            this.nazwaTextBox = Pole("nazwaTextBox", 350, 186, 230);
            this.opisTextBox = Pole("opisTextBox", 8, 212, 572);
            this.dodajKlientaButton = new Button();
            this.usunKlientaButton = new Button();
            this.trescLabel = new Label();
            this.trescTextBox = new TextBox();
            this.SuspendLayout();
            // 
            // tytulLabel
            // 
            this.tytulLabel.Location = new Point(8, 8);
            this.tytulLabel.Name = "tytulLabel";
            this.tytulLabel.Size = new Size(740, 16);
            // 
            // stronyLabel
            // 
            this.stronyLabel.Location = new Point(8, 30);
            this.stronyLabel.Name = "stronyLabel";
            this.stronyLabel.Size = new Size(740, 16);
            this.stronyLabel.Text = "Strony (imię, nazwisko, nazwa, opis):";
            // 
            // klienciListBox
            // 
            this.klienciListBox.Location = new Point(8, 48);
            this.klienciListBox.Name = "klienciListBox";
            this.klienciListBox.Size = new Size(572, 132);
            // 
            // dodajKlientaButton
            // 
            this.dodajKlientaButton.Location = new Point(590, 184);
            this.dodajKlientaButton.Name = "dodajKlientaButton";
            this.dodajKlientaButton.Size = new Size(80, 23);
            this.dodajKlientaButton.Text = "Dodaj";
            this.dodajKlientaButton.Click += new EventHandler(this.dodajKlientaButton_Click);
            // 
            // usunKlientaButton
            // 
            this.usunKlientaButton.Location = new Point(590, 48);
            this.usunKlientaButton.Name = "usunKlientaButton";
            this.usunKlientaButton.Size = new Size(80, 23);
            this.usunKlientaButton.Text = "Usuń";
            this.usunKlientaButton.Click += new EventHandler(this.usunKlientaButton_Click);
            // 
            // trescLabel
            // 
            this.trescLabel.Location = new Point(8, 242);
            this.trescLabel.Name = "trescLabel";
            this.trescLabel.Size = new Size(300, 16);
            this.trescLabel.Text = "Treść:";
            // 
            // trescTextBox
            // 
            this.trescTextBox.Location = new Point(8, 260);
            this.trescTextBox.Multiline = true;
            this.trescTextBox.Name = "trescTextBox";
            this.trescTextBox.ScrollBars = ScrollBars.Vertical;
            this.trescTextBox.Size = new Size(740, 140);
            this.trescTextBox.TextChanged += new EventHandler(this.trescTextBox_TextChanged);
            // 
            // OperationDetails
            // 
            this.Controls.Add(this.tytulLabel);
            this.Controls.Add(this.stronyLabel);
            this.Controls.Add(this.klienciListBox);
            this.Controls.Add(this.imieTextBox);
            this.Controls.Add(this.nazwiskoTextBox);
            this.Controls.Add(this.nazwaTextBox);
            this.Controls.Add(this.opisTextBox);
            this.Controls.Add(this.dodajKlientaButton);
            this.Controls.Add(this.usunKlientaButton);
            this.Controls.Add(this.trescLabel);
            this.Controls.Add(this.trescTextBox);
            this.Name = "OperationDetails";
            this.Size = new Size(760, 410);
            this.ResumeLayout(false);
        }
    }
}
