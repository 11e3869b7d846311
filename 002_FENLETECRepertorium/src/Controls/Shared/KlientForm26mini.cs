/*
 * Edits one client through text boxes built from a table of property names and captions, plus a
 * group list. The constructor stores that table before it builds the controls, fills the group
 * list, and then shows the client. OK writes every box back into the shown client by reflection,
 * and only then hands it out through Klient.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using FENLETEC.Classes.BasicData;
using FENLETEC.Classes.DataBase;

namespace FENLETEC.Controls.Shared
{
    /// <summary>
    /// The client dialog: the 26 data of a new or an existing client. After OK, Klient holds the
    /// client to save (an existing one keeps its id); it is null otherwise, unless it was set.
    /// </summary>
    public class KlientForm26mini : Form
    {
        /// <summary>
        /// The client properties edited in text boxes, with their captions.
        /// </summary>
        private static readonly string[,] Pola = {
            { "Typ", "Typ" }, { "Imie", "Imię" }, { "Nazwisko", "Nazwisko" }, { "Nazwa", "Nazwa" }, { "Ulica", "Ulica" },
            { "NumerDomu", "Numer domu" }, { "NumerLokalu", "Numer lokalu" }, { "KodPocztowy", "Kod pocztowy" },
            { "Miejscowosc", "Miejscowość" }, { "Kraj", "Kraj" }, { "Obywatelstwo", "Obywatelstwo" }, { "Mail", "E-mail" },
            { "Tel", "Telefon" }, { "Fax", "Faks" }, { "Nip", "NIP" }, { "Pesel", "PESEL" }, { "Regon", "REGON" },
            { "RodzajDokumentuTozsamosci", "Rodzaj dokumentu tożsamości" }, { "NumerDokumentuTozsamosci", "Numer dokumentu tożsamości" },
            { "NumerKonta", "Numer konta" }, { "NumerRejestruSadowego", "Numer rejestru sądowego" }, { "NumerSwift", "SWIFT" },
            { "Opis", "Opis" }, { "DodatkoweInformacje", "Dodatkowe informacje" }, { "Komentarz", "Komentarz" } };

        /// <summary>
        /// Column 0 names a public property of Klient that is read and written by reflection, and
        /// column 1 gives its caption. The default table has 25 text rows, which with Grupa make
        /// the 26 rows.
        /// </summary>
        private readonly string[,] polaKlienta;
        /// <summary>
        /// The client object that the boxes show and that OK writes into; klient is set to it only
        /// on OK.
        /// </summary>
        private Klient edytowany;
        private Klient klient;
        private readonly Dictionary<string, TextBox> pola = new Dictionary<string, TextBox>();
        private ComboBox grupaComboBox;
        private TableLayoutPanel polaPanel;
        private Button okButton;
        private Button anulujButton;

        public KlientForm26mini()
            : this(new Klient())
        {
        }

        /// <summary>
        /// If Klient.Create yields null for the id, the dialog shows a blank client instead.
        /// </summary>
        public KlientForm26mini(int idKlienta)
            : this(Klient.Create(idKlienta) ?? new Klient())
        {
        }

        private KlientForm26mini(Klient klient) : this(klient, Pola)
        {
        }

        /// <summary>
        /// The dialog for a client of another kind, with the properties it edits and their captions.
        /// </summary>
        protected KlientForm26mini(Klient klient, string[,] pola)
        {
            // Must be set before InitializeComponent, which builds one text box per row of this
            // table.
            polaKlienta = pola;
            InitializeComponent();
            foreach (RodzajKlienta rodzaj in ListaRodzajowKlientow.Create())
                grupaComboBox.Items.Add(rodzaj);
            // Comes after the group list is filled, so the client's group can be selected.
            Pokaz(klient);
        }

        /// <summary>
        /// The client to save once the dialog closed with OK. Set before the dialog is shown, it is
        /// the client the dialog shows and edits.
        /// </summary>
        public Klient Klient
        {
            get { return klient; }
            set
            {
                klient = value;
                if (value != null)
                    Pokaz(value);
            }
        }

        /// <summary>
        /// Shows the client's data and group for editing.
        /// </summary>
        private void Pokaz(Klient klient)
        {
            edytowany = klient;
            // Selects the group whose IdGrupy equals the client's Rodzaj; when nothing matches,
            // the earlier selection stays.
            foreach (RodzajKlienta rodzaj in grupaComboBox.Items)
                if (rodzaj.IdGrupy == klient.Rodzaj)
                    grupaComboBox.SelectedItem = rodzaj;
            // A null property value shows as an empty box, because Convert.ToString gives an empty
            // string for null.
            foreach (KeyValuePair<string, TextBox> pole in pola)
                pole.Value.Text = Convert.ToString(klient.GetType().GetProperty(pole.Key).GetValue(klient));
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            foreach (KeyValuePair<string, TextBox> pole in pola)
            {
                // Each text is converted to the property's own type. A text that does not convert
                // makes ChangeType throw; the dialog then stays open, and some properties may
                // already be written.
                System.Reflection.PropertyInfo wlasciwosc = edytowany.GetType().GetProperty(pole.Key);
                wlasciwosc.SetValue(edytowany, Convert.ChangeType(pole.Value.Text, wlasciwosc.PropertyType));
            }
            if (grupaComboBox.SelectedItem != null)
                edytowany.Rodzaj = ((RodzajKlienta)grupaComboBox.SelectedItem).IdGrupy;
            // Only here does Klient become the edited client; Cancel leaves it as it was.
            klient = edytowany;
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// The panel has two columns, so each call fills one row: the caption on the left and the
        /// control on the right.
        /// </summary>
        private void Wiersz(string opis, Control pole)
        {
            Label etykieta = new Label();
            etykieta.AutoSize = true;
            etykieta.Text = opis;
            this.polaPanel.Controls.Add(etykieta);
            this.polaPanel.Controls.Add(pole);
        }

        private void InitializeComponent()
        {
            this.polaPanel = new TableLayoutPanel();
            this.grupaComboBox = new ComboBox();
            this.okButton = new Button();
            this.anulujButton = new Button();
            this.SuspendLayout();
            // 
            // polaPanel
            // 
            this.polaPanel.AutoScroll = true;
            this.polaPanel.ColumnCount = 2;
            this.polaPanel.Location = new Point(8, 8);
            this.polaPanel.Name = "polaPanel";
            this.polaPanel.Size = new Size(520, 560);
            for (int i = 0; i < polaKlienta.GetLength(0); i++)
            {
                TextBox pole = new TextBox();
                pole.Name = polaKlienta[i, 0] + "TextBox";
                pole.Size = new Size(300, 20);
                pola[polaKlienta[i, 0]] = pole;
                Wiersz(polaKlienta[i, 1], pole);
            }
            // 
            // grupaComboBox
            // 
            this.grupaComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.grupaComboBox.Name = "grupaComboBox";
            this.grupaComboBox.Size = new Size(300, 21);
            Wiersz("Grupa", this.grupaComboBox);
            // 
            // okButton
            // 
            this.okButton.Location = new Point(372, 576);
            this.okButton.Name = "okButton";
            this.okButton.Size = new Size(75, 23);
            this.okButton.Text = "OK";
            this.okButton.Click += new EventHandler(this.okButton_Click);
            // 
            // anulujButton
            // 
            this.anulujButton.DialogResult = DialogResult.Cancel;
            this.anulujButton.Location = new Point(453, 576);
            this.anulujButton.Name = "anulujButton";
            this.anulujButton.Size = new Size(75, 23);
            this.anulujButton.Text = "Anuluj";
            // 
            // KlientForm26mini
            // 
            this.AcceptButton = this.okButton;
            this.CancelButton = this.anulujButton;
            this.ClientSize = new Size(536, 608);
            this.Controls.Add(this.polaPanel);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.anulujButton);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Name = "KlientForm26mini";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Klient";
            this.ResumeLayout(false);
        }
    }
}
