/*
 * Lists the entries of the register day kept by OstatnieId that still have status Nowa, with each
 * entry's id stored in its item's Tag. Nowa opens an empty OperationView. Otwórz, or a
 * double-click, passes the ids of every listed entry and the chosen position so the editor can
 * step through them. Before that dialog opens, OnSumaChange is raised with the stored fee sums.
 * After either dialog closes, the list is read again.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using FENLETEC.Classes.BasicData;
using FENLETEC.Classes.DataBase;
using FENLETEC.Controls.Delegates;
using FENLETEC.DB;
using FENLETEC.Repertorium.Widoki;

namespace FENLETEC.Repertorium
{
    /// <summary>
    /// The Dodawanie tab: the entries of the register day, and the deed editor opened for a new
    /// entry or for the chosen one, with stepping through the day's entries.
    /// </summary>
    public class DodawanieCzynnosciPanel : WindowPanel
    {
        public delegate void ZmianaSumyKontrolnejEventHandler(object sender, SumaKontrolnaOplatEventArgs e);

        /// <summary>
        /// Raised with a new control sum for an open deed editor.
        /// </summary>
        public static event ZmianaSumyKontrolnejEventHandler OnSumaChange;

        private ToolStrip czynnosciToolStrip;
        private ToolStripButton nowaTSButton;
        private ToolStripButton otworzTSButton;
        private ToolStripButton odswiezTSButton;
        private ToolStripLabel dzienTSLabel;
        private ListView czynnosciListView;

        public DodawanieCzynnosciPanel()
        {
            InitializeComponent();
            Odswiez();
        }

        /// <summary>
        /// Lists the register day's entries.
        /// </summary>
        private void Odswiez()
        {
            // The day comes from OstatnieId.CurrentData(), not from the system clock.
            DateTime dzien = OstatnieId.CurrentData().DataRepertorium;
            dzienTSLabel.Text = "Dzień repertorium: " + dzien.ToString("yyyy-MM-dd");
            czynnosciListView.Items.Clear();
            // @p0 and @p1 are filled in order with the day and the name of the Nowa status.
            foreach (DataRow wiersz in BD.SExQueryDT("SELECT id_czynnosci, numer_repertorium, numer_aktu, tytul FROM czynnosc " +
                "WHERE data=@p0 AND status=@p1 ORDER BY id_czynnosci", dzien, StatusCzynnosci.Typ.Nowa.ToString()).Rows)
            {
                // An act number stored as "0" is shown as an empty cell.
                ListViewItem item = new ListViewItem(new string[] { wiersz["numer_repertorium"].ToString(),
                    wiersz["numer_aktu"].ToString() == "0" ? "" : wiersz["numer_aktu"].ToString(), wiersz["tytul"].ToString() });
                // The id is stored as a boxed long because otworzTSButton_Click unboxes it with
                // (long).
                item.Tag = Convert.ToInt64(wiersz["id_czynnosci"]);
                czynnosciListView.Items.Add(item);
            }
        }

        private void nowaTSButton_Click(object sender, EventArgs e)
        {
            using (OperationView okno = new OperationView(OperationView.ViewType.Nowa))
            {
                okno.Czynnosc = null;
                okno.ShowDialog(this);
            }
            Odswiez();
        }

        private void otworzTSButton_Click(object sender, EventArgs e)
        {
            // This also handles a double-click, which does nothing when no row is chosen.
            if (czynnosciListView.SelectedItems.Count == 0)
                return;
            // The ids follow the listed order, so the selected index points at the same entry in
            // lista.
            List<long> lista = new List<long>();
            foreach (ListViewItem item in czynnosciListView.Items)
                lista.Add((long)item.Tag);
            using (OperationView okno = new OperationView(OperationView.ViewType.Edycja))
            {
                okno.ListaCzyCurrentItem = czynnosciListView.SelectedIndices[0];
                okno.ListaCzynnosciID = lista;
                // ListaCzyCurrentItem is set first because its value picks the entry loaded here.
                okno.Czynnosc = CzynnoscRepertoriumZWypisami.Create(lista[okno.ListaCzyCurrentItem]);
                // The editor's control sum shows the deed's fees and its copies' at once.
                CzynnoscRepertoriumZWypisami zapisana = CzynnoscRepertoriumZWypisami.Create(lista[okno.ListaCzyCurrentItem]);
                zapisana.InitWypisy();
                // The event is raised before ShowDialog, and only when there are subscribers. For
                // example, deed fees of 100 and 50 with two copies of 20 each give 150 and 40.
                if (OnSumaChange != null)
                    OnSumaChange(this, new SumaKontrolnaOplatEventArgs(zapisana.Oplaty.Sum(o => o.SumaOplat()),
                        zapisana.Wypisy.Sum(w => w.Oplaty.Sum(o => o.SumaOplat())), -1));
                okno.ShowDialog(this);
            }
            // The list is read again however the editor was closed.
            Odswiez();
        }

        private void odswiezTSButton_Click(object sender, EventArgs e)
        {
            Odswiez();
        }

        private void InitializeComponent()
        {
            this.czynnosciToolStrip = new ToolStrip();
            this.nowaTSButton = new ToolStripButton();
            this.otworzTSButton = new ToolStripButton();
            this.odswiezTSButton = new ToolStripButton();
            this.dzienTSLabel = new ToolStripLabel();
            this.czynnosciListView = new ListView();
            this.czynnosciToolStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // czynnosciToolStrip
            // 
            this.czynnosciToolStrip.Items.AddRange(new ToolStripItem[] { this.nowaTSButton, this.otworzTSButton, this.odswiezTSButton, this.dzienTSLabel });
            this.czynnosciToolStrip.Location = new Point(0, 0);
            this.czynnosciToolStrip.Name = "czynnosciToolStrip";
            this.czynnosciToolStrip.Size = new Size(731, 25);
            // 
            // nowaTSButton
            // 
            this.nowaTSButton.Image = global::Repertorium.Properties.Resources.ikona_nowy;
            this.nowaTSButton.Name = "nowaTSButton";
            this.nowaTSButton.Text = "Nowa";
            this.nowaTSButton.Click += new EventHandler(this.nowaTSButton_Click);
            // 
            // otworzTSButton
            // 
            this.otworzTSButton.Image = global::Repertorium.Properties.Resources.ikona_otworz;
            this.otworzTSButton.Name = "otworzTSButton";
            this.otworzTSButton.Text = "Otwórz";
            this.otworzTSButton.Click += new EventHandler(this.otworzTSButton_Click);
            // 
            // odswiezTSButton
            // 
            this.odswiezTSButton.Image = global::Repertorium.Properties.Resources.ikona_odswiez_a;
            this.odswiezTSButton.Name = "odswiezTSButton";
            this.odswiezTSButton.Text = "Odśwież";
            this.odswiezTSButton.Click += new EventHandler(this.odswiezTSButton_Click);
            // 
            // dzienTSLabel
            // 
            this.dzienTSLabel.Alignment = ToolStripItemAlignment.Right;
            this.dzienTSLabel.Name = "dzienTSLabel";
            // 
            // czynnosciListView
            // 
            this.czynnosciListView.Columns.Add("Numer repertorium", 130);
            this.czynnosciListView.Columns.Add("Numer aktu", 90);
            this.czynnosciListView.Columns.Add("Tytuł", 480);
            this.czynnosciListView.Dock = DockStyle.Fill;
            this.czynnosciListView.FullRowSelect = true;
            this.czynnosciListView.HideSelection = false;
            this.czynnosciListView.MultiSelect = false;
            this.czynnosciListView.Name = "czynnosciListView";
            this.czynnosciListView.View = View.Details;
            this.czynnosciListView.DoubleClick += new EventHandler(this.otworzTSButton_Click);
            // 
            // DodawanieCzynnosciPanel
            // 
            this.Controls.Add(this.czynnosciListView);
            this.Controls.Add(this.czynnosciToolStrip);
            this.Name = "DodawanieCzynnosciPanel";
            this.Size = new Size(731, 630);
            this.czynnosciToolStrip.ResumeLayout(false);
            this.czynnosciToolStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
