/*
 * Shows a paged, sortable and searchable list of rows from the zalacznik table joined with their
 * czynnosc rows, and lets the user delete one or save its file to disk. Every reload uses the same
 * pair of calls. PobierzDaneZalacznikow builds a query from the shared filter, sort and page
 * fields and fills daneZalacznikow. WyswietlDaneZalacznikow then recounts the matching rows,
 * updates the range label and rebuilds the list view from that table. Items are added in table
 * order, so a selected list index is also the row index used to find the attachment id.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;

using FENLETEC.Controls;
using FENLETEC.Classes.DataBase;

namespace FENLETEC.Repertorium.Widoki
{
    /// <summary>
    /// Panel zawiera tabelę i kilka przycisków, które służą do zarządzania załącznikami datyz danych
    /// </summary>
    public class ZalacznikiPanel : WindowPanel
    {
        /// <summary>
        /// Rows of the current page, refilled by PobierzDaneZalacznikow. Their order matches the
        /// list view items, which the delete and save handlers rely on.
        /// </summary>
        DataTable daneZalacznikow;
        /// <summary>
        /// ORDER BY clause appended to the page query. The column click handler rebuilds it and
        /// adds " DESC" for descending order.
        /// </summary>
        private string sortowanie = " ORDER BY nazwa";
        /// <summary>
        /// Index of the column whose header carries the three-character sort marker. It is -1 until
        /// the first sort, so no header text is trimmed the first time.
        /// </summary>
        private int kolumnaSortujaca = -1;
        /// <summary>
        /// True for ascending. It flips when the same column is clicked again and resets to true
        /// when another column is chosen.
        /// </summary>
        private bool rosnaco;
        /// <summary>
        /// Total rows matching the current filter, set by UstalIleRekordow. The label and the last
        /// and next page moves use it as their bound.
        /// </summary>
        private int liczbaRekordow;
        /// <summary>
        /// One-based position of the first row on the page. The LIMIT offset is this minus one, so
        /// 201 gives LIMIT 200,100.
        /// </summary>
        private int wyswietlaneOd = 1;
        /// <summary>
        /// Rows per page in the LIMIT clause; zero drops the LIMIT. The label and the navigation
        /// buttons use a fixed 100, not this field.
        /// </summary>
        private int wyswietlaneIlosc = 100;

        private System.Windows.Forms.ListView zalacznikiListView;
        private System.Windows.Forms.ColumnHeader PlikColumnHeader;
        private System.Windows.Forms.ColumnHeader RozmiarColumnHeader;
        private System.Windows.Forms.ColumnHeader KomentarzColumnHeader;
        private System.Windows.Forms.ColumnHeader TytulCzynnosciColumnHeader;
        private System.Windows.Forms.ColumnHeader NumerRepertoriumColumnHeader;
        private System.Windows.Forms.ColumnHeader NumerAktuColumnHeader;
        private System.Windows.Forms.ColumnHeader DataCzynnosciColumnHeader;
        private System.Windows.Forms.ToolStrip zalacznikiToolStrip;
        private System.Windows.Forms.ToolStripButton usunTSButton;
        private System.Windows.Forms.ToolStripButton otwozTSButton;
        private System.Windows.Forms.ToolStripTextBox szukajTSTextBox;
        private System.Windows.Forms.ToolStripComboBox szukajParTSComboBox;
        private System.Windows.Forms.MenuStrip zalacznikimenuStrip;
        private System.Windows.Forms.ToolStripMenuItem dokumentToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem otworzToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem usunToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem nowyToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem drukujToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem zapiszToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem anlujToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem odświerzToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem powielToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem wystFakturyToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem dataToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem znajdźToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem blokujToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem zapiszXMLToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem podglądToolStripMenuItem;
        private System.Windows.Forms.GroupBox PokazGroupBox;
        private System.Windows.Forms.Button PierwszeButton;
        private System.Windows.Forms.Button OstatnieButton;
        private System.Windows.Forms.Label EtykietaRekordow;
        private System.Windows.Forms.Button PoprzednieButton;
        private System.Windows.Forms.Button NastepneButton;
        private System.Windows.Forms.ToolStripButton odswiezTSButton;

        /// <summary>
        /// Konstruktor 
        /// </summary>
        public ZalacznikiPanel()
        {
            InitializeComponent();
        }

        private void ZapiszZalacznik()
        {

        }

        /// <summary>
        /// Pobiera dane z załączników z bazy danych
        /// </summary>
        private void PobierzDaneZalacznikow()
        {
            // Any failure is shown in a message box, and daneZalacznikow keeps whatever it held
            // before.
            try
            {
                string command;
                command =
                   "SELECT z.id_zalacznika, z.id_czynnosci, " +
                   "z.nazwa, z.rozmiar, z.komentarz, " +
                   "c.tytul, c.numer_repertorium, c.numer_aktu, c.data " +
                   "FROM zalacznik AS z, czynnosc AS c " +
                   "WHERE z.id_czynnosci = c.id_czynnosci";

                // The filter starts with " AND(", so it chains onto the join condition in this
                // WHERE clause. It is empty when the search box is empty.
                command += DodajWarunekDoZapytania();

                command += sortowanie;

                // Example: wyswietlaneOd 101 with wyswietlaneIlosc 100 appends " LIMIT 100,100",
                // the second page.
                if (wyswietlaneIlosc != 0)
                    command += " LIMIT " + (wyswietlaneOd - 1) + "," + wyswietlaneIlosc;

                // The table stored is the one GetSchemaTable returns for the reader of this query.
                daneZalacznikow = DataBaseEx.Query(command).GetSchemaTable();
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.ToString());
            }
        }

        /// <summary>
        /// Wyświetla dane w tabeli
        /// </summary>
        private void WyswietlDaneZalacznikow()
        {
            // The count is refreshed on every display so the label and page moves follow the
            // current filter.
            UstalIleRekordow();

            // Last row number of a page of 100, clamped to the total below. Example: start 201
            // with 250 rows gives "201-250 / 250", and 0 rows gives "0-0 / 0".
            int _do = wyswietlaneOd + 99;

            string liczby;
            if (liczbaRekordow > 0)
                liczby = wyswietlaneOd.ToString() + "-";
            else
                liczby = "0-";

            if (_do > liczbaRekordow)
                liczby += liczbaRekordow.ToString();
            else
                liczby += _do.ToString();

            EtykietaRekordow.Text = liczby + " / " + liczbaRekordow.ToString();

            // Items are appended in the table's row order, so list index and row index stay equal.
            zalacznikiListView.Items.Clear();
            foreach (DataRow wiersz in daneZalacznikow.Rows)
            {
                // w nazwie pliku zawarta jest cała ścieżka dostępu, obcinamy ją przy wyświetlaniu
                string nazwa = wiersz["nazwa"].ToString();
                // Only the text after the last "/" is shown. With no "/", LastIndexOf gives -1 and
                // the whole value is kept.
                int index = nazwa.LastIndexOf("/");
                nazwa = nazwa.Substring(index + 1);

                // These cells must follow the order of the seven column headers, which the sort
                // handler also maps by index.
                string[] nazwyKolumn =  
                {
                    nazwa,
                    wiersz["rozmiar"].ToString(),
                    wiersz["komentarz"].ToString(),
                    wiersz["tytul"].ToString(),
                    wiersz["numer_repertorium"].ToString(),
                    wiersz["numer_aktu"].ToString(),
                    wiersz["data"].ToString()
                };

                ListViewItem item = new ListViewItem(nazwyKolumn);
                zalacznikiListView.Items.Add(item);
            }
        }

        /// <summary>
        /// Counts all rows matching the search, with no LIMIT, into liczbaRekordow.
        /// </summary>
        private void UstalIleRekordow()
        {
            try
            {
                string command;
                command =
                    "SELECT COUNT(*) AS ilosc " +
                    "FROM zalacznik AS z " +
                    "INNER JOIN czynnosc AS c USING(id_czynnosci)";

                // This query has no WHERE of its own, so "AND" becomes "WHERE" and the filter is
                // its first condition. Replace changes every "AND" in the string, including any in
                // the search text.
                command += DodajWarunekDoZapytania().Replace("AND", "WHERE");

                MySQLDriverCS.MySQLDataReader rdr = DataBaseEx.Query(command);
                // If the reader returns no row, the count is zero. An exception shows a message
                // and keeps the old count.
                if (rdr.Read())
                    liczbaRekordow = Convert.ToInt32(rdr["ilosc"].ToString());
                else
                    liczbaRekordow = 0;
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.ToString());
            }
        }

        /// <summary>
        /// Returns the search condition shared by the page query and the count query, so both see
        /// the same rows.
        /// </summary>
        private string DodajWarunekDoZapytania()
        {
            if (szukajTSTextBox.Text.Length > 0)
            {
                // Backslashes are doubled before quotes are escaped, so the backslash added before
                // a quote is not doubled again: a'b becomes a\'b inside the literal. The
                // characters % and _ pass through as LIKE wildcards.
                string szukany = szukajTSTextBox.Text.Replace("\\", "\\\\").Replace("'", "\\'");
                string txt;
                // The search text is matched as a substring of six columns, and a match in any one
                // keeps the row.
                txt = " AND(" +
                      " z.nazwa LIKE '%" + szukany + "%'" +
                      " OR z.komentarz LIKE '%" + szukany + "%'" +
                      " OR c.tytul LIKE '%" + szukany + "%'" +
                      " OR c.numer_repertorium LIKE '%" + szukany + "%'" +
                      " OR c.numer_aktu LIKE '%" + szukany + "%'" +
                      " OR c.data LIKE '%" + szukany + "%'" +
                      ")";
                return txt;
            }
            else
                return "";
        }

        /// <summary>
        /// Usuwa załącznik z bazy danych
        /// </summary>
        private void usunButton_Click(object sender, EventArgs e)
        {
            // The list allows a single selection, so only the first selected index is used.
            if (zalacznikiListView.SelectedItems.Count > 0)
            {
                if (MessageBox.Show("Na pewno usunąć zaznaczony załącznik?",
                    "Potwierdzenie", MessageBoxButtons.YesNo, MessageBoxIcon.Question)
                    == DialogResult.Yes)
                {
                    // pobieram identyfikator załącznika z bazy danych znajdującego się w kolumnie 0 tabeli
                    string zalacznikID = daneZalacznikow.Rows[zalacznikiListView.SelectedIndices[0]].ItemArray[0].ToString();

                    // The id comes from column 0 of the row, which holds id_zalacznika, the first
                    // field of the page query.
                    Zalacznik.UsunZBazy(zalacznikID);
                    // The table row is removed before the list item because SelectedIndices[0] is
                    // read here and would be empty once the item is gone. Removing both keeps
                    // table and list aligned.
                    daneZalacznikow.Rows.RemoveAt(zalacznikiListView.SelectedIndices[0]);
                    zalacznikiListView.SelectedItems[0].Remove();
                    zalacznikiListView.Refresh();
                }
            }
        }

        /// <summary>
        /// Zapisuje załącznik na dysk
        /// </summary>
        private void zapiszButton_Click(object sender, EventArgs e)
        {
            // This handler is wired to the Otwórz toolbar button and menu item. Nothing happens
            // without a selection.
            if (zalacznikiListView.SelectedItems.Count > 0)
            {
                SaveFileDialog dlg = new SaveFileDialog();
                // The id is read from column 0 of the table row at the selected list index and
                // converted for the Zalacznik constructor.
                int zalacznikID = Convert.ToInt32(daneZalacznikow.Rows[zalacznikiListView.SelectedIndices[0]].ItemArray[0].ToString());
                Zalacznik zal = new Zalacznik(zalacznikID);

                dlg.Filter = "Wszystkie pliki|*.*";
                dlg.RestoreDirectory = true;

                // The stored name is split at its last backslash into a folder and a file name for
                // the dialog. C:\docs\a.pdf gives a.pdf and C:\docs\. With no backslash, the whole
                // name is the file and the folder is empty.
                int dot = zal.Nazwa.LastIndexOf("\\");
                string demandedFileName = zal.Nazwa.Substring(dot + 1);
                string dirName = zal.Nazwa.Replace(demandedFileName, "");
                dlg.InitialDirectory = dirName;
                dlg.FileName = demandedFileName;

                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    // The file is written only when the dialog is confirmed with a non-empty path.
                    if (dlg.FileName != "")
                        zal.ZapiszNaDysku(dlg.FileName);
                }
            }
        }

        /// <summary>
        /// The first load simulates a click on column 0. With no earlier sort column, this marks
        /// that header ascending and loads the first page sorted by nazwa.
        /// </summary>
        private void ZalacznikiPanel_Load(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;

            ColumnClickEventArgs a = new ColumnClickEventArgs(0);
            zalacznikiListView_ColumnClick(null, a);

            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Rebuilds ORDER BY from the clicked column index, updates the header markers and reloads.
        /// The page start is kept, so a new sort shows the same row range in the new order.
        /// </summary>
        private void zalacznikiListView_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            sortowanie = " ORDER BY";

            if (e.Column == 0) sortowanie += " nazwa";
            else if (e.Column == 1) sortowanie += " rozmiar";
            else if (e.Column == 2) sortowanie += " komentarz";
            else if (e.Column == 3) sortowanie += " tytul";
            else if (e.Column == 4) sortowanie += " numer_repertorium";
            else if (e.Column == 5) sortowanie += " numer_aktu";
            else if (e.Column == 6) sortowanie += " data";

            // Clicking the sorted column again flips direction. Remove(0, 3) strips the
            // three-character marker before the new one is added.
            if (e.Column == kolumnaSortujaca)
            {
                rosnaco = !rosnaco;
                string txt = zalacznikiListView.Columns[kolumnaSortujaca].Text.Remove(0, 3);
                if (rosnaco)
                {
                    zalacznikiListView.Columns[kolumnaSortujaca].Text = "\\/ " + txt;
                }
                else
                {
                    zalacznikiListView.Columns[kolumnaSortujaca].Text = "/\\ " + txt;
                }
            }
            else
            {
                rosnaco = true;
                // The previous column's marker is stripped only if a column was sorted before.
                if (kolumnaSortujaca != -1)
                    zalacznikiListView.Columns[kolumnaSortujaca].Text = zalacznikiListView.Columns[kolumnaSortujaca].Text.Remove(0, 3);

                string n = zalacznikiListView.Columns[e.Column].Text;
                zalacznikiListView.Columns[e.Column].Text = "\\/ " + n;
            }
            kolumnaSortujaca = e.Column;

            // For example, this gives " ORDER BY rozmiar DESC".
            if (!rosnaco)
                sortowanie += " DESC";

            PobierzDaneZalacznikow();
            WyswietlDaneZalacznikow();
        }

        /// <summary>
        /// Enter applies the search text. The page goes back to the first row, since the old start
        /// may lie past the end of the new result.
        /// </summary>
        private void SzukajTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Enter))
            {
                wyswietlaneOd = 1;
                PobierzDaneZalacznikow();
                WyswietlDaneZalacznikow();
            }
        }

        private void PierwszeButton_Click(object sender, EventArgs e)
        {
            // Open and delete are disabled because the reload drops the selection they act on.
            // Clicking the list enables them again.
            otwozTSButton.Enabled = false;
            usunTSButton.Enabled = false;
            otworzToolStripMenuItem.Enabled = false;
            usunToolStripMenuItem.Enabled = false;

            wyswietlaneOd = 1;
            PobierzDaneZalacznikow();
            WyswietlDaneZalacznikow();
            zalacznikiListView.Focus();
        }

        private void OstatnieButton_Click(object sender, EventArgs e)
        {
            otwozTSButton.Enabled = false;
            usunTSButton.Enabled = false;
            otworzToolStripMenuItem.Enabled = false;
            usunToolStripMenuItem.Enabled = false;

            // Example: 250 rows give (249 / 100) * 100 + 1 = 201. With 0 rows, integer -1 / 100 is
            // 0, so the start is 1.
            wyswietlaneOd = ((liczbaRekordow - 1) / 100) * 100 + 1;
            if (wyswietlaneOd < 1)
                wyswietlaneOd = 1;
            PobierzDaneZalacznikow();
            WyswietlDaneZalacznikow();
            zalacznikiListView.Focus();
        }

        private void PoprzednieButton_Click(object sender, EventArgs e)
        {
            otwozTSButton.Enabled = false;
            usunTSButton.Enabled = false;
            otworzToolStripMenuItem.Enabled = false;
            usunToolStripMenuItem.Enabled = false;

            // On the first page nothing reloads. Otherwise the start moves back 100, for example
            // from 201 to 101.
            if (wyswietlaneOd > 1)
            {
                wyswietlaneOd -= 100;
                PobierzDaneZalacznikow();
                WyswietlDaneZalacznikow();
                zalacznikiListView.Focus();
            }
        }

        private void NastepneButton_Click(object sender, EventArgs e)
        {
            otwozTSButton.Enabled = false;
            usunTSButton.Enabled = false;
            otworzToolStripMenuItem.Enabled = false;
            usunToolStripMenuItem.Enabled = false;

            // The page moves only if a row exists at the next start. With 250 rows, 101 moves to
            // 201, but 201 stays because 301 exceeds 250.
            if (wyswietlaneOd + 100 <= liczbaRekordow)
            {
                wyswietlaneOd += 100;
                PobierzDaneZalacznikow();
                WyswietlDaneZalacznikow();
                zalacznikiListView.Focus();
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private System.ComponentModel.Container components = null;

        /// <summary>
        /// Both Otwórz items call zapiszButton_Click and both Usuń items call usunButton_Click, and
        /// these four start disabled. The menu strip is hidden but assigned to MenuPanelu.
        /// </summary>
        private void InitializeComponent()
        {
            this.zalacznikiListView = new System.Windows.Forms.ListView();
            this.PlikColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.RozmiarColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.KomentarzColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.TytulCzynnosciColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.NumerRepertoriumColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.NumerAktuColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.DataCzynnosciColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.zalacznikiToolStrip = new System.Windows.Forms.ToolStrip();
            this.otwozTSButton = new System.Windows.Forms.ToolStripButton();
            this.usunTSButton = new System.Windows.Forms.ToolStripButton();
            this.szukajParTSComboBox = new System.Windows.Forms.ToolStripComboBox();
            this.szukajTSTextBox = new System.Windows.Forms.ToolStripTextBox();
            this.odswiezTSButton = new System.Windows.Forms.ToolStripButton();
            this.zalacznikimenuStrip = new System.Windows.Forms.MenuStrip();
            this.dokumentToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.nowyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.otworzToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.usunToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.drukujToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.zapiszToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.anlujToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.odświerzToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.powielToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.wystFakturyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dataToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.znajdźToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.blokujToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.zapiszXMLToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.podglądToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.PokazGroupBox = new System.Windows.Forms.GroupBox();
            this.PierwszeButton = new System.Windows.Forms.Button();
            this.OstatnieButton = new System.Windows.Forms.Button();
            this.EtykietaRekordow = new System.Windows.Forms.Label();
            this.PoprzednieButton = new System.Windows.Forms.Button();
            this.NastepneButton = new System.Windows.Forms.Button();
            this.zalacznikiToolStrip.SuspendLayout();
            this.zalacznikimenuStrip.SuspendLayout();
            this.PokazGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // zalacznikiListView
            // 
            this.zalacznikiListView.Anchor = (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right);
            this.zalacznikiListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.PlikColumnHeader,
            this.RozmiarColumnHeader,
            this.KomentarzColumnHeader,
            this.TytulCzynnosciColumnHeader,
            this.NumerRepertoriumColumnHeader,
            this.NumerAktuColumnHeader,
            this.DataCzynnosciColumnHeader});
            this.zalacznikiListView.FullRowSelect = true;
            this.zalacznikiListView.GridLines = true;
            this.zalacznikiListView.Location = new System.Drawing.Point(3, 28);
            this.zalacznikiListView.MultiSelect = false;
            this.zalacznikiListView.Name = "zalacznikiListView";
            this.zalacznikiListView.Size = new System.Drawing.Size(906, 517);
            this.zalacznikiListView.TabIndex = 0;
            this.zalacznikiListView.UseCompatibleStateImageBehavior = false;
            this.zalacznikiListView.View = System.Windows.Forms.View.Details;
            this.zalacznikiListView.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.zalacznikiListView_ColumnClick);
            this.zalacznikiListView.Click += new System.EventHandler(this.zalacznikiListView_Click);
            // 
            // PlikColumnHeader
            // 
            this.PlikColumnHeader.Text = "Plik";
            this.PlikColumnHeader.Width = 149;
            // 
            // RozmiarColumnHeader
            // 
            this.RozmiarColumnHeader.Text = "Rozmiar";
            this.RozmiarColumnHeader.Width = 64;
            // 
            // KomentarzColumnHeader
            // 
            this.KomentarzColumnHeader.Text = "Komentarz";
            this.KomentarzColumnHeader.Width = 293;
            // 
            // TytulCzynnosciColumnHeader
            // 
            this.TytulCzynnosciColumnHeader.Text = "Tytuł czynności";
            this.TytulCzynnosciColumnHeader.Width = 203;
            // 
            // NumerRepertoriumColumnHeader
            // 
            this.NumerRepertoriumColumnHeader.Text = "Numer Repertorium";
            // 
            // NumerAktuColumnHeader
            // 
            this.NumerAktuColumnHeader.Text = "Numer Aktu";
            this.NumerAktuColumnHeader.Width = 34;
            // 
            // DataCzynnosciColumnHeader
            // 
            this.DataCzynnosciColumnHeader.Text = "DataCzynności";
            // 
            // zalacznikiToolStrip
            // 
            this.zalacznikiToolStrip.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(242)))), ((int)(((byte)(203)))));
            this.zalacznikiToolStrip.BackgroundImage = global::Repertorium.Properties.Resources.tlo_menu;
            this.zalacznikiToolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.zalacznikiToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.otwozTSButton,
            this.usunTSButton,
            this.szukajParTSComboBox,
            this.szukajTSTextBox,
            this.odswiezTSButton});
            this.zalacznikiToolStrip.Location = new System.Drawing.Point(0, 0);
            this.zalacznikiToolStrip.Name = "zalacznikiToolStrip";
            this.zalacznikiToolStrip.Size = new System.Drawing.Size(912, 25);
            this.zalacznikiToolStrip.TabIndex = 7;
            this.zalacznikiToolStrip.Text = "zalacznikiToolStrip";
            // 
            // otwozTSButton
            // 
            this.otwozTSButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.otwozTSButton.Enabled = false;
            this.otwozTSButton.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.otwozTSButton.Image = global::Repertorium.Properties.Resources.ikona_otworz;
            this.otwozTSButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.otwozTSButton.Name = "otwozTSButton";
            this.otwozTSButton.Size = new System.Drawing.Size(23, 22);
            this.otwozTSButton.Text = "Otwórz";
            this.otwozTSButton.Click += new System.EventHandler(this.zapiszButton_Click);
            // 
            // usunTSButton
            // 
            this.usunTSButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.usunTSButton.Enabled = false;
            this.usunTSButton.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.usunTSButton.Image = global::Repertorium.Properties.Resources.ikona_usun;
            this.usunTSButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.usunTSButton.Name = "usunTSButton";
            this.usunTSButton.Size = new System.Drawing.Size(23, 22);
            this.usunTSButton.Text = "Usuń";
            this.usunTSButton.Click += new System.EventHandler(this.usunButton_Click);
            // 
            // szukajParTSComboBox
            // 
            this.szukajParTSComboBox.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.szukajParTSComboBox.Enabled = false;
            this.szukajParTSComboBox.Name = "szukajParTSComboBox";
            this.szukajParTSComboBox.Size = new System.Drawing.Size(121, 25);
            // 
            // szukajTSTextBox
            // 
            this.szukajTSTextBox.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.szukajTSTextBox.Name = "szukajTSTextBox";
            this.szukajTSTextBox.Size = new System.Drawing.Size(100, 25);
            this.szukajTSTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SzukajTextBox_KeyDown);
            // 
            // odswiezTSButton
            // 
            this.odswiezTSButton.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.odswiezTSButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.odswiezTSButton.Image = global::Repertorium.Properties.Resources.ikona_odswiez_a;
            this.odswiezTSButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.odswiezTSButton.Name = "odswiezTSButton";
            this.odswiezTSButton.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.odswiezTSButton.Size = new System.Drawing.Size(23, 22);
            this.odswiezTSButton.Text = "Odśwież";
            this.odswiezTSButton.Click += new System.EventHandler(this.odswiezTSButton_Click);
            // 
            // zalacznikimenuStrip
            // 
            this.zalacznikimenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.dokumentToolStripMenuItem});
            this.zalacznikimenuStrip.Location = new System.Drawing.Point(0, 0);
            this.zalacznikimenuStrip.Name = "zalacznikimenuStrip";
            this.zalacznikimenuStrip.Size = new System.Drawing.Size(912, 24);
            this.zalacznikimenuStrip.TabIndex = 8;
            this.zalacznikimenuStrip.Text = "menuStrip1";
            this.zalacznikimenuStrip.Visible = false;
            // 
            // dokumentToolStripMenuItem
            // 
            this.dokumentToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.nowyToolStripMenuItem,
            this.otworzToolStripMenuItem,
            this.usunToolStripMenuItem,
            this.drukujToolStripMenuItem,
            this.zapiszToolStripMenuItem,
            this.anlujToolStripMenuItem,
            this.odświerzToolStripMenuItem,
            this.powielToolStripMenuItem,
            this.wystFakturyToolStripMenuItem,
            this.dataToolStripMenuItem,
            this.znajdźToolStripMenuItem,
            this.blokujToolStripMenuItem,
            this.zapiszXMLToolStripMenuItem,
            this.podglądToolStripMenuItem});
            this.dokumentToolStripMenuItem.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.dokumentToolStripMenuItem.Name = "dokumentToolStripMenuItem";
            this.dokumentToolStripMenuItem.Size = new System.Drawing.Size(78, 20);
            this.dokumentToolStripMenuItem.Text = "&Dokument";
            // 
            // nowyToolStripMenuItem
            // 
            this.nowyToolStripMenuItem.Enabled = false;
            this.nowyToolStripMenuItem.Name = "nowyToolStripMenuItem";
            this.nowyToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.N | System.Windows.Forms.Keys.Control)));
            this.nowyToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
            this.nowyToolStripMenuItem.Text = "Nowy";
            // 
            // otworzToolStripMenuItem
            // 
            this.otworzToolStripMenuItem.Name = "otworzToolStripMenuItem";
            this.otworzToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.O | System.Windows.Forms.Keys.Control)));
            this.otworzToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
            this.otworzToolStripMenuItem.Text = "Otwórz";
            this.otworzToolStripMenuItem.Click += new System.EventHandler(this.zapiszButton_Click);
            // 
            // usunToolStripMenuItem
            // 
            this.usunToolStripMenuItem.Name = "usunToolStripMenuItem";
            this.usunToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.U | System.Windows.Forms.Keys.Control)));
            this.usunToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
            this.usunToolStripMenuItem.Text = "Usuń";
            this.usunToolStripMenuItem.Click += new System.EventHandler(this.usunButton_Click);
            // 
            // drukujToolStripMenuItem
            // 
            this.drukujToolStripMenuItem.Enabled = false;
            this.drukujToolStripMenuItem.Name = "drukujToolStripMenuItem";
            this.drukujToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.D | System.Windows.Forms.Keys.Control)));
            this.drukujToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
            this.drukujToolStripMenuItem.Text = "Drukuj";
            // 
            // zapiszToolStripMenuItem
            // 
            this.zapiszToolStripMenuItem.Enabled = false;
            this.zapiszToolStripMenuItem.Name = "zapiszToolStripMenuItem";
            this.zapiszToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Z | System.Windows.Forms.Keys.Control)));
            this.zapiszToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
            this.zapiszToolStripMenuItem.Text = "Zapisz";
            // 
            // anlujToolStripMenuItem
            // 
            this.anlujToolStripMenuItem.Enabled = false;
            this.anlujToolStripMenuItem.Name = "anlujToolStripMenuItem";
            this.anlujToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.A | System.Windows.Forms.Keys.Control)));
            this.anlujToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
            this.anlujToolStripMenuItem.Text = "Anluj";
            // 
            // odświerzToolStripMenuItem
            // 
            this.odświerzToolStripMenuItem.Enabled = false;
            this.odświerzToolStripMenuItem.Name = "odświerzToolStripMenuItem";
            this.odświerzToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.F5 | System.Windows.Forms.Keys.Control)));
            this.odświerzToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
            this.odświerzToolStripMenuItem.Text = "Odśwież";
            // 
            // powielToolStripMenuItem
            // 
            this.powielToolStripMenuItem.Enabled = false;
            this.powielToolStripMenuItem.Name = "powielToolStripMenuItem";
            this.powielToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.P | System.Windows.Forms.Keys.Control)));
            this.powielToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
            this.powielToolStripMenuItem.Text = "Powiel";
            // 
            // wystFakturyToolStripMenuItem
            // 
            this.wystFakturyToolStripMenuItem.Enabled = false;
            this.wystFakturyToolStripMenuItem.Name = "wystFakturyToolStripMenuItem";
            this.wystFakturyToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.F | System.Windows.Forms.Keys.Control)));
            this.wystFakturyToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
            this.wystFakturyToolStripMenuItem.Text = "Wystaw Faktury";
            // 
            // dataToolStripMenuItem
            // 
            this.dataToolStripMenuItem.Enabled = false;
            this.dataToolStripMenuItem.Name = "dataToolStripMenuItem";
            this.dataToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.T | System.Windows.Forms.Keys.Control)));
            this.dataToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
            this.dataToolStripMenuItem.Text = "Data";
            // 
            // znajdźToolStripMenuItem
            // 
            this.znajdźToolStripMenuItem.Enabled = false;
            this.znajdźToolStripMenuItem.Name = "znajdźToolStripMenuItem";
            this.znajdźToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.J | System.Windows.Forms.Keys.Control)));
            this.znajdźToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
            this.znajdźToolStripMenuItem.Text = "Znajdź";
            // 
            // blokujToolStripMenuItem
            // 
            this.blokujToolStripMenuItem.Enabled = false;
            this.blokujToolStripMenuItem.Name = "blokujToolStripMenuItem";
            this.blokujToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.B | System.Windows.Forms.Keys.Control)));
            this.blokujToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
            this.blokujToolStripMenuItem.Text = "Blokuj";
            // 
            // zapiszXMLToolStripMenuItem
            // 
            this.zapiszXMLToolStripMenuItem.Enabled = false;
            this.zapiszXMLToolStripMenuItem.Name = "zapiszXMLToolStripMenuItem";
            this.zapiszXMLToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.X | System.Windows.Forms.Keys.Control)));
            this.zapiszXMLToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
            this.zapiszXMLToolStripMenuItem.Text = "Zapisz XML";
            // 
            // podglądToolStripMenuItem
            // 
            this.podglądToolStripMenuItem.Enabled = false;
            this.podglądToolStripMenuItem.Name = "podglądToolStripMenuItem";
            this.podglądToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.G | System.Windows.Forms.Keys.Control)));
            this.podglądToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
            this.podglądToolStripMenuItem.Text = "Podgląd";
            // 
            // PokazGroupBox
            // 
            this.PokazGroupBox.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
            this.PokazGroupBox.Controls.Add(this.PierwszeButton);
            this.PokazGroupBox.Controls.Add(this.OstatnieButton);
            this.PokazGroupBox.Controls.Add(this.EtykietaRekordow);
            this.PokazGroupBox.Controls.Add(this.PoprzednieButton);
            this.PokazGroupBox.Controls.Add(this.NastepneButton);
            this.PokazGroupBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.PokazGroupBox.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.PokazGroupBox.Location = new System.Drawing.Point(699, 544);
            this.PokazGroupBox.Name = "PokazGroupBox";
            this.PokazGroupBox.Size = new System.Drawing.Size(210, 61);
            this.PokazGroupBox.TabIndex = 10;
            this.PokazGroupBox.TabStop = false;
            this.PokazGroupBox.Text = "POKAŻ";
            // 
            // PierwszeButton
            // 
            this.PierwszeButton.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
            this.PierwszeButton.ForeColor = System.Drawing.Color.Black;
            this.PierwszeButton.Location = new System.Drawing.Point(6, 31);
            this.PierwszeButton.Name = "PierwszeButton";
            this.PierwszeButton.Size = new System.Drawing.Size(45, 24);
            this.PierwszeButton.TabIndex = 1;
            this.PierwszeButton.Text = "|<<";
            this.PierwszeButton.Click += new System.EventHandler(this.PierwszeButton_Click);
            // 
            // OstatnieButton
            // 
            this.OstatnieButton.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
            this.OstatnieButton.ForeColor = System.Drawing.Color.Black;
            this.OstatnieButton.Location = new System.Drawing.Point(159, 31);
            this.OstatnieButton.Name = "OstatnieButton";
            this.OstatnieButton.Size = new System.Drawing.Size(45, 24);
            this.OstatnieButton.TabIndex = 2;
            this.OstatnieButton.Text = ">>|";
            this.OstatnieButton.Click += new System.EventHandler(this.OstatnieButton_Click);
            // 
            // EtykietaRekordow
            // 
            this.EtykietaRekordow.BackColor = System.Drawing.Color.Transparent;
            this.EtykietaRekordow.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.EtykietaRekordow.ForeColor = System.Drawing.Color.Black;
            this.EtykietaRekordow.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.EtykietaRekordow.Location = new System.Drawing.Point(60, 12);
            this.EtykietaRekordow.Name = "EtykietaRekordow";
            this.EtykietaRekordow.Size = new System.Drawing.Size(144, 16);
            this.EtykietaRekordow.TabIndex = 5;
            this.EtykietaRekordow.Text = "np. 201-300 / 3023";
            this.EtykietaRekordow.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // PoprzednieButton
            // 
            this.PoprzednieButton.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
            this.PoprzednieButton.ForeColor = System.Drawing.Color.Black;
            this.PoprzednieButton.Location = new System.Drawing.Point(57, 31);
            this.PoprzednieButton.Name = "PoprzednieButton";
            this.PoprzednieButton.Size = new System.Drawing.Size(45, 24);
            this.PoprzednieButton.TabIndex = 1;
            this.PoprzednieButton.Text = "<";
            this.PoprzednieButton.Click += new System.EventHandler(this.PoprzednieButton_Click);
            // 
            // NastepneButton
            // 
            this.NastepneButton.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
            this.NastepneButton.ForeColor = System.Drawing.Color.Black;
            this.NastepneButton.Location = new System.Drawing.Point(108, 31);
            this.NastepneButton.Name = "NastepneButton";
            this.NastepneButton.Size = new System.Drawing.Size(45, 24);
            this.NastepneButton.TabIndex = 2;
            this.NastepneButton.Text = ">";
            this.NastepneButton.Click += new System.EventHandler(this.NastepneButton_Click);
            // 
            // ZalacznikiPanel
            // 
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(242)))), ((int)(((byte)(203)))));
            this.Controls.Add(this.zalacznikiListView);
            this.Controls.Add(this.PokazGroupBox);
            this.Controls.Add(this.zalacznikiToolStrip);
            this.Controls.Add(this.zalacznikimenuStrip);
            this.MenuPanelu = this.zalacznikimenuStrip;
            this.Name = "ZalacznikiPanel";
            this.Size = new System.Drawing.Size(912, 608);
            this.Load += new System.EventHandler(this.ZalacznikiPanel_Load);
            this.VisibleChanged += new System.EventHandler(this.ZalacznikiPanel_VisibleChanged);
            this.zalacznikiToolStrip.ResumeLayout(false);
            this.zalacznikiToolStrip.PerformLayout();
            this.zalacznikimenuStrip.ResumeLayout(false);
            this.zalacznikimenuStrip.PerformLayout();
            this.PokazGroupBox.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Enables open and delete after a list click; both handlers still check for a selection
        /// before acting.
        /// </summary>
        private void zalacznikiListView_Click(object sender, EventArgs e)
        {
            otwozTSButton.Enabled = true;
            usunTSButton.Enabled = true;
            otworzToolStripMenuItem.Enabled = true;
            usunToolStripMenuItem.Enabled = true;
        }

        /// <summary>
        /// Showing or hiding the panel disables open and delete until the list is clicked again.
        /// </summary>
        private void ZalacznikiPanel_VisibleChanged(object sender, EventArgs e)
        {
            otwozTSButton.Enabled = false;
            usunTSButton.Enabled = false;
            otworzToolStripMenuItem.Enabled = false;
            usunToolStripMenuItem.Enabled = false;
        }

        /// <summary>
        /// Reloads the current page with the current filter and sort, keeping the page start.
        /// </summary>
        private void odswiezTSButton_Click(object sender, EventArgs e)
        {
            PobierzDaneZalacznikow();
            WyswietlDaneZalacznikow();
        }

    }
}
