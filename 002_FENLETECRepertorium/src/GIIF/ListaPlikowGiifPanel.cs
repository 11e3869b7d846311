/*
 * Lists the rows of the giif_plik table, ordered by file name, in a list with check boxes. The
 * list is rebuilt from the database each time the panel becomes visible. ZaznaczonePliki hands
 * back the checked rows as the GiifPlikiDane objects built during that read.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using FENLETEC.Classes.BasicData;
using FENLETEC.DB;

namespace FENLETEC.Repertorium.GIIF
{
    /// <summary>
    /// The list of the GIIF files written, with their state and the dates they were signed and
    /// sent, read again each time it is shown. The checked files are those the sign and send
    /// buttons take.
    /// </summary>
    public class ListaPlikowGiifPanel : UserControl
    {
        private ListView plikiListView;
        private ColumnHeader plikColumnHeader;
        private ColumnHeader stanColumnHeader;
        private ColumnHeader podpisanyColumnHeader;
        private ColumnHeader wyslanyColumnHeader;

        public ListaPlikowGiifPanel()
        {
            InitializeComponent();
            Visible = false;
        }

        public List<GiifPlikiDane> ZaznaczonePliki
        {
            // Each item's Tag holds the GiifPlikiDane that Wczytaj built for it, which is what
            // makes the cast valid. When nothing is checked the list is empty.
            get { return plikiListView.CheckedItems.Cast<ListViewItem>().Select(i => (GiifPlikiDane)i.Tag).ToList(); }
        }

        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            if (Visible)
                Wczytaj();
        }

        private void Wczytaj()
        {
            // Clearing first drops the old items with their check marks, so every reread starts
            // with nothing checked.
            plikiListView.Items.Clear();
            foreach (DataRow wiersz in BD.SExQueryDT("SELECT * FROM giif_plik ORDER BY plik").Rows)
            {
                GiifPlikiDane plik = new GiifPlikiDane();
                plik.Plik = wiersz["plik"].ToString();
                // If a value does not parse, TryParse leaves Typ at the enum's default value and
                // each date at DateTime.MinValue. The date columns still show the raw text from
                // the database.
                Enum.TryParse(wiersz["typ"].ToString(), out plik.Typ);
                DateTime.TryParse(wiersz["data_podpisania"].ToString(), out plik.DataPodpisania);
                DateTime.TryParse(wiersz["data_wyslania"].ToString(), out plik.DataWyslania);
                ListViewItem pozycja = new ListViewItem(new[] { plik.Plik, plik.Typ.ToString(), wiersz["data_podpisania"].ToString(), wiersz["data_wyslania"].ToString() });
                pozycja.Tag = plik;
                plikiListView.Items.Add(pozycja);
            }
        }

        private void InitializeComponent()
        {
            this.plikiListView = new ListView();
            this.plikColumnHeader = new ColumnHeader();
            this.stanColumnHeader = new ColumnHeader();
            this.podpisanyColumnHeader = new ColumnHeader();
            this.wyslanyColumnHeader = new ColumnHeader();
            this.SuspendLayout();
            // 
            // plikiListView
            // 
            this.plikiListView.CheckBoxes = true;
            this.plikiListView.Columns.AddRange(new ColumnHeader[] {
                this.plikColumnHeader,
                this.stanColumnHeader,
                this.podpisanyColumnHeader,
                this.wyslanyColumnHeader});
            this.plikiListView.Dock = DockStyle.Fill;
            this.plikiListView.FullRowSelect = true;
            this.plikiListView.GridLines = true;
            this.plikiListView.Name = "plikiListView";
            this.plikiListView.View = View.Details;
            // 
            // plikColumnHeader
            // 
            this.plikColumnHeader.Text = "Plik";
            this.plikColumnHeader.Width = 420;
            // 
            // stanColumnHeader
            // 
            this.stanColumnHeader.Text = "Stan";
            this.stanColumnHeader.Width = 100;
            // 
            // podpisanyColumnHeader
            // 
            this.podpisanyColumnHeader.Text = "Podpisany";
            this.podpisanyColumnHeader.Width = 130;
            // 
            // wyslanyColumnHeader
            // 
            this.wyslanyColumnHeader.Text = "Wysłany";
            this.wyslanyColumnHeader.Width = 130;
            // 
            // ListaPlikowGiifPanel
            // 
            this.Controls.Add(this.plikiListView);
            this.Name = "ListaPlikowGiifPanel";
            this.Size = new Size(700, 400);
            this.ResumeLayout(false);
        }
    }
}
