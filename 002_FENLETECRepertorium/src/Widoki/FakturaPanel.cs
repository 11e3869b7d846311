/*
 * Lists the deeds with status DZISIEJSZY or ARCHIWUM, highest id first, with each id in its item's
 * Tag. Choosing deeds refills the lower list with every invoice linked to any of them through
 * powiazanie_czynnosc_faktura. Choosing a single invoice enables editing, and also correction
 * unless its number starts with "K". Both lists are read again each time the panel becomes visible
 * and after each FakturaForm closes, and the chosen deeds are reselected by id.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using FENLETEC.DB;

namespace FENLETEC.Repertorium.Widoki
{
    /// <summary>
    /// The deeds of the register to invoice, the newest first, each with the invoice it was last
    /// given, and below them the invoices of the chosen deeds. Opens FakturaForm for a new invoice
    /// of the chosen deeds, to edit a chosen invoice, or for a correcting invoice of it.
    /// </summary>
    public class FakturaPanel : WindowPanel
    {
        private ToolStrip fakturaToolStrip;
        private ToolStripButton nowaTSButton;
        private ToolStripButton edycjaTSButton;
        private ToolStripButton korektaTSButton;
        private ListView czynnosciListView;
        private ColumnHeader numerColumnHeader;
        private ColumnHeader dataColumnHeader;
        private ColumnHeader tytulColumnHeader;
        private ColumnHeader fakturaColumnHeader;
        private Label fakturyLabel;
        private ListView fakturyListView;
        private ColumnHeader numerFakturyColumnHeader;
        private ColumnHeader dataFakturyColumnHeader;
        private ColumnHeader nabywcaColumnHeader;
        private ColumnHeader formaZaplatyColumnHeader;

        public FakturaPanel()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Reads the deeds anew; the chosen ones stay chosen.
        /// </summary>
        public void updateListaCzynnosci()
        {
            // The selection is read before Clear, because clearing the items discards it.
            List<long> wybrane = WybraneCzynnosci();
            czynnosciListView.BeginUpdate();
            czynnosciListView.Items.Clear();
            foreach (DataRow wiersz in BD.SExQueryDT("SELECT id_czynnosci, numer_repertorium, data, tytul, dane_faktury FROM czynnosc " +
                "WHERE status IN ('DZISIEJSZY', 'ARCHIWUM') ORDER BY id_czynnosci DESC").Rows)
            {
                ListViewItem pozycja = new ListViewItem(new string[] { wiersz["numer_repertorium"].ToString(), wiersz["data"].ToString(),
                    wiersz["tytul"].ToString(), wiersz["dane_faktury"].ToString() });
                pozycja.Tag = Convert.ToInt64(wiersz["id_czynnosci"]);
                czynnosciListView.Items.Add(pozycja);
                // Deeds are reselected by id, so a chosen deed that no longer matches the query
                // simply drops out of the selection.
                pozycja.Selected = wybrane.Contains((long)pozycja.Tag);
            }
            czynnosciListView.EndUpdate();
            // The invoices are read again here so they match the restored selection.
            PokazFaktury();
        }

        /// <summary>
        /// Editing and correcting need a chosen invoice; a correcting invoice is not corrected again.
        /// </summary>
        public void setFakturaButtons()
        {
            // fakturyListView does not allow multiple selection, so this means one invoice is
            // chosen.
            bool wybrana = fakturyListView.SelectedItems.Count == 1;
            edycjaTSButton.Enabled = wybrana;
            // Because of &&, SelectedItems[0] is read only when an invoice is chosen.
            korektaTSButton.Enabled = wybrana && !((string)fakturyListView.SelectedItems[0].Tag).StartsWith("K");
        }

        /// <summary>
        /// The list is read anew whenever the panel comes into view.
        /// </summary>
        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            // VisibleChanged also fires when the panel is hidden, and the list is read only when
            // it shows. The constructor reads nothing, so the first read happens on the first
            // show.
            if (Visible)
                updateListaCzynnosci();
        }

        /// <summary>
        /// The ids of the chosen deeds, the oldest first.
        /// </summary>
        private List<long> WybraneCzynnosci()
        {
            List<long> wybrane = new List<long>();
            foreach (ListViewItem pozycja in czynnosciListView.SelectedItems)
                wybrane.Add((long)pozycja.Tag);
            // The ids are sorted ascending, whatever order the rows were clicked in.
            wybrane.Sort();
            return wybrane;
        }

        /// <summary>
        /// Lists the invoices that have lines for the chosen deeds.
        /// </summary>
        private void PokazFaktury()
        {
            List<long> wybrane = WybraneCzynnosci();
            fakturyListView.Items.Clear();
            // With no deed chosen, the invoice list stays empty and no query is sent, since an
            // empty IN list would not be valid SQL.
            if (wybrane.Count > 0)
            {
                // There is one placeholder per id. Three ids, for example, give "IN (@p0, @p1,
                // @p2)", and the ids are passed as values in the same order.
                string[] parametry = new string[wybrane.Count];
                for (int i = 0; i < parametry.Length; i++)
                    parametry[i] = "@p" + i;
                // The buyer is the company name when it is non-empty, otherwise the first and last
                // name. The LEFT JOIN keeps invoices without a matching client, whose buyer then
                // shows as empty. GROUP BY lists an invoice linked to several chosen deeds only
                // once.
                foreach (DataRow wiersz in BD.SExQueryDT("SELECT f.numer_faktury, f.data_faktury, f.forma_zaplaty, " +
                    "IF(k.nazwa<>'', k.nazwa, TRIM(CONCAT(k.imie, ' ', k.nazwisko))) AS nabywca FROM faktura f " +
                    "JOIN powiazanie_czynnosc_faktura p ON p.id_faktury=f.id_faktury LEFT JOIN klient_archiwum k ON k.id_klienta=f.id_klienta " +
                    "WHERE p.id_czynnosci IN (" + string.Join(", ", parametry) + ") GROUP BY f.id_faktury ORDER BY f.id_faktury", wybrane.ConvertAll(id => (object)id).ToArray()).Rows)
                {
                    ListViewItem pozycja = new ListViewItem(new string[] { wiersz["numer_faktury"].ToString(), wiersz["data_faktury"].ToString(),
                        wiersz["nabywca"].ToString(), wiersz["forma_zaplaty"].ToString() });
                    // The Tag holds the invoice number, which setFakturaButtons checks for "K" and
                    // OtworzFakture passes to FakturaInfo.
                    pozycja.Tag = wiersz["numer_faktury"].ToString();
                    fakturyListView.Items.Add(pozycja);
                }
            }
            setFakturaButtons();
        }

        /// <summary>
        /// A new invoice for the chosen deeds, in register order, with the first of their parties
        /// as the payer.
        /// </summary>
        private void nowaTSButton_Click(object sender, EventArgs e)
        {
            // The register numbers are collected in ascending id order rather than the list's
            // descending order, then joined with commas.
            List<string> numery = new List<string>();
            foreach (long id in WybraneCzynnosci())
                foreach (ListViewItem pozycja in czynnosciListView.Items)
                    if ((long)pozycja.Tag == id)
                        numery.Add(pozycja.Text);
            using (FakturaForm faktura = new FakturaForm(string.Join(",", numery)))
            {
                // The default payer is set before the dialog is shown.
                faktura.UstawDomyslnegoPlatnika();
                faktura.ShowDialog();
            }
            // The list is read again so the new invoice appears in the deeds' Faktura column and
            // in the invoice list.
            updateListaCzynnosci();
        }

        private void edycjaTSButton_Click(object sender, EventArgs e)
        {
            OtworzFakture(false);
        }

        private void korektaTSButton_Click(object sender, EventArgs e)
        {
            OtworzFakture(true);
        }

        /// <summary>
        /// Opens the chosen invoice to edit it, or with korekta to issue its correcting invoice.
        /// </summary>
        private void OtworzFakture(bool korekta)
        {
            // Both buttons are enabled only when exactly one invoice is chosen, so
            // SelectedItems[0] exists here.
            using (FakturaForm faktura = new FakturaForm(new FakturaInfo((string)fakturyListView.SelectedItems[0].Tag), korekta))
                faktura.ShowDialog();
            updateListaCzynnosci();
        }

        private void czynnosciListView_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Every change in the chosen deeds queries their invoices again.
            PokazFaktury();
        }

        private void fakturyListView_SelectedIndexChanged(object sender, EventArgs e)
        {
            setFakturaButtons();
        }

        /// <summary>
        /// The deed list is added first and sits at the front, so it is docked last. The tool strip
        /// takes the top, the invoice list and its label take the bottom, and the deed list fills
        /// the space that remains.
        /// </summary>
        private void InitializeComponent()
        {
            this.fakturaToolStrip = new ToolStrip();
            this.nowaTSButton = new ToolStripButton();
            this.edycjaTSButton = new ToolStripButton();
            this.korektaTSButton = new ToolStripButton();
            this.czynnosciListView = new ListView();
            this.numerColumnHeader = new ColumnHeader();
            this.dataColumnHeader = new ColumnHeader();
            this.tytulColumnHeader = new ColumnHeader();
            this.fakturaColumnHeader = new ColumnHeader();
            this.fakturyLabel = new Label();
            this.fakturyListView = new ListView();
            this.numerFakturyColumnHeader = new ColumnHeader();
            this.dataFakturyColumnHeader = new ColumnHeader();
            this.nabywcaColumnHeader = new ColumnHeader();
            this.formaZaplatyColumnHeader = new ColumnHeader();
            this.fakturaToolStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // fakturaToolStrip
            // 
            this.fakturaToolStrip.Items.AddRange(new ToolStripItem[] { this.nowaTSButton, this.edycjaTSButton, this.korektaTSButton });
            this.fakturaToolStrip.Location = new Point(0, 0);
            this.fakturaToolStrip.Name = "fakturaToolStrip";
            this.fakturaToolStrip.Size = new Size(731, 25);
            this.fakturaToolStrip.TabIndex = 0;
            // 
            // nowaTSButton
            // 
            this.nowaTSButton.Image = global::Repertorium.Properties.Resources.faktura;
            this.nowaTSButton.Name = "nowaTSButton";
            this.nowaTSButton.Text = "Nowa faktura";
            this.nowaTSButton.Click += new EventHandler(this.nowaTSButton_Click);
            // 
            // edycjaTSButton
            // 
            this.edycjaTSButton.Image = global::Repertorium.Properties.Resources.korekta;
            this.edycjaTSButton.Name = "edycjaTSButton";
            this.edycjaTSButton.Text = "Edytuj fakturę";
            this.edycjaTSButton.Click += new EventHandler(this.edycjaTSButton_Click);
            // 
            // korektaTSButton
            // 
            this.korektaTSButton.Image = global::Repertorium.Properties.Resources.faktura_korygujaca;
            this.korektaTSButton.Name = "korektaTSButton";
            this.korektaTSButton.Text = "Faktura korygująca";
            this.korektaTSButton.Click += new EventHandler(this.korektaTSButton_Click);
            // 
            // czynnosciListView
            // 
            this.czynnosciListView.Columns.AddRange(new ColumnHeader[] { this.numerColumnHeader, this.dataColumnHeader, this.tytulColumnHeader, this.fakturaColumnHeader });
            this.czynnosciListView.Dock = DockStyle.Fill;
            this.czynnosciListView.FullRowSelect = true;
            this.czynnosciListView.HideSelection = false;
            this.czynnosciListView.Name = "czynnosciListView";
            this.czynnosciListView.TabIndex = 1;
            this.czynnosciListView.View = View.Details;
            this.czynnosciListView.SelectedIndexChanged += new EventHandler(this.czynnosciListView_SelectedIndexChanged);
            // 
            // numerColumnHeader
            // 
            this.numerColumnHeader.Text = "Numer";
            this.numerColumnHeader.Width = 90;
            // 
            // dataColumnHeader
            // 
            this.dataColumnHeader.Text = "Data";
            this.dataColumnHeader.Width = 80;
            // 
            // tytulColumnHeader
            // 
            this.tytulColumnHeader.Text = "Tytuł";
            this.tytulColumnHeader.Width = 320;
            // 
            // fakturaColumnHeader
            // 
            this.fakturaColumnHeader.Text = "Faktura";
            this.fakturaColumnHeader.Width = 200;
            // 
            // fakturyLabel
            // 
            this.fakturyLabel.Dock = DockStyle.Bottom;
            this.fakturyLabel.Name = "fakturyLabel";
            this.fakturyLabel.Size = new Size(731, 20);
            this.fakturyLabel.Text = "Faktury wybranych czynności";
            this.fakturyLabel.TextAlign = ContentAlignment.BottomLeft;
            // 
            // fakturyListView
            // 
            this.fakturyListView.Columns.AddRange(new ColumnHeader[] { this.numerFakturyColumnHeader, this.dataFakturyColumnHeader, this.nabywcaColumnHeader, this.formaZaplatyColumnHeader });
            this.fakturyListView.Dock = DockStyle.Bottom;
            this.fakturyListView.FullRowSelect = true;
            this.fakturyListView.HideSelection = false;
            this.fakturyListView.MultiSelect = false;
            this.fakturyListView.Name = "fakturyListView";
            this.fakturyListView.Size = new Size(731, 150);
            this.fakturyListView.TabIndex = 2;
            this.fakturyListView.View = View.Details;
            this.fakturyListView.SelectedIndexChanged += new EventHandler(this.fakturyListView_SelectedIndexChanged);
            // 
            // numerFakturyColumnHeader
            // 
            this.numerFakturyColumnHeader.Text = "Numer faktury";
            this.numerFakturyColumnHeader.Width = 100;
            // 
            // dataFakturyColumnHeader
            // 
            this.dataFakturyColumnHeader.Text = "Data";
            this.dataFakturyColumnHeader.Width = 80;
            // 
            // nabywcaColumnHeader
            // 
            this.nabywcaColumnHeader.Text = "Nabywca";
            this.nabywcaColumnHeader.Width = 300;
            // 
            // formaZaplatyColumnHeader
            // 
            this.formaZaplatyColumnHeader.Text = "Forma zapłaty";
            this.formaZaplatyColumnHeader.Width = 120;
            // 
            // FakturaPanel
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.czynnosciListView);
            this.Controls.Add(this.fakturyLabel);
            this.Controls.Add(this.fakturyListView);
            this.Controls.Add(this.fakturaToolStrip);
            this.Name = "FakturaPanel";
            this.Size = new Size(731, 630);
            this.fakturaToolStrip.ResumeLayout(false);
            this.fakturaToolStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
