/*
 * Shows a paged, sortable and filterable list of clients from the klient table, and adds, edits
 * and deletes clients through a dialog. Every change of view follows the same path: a handler
 * adjusts shared state (filter text, group, sort order, first shown row), then PobierzDaneKlientow
 * fetches one page and WyswietlDaneKlientow recounts the rows, fills the list and updates the
 * range label. Counting and fetching both use DodajWarunekDoZapytania, so the total always matches
 * the same filter as the page. The open and delete buttons are enabled only by clicking the list
 * and are disabled again by paging or by a change of visibility.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using MySQLDriverCS;
using FENLETEC.Classes.DataBase;
using FENLETEC.Controls;

namespace FENLETEC.Repertorium.Widoki
{
    public sealed class KlienciPanel : WindowPanel
    {
		/// <summary>
		/// Dialog last opened by the new or edit handlers; ZapiszKlienta reads its Klient, so it
		/// must be assigned and closed with OK before saving.
		/// </summary>
		private FENLETEC.Controls.Shared.KlientForm26mini dialog;
		
		/// <summary>
		/// Page table filled by PobierzDaneKlientow; its row order matches the list items, which
		/// usunButton_Click relies on when mapping selected indices to ids.
		/// </summary>
		private DataTable daneKlientow = null;

		/// <summary>
		/// Replaced on load by klienciListView_ColumnClick(0), so this default only applies if a
		/// fetch happens before that.
		/// </summary>
		private string sortowanie = " ORDER BY nazwa, nazwisko, imie";
		/// <summary>
		/// Index of the column whose header carries the three-character arrow prefix; -1 means no
		/// header is marked yet.
		/// </summary>
		private int kolumnaSortujaca = -1;
		private bool rosnaco = true;

		/// <summary>
		/// One-based number of the first shown row; the LIMIT offset is this minus one, so 201
		/// gives "LIMIT 200,100".
		/// </summary>
		private int wyswietlaneOd = 1;
		/// <summary>
		/// Zero would drop the LIMIT clause, but the label and paging handlers assume pages of 100
		/// regardless.
		/// </summary>
		private int wyswietlaneIlosc = 100;
		/// <summary>
		/// Filtered total from UstalIleRekordow; paging bounds and the label depend on it being
		/// refreshed before use.
		/// </summary>
		private int liczbaRekordow;

		private System.Windows.Forms.ListView klienciListView;
		private System.Windows.Forms.ColumnHeader NazwaColumnHeader;
		private System.Windows.Forms.ColumnHeader NazwiskoColumnHeader;
		private System.Windows.Forms.ColumnHeader ImieColumnHeader;
		private System.Windows.Forms.ColumnHeader NIPColumnHeader;
		private System.Windows.Forms.ColumnHeader PeselColumnHeader;
		private System.Windows.Forms.ColumnHeader RegonColumnHeader;
		private System.Windows.Forms.ColumnHeader RodzajDokColumnHeader;
		private System.Windows.Forms.ColumnHeader NrDokColumnHeader;
		private System.Windows.Forms.ColumnHeader NrKontaColumnHeader;
		private System.Windows.Forms.ColumnHeader NrRejSadColumnHeader;
		private System.Windows.Forms.ColumnHeader NrSwiftColumnHeader;
		private System.Windows.Forms.ColumnHeader WalidacjaColumnHeader;
		private System.Windows.Forms.ColumnHeader idColumnHeader;
		private System.Windows.Forms.ToolStrip klienciToolStrip;
		private System.Windows.Forms.ToolStripButton nowyTSButton;
		private System.Windows.Forms.ToolStripButton usunTSButton;
		private System.Windows.Forms.ToolStripButton otworzTSButton;
		private System.Windows.Forms.ToolStripTextBox szukajTSTextBox;
		private System.Windows.Forms.ToolStripComboBox szukajParTSComboBox;
		private System.Windows.Forms.MenuStrip klienciMenuStrip;
		private System.Windows.Forms.ToolStripMenuItem dokumentToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem nowyToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem otworzToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem usunToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem drukujToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem zapiszToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem anulujToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem odświerzToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem powielToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem wystFakturyToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem dataToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem znajdźToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem blokujToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem zapiszXMLToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem podglądToolStripMenuItem;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Button PierwszeButton;
		private System.Windows.Forms.Button OstatnieButton;
		private System.Windows.Forms.Label EtykietaRekordow;
		private System.Windows.Forms.Button PoprzednieButton;
		private System.Windows.Forms.Button NastepneButton;
		private System.Windows.Forms.ToolStripButton odswierzTSButton;
		private System.ComponentModel.Container components = null;
        
        
        public KlienciPanel()
        {
            InitializeComponent();

			// Hands the hidden menu strip, whose items carry the keyboard shortcuts, to the base
			// class's MenuPanelu property.
			MenuPanelu = klienciMenuStrip;

			InitGrupyKlientow();
        }

		private void InitGrupyKlientow()
		{
			// Index 0 is a placeholder for "all groups", so DodajWarunekDoZapytania only treats
			// indices above 0 as RodzajKlienta items.
			szukajParTSComboBox.Items.Clear();
			szukajParTSComboBox.Items.Add("Wszystkie grupy");
			szukajParTSComboBox.SelectedIndex = 0;
			
			FENLETEC.Classes.BasicData.ListaRodzajowKlientow lista = FENLETEC.Classes.BasicData.ListaRodzajowKlientow.Create();
			foreach (FENLETEC.Classes.DataBase.RodzajKlienta rodzaj in lista)
			{
				szukajParTSComboBox.Items.Add(rodzaj);
			}
		}

		private void ZapiszKlienta()
		{
			// Nothing is written when the dialog produced no client.
			if (dialog.Klient != null)
			{
				OstatnieId ostidperiod = new OstatnieId();
				try
				{
					// The id state is loaded before the client builds its query from it and saved
					// only after that query succeeds; on failure it is aborted and the error
					// shown.
					ostidperiod.Load();
					DataBaseEx.Query(dialog.Klient.Save(ostidperiod));
					ostidperiod.Save();
				}
				catch (Exception ex)
				{
					ostidperiod.Abort();
					System.Windows.Forms.MessageBox.Show("Wystąpił błąd podczas zapisywania danych:\n\n" + ex.Message, "Błąd zapisu danych", MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
				finally
				{
					ostidperiod.Abort();
				}				
			}
		}
		
		private void PobierzDaneKlientow()
		{
			try
			{
				// The query is assembled in a fixed order: filter, then ORDER BY, then LIMIT, as
				// SQL requires.
				string zapytanie = "SELECT * FROM klient";
				zapytanie += this.DodajWarunekDoZapytania();
				zapytanie += sortowanie;
				if (wyswietlaneIlosc != 0)
				{
					zapytanie += " LIMIT " + (wyswietlaneOd - 1).ToString() + "," + wyswietlaneIlosc.ToString();
				}
				
				// Keeps the table returned by GetSchemaTable on the query's reader; errors are
				// only shown, leaving the previous table in place.
				daneKlientow = FENLETEC.Classes.DataBase.DataBaseEx.Query(zapytanie).GetSchemaTable();
			}
			catch (Exception caught)
			{
				MessageBox.Show(caught.ToString());
			}
		}

		private void WyswietlDaneKlientow()
		{
			UstalIleRekordow();

			// A page spans 100 rows, so showing from 201 gives an end of 300, capped below at the
			// total.
			int wyswietlaneDo = wyswietlaneOd + 99;
			
			string etykieta;
			// With no matching rows the label reads "0-0 / 0" rather than starting at
			// wyswietlaneOd.
			if (liczbaRekordow > 0)
			{
				etykieta = wyswietlaneOd.ToString() + "-";
			}
			else
			{
				etykieta = "0-";
			}
			
			// Example: start 3001 with 3023 rows gives end 3100, capped to "3001-3023 / 3023".
			if (wyswietlaneDo > liczbaRekordow)
			{
				etykieta += liczbaRekordow.ToString();				
			}
			else
			{
				etykieta += wyswietlaneDo.ToString();
			}				

			EtykietaRekordow.Text = etykieta + " / " + liczbaRekordow.ToString();
			
			klienciListView.Items.Clear();
			foreach (DataRow r in daneKlientow.Rows)
			{
				// The order of values must follow the column headers; the id goes last, into
				// column 12, which the edit handler reads.
				string[] napisy ={r["nazwa"].ToString(), r["nazwisko"].ToString(), r["imie"].ToString(), r["nip"].ToString(), r["pesel"].ToString(), r["regon"].ToString(), r["rodzaj_dokumentu_tozsamosci"].ToString(), r["numer_dokumentu_tozsamosci"].ToString(), r["numer_konta"].ToString(), r["numer_rejestru_sadowego"].ToString(), r["numer_swift"].ToString(), r["walidacja"].ToString(), r["id_klienta"].ToString()};
				ListViewItem item = new ListViewItem(napisy);
				klienciListView.Items.Add(item);
			}
		}

		private void UstalIleRekordow()
		{
			try
			{
				// Counts with the same filter but without ORDER BY or LIMIT, giving the total
				// across all pages.
				string zapytanie = "SELECT COUNT(*) AS ilosc FROM klient";
				zapytanie += this.DodajWarunekDoZapytania();

				MySQLDataReader ileRekordow = FENLETEC.Classes.DataBase.DataBaseEx.Query(zapytanie);
				
				if (ileRekordow.Read())
				{
					liczbaRekordow = Convert.ToInt32(ileRekordow["ilosc"].ToString());
				}
				else
				{
					// On a query error this is not reached, and liczbaRekordow keeps its previous
					// value.
					liczbaRekordow = 0;
				}
			}
			catch (Exception caught)
			{
				MessageBox.Show(caught.ToString());
			}
		}

		private string DodajWarunekDoZapytania()
		{
			if (szukajTSTextBox.Text.Length > 0)
			{
				string warunek;
				// Backslashes are doubled before quotes are escaped; the other order would double
				// the backslash added in front of each quote.
				string tekst = szukajTSTextBox.Text.Replace("\\", "\\\\").Replace("'", "\\'");
				
				// Each column is matched by prefix (text followed by %), and any matching column
				// qualifies the row.
				warunek = " WHERE (imie LIKE '" + tekst + "%'" +
				          " OR nazwisko LIKE '" + tekst + "%'" +
				          " OR nazwa LIKE '" + tekst + "%'" +
				          " OR nip LIKE '" + tekst + "%'" +
				          " OR pesel LIKE '" + tekst + "%'" +
				          " OR regon LIKE '" + tekst + "%'" +
				          " OR rodzaj_dokumentu_tozsamosci LIKE '" + tekst + "%'" +
				          " OR numer_dokumentu_tozsamosci LIKE '" + tekst + "%'" +
				          " OR numer_konta LIKE '" + tekst + "%'" +
				          " OR numer_rejestru_sadowego LIKE '" + tekst + "%'" +
				          " OR numer_swift LIKE '" + tekst + "%'" +
				          " OR opis LIKE '" + tekst + "%')";

				// The group filter is joined with AND outside the parentheses, so it narrows the
				// whole OR group.
				if (this.szukajParTSComboBox.SelectedIndex > 0)
				{
					warunek += " AND rodzaj = '" + ((FENLETEC.Classes.DataBase.RodzajKlienta) this.szukajParTSComboBox.SelectedItem).IdGrupy.ToString() + "'";
				}

				return warunek;
			}
			
			// With no search text, only the group condition applies; with neither, an empty string
			// leaves the query unfiltered.
			if (this.szukajParTSComboBox.SelectedIndex > 0)
			{
				return " WHERE rodzaj = '" + ((FENLETEC.Classes.DataBase.RodzajKlienta) this.szukajParTSComboBox.SelectedItem).IdGrupy.ToString() + "'";
			}
			
			return "";
		}

		private void nowyButton_Click(object sender, EventArgs e)
        {
			dialog = new FENLETEC.Controls.Shared.KlientForm26mini();
			if (dialog.ShowDialog() == DialogResult.OK)
			{
				ZapiszKlienta();
				PobierzDaneKlientow();
				WyswietlDaneKlientow();
			}
        }

		private void usunButton_Click(object sender, EventArgs e)
		{
			// Deletion works on every selected row, not just the first.
			if (klienciListView.SelectedIndices.Count > 0)
			{
				DialogResult dr = MessageBox.Show("Na pewno usunąć zaznaczonych klientów?", "Potwierdzenie", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
				if (dr == DialogResult.Yes)
				{					
					string idstr = "";
					int id;
					for (int i = 0; i < klienciListView.SelectedIndices.Count; i++)
					{
						// Assumes list positions map one-to-one onto daneKlientow rows, which
						// holds as long as the list was filled from the current table.
						idstr = daneKlientow.Rows[klienciListView.SelectedIndices[i]]["id_klienta"].ToString();
						id = Convert.ToInt32(idstr);
						
						// Clients still referenced elsewhere are skipped with a message; the
						// others are deleted one by one, and the page is reloaded once after the
						// loop.
						if (Klient.ReferencesCount(id) == 0)
						{
							Klient.Delete(id);
						}
						else
						{
							MessageBox.Show("Klient " + Klient.Create(id).NazwaId + "(ID " + id.ToString() + ")ma powiązania i nie może być usunięty.", "Uwaga !!!", MessageBoxButtons.OK, MessageBoxIcon.Information);
						}
					}
					PobierzDaneKlientow();
					WyswietlDaneKlientow();
				}
			}
			else
			{
				MessageBox.Show("Proszę zaznaczyć klientów do usunięcia z bazy danych", "Nieprawidłowe zaznaczenie klienta", MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
		}

		private void edytujButton_Click(object sender, EventArgs e)
		{
			// Reuses the activation handler; it ignores its arguments, so passing nulls is enough.
			klienciListView_ItemActivate(null, null);
		}

		private void klienciListView_ItemActivate(object sender, System.EventArgs e)
		{
			if (klienciListView.SelectedItems.Count == 0) return;
			// Column 12 holds id_klienta; its header has width 0, so the id is present but not
			// visible.
			int idedytowanego = Convert.ToInt32(klienciListView.SelectedItems[0].SubItems[12].Text);
			dialog = new FENLETEC.Controls.Shared.KlientForm26mini(idedytowanego);
			if (dialog.ShowDialog() == DialogResult.OK)
			{
				// The selected position is kept across the reload and reselected only if the new
				// page still has that many rows.
				int zaznaczonyIndex = -1;
				if (klienciListView.SelectedIndices.Count > 0) zaznaczonyIndex = klienciListView.SelectedIndices[0];
				
				ZapiszKlienta();
				PobierzDaneKlientow();
				WyswietlDaneKlientow();
			    if ((zaznaczonyIndex > -1) && (zaznaczonyIndex < klienciListView.Items.Count))
			    {
			         klienciListView.SelectedIndices.Clear();
			         klienciListView.SelectedIndices.Add(zaznaczonyIndex);
			    }
			}
		}

		private void KlienciPanel_Load(object sender, EventArgs e)
		{
			this.Cursor = Cursors.WaitCursor;
			
			// Simulating a click on column 0 while kolumnaSortujaca is -1 sets an ascending sort
			// by nazwa, marks that header and loads the first page.
			ColumnClickEventArgs parametr = new ColumnClickEventArgs(0);
			klienciListView_ColumnClick(null, parametr);

			this.Cursor = Cursors.Default;
		}

		private void klienciListView_ColumnClick(object sender, System.Windows.Forms.ColumnClickEventArgs e)
		{
			sortowanie = " ORDER BY";
			// Name columns are sorted with leading spaces trimmed; the rest sort on the raw
			// column.
			if (e.Column == 0) sortowanie += " LTRIM(nazwa)";
			else if (e.Column == 1) sortowanie += " LTRIM(nazwisko)";
			else if (e.Column == 2) sortowanie += " LTRIM(imie)";
			else if (e.Column == 3) sortowanie += " nip";
			else if (e.Column == 4) sortowanie += " pesel";
			else if (e.Column == 5) sortowanie += " regon";
			else if (e.Column == 6) sortowanie += " rodzaj_dokumentu_tozsamosci";
			else if (e.Column == 7) sortowanie += " numer_dokumentu_tozsamosci";
			else if (e.Column == 8) sortowanie += " numer_konta";
			else if (e.Column == 9) sortowanie += " numer_rejestru_sadowego";
			else if (e.Column == 10) sortowanie += " numer_swift";
			else if (e.Column == 11) sortowanie += " walidacja";
			else if (e.Column == 12) sortowanie += " id_klienta";

			// Clicking the sorted column again flips the direction; Remove(0, 3) strips the
			// existing arrow prefix before the new one is added.
			if (e.Column == kolumnaSortujaca)
			{
				rosnaco = !rosnaco;
				string tytul = klienciListView.Columns[kolumnaSortujaca].Text.Remove(0, 3);
				if (rosnaco) klienciListView.Columns[kolumnaSortujaca].Text = "\\/ " + tytul;
				else klienciListView.Columns[kolumnaSortujaca].Text = "/\\ " + tytul;
			}
			else
			{
				rosnaco = true;
				// The previous column loses its three-character prefix; the new column starts
				// ascending.
				if (kolumnaSortujaca != -1) klienciListView.Columns[kolumnaSortujaca].Text = klienciListView.Columns[kolumnaSortujaca].Text.Remove(0, 3);
				string tytul = klienciListView.Columns[e.Column].Text;
				klienciListView.Columns[e.Column].Text = "\\/ " + tytul;
			}
			kolumnaSortujaca = e.Column;

			// DESC is added only after the column is chosen, so it applies to that single sort
			// key.
			if (rosnaco == false) sortowanie += " DESC";

			PobierzDaneKlientow();
			WyswietlDaneKlientow();
		}

		private void SzukajTextBox_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode.Equals(Keys.Enter))
			{
				// A new search can shrink the total, so paging restarts at the first row.
				wyswietlaneOd = 1;
				PobierzDaneKlientow();
				WyswietlDaneKlientow();
			}
		}


		private void odswierzTSButton_Click(object sender, EventArgs e)
		{
			wyswietlaneOd = 1;
			PobierzDaneKlientow();
			WyswietlDaneKlientow();
		}
		
		private void PierwszeButton_Click(object sender, EventArgs e)
		{
			// The selection is gone after the page changes, so actions needing a selected client
			// are disabled until the list is clicked again.
			otworzToolStripMenuItem.Enabled=false;
			usunToolStripMenuItem.Enabled=false;
			otworzTSButton.Enabled=false;
			usunTSButton.Enabled=false;
			
			wyswietlaneOd = 1;
			PobierzDaneKlientow();
			WyswietlDaneKlientow();
			this.klienciListView.Focus();
		}

		private void OstatnieButton_Click(object sender, EventArgs e)
		{
			otworzToolStripMenuItem.Enabled=false;
			usunToolStripMenuItem.Enabled=false;
			otworzTSButton.Enabled=false;
			usunTSButton.Enabled=false;
			
			// Start of the last full hundred: 3023 rows give (3022 / 100) * 100 + 1 = 3001; 0 rows
			// give 1, since -1 / 100 truncates to 0.
			wyswietlaneOd = ((liczbaRekordow - 1) / 100) * 100 + 1;
			PobierzDaneKlientow();
			WyswietlDaneKlientow();
			this.klienciListView.Focus();
		}

		private void PoprzednieButton_Click(object sender, EventArgs e)
		{
			// Stops at the first page; a start of 1 never goes below 1.
			if (wyswietlaneOd > 1)
			{
				otworzToolStripMenuItem.Enabled=false;
				usunToolStripMenuItem.Enabled=false;
				otworzTSButton.Enabled=false;
				usunTSButton.Enabled=false;
			
				wyswietlaneOd -= 100;
				PobierzDaneKlientow();
				WyswietlDaneKlientow();
				this.klienciListView.Focus();
			}
		}

		private void NastepneButton_Click(object sender, EventArgs e)
		{
			// Moves on only if the next page has at least one row: start 201 with 3023 rows goes
			// to 301.
			if (wyswietlaneOd + 100 <= liczbaRekordow)
			{
				otworzToolStripMenuItem.Enabled=false;
				usunToolStripMenuItem.Enabled=false;
				otworzTSButton.Enabled=false;
				usunTSButton.Enabled=false;
			
				wyswietlaneOd += 100;
				PobierzDaneKlientow();
				WyswietlDaneKlientow();
				this.klienciListView.Focus();
			}
		}

		/// <summary>
		/// Releases the designer's component container along with the control.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the controls and wires their events; the delete and open toolbar buttons and menu
		/// items start disabled, and the id column is given zero width.
		/// </summary>
		private void InitializeComponent()
		{
			this.klienciListView = new System.Windows.Forms.ListView();
			this.NazwaColumnHeader = new System.Windows.Forms.ColumnHeader();
			this.NazwiskoColumnHeader = new System.Windows.Forms.ColumnHeader();
			this.ImieColumnHeader = new System.Windows.Forms.ColumnHeader();
			this.NIPColumnHeader = new System.Windows.Forms.ColumnHeader();
			this.PeselColumnHeader = new System.Windows.Forms.ColumnHeader();
			this.RegonColumnHeader = new System.Windows.Forms.ColumnHeader();
			this.RodzajDokColumnHeader = new System.Windows.Forms.ColumnHeader();
			this.NrDokColumnHeader = new System.Windows.Forms.ColumnHeader();
			this.NrKontaColumnHeader = new System.Windows.Forms.ColumnHeader();
			this.NrRejSadColumnHeader = new System.Windows.Forms.ColumnHeader();
			this.NrSwiftColumnHeader = new System.Windows.Forms.ColumnHeader();
			this.WalidacjaColumnHeader = new System.Windows.Forms.ColumnHeader();
			this.idColumnHeader = new System.Windows.Forms.ColumnHeader();
			this.klienciToolStrip = new System.Windows.Forms.ToolStrip();
			this.nowyTSButton = new System.Windows.Forms.ToolStripButton();
			this.usunTSButton = new System.Windows.Forms.ToolStripButton();
			this.otworzTSButton = new System.Windows.Forms.ToolStripButton();
			this.szukajParTSComboBox = new System.Windows.Forms.ToolStripComboBox();
			this.szukajTSTextBox = new System.Windows.Forms.ToolStripTextBox();
			this.odswierzTSButton = new System.Windows.Forms.ToolStripButton();
			this.klienciMenuStrip = new System.Windows.Forms.MenuStrip();
			this.dokumentToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.nowyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.otworzToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.usunToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.drukujToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.zapiszToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.anulujToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.odświerzToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.powielToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.wystFakturyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.dataToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.znajdźToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.blokujToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.zapiszXMLToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.podglądToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.PierwszeButton = new System.Windows.Forms.Button();
			this.OstatnieButton = new System.Windows.Forms.Button();
			this.EtykietaRekordow = new System.Windows.Forms.Label();
			this.PoprzednieButton = new System.Windows.Forms.Button();
			this.NastepneButton = new System.Windows.Forms.Button();
			this.klienciToolStrip.SuspendLayout();
			this.klienciMenuStrip.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// klienciListView
			// 
			this.klienciListView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.klienciListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
									this.NazwaColumnHeader,
									this.NazwiskoColumnHeader,
									this.ImieColumnHeader,
									this.NIPColumnHeader,
									this.PeselColumnHeader,
									this.RegonColumnHeader,
									this.RodzajDokColumnHeader,
									this.NrDokColumnHeader,
									this.NrKontaColumnHeader,
									this.NrRejSadColumnHeader,
									this.NrSwiftColumnHeader,
									this.WalidacjaColumnHeader,
									this.idColumnHeader});
			this.klienciListView.FullRowSelect = true;
			this.klienciListView.GridLines = true;
			this.klienciListView.Location = new System.Drawing.Point(8, 28);
			this.klienciListView.Name = "klienciListView";
			this.klienciListView.Size = new System.Drawing.Size(896, 514);
			this.klienciListView.TabIndex = 0;
			this.klienciListView.UseCompatibleStateImageBehavior = false;
			this.klienciListView.View = System.Windows.Forms.View.Details;
			this.klienciListView.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.klienciListView_ColumnClick);
			this.klienciListView.ItemActivate += new System.EventHandler(this.klienciListView_ItemActivate);
			this.klienciListView.Click += new System.EventHandler(this.klienciListView_Click);
			// 
			// NazwaColumnHeader
			// 
			this.NazwaColumnHeader.Text = "Nazwa";
			this.NazwaColumnHeader.Width = 164;
			// 
			// NazwiskoColumnHeader
			// 
			this.NazwiskoColumnHeader.Text = "Nazwisko";
			this.NazwiskoColumnHeader.Width = 122;
			// 
			// ImieColumnHeader
			// 
			this.ImieColumnHeader.Text = "Imię";
			this.ImieColumnHeader.Width = 114;
			// 
			// NIPColumnHeader
			// 
			this.NIPColumnHeader.Text = "NIP";
			// 
			// PeselColumnHeader
			// 
			this.PeselColumnHeader.Text = "Pesel";
			// 
			// RegonColumnHeader
			// 
			this.RegonColumnHeader.Text = "Regon";
			// 
			// RodzajDokColumnHeader
			// 
			this.RodzajDokColumnHeader.Text = "Dokument";
			// 
			// NrDokColumnHeader
			// 
			this.NrDokColumnHeader.Text = "Nr dokumentu";
			// 
			// NrKontaColumnHeader
			// 
			this.NrKontaColumnHeader.Text = "Nr konta";
			// 
			// NrRejSadColumnHeader
			// 
			this.NrRejSadColumnHeader.Text = "Rejestr sąd.";
			// 
			// NrSwiftColumnHeader
			// 
			this.NrSwiftColumnHeader.Text = "Nr Swift";
			// 
			// WalidacjaColumnHeader
			// 
			this.WalidacjaColumnHeader.Text = "Walidacja";
			// 
			// idColumnHeader
			// 
			this.idColumnHeader.Text = "id";
			this.idColumnHeader.Width = 0;
			// 
			// klienciToolStrip
			// 
			this.klienciToolStrip.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(242)))), ((int)(((byte)(203)))));
			this.klienciToolStrip.BackgroundImage = global::Repertorium.Properties.Resources.tlo_menu;
			this.klienciToolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.klienciToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
									this.nowyTSButton,
									this.usunTSButton,
									this.otworzTSButton,
									this.szukajParTSComboBox,
									this.szukajTSTextBox,
									this.odswierzTSButton});
			this.klienciToolStrip.Location = new System.Drawing.Point(0, 0);
			this.klienciToolStrip.Name = "klienciToolStrip";
			this.klienciToolStrip.Size = new System.Drawing.Size(912, 25);
			this.klienciToolStrip.TabIndex = 7;
			this.klienciToolStrip.Text = "klienciToolStrip";
			// 
			// nowyTSButton
			// 
			this.nowyTSButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.nowyTSButton.Image = global::Repertorium.Properties.Resources.ikona_nowy;
			this.nowyTSButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.nowyTSButton.Name = "nowyTSButton";
			this.nowyTSButton.Size = new System.Drawing.Size(23, 22);
			this.nowyTSButton.Text = "Nowy";
			this.nowyTSButton.Click += new System.EventHandler(this.nowyButton_Click);
			// 
			// usunTSButton
			// 
			this.usunTSButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.usunTSButton.Enabled = false;
			this.usunTSButton.Image = global::Repertorium.Properties.Resources.ikona_usun;
			this.usunTSButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.usunTSButton.Name = "usunTSButton";
			this.usunTSButton.Size = new System.Drawing.Size(23, 22);
			this.usunTSButton.Text = "Usuń";
			this.usunTSButton.Click += new System.EventHandler(this.usunButton_Click);
			// 
			// otworzTSButton
			// 
			this.otworzTSButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.otworzTSButton.Enabled = false;
			this.otworzTSButton.Image = global::Repertorium.Properties.Resources.ikona_otworz;
			this.otworzTSButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.otworzTSButton.Name = "otworzTSButton";
			this.otworzTSButton.Size = new System.Drawing.Size(23, 22);
			this.otworzTSButton.Text = "Otwórz";
			this.otworzTSButton.Click += new System.EventHandler(this.edytujButton_Click);
			// 
			// szukajParTSComboBox
			// 
			this.szukajParTSComboBox.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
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
			// odswierzTSButton
			// 
			this.odswierzTSButton.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.odswierzTSButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.odswierzTSButton.Image = global::Repertorium.Properties.Resources.ikona_odswiez_a;
			this.odswierzTSButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.odswierzTSButton.Margin = new System.Windows.Forms.Padding(0);
			this.odswierzTSButton.Name = "odswierzTSButton";
			this.odswierzTSButton.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.odswierzTSButton.Size = new System.Drawing.Size(23, 25);
			this.odswierzTSButton.Text = "Aktualizuj ";
			this.odswierzTSButton.ToolTipText = "Aktualizuj brakujące kursy";
			this.odswierzTSButton.Click += new System.EventHandler(this.odswierzTSButton_Click);
			// 
			// klienciMenuStrip
			// 
			this.klienciMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
									this.dokumentToolStripMenuItem});
			this.klienciMenuStrip.Location = new System.Drawing.Point(0, 0);
			this.klienciMenuStrip.Name = "klienciMenuStrip";
			this.klienciMenuStrip.Size = new System.Drawing.Size(912, 24);
			this.klienciMenuStrip.TabIndex = 8;
			this.klienciMenuStrip.Text = "menuStrip1";
			this.klienciMenuStrip.Visible = false;
			// 
			// dokumentToolStripMenuItem
			// 
			this.dokumentToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
									this.nowyToolStripMenuItem,
									this.otworzToolStripMenuItem,
									this.usunToolStripMenuItem,
									this.drukujToolStripMenuItem,
									this.zapiszToolStripMenuItem,
									this.anulujToolStripMenuItem,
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
			this.dokumentToolStripMenuItem.Text = "Dokument";
			this.dokumentToolStripMenuItem.Visible = false;
			// 
			// nowyToolStripMenuItem
			// 
			this.nowyToolStripMenuItem.Name = "nowyToolStripMenuItem";
			this.nowyToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.N)));
			this.nowyToolStripMenuItem.Size = new System.Drawing.Size(195, 22);
			this.nowyToolStripMenuItem.Text = "Nowy";
			this.nowyToolStripMenuItem.Click += new System.EventHandler(this.nowyButton_Click);
			// 
			// otworzToolStripMenuItem
			// 
			this.otworzToolStripMenuItem.Enabled = false;
			this.otworzToolStripMenuItem.Name = "otworzToolStripMenuItem";
			this.otworzToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O)));
			this.otworzToolStripMenuItem.Size = new System.Drawing.Size(195, 22);
			this.otworzToolStripMenuItem.Text = "Otwórz";
			this.otworzToolStripMenuItem.Click += new System.EventHandler(this.edytujButton_Click);
			// 
			// usunToolStripMenuItem
			// 
			this.usunToolStripMenuItem.Enabled = false;
			this.usunToolStripMenuItem.Name = "usunToolStripMenuItem";
			this.usunToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.U)));
			this.usunToolStripMenuItem.Size = new System.Drawing.Size(195, 22);
			this.usunToolStripMenuItem.Text = "Usuń";
			this.usunToolStripMenuItem.Click += new System.EventHandler(this.usunButton_Click);
			// 
			// drukujToolStripMenuItem
			// 
			this.drukujToolStripMenuItem.Enabled = false;
			this.drukujToolStripMenuItem.Name = "drukujToolStripMenuItem";
			this.drukujToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.D)));
			this.drukujToolStripMenuItem.Size = new System.Drawing.Size(195, 22);
			this.drukujToolStripMenuItem.Text = "Drukuj";
			// 
			// zapiszToolStripMenuItem
			// 
			this.zapiszToolStripMenuItem.Enabled = false;
			this.zapiszToolStripMenuItem.Name = "zapiszToolStripMenuItem";
			this.zapiszToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Z)));
			this.zapiszToolStripMenuItem.Size = new System.Drawing.Size(195, 22);
			this.zapiszToolStripMenuItem.Text = "Zapisz";
			// 
			// anulujToolStripMenuItem
			// 
			this.anulujToolStripMenuItem.Enabled = false;
			this.anulujToolStripMenuItem.Name = "anulujToolStripMenuItem";
			this.anulujToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.A)));
			this.anulujToolStripMenuItem.Size = new System.Drawing.Size(195, 22);
			this.anulujToolStripMenuItem.Text = "Anuluj";
			// 
			// odświerzToolStripMenuItem
			// 
			this.odświerzToolStripMenuItem.Enabled = false;
			this.odświerzToolStripMenuItem.Name = "odświerzToolStripMenuItem";
			this.odświerzToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F5)));
			this.odświerzToolStripMenuItem.Size = new System.Drawing.Size(195, 22);
			this.odświerzToolStripMenuItem.Text = "Odśwież";
			// 
			// powielToolStripMenuItem
			// 
			this.powielToolStripMenuItem.Enabled = false;
			this.powielToolStripMenuItem.Name = "powielToolStripMenuItem";
			this.powielToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P)));
			this.powielToolStripMenuItem.Size = new System.Drawing.Size(195, 22);
			this.powielToolStripMenuItem.Text = "Powiel";
			// 
			// wystFakturyToolStripMenuItem
			// 
			this.wystFakturyToolStripMenuItem.Enabled = false;
			this.wystFakturyToolStripMenuItem.Name = "wystFakturyToolStripMenuItem";
			this.wystFakturyToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F)));
			this.wystFakturyToolStripMenuItem.Size = new System.Drawing.Size(195, 22);
			this.wystFakturyToolStripMenuItem.Text = "Wyst. Faktury";
			// 
			// dataToolStripMenuItem
			// 
			this.dataToolStripMenuItem.Enabled = false;
			this.dataToolStripMenuItem.Name = "dataToolStripMenuItem";
			this.dataToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.T)));
			this.dataToolStripMenuItem.Size = new System.Drawing.Size(195, 22);
			this.dataToolStripMenuItem.Text = "Data";
			// 
			// znajdźToolStripMenuItem
			// 
			this.znajdźToolStripMenuItem.Enabled = false;
			this.znajdźToolStripMenuItem.Name = "znajdźToolStripMenuItem";
			this.znajdźToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.J)));
			this.znajdźToolStripMenuItem.Size = new System.Drawing.Size(195, 22);
			this.znajdźToolStripMenuItem.Text = "Znajdź";
			// 
			// blokujToolStripMenuItem
			// 
			this.blokujToolStripMenuItem.Enabled = false;
			this.blokujToolStripMenuItem.Name = "blokujToolStripMenuItem";
			this.blokujToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.B)));
			this.blokujToolStripMenuItem.Size = new System.Drawing.Size(195, 22);
			this.blokujToolStripMenuItem.Text = "Blokuj";
			// 
			// zapiszXMLToolStripMenuItem
			// 
			this.zapiszXMLToolStripMenuItem.Enabled = false;
			this.zapiszXMLToolStripMenuItem.Name = "zapiszXMLToolStripMenuItem";
			this.zapiszXMLToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.X)));
			this.zapiszXMLToolStripMenuItem.Size = new System.Drawing.Size(195, 22);
			this.zapiszXMLToolStripMenuItem.Text = "Zapisz XML";
			// 
			// podglądToolStripMenuItem
			// 
			this.podglądToolStripMenuItem.Enabled = false;
			this.podglądToolStripMenuItem.Name = "podglądToolStripMenuItem";
			this.podglądToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.G)));
			this.podglądToolStripMenuItem.Size = new System.Drawing.Size(195, 22);
			this.podglądToolStripMenuItem.Text = "Podgląd";
			// 
			// groupBox1
			// 
			this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.groupBox1.Controls.Add(this.PierwszeButton);
			this.groupBox1.Controls.Add(this.OstatnieButton);
			this.groupBox1.Controls.Add(this.EtykietaRekordow);
			this.groupBox1.Controls.Add(this.PoprzednieButton);
			this.groupBox1.Controls.Add(this.NastepneButton);
			this.groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.groupBox1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
			this.groupBox1.Location = new System.Drawing.Point(694, 544);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(210, 61);
			this.groupBox1.TabIndex = 9;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "POKAŻ";
			// 
			// PierwszeButton
			// 
			this.PierwszeButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.PierwszeButton.ForeColor = System.Drawing.Color.Black;
			this.PierwszeButton.Location = new System.Drawing.Point(6, 31);
			this.PierwszeButton.Name = "PierwszeButton";
			this.PierwszeButton.Size = new System.Drawing.Size(45, 24);
			this.PierwszeButton.TabIndex = 1;
			this.PierwszeButton.Text = "|<<";
			this.PierwszeButton.UseVisualStyleBackColor = true;
			this.PierwszeButton.Click += new System.EventHandler(this.PierwszeButton_Click);
			// 
			// OstatnieButton
			// 
			this.OstatnieButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.OstatnieButton.ForeColor = System.Drawing.Color.Black;
			this.OstatnieButton.Location = new System.Drawing.Point(159, 31);
			this.OstatnieButton.Name = "OstatnieButton";
			this.OstatnieButton.Size = new System.Drawing.Size(45, 24);
			this.OstatnieButton.TabIndex = 2;
			this.OstatnieButton.Text = ">>|";
			this.OstatnieButton.UseVisualStyleBackColor = true;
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
			this.PoprzednieButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.PoprzednieButton.ForeColor = System.Drawing.Color.Black;
			this.PoprzednieButton.Location = new System.Drawing.Point(57, 31);
			this.PoprzednieButton.Name = "PoprzednieButton";
			this.PoprzednieButton.Size = new System.Drawing.Size(45, 24);
			this.PoprzednieButton.TabIndex = 1;
			this.PoprzednieButton.Text = "<";
			this.PoprzednieButton.UseVisualStyleBackColor = true;
			this.PoprzednieButton.Click += new System.EventHandler(this.PoprzednieButton_Click);
			// 
			// NastepneButton
			// 
			this.NastepneButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.NastepneButton.ForeColor = System.Drawing.Color.Black;
			this.NastepneButton.Location = new System.Drawing.Point(108, 31);
			this.NastepneButton.Name = "NastepneButton";
			this.NastepneButton.Size = new System.Drawing.Size(45, 24);
			this.NastepneButton.TabIndex = 2;
			this.NastepneButton.Text = ">";
			this.NastepneButton.UseVisualStyleBackColor = true;
			this.NastepneButton.Click += new System.EventHandler(this.NastepneButton_Click);
			// 
			// KlienciPanel
			// 
			this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(242)))), ((int)(((byte)(203)))));
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.klienciToolStrip);
			this.Controls.Add(this.klienciMenuStrip);
			this.Controls.Add(this.klienciListView);
			this.Name = "KlienciPanel";
			this.Size = new System.Drawing.Size(912, 608);
			this.Load += new System.EventHandler(this.KlienciPanel_Load);
			this.VisibleChanged += new System.EventHandler(this.KlienciPanel_VisibleChanged);
			this.klienciToolStrip.ResumeLayout(false);
			this.klienciToolStrip.PerformLayout();
			this.klienciMenuStrip.ResumeLayout(false);
			this.klienciMenuStrip.PerformLayout();
			this.groupBox1.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

        /// <summary>
        /// A click on the list is taken as selecting a client, which enables the open and delete
        /// actions.
        /// </summary>
        private void klienciListView_Click(object sender, EventArgs e)
        {
        	otworzToolStripMenuItem.Enabled=true;
			usunToolStripMenuItem.Enabled=true;
			otworzTSButton.Enabled=true;
			usunTSButton.Enabled=true;

        }
        /// <summary>
        /// Each show or hide resets those actions to disabled, since no selection is assumed
        /// afterward.
        /// </summary>
        void KlienciPanel_VisibleChanged(object sender, EventArgs e)
        {
        	otworzToolStripMenuItem.Enabled=false;
			usunToolStripMenuItem.Enabled=false;
			otworzTSButton.Enabled=false;
			usunTSButton.Enabled=false;
        }
    }
}
