/*
 * Edits a service provider record through text boxes built from the Pola name/caption table, plus
 * four boxes for the first and last names of two GIIF representatives. Setting Uslugodawca copies
 * each named string property into its box by reflection. OK writes the boxes back into that same
 * object and rebuilds both representatives from their boxes. Uslugodawca must therefore be
 * assigned before OK, since the save writes into that instance and reads its IdUslugodawcy.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using FENLETEC.Classes.BasicData;
using FENLETEC.Classes.DataBase;

namespace FENLETEC.Repertorium.Forms
{
    /// <summary>
    /// The dialog of a notary or office (service provider) and its two GIIF representatives.
    /// After OK, Uslugodawca holds the edited data, and Osoba1/Osoba2 the representatives, null
    /// where no name is given.
    /// </summary>
    public class UslugodawcaForm : Form
    {
        /// <summary>
        /// The provider's properties edited in text boxes, with their captions.
        /// </summary>
        private static readonly string[] Pola = { "Imie", "Imię", "Nazwisko", "Nazwisko", "Nazwa", "Nazwa", "Adres", "Adres",
            "Ulica", "Ulica", "NumerLokalu", "Numer lokalu", "KodPocztowy", "Kod pocztowy", "Miejscowosc", "Miejscowość",
            "Gmina", "Gmina", "NIP", "NIP", "Regon", "REGON", "NumerKonta", "Numer konta", "Telefon", "Telefon",
            "Email", "E-mail", "MiejscowoscKarty", "Miejscowość na karcie transakcji" };

        private Uslugodawca uslugodawca;
        private readonly OsobaGIIF[] osoby = new OsobaGIIF[2];
        /// <summary>
        /// Holds one box for each of the 15 name/caption pairs in Pola, then 4 more: index 15 is
        /// person 1's first name, 16 their last name, 17 and 18 the same for person 2.
        /// </summary>
        private readonly TextBox[] pola = new TextBox[Pola.Length / 2 + 4];
        private TableLayoutPanel polaPanel;
        private Button okButton;
        private Button anulujButton;

        public UslugodawcaForm()
        {
            InitializeComponent();
        }

        public Uslugodawca Uslugodawca
        {
            get { return uslugodawca; }
            set
            {
                uslugodawca = value;
                // Every property named at an even index of Pola must exist on Uslugodawca and be a
                // string. Otherwise GetProperty yields null or the cast throws.
                for (int i = 0; i < Pola.Length / 2; i++)
                    pola[i].Text = (string)typeof(Uslugodawca).GetProperty(Pola[2 * i]).GetValue(value);
            }
        }

        public OsobaGIIF Osoba1
        {
            get { return osoby[0]; }
            set { Pokaz(0, value); }
        }

        public OsobaGIIF Osoba2
        {
            get { return osoby[1]; }
            set { Pokaz(1, value); }
        }

        private void Pokaz(int i, OsobaGIIF osoba)
        {
            osoby[i] = osoba;
            // Person i's first name sits in box 15 + 2i and their last name in box 16 + 2i; a null
            // person blanks both boxes.
            pola[Pola.Length / 2 + 2 * i].Text = osoba == null ? "" : osoba.Imie;
            pola[Pola.Length / 2 + 2 * i + 1].Text = osoba == null ? "" : osoba.Nazwisko;
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < Pola.Length / 2; i++)
                typeof(Uslugodawca).GetProperty(Pola[2 * i]).SetValue(uslugodawca, pola[i].Text);
            for (int i = 0; i < 2; i++)
            {
                string imie = pola[Pola.Length / 2 + 2 * i].Text, nazwisko = pola[Pola.Length / 2 + 2 * i + 1].Text;
                // Names that are empty or only whitespace mean no person, so the slot becomes
                // null. Otherwise a new OsobaGIIF is built, not the one passed to Osoba1 or
                // Osoba2, and it carries the provider's id.
                if ((imie + nazwisko).Trim().Length == 0)
                    osoby[i] = null;
                else
                    osoby[i] = new OsobaGIIF { IdUslugodawcy = uslugodawca.IdUslugodawcy, Imie = imie, Nazwisko = nazwisko };
            }
            // The OK button has no DialogResult of its own, so the dialog closes only here, after
            // the data has been copied back.
            DialogResult = DialogResult.OK;
        }

        private void InitializeComponent()
        {
            this.polaPanel = new TableLayoutPanel();
            this.okButton = new Button();
            this.anulujButton = new Button();
            this.SuspendLayout();
            // 
            // polaPanel
            // 
            this.polaPanel.ColumnCount = 2;
            this.polaPanel.Location = new Point(8, 8);
            this.polaPanel.Name = "polaPanel";
            this.polaPanel.Size = new Size(520, 520);
            for (int i = 0; i < pola.Length; i++)
            {
                int osoba = i - Pola.Length / 2;
                Label etykieta = new Label();
                etykieta.AutoSize = true;
                etykieta.Text = osoba < 0 ? Pola[2 * i + 1] : "Osoba GIIF " + (osoba / 2 + 1) + (osoba % 2 == 0 ? ": imię" : ": nazwisko");
                pola[i] = new TextBox();
                pola[i].Name = (osoba < 0 ? Pola[2 * i] : "Osoba" + (osoba / 2 + 1) + (osoba % 2 == 0 ? "Imie" : "Nazwisko")) + "TextBox";
                pola[i].Size = new Size(300, 20);
                this.polaPanel.Controls.Add(etykieta);
                this.polaPanel.Controls.Add(pola[i]);
            }
            // 
            // okButton
            // 
            this.okButton.Location = new Point(372, 536);
            this.okButton.Name = "okButton";
            this.okButton.Size = new Size(75, 23);
            this.okButton.Text = "OK";
            this.okButton.Click += new EventHandler(this.okButton_Click);
            // 
            // anulujButton
            // 
            this.anulujButton.DialogResult = DialogResult.Cancel;
            this.anulujButton.Location = new Point(453, 536);
            this.anulujButton.Name = "anulujButton";
            this.anulujButton.Size = new Size(75, 23);
            this.anulujButton.Text = "Anuluj";
            // 
            // UslugodawcaForm
            // 
            this.AcceptButton = this.okButton;
            this.CancelButton = this.anulujButton;
            this.ClientSize = new Size(536, 568);
            this.Controls.Add(this.polaPanel);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.anulujButton);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Name = "UslugodawcaForm";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Usługodawca";
            this.ResumeLayout(false);
        }
    }
}
