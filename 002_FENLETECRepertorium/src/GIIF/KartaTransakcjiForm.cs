/*
 * Edits a transaction card through one text box for each row of Pola. Each box is named after a
 * DaneKartyTransakcji field and carries that field's FieldInfo in its Tag, so loading and saving
 * go through reflection. Setting Karta fills the boxes and lists the card's parties, those acted
 * for, and its beneficiaries. OK converts every box back to its field's type, resets id and status
 * in mode 'K', and numbers a card without a registration number from that day's counter. It then
 * saves the card and both counters and closes. Any failure aborts the id counter and keeps the
 * dialog open with an error message.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using FENLETEC.Classes.BasicData;
using FENLETEC.Classes.DataBase;

namespace FENLETEC.Repertorium.GIIF
{
    /// <summary>
    /// The transaction card dialog: 'N' a new card, 'E' a card to edit, 'K' the correction of a
    /// locked card (stored as a new card with status 0 and the corrected card's registration),
    /// 'P' a card made for a register entry. OK stores the card; a card without a registration
    /// number takes the next one of its day.
    /// </summary>
    public class KartaTransakcjiForm : Form
    {
        /// <summary>
        /// The card's fields the dialog edits, each in the box named after it, with its label.
        /// </summary>
        private static readonly string[,] Pola = {
            { "NumerEwidencyjnyTransakcji", "01. Numer ewidencyjny transakcji" },
            { "DataRejestracjiTransakcji", "03. Data rejestracji transakcji" },
            { "KodRodzajuTransakcji", "06. Kod rodzaju transakcji" },
            { "KodPowiazaniaTransakcji", "07. Kod powiązania transakcji (1 tak, 0 nie)" },
            { "KodTransakcjiPodejrzanej", "08. Kod transakcji podejrzanej" },
            { "SposobWydaniaDyspozycji", "09. Sposób wydania dyspozycji" },
            { "NumerDokumentuTransakcji", "10. Numer dokumentu transakcji" },
            { "DataRealizacjiTransakcji", "11. Data realizacji transakcji" },
            { "MiejsceTransakcji", "12. Miejsce transakcji" },
            { "KwotaTransakcji", "13. Kwota transakcji" },
            { "JednostkaTransakcji", "14. Jednostka transakcji" },
            { "KwotaPoZamianie", "15. Kwota po zamianie" },
            { "JednostkaPoZamianie", "16. Jednostka po zamianie" },
            { "NumerRachunkuZrodlowego", "Numer rachunku źródłowego" },
            { "NumerRachunkuDocelowego", "Numer rachunku docelowego" },
            { "Uwagi", "Uwagi" } };

        private readonly char tryb;
        private KartaTransakcji karta;
        private ListBox podmiotyListBox;
        private Button okButton;
        private Button anulujButton;

        public KartaTransakcjiForm(char tryb)
        {
            this.tryb = tryb;
            InitializeComponent();
            // Only a new card starts with an editable record number; the public setter can change
            // this after construction.
            NrEwidencyjnyEnabled = tryb == 'N';
        }

        public bool NrEwidencyjnyEnabled
        {
            get { return Pole(0).Enabled; }
            set { Pole(0).Enabled = value; }
        }

        public KartaTransakcji Karta
        {
            get { return karta; }
            set
            {
                karta = value;
                for (int i = 0; i < Pola.GetLength(0); i++)
                {
                    // Every field value must be non-null, or ToString throws. Dates show as
                    // yyyy-MM-dd and other values in their ToString form, which is the text OK
                    // converts back.
                    object wartosc = ((FieldInfo)Pole(i).Tag).GetValue(karta.Dane);
                    Pole(i).Text = wartosc is DateTime ? ((DateTime)wartosc).ToString("yyyy-MM-dd") : wartosc.ToString();
                }
                podmiotyListBox.Items.Clear();
                foreach (KlientArchiwum klient in karta.Podmioty.Concat(karta.PodmiotyWImieniu).Concat(karta.Beneficjenci))
                    podmiotyListBox.Items.Add(klient.NazwaId);
            }
        }

        private TextBox Pole(int i)
        {
            // Finds the box by the field name it was given in InitializeComponent; index i follows
            // the rows of Pola, so row 0 is the record number box.
            return (TextBox)Controls[Pola[i, 0]];
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            OstatnieId ostatnie = new OstatnieId(false);
            DaneKartyNotariusza licznik = new DaneKartyNotariusza();
            try
            {
                for (int i = 0; i < Pola.GetLength(0); i++)
                {
                    FieldInfo pole = (FieldInfo)Pole(i).Tag;
                    // Convert.ChangeType throws on text that does not fit the field's type, for
                    // example "abc" for a numeric field. That lands in the catch before anything
                    // reaches the database, though fields converted earlier stay changed in
                    // karta.Dane.
                    pole.SetValue(karta.Dane, Convert.ChangeType(Pole(i).Text, pole.FieldType));
                }
                if (tryb == 'K')
                {
                    // Other copied fields are kept, including NumerRejestracjiTransakcji, which is
                    // not in Pola. So the correction keeps the corrected card's registration
                    // number and the check below gives it no new one.
                    karta.Dane.IdKarty = 0;
                    karta.Dane.Status = 0;
                }
                ostatnie.Load();
                // The counter is loaded for the card's registration date and provider, so
                // numbering runs per day and per provider. This needs the date already converted
                // above.
                licznik.Load(karta.Dane.DataRejestracjiTransakcji, karta.Czynnosc.Uslugodawca.IdUslugodawcy);
                if (karta.Dane.NumerRejestracjiTransakcji.Length == 0)
                    karta.Dane.NumerRejestracjiTransakcji = (licznik.NumerRejestracji++).ToString();
                // The card is stored before the counters, so if this throws, neither counter is
                // saved.
                DataBaseEx.Query(karta.Save(ostatnie));
                licznik.Save();
                ostatnie.Save();
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                // Only the id counter is aborted; the day's counter object is simply dropped.
                ostatnie.Abort();
                MessageBox.Show("Wystąpił błąd podczas zapisywania karty:\n\n" + ex.Message, "Błąd zapisu danych", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void InitializeComponent()
        {
            this.podmiotyListBox = new ListBox();
            this.okButton = new Button();
            this.anulujButton = new Button();
            this.SuspendLayout();
            for (int i = 0; i < Pola.GetLength(0); i++)
            {
                Label etykieta = new Label();
                etykieta.Location = new Point(12, 15 + 26 * i);
                etykieta.Size = new Size(250, 16);
                etykieta.Text = Pola[i, 1];
                TextBox pole = new TextBox();
                pole.Location = new Point(270, 12 + 26 * i);
                pole.Name = Pola[i, 0];
                pole.Size = new Size(300, 20);
                pole.Tag = typeof(DaneKartyTransakcji).GetField(Pola[i, 0]);
                this.Controls.Add(etykieta);
                this.Controls.Add(pole);
            }
            // 
            // podmiotyListBox
            // 
            this.podmiotyListBox.Location = new Point(12, 440);
            this.podmiotyListBox.Name = "podmiotyListBox";
            this.podmiotyListBox.Size = new Size(558, 56);
            // 
            // okButton
            // 
            this.okButton.Location = new Point(414, 506);
            this.okButton.Name = "okButton";
            this.okButton.Size = new Size(75, 24);
            this.okButton.Text = "OK";
            this.okButton.Click += new EventHandler(this.okButton_Click);
            // 
            // anulujButton
            // 
            this.anulujButton.DialogResult = DialogResult.Cancel;
            this.anulujButton.Location = new Point(495, 506);
            this.anulujButton.Name = "anulujButton";
            this.anulujButton.Size = new Size(75, 24);
            this.anulujButton.Text = "Anuluj";
            // 
            // KartaTransakcjiForm
            // 
            this.AcceptButton = this.okButton;
            this.CancelButton = this.anulujButton;
            this.ClientSize = new Size(582, 540);
            this.Controls.Add(this.podmiotyListBox);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.anulujButton);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Name = "KartaTransakcjiForm";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Karta transakcji";
            this.ResumeLayout(false);
        }
    }
}
