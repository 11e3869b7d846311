/*
 * Provides the Import tab: a list of entries stored with status GIIF that the user can pick to
 * take over, and a list of files attached to the entry. An attachment carries its row id as a long
 * Tag once stored, or its file path as a string Tag when newly added. Removing a stored item
 * records its id. ZapiszZalaczniki applies those deletions, stores the new files and reloads the
 * list through WczytajZalaczniki.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using FENLETEC.Classes;
using FENLETEC.DB;

namespace FENLETEC.Controls
{
    /// <summary>
    /// The Import tab of the deed editor: the entries made outside the register (status GIIF)
    /// that a new entry can take over, and the files attached to the entry.
    /// </summary>
    public class ImportUserControl : UserControl
    {
        private ListView czynnosciListView;
        private ListView zalacznikiListView;
        private Button dodajZalacznikButton;
        private Button usunZalacznikButton;
        private Label czynnosciLabel;
        private Label zalacznikiLabel;
        /// <summary>
        /// The entry list is queried only if this is still true when OnLoad runs.
        /// </summary>
        private bool aktywne = true;
        /// <summary>
        /// Row ids of stored attachments removed from the list since it was last read.
        /// </summary>
        private readonly List<long> usuniete = new List<long>();

        public ImportUserControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Whether an entry can be taken over; the list is read when the tab is first shown.
        /// </summary>
        public bool importyAktywne
        {
            get { return aktywne; }
            set
            {
                aktywne = value;
                czynnosciListView.Enabled = value;
                // Turning imports off empties the list, and turning them back on does not refill
                // it, since only OnLoad queries the entries.
                if (!value)
                    czynnosciListView.Items.Clear();
            }
        }

        /// <summary>
        /// The entry chosen to take over, or null.
        /// </summary>
        public RepertoriumOperationData selectedOperation
        {
            get
            {
                if (!aktywne || czynnosciListView.SelectedItems.Count == 0)
                    return null;
                // Only the id is set; the rest of the entry is not loaded here.
                RepertoriumOperationData operacja = new RepertoriumOperationData();
                operacja.Data.IdCzynnosci = (long)czynnosciListView.SelectedItems[0].Tag;
                return operacja;
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (aktywne)
                foreach (DataRow wiersz in BD.SExQueryDT("SELECT id_czynnosci, numer_repertorium, data, tytul FROM czynnosc WHERE status='GIIF' ORDER BY data DESC").Rows)
                {
                    ListViewItem item = new ListViewItem(new string[] { wiersz["numer_repertorium"].ToString(), wiersz["data"].ToString(), wiersz["tytul"].ToString() });
                    item.Tag = Convert.ToInt64(wiersz["id_czynnosci"]);
                    czynnosciListView.Items.Add(item);
                }
        }

        /// <summary>
        /// Lists the files attached to the entry.
        /// </summary>
        public void WczytajZalaczniki(int idCzynnosci)
        {
            zalacznikiListView.Items.Clear();
            usuniete.Clear();
            // A stored item gets its row id as a long Tag, which tells it apart from a new file
            // whose Tag is a path.
            foreach (DataRow wiersz in BD.SExQueryDT("SELECT id_zalacznika, nazwa, rozmiar FROM zalacznik WHERE id_czynnosci=@p0", idCzynnosci).Rows)
            {
                ListViewItem item = new ListViewItem(new string[] { wiersz["nazwa"].ToString(), wiersz["rozmiar"].ToString() });
                item.Tag = Convert.ToInt64(wiersz["id_zalacznika"]);
                zalacznikiListView.Items.Add(item);
            }
        }

        /// <summary>
        /// Stores the files added since the list was read, and deletes the ones removed.
        /// </summary>
        public void ZapiszZalaczniki(int idCzynnosci)
        {
            // Deletions run first, through Zalacznik.UsunZBazy with the id as text.
            foreach (long id in usuniete)
                Classes.DataBase.Zalacznik.UsunZBazy(id.ToString());
            usuniete.Clear();
            foreach (ListViewItem item in zalacznikiListView.Items)
                if (item.Tag is string)
                {
                    // The whole file is read into memory and stored with its full path as nazwa
                    // and its byte length as rozmiar.
                    byte[] zawartosc = File.ReadAllBytes((string)item.Tag);
                    BD.SExNonQuery("INSERT INTO zalacznik (id_czynnosci, nazwa, rozmiar, komentarz, zawartosc) VALUES (@p0, @p1, @p2, '', @p3)",
                        idCzynnosci, item.Tag, zawartosc.Length, zawartosc);
                }
            // Reloading turns the files just stored into long-tagged items, so a second save does
            // not insert them again.
            WczytajZalaczniki(idCzynnosci);
        }

        private void dodajZalacznikButton_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dialog = new OpenFileDialog())
                if (dialog.ShowDialog(this) == DialogResult.OK)
                    DodajZalacznik(dialog.FileName);
        }

        /// <summary>
        /// Adds a file to the list; it is stored by ZapiszZalaczniki.
        /// </summary>
        private void DodajZalacznik(string sciezka)
        {
            // The size column shows the file length in bytes at the moment the file is added.
            ListViewItem item = new ListViewItem(new string[] { sciezka, new FileInfo(sciezka).Length.ToString() });
            item.Tag = sciezka;
            zalacznikiListView.Items.Add(item);
        }

        private void usunZalacznikButton_Click(object sender, EventArgs e)
        {
            foreach (ListViewItem item in zalacznikiListView.SelectedItems)
            {
                // Only stored items need a delete; a new file is simply dropped from the list.
                if (item.Tag is long)
                    usuniete.Add((long)item.Tag);
                zalacznikiListView.Items.Remove(item);
            }
        }

        private void InitializeComponent()
        {
            this.czynnosciLabel = new Label();
            this.czynnosciListView = new ListView();
            this.zalacznikiLabel = new Label();
            this.zalacznikiListView = new ListView();
            this.dodajZalacznikButton = new Button();
            this.usunZalacznikButton = new Button();
            this.SuspendLayout();
            // 
            // czynnosciLabel
            // 
            this.czynnosciLabel.Location = new Point(8, 8);
            this.czynnosciLabel.Name = "czynnosciLabel";
            this.czynnosciLabel.Size = new Size(400, 16);
            this.czynnosciLabel.Text = "Czynności do przejęcia:";
            // 
            // czynnosciListView
            // 
            this.czynnosciListView.Columns.Add("Numer", 100);
            this.czynnosciListView.Columns.Add("Data", 90);
            this.czynnosciListView.Columns.Add("Tytuł", 500);
            this.czynnosciListView.FullRowSelect = true;
            this.czynnosciListView.HideSelection = false;
            this.czynnosciListView.Location = new Point(8, 26);
            this.czynnosciListView.MultiSelect = false;
            this.czynnosciListView.Name = "czynnosciListView";
            this.czynnosciListView.Size = new Size(740, 230);
            this.czynnosciListView.View = View.Details;
            // 
            // zalacznikiLabel
            // 
            this.zalacznikiLabel.Location = new Point(8, 264);
            this.zalacznikiLabel.Name = "zalacznikiLabel";
            this.zalacznikiLabel.Size = new Size(400, 16);
            this.zalacznikiLabel.Text = "Załączniki:";
            // 
            // zalacznikiListView
            // 
            this.zalacznikiListView.Columns.Add("Plik", 560);
            this.zalacznikiListView.Columns.Add("Rozmiar", 100);
            this.zalacznikiListView.FullRowSelect = true;
            this.zalacznikiListView.Location = new Point(8, 282);
            this.zalacznikiListView.Name = "zalacznikiListView";
            this.zalacznikiListView.Size = new Size(660, 120);
            this.zalacznikiListView.View = View.Details;
            // 
            // dodajZalacznikButton
            // 
            this.dodajZalacznikButton.Location = new Point(674, 282);
            this.dodajZalacznikButton.Name = "dodajZalacznikButton";
            this.dodajZalacznikButton.Size = new Size(74, 23);
            this.dodajZalacznikButton.Text = "Dodaj";
            this.dodajZalacznikButton.Click += new EventHandler(this.dodajZalacznikButton_Click);
            // 
            // usunZalacznikButton
            // 
            this.usunZalacznikButton.Location = new Point(674, 311);
            this.usunZalacznikButton.Name = "usunZalacznikButton";
            this.usunZalacznikButton.Size = new Size(74, 23);
            this.usunZalacznikButton.Text = "Usuń";
            this.usunZalacznikButton.Click += new EventHandler(this.usunZalacznikButton_Click);
            // 
            // ImportUserControl
            // 
            this.Controls.Add(this.czynnosciLabel);
            this.Controls.Add(this.czynnosciListView);
            this.Controls.Add(this.zalacznikiLabel);
            this.Controls.Add(this.zalacznikiListView);
            this.Controls.Add(this.dodajZalacznikButton);
            this.Controls.Add(this.usunZalacznikButton);
            this.Name = "ImportUserControl";
            this.Size = new Size(760, 410);
            this.ResumeLayout(false);
        }
    }
}
