/*
 * Lists the transaction cards of the selected service provider, filtered by the combo boxes, and
 * lets the user create, edit, correct, delete, lock, print and export them to XML.
 * InicjalizujKartyTransakcji builds one SQL query from the filter controls, fills KartyListView
 * with one row per card, then loads the linked clients into tabelaKlientow and index2klient, which
 * ObliczLiczbeKart reads by list position. Locking through ZablokujKarty gives cards their numbers
 * from DaneKartyNotariusza, and printing or saving unlocked cards first offers to lock them.
 * DrukowanieKart sets shared fields (karta, the three party indexes, czescUwag, druga,
 * numerKartyDoWydruku) before each print.Print(), and print_PrintPage draws one page from them.
 * Saving sorts the selected cards into seven lists; UstalNazwe names a file for each non-empty
 * list and ZapiszListeKart writes it through ZapiszKarteDoPliku.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;
using System.IO;
using System.Data;
using System.Text;

using FENLETEC.Repertorium.Widoki;
using FENLETEC.Repertorium;
using FENLETEC.Classes;
using FENLETEC.Classes.BasicData;
using FENLETEC.Classes.DataBase;
using FENLETEC.DB;
using FENLETEC.DataBase;
using System.Collections.Generic;

namespace FENLETEC.Repertorium.Plugins.LORRORIX.Widoki
{
	/// <summary>
	/// Summary description for GIIFPanel.
	/// </summary>
	public class LORRORIXGiifPanel : FENLETEC.Repertorium.Widoki.WindowPanel
	{
		/// <summary>
		/// Child panel placed along the bottom of this panel by InitializeComponent; no other code
		/// in this class refers to it.
		/// </summary>
		private FENLETEC.Plugins.GiiFXML.ImportTransakcjiPanel importTransakcjiPanel1;
		#region ustawienia i dane

		/// <summary>
		///	Obliczanie liczby kart transakcji, jaką należy wydrukować
		///	dla karty transakcji o podanym indeksie.
		///	Indeksy kart transakcji to indeksy na liście transakcji i
		///	w tablicy KartyListView.Items.
		/// </summary>
		/// <param name="indeks">Indeks podstawowej karty transakcji</param>
		/// <returns>Liczba kart do wydruku</returns>
		private int ObliczLiczbeKart(int indeks)
		{
			// The three counters match the role codes "0", "1" and "2" of rodzaj_podmiotu; a row
			// with any other code is counted nowhere.
			int beneficjentow = 0;
			int podmiotow = 0;
			int podmiotowWImieniu = 0;
			// index2klient[indeks] holds row numbers of tabelaKlientow for the card at this list
			// position. The map is only valid while the list still has the contents that
			// InicjalizujKartyTransakcji built it for.
			foreach (int i in index2klient[indeks])
			{
				switch (tabelaKlientow.Rows[i]["rodzaj_podmiotu"].ToString()) 
				{
					case "0": beneficjentow++;
						break;
					case "1": podmiotow++;
						break;
					case "2": podmiotowWImieniu++;
						break;
				}
			}
			// The page count is the largest of the three role counts and the remarks length
			// (sub-item 13) divided by 333 and rounded up. Example: 2 beneficiaries, 1 ordering
			// party, none on whose behalf, 700 characters of remarks: ceil(700 / 333) = 3, so
			// max(2, 1, 0, 3) = 3 pages. A card with no clients and empty remarks gives 0, which
			// ZablokujKarty and DrukowanieKart raise to 1.
			int liczba = (int)Math.Max( (Math.Max( beneficjentow,podmiotow )), Math.Max(podmiotowWImieniu, Math.Ceiling(Convert.ToDouble(KartyListView.Items[indeks].SubItems[13].Text.Length) / 333.0)) );
			return liczba;
		}

		/// <summary>
		///	lista z poprzednio zaznaczonymi wierszami
		/// </summary>
		private ArrayList lastLP = new ArrayList();

		/// <summary>
		///	klienci powiązani z wyświetlanymi kartami transakcji
		/// </summary>
		private DataTable tabelaKlientow;

		/// <summary>
		///	dla każdej karty na liście - indeksy wierszy w tabelaKlientow
		/// </summary>
		private ArrayList[] index2klient;

		/// <summary>
		///	aktualnie drukowana karta transakcji
		/// </summary>
		private KartaTransakcji karta;


		/// <summary>
		///	indeks Beneficjenta na liście Eksportowanych karty transakcji
		/// </summary>
		private int numerBeneficjenta;


		/// <summary>
		///	indeks Podmiotu na liście Eksportowanych karty transakcji
		/// </summary>
		private int numerPodmiotu;


		/// <summary>
		///	indeks Podmiotu w imieniu którego jest wystawiana dyspozycja transakcji 
		///	na liście Eksportowanych karty transakcji
		/// </summary>
		private int numerPodmiotWImieniu;


		/// <summary>
		///	Część tekstu uwag - do kolejno drugiej i następnych części wydruku uwag
		///	(dla zwykłych wydruków to są kolejno uwagi od indeks*333)
		/// </summary>
		private string czescUwag;


		/// <summary>
		///	information about printing second part
		/// </summary>
		private bool druga;

		/// <summary>
		///	wydruk próbny - bez numerów kart
		/// </summary>
		private bool probny;


		//helper - left margin
		// (for printing one card) 
		private int Left;

		//helper - top margin
		//(for printing one card) 
		private int Top;

		//helper - right margin
		//(for printing one card) 
		private int Right;

		// page width
		private int Width;


		//width of a cell (in a grid representing a page = one card)
		private int cellwidth;

		//height of a cell (in a grid representing a page = one card)
		private int cellheight;

		//space between specific cells (in a grid representing a page = one card)
		private int cellspacing;

		//font for headers (on one card) and numbers
		private Font HeaderFont;

		//font for all other text (on one card)
		private Font StringFont;


		//number of the card transaction now printed
		private long numerKartyDoWydruku;


		///<summary>
		///<para>Lista usługodawców pobrana z bazy danych</para>
		///<para>Zawiera wiersze tablicy [dbo].[uslugodawca]</para>
		/// <para>Index listy równoważny Id_uslugodawcy dla wiersza tablicy [dbo].[uslugodawca], z którego pobrane zostały dane usługodawcy</para>
		///</summary>
		private ListaUslugodawcow uslugodawcy;
        /// <summary>
        /// Holds the same providers as uslugodawcy, padded with empty Uslugodawca objects so that
        /// the list index equals IdUslugodawcy. It is read with (int)id_aktualnego_uslugodawcy when
        /// the list shows the provider's name and when the save summary is built.
        /// </summary>
        private ListaUslugodawcow uslugodawcyWgId;


		///<summary> aktualnie wybrany czyli by domyślnie pierwszy uslugodawca</summary>
		private long id_aktualnego_uslugodawcy;

        private RepertoriumForm parent;

		/// <summary>
		/// Information about files saved
		/// </summary>
		private FENLETEC.Repertorium.GIIF.InfoOPlikach info;

		#endregion
		#region Controls

		private System.Windows.Forms.Label liczKartlabel;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.ColumnHeader KartyNrKartyColumnHeader;
		private System.Windows.Forms.ColumnHeader KartyStatusColumnHeader;
		private System.Windows.Forms.ColumnHeader KartyNrRepertoriumColumnHeader;
		private System.Windows.Forms.ColumnHeader KartyDataKartyColumnHeader;
		private System.Windows.Forms.ColumnHeader KartyWartoscColumnHeader;
		private System.Windows.Forms.ColumnHeader KartyPodejrzanaColumnHeader;
		private System.Windows.Forms.ColumnHeader KartyStatusTransmisjiColumnHeader;
		private System.Windows.Forms.Panel KartyPanel;
		private System.Windows.Forms.Label KartyLabel;
		private System.Windows.Forms.GroupBox KartyOperacjeGroupBox;
		private System.Windows.Forms.Button KartyNowaButton;
		private System.Windows.Forms.Button KartyEdycjaButton;
		private System.Windows.Forms.Button KartyKorektaButton;
		private System.Windows.Forms.Button KartyUsunButton;
		private System.Windows.Forms.Button KartyZablokujButton;
		private System.Windows.Forms.Button KartyDrukujButton;
		private System.Windows.Forms.Button KartyZapiszButton;
		private System.Windows.Forms.DateTimePicker KartyOdDateTimePicker;
		private System.Windows.Forms.DateTimePicker KartyDoDateTimePicker;
		private System.Windows.Forms.GroupBox KartyFiltrGroupBox;
		private System.Windows.Forms.ComboBox KartyPowiazaneComboBox;
		private System.Windows.Forms.ComboBox KartyPodejrzaneComboBox;
		private System.Windows.Forms.ComboBox KartyStatusComboBox;
		private System.Windows.Forms.ComboBox KartyKategorieComboBox;
		private System.Windows.Forms.Button KartyZastosujButton;
		private System.Windows.Forms.ComboBox KartyTytulyComboBox;
		private System.Windows.Forms.Label KartyKategorieLabel;
		private System.Windows.Forms.Label KartyTytulLabel;
		/// <summary>
		/// Sub-item positions that the code relies on: 0 id_karty, 1 card number (" " while
		/// unlocked), 2 registration date, 3 registration number, 4 status, 5 error marker, 6
		/// record number, 7 amount with unit, 8 suspicious code, 9 relation, 10 provider name, 11
		/// transmission path, 12 printed flag, 13 remarks. Sub-item 13 has no column header, so it
		/// is not displayed, but ObliczLiczbeKart and the range display read its length.
		/// </summary>
		private System.Windows.Forms.ListView KartyListView;
		private System.Windows.Forms.ContextMenu KartyContextMenu;
		private System.Windows.Forms.ColumnHeader KartyNotariuszColumnHeader;
		private System.Windows.Forms.ColumnHeader KartyPowiazanieColumnHeader;
		private System.Windows.Forms.ComboBox WyborNotariuszaComboBox;
		private System.Windows.Forms.Label WyborNotariuszLabel;
		private System.Windows.Forms.ToolTip KartyFiltrToolTip;
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Panel OpcjePanel;
		private System.Windows.Forms.ComboBox KartyZablokowaneComboBox;
		private System.Windows.Forms.MenuItem ZaznaczMenuItem;
		private System.Windows.Forms.MenuItem OdznaczMenuItem;
		/// <summary>
		/// Created as DokumentRastrowy in InitializeComponent; the constructor adds print_PrintPage
		/// to its PrintPage event, so every print.Print() in DrukowanieKart draws one card page.
		/// </summary>
		private System.Drawing.Printing.PrintDocument print;
		private System.Windows.Forms.PrintDialog printer;
		private System.Windows.Forms.PrintPreviewDialog preview;
		private System.Windows.Forms.ColumnHeader KartyBladColumnHeader;
		private System.Windows.Forms.ColumnHeader NumerRejestracjiColumnHeader;
		private Button GIIFButton;
		private CheckBox UwzglednijCheckBox;
		private ColumnHeader KartyStatusDrukowania;
		private ColumnHeader KratyNumerKartyColumnHeader;
        private ComboBox AutoFiltrComboBox;
		#endregion


		#region Constructor

		/// <summary>
		/// The PrintPage handler can only be attached after InitializeComponent has created print;
		/// attaching it earlier would fail because the field would still be null.
		/// </summary>
		public LORRORIXGiifPanel()
		{
			InitializeComponent();

            //for Print Window
            print.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(print_PrintPage);
		}

        public void inicjujWersje()
        {
            // Called at the end of GIIFPanel_Load. KartyNowaButton_Click and the Insert key
            // handler both check this button's Enabled state, so neither creates a card while it
            // stays false.
            KartyNowaButton.Enabled = false;
        }

		#endregion
		#region Initialize

		//for Print Window
		private void InitializeCells()
		{
			// Fonts and grid cell sizes used by DrawString, DrawHeader, DrawNumber and the card
			// layout in print_PrintPage. GIIFPanel_Load sets them before any printing can start.
			// Each box is 17 × 17 units, and rows are separated by 5 units.
			StringFont = new Font("Times New Roman", 4.5f);
			HeaderFont = new Font("Times New Roman", 9.0f , FontStyle.Bold);
			cellwidth = 17;
			cellheight = 17;
			cellspacing = 5;
		}

		private void InitializeDialogs()
		{
			// Binds the preview dialog to the same print document and shows one page at a time,
			// starting at page 1 at 75% zoom.
			preview.Document = print;
			preview.WindowState = FormWindowState.Maximized;
			preview.PrintPreviewControl.Columns = 1;
			preview.PrintPreviewControl.StartPage = 1;
			preview.PrintPreviewControl.Zoom = 0.75;
			preview.UseAntiAlias = true;
		}

		private void Initialize()
		{
			// Sets the default filter, disables the selection-dependent buttons, then loads
			// providers and cards.
			DateTime Od, Do;
			DateTime now = DateTime.Now;
			// Od is the first day of the current month. Adding one month and subtracting one day
			// gives that month's last day, so for a 30-day month Do falls on the 30th.
			Od = new DateTime(now.Year, DateTime.Now.Month, 1);
			Do = Od.AddMonths(1).AddDays(-1);

			//domyślny "filtr od-do"
			KartyOdDateTimePicker.Value = Od;
			// The date range is only applied by the query when UwzglednijCheckBox is checked.
			KartyDoDateTimePicker.Value = Do;
			
			//domyślne wyświetlane karty transakcji - "wszystkie"
			AutoFiltrComboBox.SelectedIndex = 7;
	
			// These indexes equal the "wszystkie" preset (AutoFiltrComboBox index 7) in
			// AutoFiltrComboBox_SelectionChangeCommitted. Setting SelectedIndex from code does not
			// raise SelectionChangeCommitted, so the preset box is not switched to "ręcznie".
			KartyStatusComboBox.SelectedIndex=2;
			KartyPodejrzaneComboBox.SelectedIndex=2;
			KartyPowiazaneComboBox.SelectedIndex=2;
			KartyZablokowaneComboBox.SelectedIndex=0;
			KartyKategorieComboBox.SelectedIndex=8;
			KartyTytulyComboBox.SelectedIndex=0;

			//disable buttons on which no action can be performed
			KartyEdycjaButton.Enabled=false;
			// KartyListView_SelectedIndexChanged enables these buttons again according to what is
			// selected.
			KartyKorektaButton.Enabled=false;
			KartyUsunButton.Enabled=false;
			KartyZablokujButton.Enabled=false;
			KartyDrukujButton.Enabled=false;
			KartyZapiszButton.Enabled=false;
			
			// Providers must load first: InicjalizujUslugodawcow sets id_aktualnego_uslugodawcy,
			// and the card query and the provider column both depend on it.
			InicjalizujUslugodawcow();
			InicjalizujKartyTransakcji();
		}

        /// <summary>
		///	Inicjalizowanie listy kart transakcji.
		/// </summary>
		private void InicjalizujKartyTransakcji()
		{
			// The finally block below puts the default cursor back even when the query throws.
			Cursor = Cursors.WaitCursor;

			//save zaznaczonego and first visible rows
			int indeksZaznaczonego = -1;
			// Only the first selected index and the top visible row are remembered, so that
			// position and scrolling can be restored after the list is rebuilt.
			int indeksPierwszegoWidzialnego = -1;
			if ( KartyListView.SelectedIndices.Count > 0 )
			{
				indeksZaznaczonego = KartyListView.SelectedIndices[0];
				indeksPierwszegoWidzialnego = KartyListView.TopItem.Index;
			}

			// Clearing the list drops the selection. The selection is restored further down, by id
			// through lastLP and by position through the saved index.
			KartyListView.Items.Clear();

			// The base query takes the current provider's cards through the czynnosc join. Every
			// later condition starts with "AND " and ends with a space, so the fragments can be
			// appended in any combination.
			string query = "SELECT id_karty, numer_karty, numer_ewidencyjny_transakcji, numer_rejestracji_transakcji, data_rejestracji_transakcji, karta_transakcji.status, kod_powiazania_transakcji, kod_transakcji_podejrzanej, kwota_transakcji, jednostka_transakcji, karta_transakcji.uwagi, blok, transmisja, wydruk FROM karta_transakcji JOIN czynnosc USING (id_czynnosci) WHERE czynnosc.id_uslugodawcy='"
				+ id_aktualnego_uslugodawcy.ToString() + "' ";

			//warunki uzależnione od check boxów, comboxów, dataTimePickerów
			//----------------------
			//daty
			//----------------------
			if (UwzglednijCheckBox.Checked)
			{
				// Both bounds are inclusive and are formatted yyyy-MM-dd. The block runs only when
				// the date check box is ticked.
				query += "AND data_rejestracji_transakcji >= '"+KartyOdDateTimePicker.Value.ToString("yyyy-MM-dd")+"' ";
				query += "AND data_rejestracji_transakcji <= '"+KartyDoDateTimePicker.Value.ToString("yyyy-MM-dd")+"' ";
			}

			// In this switch and the ones after it, the last combo item ("wszystkich"/"wszystkie")
			// falls through to no case, so it adds no condition.
			switch (KartyStatusComboBox.SelectedIndex)
			{
				case 0: //korekty
					query += "AND karta_transakcji.status=0 ";
					break;
				case 1: //nowe
					query += "AND karta_transakcji.status=1 ";
					break;
				//default: //wszystkie
			}

			// Codes '0000' and '9000' mark a suspicious card. The "niepodejrzane" branch tests IS
			// NULL separately, because SQL != comparisons never match NULL rows.
			switch (KartyPodejrzaneComboBox.SelectedIndex)
			{
				case 0: //podejrzane
					query += "AND (kod_transakcji_podejrzanej='0000' OR kod_transakcji_podejrzanej='9000') ";
					break;
				case 1: //niepodejrzane
					query += "AND (kod_transakcji_podejrzanej IS NULL OR (kod_transakcji_podejrzanej!='0000' AND kod_transakcji_podejrzanej!='9000')) ";
					break;
				//default: //wszystkie
			}

			switch (KartyPowiazaneComboBox.SelectedIndex)
			{
				case 0: //powiązane
					query += "AND kod_powiazania_transakcji='1' ";
					break;
				case 1: //pojedyńcze
					query += "AND kod_powiazania_transakcji='0' ";
					break;
				//default: //wszystkie
			}

			// Despite the combo name, the condition tests whether transmisja contains ".xml".
			// ZapiszListeKart writes the XML file path into Transmisja, so "wygenerowane" means a
			// card that has already been saved to a file.
			switch (KartyZablokowaneComboBox.SelectedIndex)
			{
				case 0: //niewygenerowane
					query += "AND transmisja NOT LIKE '%.xml%' ";
					break;
				case 1: //wygenerowane
					query += "AND transmisja LIKE '%.xml%' ";
					break;
				//default: //wszystkie
			}

			// In LIKE, each '_' matches exactly one character, so '%1__' matches codes whose third
			// character from the end is 1. Index n (0 to 6) looks for digit n+1. Index 7 combines
			// the digits 3, 4, 5 and 7, and index 8 adds no condition.
			switch (KartyKategorieComboBox.SelectedIndex)
			{
				case 0: //wypłaty gotówkowe
					query += "AND kod_rodzaju_transakcji LIKE '%1__' ";
					break;
				case 1: //wpłaty gotówkowe
					query += "AND kod_rodzaju_transakcji LIKE '%2__' ";
					break;
				case 2: //wpłaty bezgotówkowe
					query += "AND kod_rodzaju_transakcji LIKE '%3__' ";
					break;
				case 3: //(pkt.4)
					query += "AND kod_rodzaju_transakcji LIKE '%4__' ";
					break;
				case 4: //(pkt.5)
					query += "AND kod_rodzaju_transakcji LIKE '%5__' ";
					break;
				case 5: //zakup/sprzedaż waluty obcej
					query += "AND kod_rodzaju_transakcji LIKE '%6__' ";
					break;
				case 6: //(pkt.7)
					query += "AND kod_rodzaju_transakcji LIKE '%7__' ";
					break;
				case 7: //pkt 3+4+5+7 (bezgotówkowe)
					query += "AND (kod_rodzaju_transakcji LIKE '%3__' OR kod_rodzaju_transakcji LIKE '%4__' OR kod_rodzaju_transakcji LIKE '%5__' OR kod_rodzaju_transakcji LIKE '%7__') ";
					break;
			}

			// Title items 1 to 46 match codes ending in the index padded to two digits; for
			// example, index 5 gives LIKE '%05'. Index 47 is the "00 Inne" item and matches codes
			// ending in 00. Index 0 adds no condition.
			switch (KartyTytulyComboBox.SelectedIndex)
			{
				case 1:
				case 2:
				case 3:
				case 4:
				case 5:
				case 6:
				case 7:
				case 8:
				case 9:
				case 10:
				case 11:
				case 12:
				case 13:
				case 14:
				case 15:
				case 16:
				case 17:
				case 18:
				case 19:
				case 20:
				case 21:
				case 22:
				case 23:
				case 24:
				case 25:
				case 26:
				case 27:
				case 28:
				case 29:
				case 30:
				case 31:
				case 32:
				case 33:
				case 34:
				case 35:
				case 36:
				case 37:
				case 38:
				case 39:
				case 40:
				case 41:
				case 42:
				case 43:
				case 44:
				case 45:
				case 46:
					query += "AND kod_rodzaju_transakcji LIKE '%"+ KartyTytulyComboBox.SelectedIndex.ToString().PadLeft(2, '0') +"' ";
					break;
				case 47: //inne
					query += "AND kod_rodzaju_transakcji LIKE '%00' ";
					break;
				//default: //wszystkie
			}

			// The descending id order is required: the client query below is sorted the same way,
			// and the grouping loop depends on both lists having one order.
			query += "ORDER BY id_karty DESC";
			try
			{
				DataTable tabela = BD.SExQueryDT(query);
				for (int i = 0; i < tabela.Rows.Count; i++)
				{
					//Blokada i Status

					string numerKarty;
					string status;
					string powiazane;
					string podejrzana;
					string wydruk;

					// Status text is built from two characters: "B" or a space for the lock, then
					// "N" for status 1 or "K" otherwise. Other methods test Text[0] against 'B' or
					// ' '. Only locked cards show a card number; unlocked ones get " ", which the
					// range code further down checks for.
					if (tabela.Rows[i]["blok"].ToString() == "B")
					{
						status = "B";
						numerKarty = tabela.Rows[i]["numer_karty"].ToString();
					}
					else
					{
						status = " ";
						numerKarty = " ";
					}
					if (tabela.Rows[i]["status"].ToString() == "1")
					{
						status += "N";
					}
					else
					{
						status += "K";
					}

					//Powiązanie
					if (tabela.Rows[i]["kod_powiazania_transakcji"].ToString() == "1")
					{
						// "Z" marks a related transaction and "1" a single one.
						powiazane = "Z";
					}
					else
					{
						powiazane = "1";
					}

					//Podejrzane
					podejrzana = tabela.Rows[i]["kod_transakcji_podejrzanej"].ToString();

					//Wydruk
					if (tabela.Rows[i]["wydruk"].ToString() == "Y")
					{
						wydruk = "TAK";
					}
					else
					{
						wydruk = "";
					}

					// The empty sixth entry is the error column, filled with "!" further down. The
					// provider name is looked up by id in uslugodawcyWgId, which relies on that
					// list's index-equals-id padding.
					ListViewItem Item = new ListViewItem(new string[] 
						{
							tabela.Rows[i]["id_karty"].ToString(),
							numerKarty,
							tabela.Rows[i]["data_rejestracji_transakcji"].ToString(),
							tabela.Rows[i]["numer_rejestracji_transakcji"].ToString().TrimStart('0'),
							//status to: "N", "K", "BN", "BK"
							status,
							"",
							tabela.Rows[i]["numer_ewidencyjny_transakcji"].ToString().TrimStart('0'),
							tabela.Rows[i]["kwota_transakcji"].ToString() + " " + tabela.Rows[i]["jednostka_transakcji"].ToString().ToUpper(),
							podejrzana,
							powiazane,
							((List<Uslugodawca>)uslugodawcyWgId)[(int)id_aktualnego_uslugodawcy].Imie + " " +
							((List<Uslugodawca>)uslugodawcyWgId)[(int)id_aktualnego_uslugodawcy].Nazwisko,
							tabela.Rows[i]["transmisja"].ToString(),
							wydruk,
							tabela.Rows[i]["uwagi"].ToString()
						});

					//Transakcje podejrzane na czerwono
					if (podejrzana == "9000" || podejrzana == "0000")
						for (int j = 0; j < Item.SubItems.Count; j++)
							if (j != 4) //ale nie status
								Item.SubItems[j].ForeColor = Color.Red;

					// Items are added in query order, so list index i and row i of tabela refer to
					// the same card.
					KartyListView.Items.Add(Item);
				}
        
				// The client query is built only for a non-empty list. When the list is empty,
				// tabelaKlientow and index2klient keep the values from the previous load.
				if (KartyListView.Items.Count!=0)
				{
					// The query adds one id_karty condition plus "OR " per listed card. The LEFT
					// JOIN keeps link rows whose client is missing from klient_archiwum.
					query = "SELECT id_karty, p.id_klienta, rodzaj_podmiotu, walidacja FROM powiazanie_kt_ka AS p LEFT JOIN klient_archiwum AS k USING(id_klienta) WHERE ";
					foreach (ListViewItem item in KartyListView.Items)
						query += "id_karty='"+MySql.Data.MySqlClient.MySqlHelper.EscapeString(item.SubItems[0].Text)+"' OR ";
					// Removes the trailing "OR " (three characters). For example, "id_karty='9' OR
					// id_karty='4' OR " becomes "id_karty='9' " and then gets the ORDER BY clause.
					query = query.Substring(0,query.Length-3);
					query += "ORDER BY id_karty DESC";

					DataSet ds = DataBaseEx.QueryDs(query);
					tabelaKlientow = ds.Tables[0];

					// One slot per list row. A card with no linked clients keeps a null slot until
					// the next loop gives it an empty list.
					index2klient = new ArrayList[KartyListView.Items.Count];

					//poniższy kod działa zgodnie z założeniami na tym, że query zwraca listę klientów po id_karty

					string id_karty = "takiego chyba nie będzie";
					// Starts at -1 so that the first id change moves it to position 0. Trace: list
					// ids [9, 7, 4] and client rows for 9, 9, 4. Rows 0 and 1 go to slot 0. Row 2
					// (id 4) moves the counter to 1, where the list holds 7, so the while loop
					// advances to 2 and slot 2 gets [2]. Slot 1 stays null.
					int licznikIndexu=-1;
					// The grouping relies on the client query being sorted by id_karty DESC, the
					// same order as the card list. Each change of id_karty moves forward to the
					// list position holding that card, so the group number and the list index stay aligned.
					for (int j=0; j < tabelaKlientow.Rows.Count; j++)
					{
						DataRow wiersz = tabelaKlientow.Rows[j];
						if (wiersz["id_karty"].ToString() != id_karty)
						{
							id_karty = wiersz["id_karty"].ToString();
							licznikIndexu++;
							// Every id in the client rows came from the list itself, so this
							// search always finds a match before running past the end.
							while (KartyListView.Items[licznikIndexu].SubItems[0].Text != id_karty)
								licznikIndexu++;
							index2klient[licznikIndexu] = new ArrayList();
						}
						index2klient[licznikIndexu].Add(j);
					}

					//dopisuje dla karty licznik
					//dodatkowo, gdy walidacja jest "!", to pole błędu wypełnia się na czerwono "!"
					for (int i=0; i < index2klient.Length; i++)			//pętla biegnie po kartach
					{
						// For each card, this loop counts the clients per role, as
						// ObliczLiczbeKart does, and merges their walidacja values into one
						// marker.
						int beneficjenci = 0;
						int podmioty = 0;
						int podmiotyWImieniu = 0;

						string walidacja = "";						
						if (index2klient[i]==null) {
							index2klient[i] = new ArrayList();
						}
						foreach (int j in index2klient[i])				//pętla biegnie po osobach z danej karty	
						{
							switch (tabelaKlientow.Rows[j]["rodzaj_podmiotu"].ToString())
							{
								case "0": beneficjenci++;
									break;
								case "1": podmioty++;
									break;
								case "2": podmiotyWImieniu++;
									break;
							}

							// Merge rules: the first client's value is taken as is. "!" is final.
							// From "?", a later "!" sets "!", and a later "?" or "" keeps "?". Any
							// other value is kept unchanged. Trace: "", "?", "!" gives "", then
							// "?", then "!". A first value "X" followed by "!" stays "X".
							switch (walidacja)
							{
								case "!": 	
									break; 

								case "?": 
									if (tabelaKlientow.Rows[j]["walidacja"].ToString()=="!")
									{
										walidacja = "!";
									}
									if ( (tabelaKlientow.Rows[j]["walidacja"].ToString()=="?") || (tabelaKlientow.Rows[j]["walidacja"].ToString()==""))  
									{
										walidacja = "?";
									}
									break;

								case "": 	//walidacja nie ustalona jeszcze
									walidacja = tabelaKlientow.Rows[j]["walidacja"].ToString(); 
									break;

								default:
									break;
							}
						}



						// Only locked cards, which have a real number in column 1, get their
						// number shown as a range.
						if (KartyListView.Items[i].SubItems[1].Text != " ") //jeśli karta jest zablokowana
						{
							int liczba = (int)Math.Max( (Math.Max( beneficjenci,podmioty )), Math.Max(podmiotyWImieniu, Math.Ceiling(Convert.ToDouble(KartyListView.Items[i].SubItems[13].Text.Length) / 333.0)) );
							if ( liczba>1 ) //wtedy są dodatkowe dane
							{
								string numerSufiksTrescKarty = KartyListView.Items[i].SubItems[1].Text;
								// A card that needs several pages uses consecutive card numbers.
								// Number 120 with 3 pages is shown as "120-122", the same numbers
								// print_PrintPage puts on its pages.
								long numerSufiksTrescKartyInt = Convert.ToInt64(numerSufiksTrescKarty) + liczba - 1;
								KartyListView.Items[i].SubItems[1].Text = numerSufiksTrescKarty + "-" + numerSufiksTrescKartyInt.ToString();
							}
						}

						if (walidacja == "!")
						{
							// Sub-item fonts and colours are only drawn when
							// UseItemStyleForSubItems is false, so it is turned off before the "!"
							// cell is styled.
							KartyListView.Items[i].UseItemStyleForSubItems = false;
							KartyListView.Items[i].SubItems[5].Font = new Font("Arial", 10f ,FontStyle.Bold);
							KartyListView.Items[i].SubItems[5].ForeColor = Color.Red;
							KartyListView.Items[i].SubItems[5].BackColor = Color.Yellow;
							KartyListView.Items[i].SubItems[5].Text = "!";
						}

					} //koniec pętli po kartach w liście

					// Reselects rows whose id is in lastLP. When a row was selected before the
					// rebuild, the block below then clears that selection and reselects by
					// position instead.
					KartyPrzywrocZaznaczenie();

					//przywrócenie zaznaczonego oraz first visible row
					if ( indeksZaznaczonego >= 0 && indeksZaznaczonego < KartyListView.Items.Count )
					{
						KartyListView.SelectedIndices.Clear();
						KartyListView.SelectedIndices.Add(indeksZaznaczonego);

						// Math.Min keeps the restored top row inside the list when the reloaded
						// list is shorter than the old one.
						KartyListView.TopItem = KartyListView.Items[Math.Min(indeksPierwszegoWidzialnego, KartyListView.Items.Count - 1)];
					}

				}
			} 
			catch (Exception e)
			{
				// Any failure while querying or building the list is shown with the full exception
				// text. The counters below are still refreshed.
				MessageBox.Show(e.ToString());
			}
			finally
			{
				Cursor = Cursors.Default;
			}
			OdzierzLicznikiZaznKart();
		}

		/// <summary>
		/// Wczytuje usługodawców z bazy danych i wypełnia listę wyboru notariusza.
		/// </summary>
		public void InicjalizujUslugodawcow()
		{
			// The combo box items and uslugodawcy share one order, so a combo index is also an
			// index into uslugodawcy.
			uslugodawcy = ListaUslugodawcow.Create();
            uslugodawcyWgId = new ListaUslugodawcow();

			//inicjuj pole tekstowe nazw usługodawców
			WyborNotariuszaComboBox.Items.Clear();
			try
			{
				if ((uslugodawcy).Count > 0)
				{
					foreach (Uslugodawca usl in uslugodawcy)
					{
						WyborNotariuszaComboBox.Items.Add(usl.NazwaId);
						// i is the first free id after the last provider added. The while loop
						// fills ids up to the current provider's id with empty providers. Trace
						// for ids 1 and 3: [empty, p1], then i = 2, so the result is [empty, p1,
						// empty, p3]. Index equals id only when providers arrive in ascending id
						// order.
						int i = 0;
						//większa część pętli służy wypełnianiu luki w tabeli usługodawców, jeżeli w bd podano, że usługodawca ma id np. 6 a w tabeli nie było usługodawców z id 4 i 5
						if ((uslugodawcyWgId).Count != 0)
							i = (int)(uslugodawcyWgId)[(uslugodawcyWgId).Count - 1].IdUslugodawcy + 1;
						//dostosowanie listy tak, by indeks listy == id usługodawcy w bazie danych
						while (i < usl.IdUslugodawcy)
						{
							uslugodawcyWgId.Insert(i, new Uslugodawca());
							i++;
						}
						uslugodawcyWgId.Insert((int)usl.IdUslugodawcy, usl);
					}
					// Setting SelectedIndex from code does not raise SelectionChangeCommitted, so
					// the current provider id is copied here directly.
					WyborNotariuszaComboBox.SelectedIndex = 0;
					id_aktualnego_uslugodawcy = uslugodawcy[0].IdUslugodawcy;
					WyborNotariuszaComboBox.Enabled = true;
				}
				else //brak wierszy w tabeli usługodawcy
				{
					// With no providers, id_aktualnego_uslugodawcy keeps its previous value (0 on
					// the first load), and the card query filters by that id.
					WyborNotariuszaComboBox.Enabled = false;
					MessageBox.Show("Nie zostały podane dane kancelarii notarialnej. Nie będzie można przypisać danych notariusza do danej czynności notarialnej","Brak danych kancelarii notarialnej",MessageBoxButtons.OK,MessageBoxIcon.Warning);
				}
			}
			catch (Exception e)
			{
				WyborNotariuszaComboBox.Enabled = false;
				MessageBox.Show("Wystąpił błąd:\n\n"+e.Message+"\n\nNie będzie można przypisać danych notariusza do danej czynności notarialnej.","Błąd odczytu danych kancelarii notarialnej",MessageBoxButtons.OK,MessageBoxIcon.Error);
			}
		}

		/// <summary>
		///	Odczytuje i wyświetla informacje na temat:
		///		- ilości wszystkich kart
		///		- ilości zaznaczonych kart
		///		- ilości kart bez korekt
		/// </summary>
		private void OdzierzLicznikiZaznKart()
		{		
			// The label shows "all ; selected ; all minus rows whose status is K or BK". Example:
			// 10 rows, 2 selected, 3 with K or BK gives "10 ; 2 ; 7".
			int liczbaWszystkich = 0;
			int liczbaNieKorek = 0;

			liczbaWszystkich = KartyListView.Items.Count;
			
			foreach (ListViewItem wiersz in KartyListView.Items)
			{
				if (wiersz.SubItems[4].Text == "K" || wiersz.SubItems[4].Text == "BK")
				{
					liczbaNieKorek++;
				}
			}

			liczKartlabel.Text = liczbaWszystkich.ToString()+ " ; " + KartyListView.SelectedItems.Count.ToString() + " ; " + (liczbaWszystkich - liczbaNieKorek).ToString();
		}

		#endregion

		private void GIIFPanel_Load(object sender, System.EventArgs e)
		{
			// Initialize loads the data; the two later calls prepare printing. The party indexes
			// start at -1, which print_PrintPage treats as "no party" and draws empty boxes for.
			Initialize();
			InitializeCells(); //for Print Window
			InitializeDialogs(); //for Print Window
			
			//for Print Window		
			numerBeneficjenta = -1;
			numerPodmiotu = -1;
			numerPodmiotWImieniu = -1;
			druga = false;
			
			inicjujWersje();
		}


		private void WyborNotariuszaComboBox_SelectionChangeCommitted(object sender, EventArgs e)
		{
			// The combo index selects from uslugodawcy, not from the id-indexed uslugodawcyWgId;
			// the list is then reloaded for the new provider.
			id_aktualnego_uslugodawcy = uslugodawcy[WyborNotariuszaComboBox.SelectedIndex].IdUslugodawcy;
			InicjalizujKartyTransakcji();
		}


		//----------------- EVENT OBSŁUGA LISTVIEW ------------------------------
		

		#region KartyTransakcji

		//-----------------------------------------------------
		//----------Widok Kart Transakcji----------------------
		//-----------------------------------------------------

		private void KartyListView_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			
			// With one row selected, a locked row (status starts with 'B') allows only correction,
			// and an unlocked row allows edit, delete and lock. Print and save are enabled for any
			// single selection.
			if (KartyListView.SelectedItems.Count > 0)
			{
				if (KartyListView.SelectedItems.Count == 1)
				{
					KartyDrukujButton.Enabled = true;
					KartyZapiszButton.Enabled = true;
					if (KartyListView.SelectedItems[0].SubItems[4].Text[0] == 'B')
					{
						KartyUsunButton.Enabled = false;
						//Karta zablokowana może być tylko korygowana
						KartyEdycjaButton.Enabled = false;
						KartyKorektaButton.Enabled = true;
						KartyZablokujButton.Enabled = false;
					}
					else 
					{
						KartyUsunButton.Enabled = true;
						KartyEdycjaButton.Enabled = true;
						KartyKorektaButton.Enabled = false;
						KartyZablokujButton.Enabled = true;
					}
				}
				else //zaznaczonych wiele:
				{
					// With several rows selected, print and save keep whatever state they already
					// had. Lock stays available only if none of the selected rows is locked.
					KartyUsunButton.Enabled = false;
					KartyEdycjaButton.Enabled = false;
					KartyKorektaButton.Enabled = false;
					
					// Stays true only while no selected row is locked. True enables the lock
					// button.
					bool zakazZablokStatus = true;
					foreach (ListViewItem item in KartyListView.SelectedItems)
					{
						if(zakazZablokStatus)
							if (item.SubItems[4].Text[0] == 'B')
								zakazZablokStatus = false;
					}
					if (zakazZablokStatus)
					{
						KartyZablokujButton.Enabled = true;
					}
					else
					{
						KartyZablokujButton.Enabled = false;
					}
				}
			}
			else
			{
				KartyEdycjaButton.Enabled = false;
				KartyKorektaButton.Enabled = false;
				KartyUsunButton.Enabled = false;
				KartyZablokujButton.Enabled = false;
				KartyDrukujButton.Enabled = false;
				KartyZapiszButton.Enabled = false;
			}
			OdzierzLicznikiZaznKart();
		}

		/// <summary>
		/// Event obsługa MenuKartyListView
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void ZaznaczMenuItem_Click(object sender, System.EventArgs e)
		{
			// Each change to Selected raises SelectedIndexChanged, so the buttons and counters are
			// recalculated as every row is selected or cleared.
			foreach (ListViewItem item in KartyListView.Items)
				item.Selected = true;
		}

		/// <summary>
		/// Event obsługa MenuKartyListView
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OdznaczMenuItem_Click(object sender, System.EventArgs e)
		{
			foreach (ListViewItem item in KartyListView.Items)
				item.Selected = false;
		}

		//Edycja - podwójne kliknięcie
		private void KartyListView_DoubleClick(object sender, System.EventArgs e)
		{
			// A locked card opens in correction mode, an unlocked one in edit mode. The Enter key
			// reuses this method only when exactly one row is selected.
			if (KartyListView.SelectedItems[0].SubItems[4].Text[0] == 'B')
				KartyKorektaButton_Click(null,null);
			else
				KartyEdycjaButton_Click(null, null);
		}

		/// <summary>
		/// Kiedy opuszczamy listę z kartami transakcji wtedy zaznaczenie jest zapamiętywane.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void KartyListView_Leave(object sender, EventArgs e)
		{
			// The ids saved here are what KartyPrzywrocZaznaczenie reselects after the next
			// reload.
			KartyZgromadzZaznaczone();
		}

		private void KartyListView_KeyDown(object sender, KeyEventArgs e)
		{
			// Each key runs the same handler as its button, and only when that button is enabled.
			// Delete and Enter also require exactly one selected row.
			switch(e.KeyCode)
			{
				case Keys.Delete : //Usuwanie
					if (KartyUsunButton.Enabled && KartyListView.SelectedIndices.Count == 1)
						KartyUsunButton_Click(null, null);
					break;
				case Keys.Insert : //Nowa
					if (KartyNowaButton.Enabled)
						KartyNowaButton_Click(null, null);
					break;
				case Keys.Enter  : //Edycja lub Korekta
					if (KartyKorektaButton.Enabled || KartyEdycjaButton.Enabled)
						if (KartyListView.SelectedIndices.Count == 1)
							KartyListView_DoubleClick(null, null);
					break;
			}
		}

		//widok kart przyciski 'Operacje'
		private void KartyNowaButton_Click(object sender, System.EventArgs e)
		{
			try
			{
				// Mode 'N' opens a new card, prefilled with the unit number, place and currency of
				// the provider chosen in the combo. The list is reloaded only when the dialog
				// returns OK.
				FENLETEC.Repertorium.GIIF.KartaTransakcjiForm ktForm = new FENLETEC.Repertorium.GIIF.KartaTransakcjiForm('N');
				KartaTransakcji kartaTransakcji = new KartaTransakcji();
				kartaTransakcji.Czynnosc.Uslugodawca = uslugodawcy[WyborNotariuszaComboBox.SelectedIndex];
                kartaTransakcji.Dane.NumerJednostkiOrganizacyjnej = uslugodawcy[WyborNotariuszaComboBox.SelectedIndex].NumerJednostki;
                kartaTransakcji.Dane.MiejsceTransakcji = uslugodawcy[WyborNotariuszaComboBox.SelectedIndex].MiejscowoscKarty;
                kartaTransakcji.Dane.JednostkaTransakcji = uslugodawcy[WyborNotariuszaComboBox.SelectedIndex].JednostkaKarty;
				ktForm.Karta = kartaTransakcji;
				if (ktForm.ShowDialog() == DialogResult.OK)
				{
					InicjalizujKartyTransakcji();
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.ToString());
			}
		}

		private void KartyEdycjaButton_Click(object sender, System.EventArgs e)
		{
			try
			{
				// Mode 'E' loads the selected card by id. The list is reloaded whatever the dialog
				// result, and the buttons are then recalculated for the restored selection.
				FENLETEC.Repertorium.GIIF.KartaTransakcjiForm ktForm = new FENLETEC.Repertorium.GIIF.KartaTransakcjiForm('E');
				ktForm.Karta = KartaTransakcji.Create(Convert.ToInt64(KartyListView.SelectedItems[0].SubItems[0].Text));
				ktForm.ShowDialog();
				InicjalizujKartyTransakcji();
				KartyListView_SelectedIndexChanged(null, null);
			}
			catch (Exception ex)
			{
                MessageBox.Show(ex.ToString());
			}
		}

		private void KartyKorektaButton_Click(object sender, System.EventArgs e)
		{
			try
			{
				// Mode 'K' starts from a copy of the selected card with Transmisja cleared, so the
				// card given to the form has no XML file path. The "generated" filter tests that
				// path. Both dialog results reload the list.
				FENLETEC.Repertorium.GIIF.KartaTransakcjiForm ktForm = new FENLETEC.Repertorium.GIIF.KartaTransakcjiForm('K');
				KartaTransakcji kartaTransakcji = new KartaTransakcji();
				kartaTransakcji = FENLETEC.Classes.BasicData.KartaTransakcji.Create(Convert.ToInt64(KartyListView.SelectedItems[0].SubItems[0].Text));
                kartaTransakcji.Dane.Transmisja = "";
				ktForm.Karta = kartaTransakcji;
				if (ktForm.ShowDialog() == DialogResult.OK)
				{
					InicjalizujKartyTransakcji();
				}
				else
				{
					InicjalizujKartyTransakcji();
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.ToString());
			}
		}

		private void KartyUsunButton_Click(object sender, System.EventArgs e)
		{
			// The card is loaded by the id in column 0. The value from PobierzNumerRejestracji
			// minus one is what the card's own registration number must equal for a new card to be
			// deletable.
			KartaTransakcji karta = KartaTransakcji.Create(Convert.ToInt64(KartyListView.SelectedItems[0].SubItems[0].Text));
			long numerRejestracji = DaneKartyNotariusza.PobierzNumerRejestracji(karta.Dane.DataRejestracjiTransakcji, id_aktualnego_uslugodawcy) - 1;
			try
			{
				if (karta.Dane.Zablokowana)
				{
					// The exception is caught below and its text shown, so a locked card is never
					// deleted.
					throw new Exception("Nie można usunąć zablokowanej karty");
				}

				//dopuszczalne, gdy:
				//1) karta posiada status==0 (korekta)
				//2) jest to ostatnio zarejestrowana karta dla usługodawcy danego dnia (czyli numerRejestracji jest równe numerRejestracjiTransakcji)
				if (karta.Dane.Status==0 || numerRejestracji == Int64.Parse(karta.Dane.NumerRejestracjiTransakcji))
				{
					if (karta.Dane.Status==0)
					{
						if (MessageBox.Show(karta.Dane.IdKarty.ToString() + ": Karta korygująca o dacie rejestracji: "
							+ karta.Dane.DataRejestracjiTransakcji+ "\n   i numerze rejestracji transakcji: "
							+ karta.Dane.NumerRejestracjiTransakcji+
							" zostanie usunięta.\nCzy chcesz usunąć wybraną kartę?","Usuwanie karty transakcji",MessageBoxButtons.OKCancel,MessageBoxIcon.Question) == DialogResult.OK)
						{
							// A correction card (status 0) can be deleted without touching the
							// day's registration counter.
							DataBaseEx.Query(karta.Delete());
						}
					}
					else
					{
						if (MessageBox.Show(karta.Dane.IdKarty.ToString() + ": Karta o dacie rejestracji: "
							+ karta.Dane.DataRejestracjiTransakcji+ "\n   i numerze rejestracji transakcji: "
							+ karta.Dane.NumerRejestracjiTransakcji+
							" zostanie usunięta.\nCzy chcesz usunąć wybraną kartę?","Usuwanie karty transakcji",MessageBoxButtons.OKCancel,MessageBoxIcon.Question) == DialogResult.OK)
						{
							// Order matters: the day's counter is loaded, the card deleted, then
							// the counter decremented and saved, so the day's registration
							// numbering goes back by one.
							DaneKartyNotariusza dkn = new DaneKartyNotariusza();
                            dkn.Load(karta.Dane.DataRejestracjiTransakcji, id_aktualnego_uslugodawcy);
							DataBaseEx.Query(karta.Delete());
							dkn.DecrementNumerRejestracji();
                            dkn.Save();
							// When the card's activity is ready to send, the czynnosc rows with
							// the same repertory number and status 'GIIF' are deleted as well.
							if (karta.Czynnosc.Dane.Status == StatusCzynnosci.Typ.GotowaDoWyslaniaDoGIIF) 
								DataBaseEx.Query("DELETE FROM czynnosc WHERE numer_repertorium='"+MySql.Data.MySqlClient.MySqlHelper.EscapeString(karta.Czynnosc.Dane.NumerRepertorium.CalyNumer)+"' AND status='GIIF'");
						}
					}
				}
				else
					MessageBox.Show("Dozwolone jest usuwanie tylko ostatnio zarejestrowanej karty w danym dniu.\nW dniu "+karta.Dane.DataRejestracjiTransakcji.ToString()+" jest to karta o numerze rejestracji równym "+numerRejestracji);
				// The list is reloaded after any of the branches above, including the refusal
				// message.
				InicjalizujKartyTransakcji();
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.ToString());
			}
		}

		private void KartyZablokujButton_Click(object sender, EventArgs e)
		{
			if (MessageBox.Show("Wybrane karty transakcji zostaną zablokowane.\nPo zablokowaniu nie można edytować ani usunąć karty transakcji.\nCzy chcesz zablokować wybrane karty?", "Blokowanie kart transakcji", MessageBoxButtons.OKCancel,MessageBoxIcon.Question) == DialogResult.OK)
			{
				// The cards are locked first and the list reloaded afterwards, so the status
				// column shows the new 'B'.
				ZablokujKarty();
				InicjalizujKartyTransakcji();
			}
			
		}

		private void KartyDrukujButton_Click(object sender, EventArgs e)
		{
			// print_PrintPage reads probny: a trial print leaves the card number boxes empty and
			// does not advance numerKartyDoWydruku. A trial print also skips locking.
			probny = false;
			if (MessageBox.Show("Czy jest to wydruk próbny?(Wydruk próbny nie zablokuje wybranych kart transakcji. Na wydruku nie będą też uwzględniane numery kart transakcji)", "Drukowanie kart transakcji", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
			{
				probny = true;
				DrukowanieKart();
				probny = false;
			}
			else
			{
				// Non-trial printing needs every selected card locked. If any is not, the user
				// must agree to lock them; Cancel prints nothing. If all are already locked,
				// printing starts at once.
				bool jakaś_karta_transakcji_nie_jest_zablokowana = false;
				foreach(int indeks_zaznaczonej_KT in KartyListView.SelectedIndices)
				{
					if (KartyListView.Items[indeks_zaznaczonej_KT].SubItems[4].Text[0] != 'B')
					{
						jakaś_karta_transakcji_nie_jest_zablokowana = true;
						break;
					}
				}
				if (jakaś_karta_transakcji_nie_jest_zablokowana)
				{
					if (MessageBox.Show("Wybrane karty transakcji, przed wydrukiem, zostaną zablokowane. Czy chcesz wydrukować karty transakcji?", "Drukowanie kart transakcji", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
					{
						ZablokujKarty();
						DrukowanieKart();
					}
				}
				else 
				{
					DrukowanieKart();
				}
			}
			// Reloading shows "TAK" in the printed column, which DrukowanieKart has just set in
			// the database.
			InicjalizujKartyTransakcji();
		}

		private void KartyZapiszButton_Click(object sender, EventArgs e)
		{
			// dkn is loaded for the current day only after the summary below is confirmed; it then
			// reserves the file numbers.
			DaneKartyNotariusza dkn = new DaneKartyNotariusza();

			// Saving also needs every selected card locked. If the user cancels locking, the flag
			// stays true and nothing is written.
			bool jakaś_karta_transakcji_nie_jest_zablokowana = false;
			foreach(int indeks_zaznaczonej_KT in KartyListView.SelectedIndices)
			{
				if (KartyListView.Items[indeks_zaznaczonej_KT].SubItems[4].Text[0] != 'B')
				{
					jakaś_karta_transakcji_nie_jest_zablokowana = true;
					break;
				}
			}
			if (jakaś_karta_transakcji_nie_jest_zablokowana)
			{
				if(MessageBox.Show("Wybrane karty transakcji, po zapisie do pliku XML zostaną zablokowane. Czy chcesz zapisać karty transakcji?","Zapis kart transakcji",MessageBoxButtons.OKCancel,MessageBoxIcon.Question) == DialogResult.OK)
				{
					ZablokujKarty();
					jakaś_karta_transakcji_nie_jest_zablokowana = false;
				}
			}
            if (!jakaś_karta_transakcji_nie_jest_zablokowana)
            {
                // Each selected card goes into exactly one of seven lists; each non-empty list
                // becomes one file.
                ListaKartTransakcji listaTransakcji1, listaTransakcji2, listaTransakcji3, listaTransakcji4,
                    listaTransakcji5, listaTransakcji6, listaTransakcji7;
                {
                    listaTransakcji1 = new ListaKartTransakcji(); //korekty
                    listaTransakcji2 = new ListaKartTransakcji(); //podejrzane
                    listaTransakcji3 = new ListaKartTransakcji(); //zapewnioneWartosciowo
                    listaTransakcji4 = new ListaKartTransakcji(); //gotowkowe
                    listaTransakcji5 = new ListaKartTransakcji(); //wypłatyGotówkowe
                    listaTransakcji6 = new ListaKartTransakcji(); //waluta obca
                    listaTransakcji7 = new ListaKartTransakcji(); //bezgotówkowe
                    foreach (int indeks_zaznaczonej_KT in KartyListView.SelectedIndices)
                    {
                        KartaTransakcji kar = KartaTransakcji.Create(Convert.ToInt64(KartyListView.Items[indeks_zaznaczonej_KT].SubItems[0].Text));

                        // The checks run in order of precedence: correction, then suspicious, then
                        // related, then the second character of the transaction code ('1', '2',
                        // '6'), then everything else. Example: a new, unsuspicious, unrelated card
                        // whose code has '2' as its second character goes to list 4, file letter
                        // "G".
                        if (kar.Dane.Status == 0) //wtedy nie ma znaczenia co dalej
                        {
                            listaTransakcji1.Add(kar); //korekty
                            continue;
                        }
                        if (kar.Dane.KodTransakcjiPodejrzanej == "0000" || kar.Dane.KodTransakcjiPodejrzanej == "9000")
                        {
                            listaTransakcji2.Add(kar); //podejrzane
                            continue;
                        }
                        if (kar.Dane.KodPowiazaniaTransakcji == 1)
                        {
                            listaTransakcji3.Add(kar); //zapewnioneWartosciowo
                            continue;
                        }
                        if (kar.Dane.KodRodzajuTransakcji[1] == '1')
                        {
                            listaTransakcji5.Add(kar); //wypłatyGotówkowe
                            continue;
                        }
                        if (kar.Dane.KodRodzajuTransakcji[1] == '2')
                        {
                            listaTransakcji4.Add(kar); //gotowkowe
                            continue;
                        }
                        if (kar.Dane.KodRodzajuTransakcji[1] == '6')
                        {
                            listaTransakcji6.Add(kar); //waluta obca
                            continue;
                        }
                        listaTransakcji7.Add(kar); //bezgotówkowe
                    } //koniec pętli zaznaczonych w liście kart
                }


                //ile generujemy plików
                int liczbaGenerowanychPlikow = 0;
                // The count of non-empty lists is the number of files. It is also the amount
                // dkn.UpdateNumerPliku reserves after confirmation.
                if (listaTransakcji1.Count != 0) liczbaGenerowanychPlikow++;
                if (listaTransakcji2.Count != 0) liczbaGenerowanychPlikow++;
                if (listaTransakcji3.Count != 0) liczbaGenerowanychPlikow++;
                if (listaTransakcji4.Count != 0) liczbaGenerowanychPlikow++;
                if (listaTransakcji5.Count != 0) liczbaGenerowanychPlikow++;
                if (listaTransakcji6.Count != 0) liczbaGenerowanychPlikow++;
                if (listaTransakcji7.Count != 0) liczbaGenerowanychPlikow++;

                // The first file number for today's files; UstalNazwe raises it by one for each
                // non-empty list.
                int numeryPlikow = DaneKartyNotariusza.PobierzNumerPliku(DateTime.Now, id_aktualnego_uslugodawcy);
                int liczbaPlikow = liczbaGenerowanychPlikow;

                //nazwy, z jakimi pliki mogą zostać wygenerowane
                string[] nazwy = new string[7];

                // Summary shown in the confirmation dialog. UstalNazwe appends card numbers and
                // proposed file names to it.
                string bufor = "Zapisuję następujące karty transakcji:" + "\n" +
                    "Notariusz: " + uslugodawcyWgId[(int)id_aktualnego_uslugodawcy].Imie + " " +
                    uslugodawcyWgId[(int)id_aktualnego_uslugodawcy].Nazwisko + "\n" +
                    "Numer NIP notariusza: " + uslugodawcyWgId[(int)id_aktualnego_uslugodawcy].NIP + "\n" +
                    "Numer jednostki organizacyjnej: " + uslugodawcyWgId[(int)id_aktualnego_uslugodawcy].NumerJednostki + "\n";

                // Provider marker that UstalNazwe adds to every file name.
                String oznInstytucji = uslugodawcyWgId[(int)id_aktualnego_uslugodawcy].OznaczenieIO;

                //dla każdego z rodzajów transakcji tak samo 
                UstalNazwe(listaTransakcji1, ref bufor, "K", ref nazwy[0], ref liczbaPlikow, ref numeryPlikow, oznInstytucji);
                UstalNazwe(listaTransakcji2, ref bufor, "P", ref nazwy[1], ref liczbaPlikow, ref numeryPlikow, oznInstytucji);
                UstalNazwe(listaTransakcji3, ref bufor, "Z", ref nazwy[2], ref liczbaPlikow, ref numeryPlikow, oznInstytucji);
                UstalNazwe(listaTransakcji4, ref bufor, "G", ref nazwy[3], ref liczbaPlikow, ref numeryPlikow, oznInstytucji);
                UstalNazwe(listaTransakcji5, ref bufor, "W", ref nazwy[4], ref liczbaPlikow, ref numeryPlikow, oznInstytucji);
                UstalNazwe(listaTransakcji6, ref bufor, "D", ref nazwy[5], ref liczbaPlikow, ref numeryPlikow, oznInstytucji);
                UstalNazwe(listaTransakcji7, ref bufor, "B", ref nazwy[6], ref liczbaPlikow, ref numeryPlikow, oznInstytucji);
                if (MessageBox.Show(bufor, "Informacja o zapisywanych danych", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                {
                    // The day's file counter is advanced and saved before any file is written, so
                    // the numbers shown in the summary are reserved.
                    dkn.Load(DateTime.Now, id_aktualnego_uslugodawcy);
                    dkn.UpdateNumerPliku(liczbaGenerowanychPlikow);
                    dkn.Save();

                    // Every list adds its transmission updates to this one Queries object. All of
                    // them are sent together after the files are written.
                    var zapytanieTransmisji = new Queries();
                    ZapiszListeKart(listaTransakcji1, nazwy[0], zapytanieTransmisji);
                    ZapiszListeKart(listaTransakcji2, nazwy[1], zapytanieTransmisji);
                    ZapiszListeKart(listaTransakcji3, nazwy[2], zapytanieTransmisji);
                    ZapiszListeKart(listaTransakcji4, nazwy[3], zapytanieTransmisji);
                    ZapiszListeKart(listaTransakcji5, nazwy[4], zapytanieTransmisji);
                    ZapiszListeKart(listaTransakcji6, nazwy[5], zapytanieTransmisji);
                    ZapiszListeKart(listaTransakcji7, nazwy[6], zapytanieTransmisji);

                    DataBaseEx.Query(zapytanieTransmisji);

                    ArrayList nazwyPlikow = new ArrayList();
                    // Builds the same folder path as ZapiszListeKart: forward slashes turned into
                    // backslashes, a trailing backslash added, then the date folder. The list
                    // holds only the files that were actually written.
                    string sciezka = uslugodawcy[WyborNotariuszaComboBox.SelectedIndex].SciezkaZapisu;
                    sciezka = sciezka.Replace(@"/", @"\");
                    if (!sciezka[sciezka.Length - 1].Equals('\\'))
                        sciezka += @"\";
                    for (int i = 0; i < nazwy.Length; i++)
                    {
                        if (nazwy[i] != null)
                            nazwyPlikow.Add(sciezka + DateTime.Now.ToString("yyyy-MM-dd") + @"\" + nazwy[i]);
                    }

                    // Any earlier file-info window is closed before a new one opens.
                    if (info != null) info.Close();
                    info = new FENLETEC.Repertorium.GIIF.InfoOPlikach(nazwyPlikow);
                    info.Show();
                    if (MessageBox.Show("Czy uruchomić program szyfrujący i podpisujący elektronicznie pliki?", "", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                    {
                        try
                        {
                            // Only Win32Exception, which Process.Start throws when the program
                            // cannot be started, is caught and shown as "no program".
                            System.Diagnostics.Process.Start(uslugodawcy[WyborNotariuszaComboBox.SelectedIndex].SciezkaAplikacji);
                        }
                        catch (System.ComponentModel.Win32Exception)
                        {
                            MessageBox.Show("Brak programu. Aby szyfrować pliki musisz zainstalować oprogramowanie szyfrujące.", "Brak programu");
                        }
                    }
                }
                // The list is reloaded whether or not the summary was confirmed.
                InicjalizujKartyTransakcji();
            }
		}

		private void GIIFButton_Click(object sender, EventArgs e)
		{
			// Starts the browser process with the institution's web address as its argument.
			System.Diagnostics.Process.Start("IExplore.exe", "https://www.giif.mofnet.gov.pl/giif/");
		}

		#endregion

		#region KartyTransakcjiToolBar CZYLI FILTR KART - inicjalizacje

		//-----------------------------------------
		//-------ToolBar Kart Transakcji - Filtr----
		//-----------------------------------------
		private void UwzglednijCheckBox_CheckedChanged(object sender, EventArgs e)
		{
			//set datetimepickers enabled property
			if (UwzglednijCheckBox.Checked)
			{
				// The pickers are enabled only while the date condition is applied, the same check
				// InicjalizujKartyTransakcji uses.
				KartyOdDateTimePicker.Enabled = true;
				KartyDoDateTimePicker.Enabled = true;
			}
			else
			{
				KartyOdDateTimePicker.Enabled = false;
				KartyDoDateTimePicker.Enabled = false;
			}
		}

		private void KartyZastosujButton_Click(object sender, EventArgs e)
		{
			// Changing the filter combos does not reload the list; only this button and a provider
			// change do.
			InicjalizujKartyTransakcji();
		}

		private void KartyFiltrComboBoxes_SelectionChangeCommitted(object sender, EventArgs e)
		{
			// Any manual filter change switches the preset box to its last item, "ręcznie" (index
			// 8).
			AutoFiltrComboBox.SelectedIndex = AutoFiltrComboBox.Items.Count - 1; //=8;
		}

		private void AutoFiltrComboBox_SelectionChangeCommitted(object sender, EventArgs e)
		{
			// Each preset only sets the filter combos; the list is refreshed by Zastosuj. Every
			// preset limits to cards not yet written to XML (Zablokowane index 0). Preset 7
			// matches the defaults set by Initialize. Index 8 ("ręcznie") changes nothing.
			switch(AutoFiltrComboBox.SelectedIndex)
			{
				case 0: //"Korygujące"
					KartyStatusComboBox.SelectedIndex=0;	//korekty
					KartyPodejrzaneComboBox.SelectedIndex=2; //wszystkie
					KartyPowiazaneComboBox.SelectedIndex=2;	//wszystkie
					KartyZablokowaneComboBox.SelectedIndex=0;	//niewygenerowane
					KartyKategorieComboBox.SelectedIndex=8;  //wszystkie
					KartyTytulyComboBox.SelectedIndex=0;	//wszystkie
					break;
				case 1: //"Podejrzane"
					KartyStatusComboBox.SelectedIndex=1;	//nowe
					KartyPodejrzaneComboBox.SelectedIndex=0; //podejrzane
					KartyPowiazaneComboBox.SelectedIndex=2;	//wszystkie
					KartyZablokowaneComboBox.SelectedIndex=0;	//niewygenerowane
					KartyKategorieComboBox.SelectedIndex=8;  //wszystkie
					KartyTytulyComboBox.SelectedIndex=0;	//wszystkie
					break;
				case 2: //"Zapewnione wartościowo"
					KartyStatusComboBox.SelectedIndex=1;	//nowe
					KartyPodejrzaneComboBox.SelectedIndex=1;  //niepodejrzane
					KartyPowiazaneComboBox.SelectedIndex=0;	//powiązane
					KartyZablokowaneComboBox.SelectedIndex=0;	//niewygenerowane
					KartyKategorieComboBox.SelectedIndex=8;  //wszystkie
					KartyTytulyComboBox.SelectedIndex=0;	//wszystkie
					break;
				case 3: //"Wpłaty gotówkowe"
					KartyStatusComboBox.SelectedIndex=1;	//nowe
					KartyPodejrzaneComboBox.SelectedIndex=1;  //niepodejrzane
					KartyPowiazaneComboBox.SelectedIndex=1;	//niepowiązane
					KartyZablokowaneComboBox.SelectedIndex=0;	//niewygenerowane
					KartyKategorieComboBox.SelectedIndex=1;  //tylko wpłaty gotówkowe
					KartyTytulyComboBox.SelectedIndex=0;	//wszystkie
					break;
				case 4: //"Wypłaty gotówkowe"
					KartyStatusComboBox.SelectedIndex=1;	//nowe
					KartyPodejrzaneComboBox.SelectedIndex=1;  //niepodejrzane
					KartyPowiazaneComboBox.SelectedIndex=1;	//niepowiązane
					KartyZablokowaneComboBox.SelectedIndex=0;	//niewygenerowane
					KartyKategorieComboBox.SelectedIndex=0;  //tylko wypłaty gotówkowe
					KartyTytulyComboBox.SelectedIndex=0;	//wszystkie
					break;
				case 5: //"D waluta obca" - czyli obrót walutą obcą
					KartyStatusComboBox.SelectedIndex=1;	//nowe
					KartyPodejrzaneComboBox.SelectedIndex=1;  //niepodejrzane
					KartyPowiazaneComboBox.SelectedIndex=1;	//niepowiązane
					KartyZablokowaneComboBox.SelectedIndex=0;	//niewygenerowane
					KartyKategorieComboBox.SelectedIndex=5;  //obrót walutą obcą
					KartyTytulyComboBox.SelectedIndex=0;	//wszystkie
					break;
				case 6: //"Bezgotówkowe"
					KartyStatusComboBox.SelectedIndex=1;	//nowe
					KartyPodejrzaneComboBox.SelectedIndex=1;  //niepodejrzane
					KartyPowiazaneComboBox.SelectedIndex=1;	//niepowiązane
					KartyZablokowaneComboBox.SelectedIndex=0;	//niewygenerowane
					KartyKategorieComboBox.SelectedIndex=7;  //bezgotówkowe
					KartyTytulyComboBox.SelectedIndex=0;	//wszystkie
					break;
				case 7: //"wszystkie"
					KartyStatusComboBox.SelectedIndex=2;	//wszystkie
					KartyPodejrzaneComboBox.SelectedIndex=2;	//wszystkie
					KartyPowiazaneComboBox.SelectedIndex=2;	//wszystkie
					KartyZablokowaneComboBox.SelectedIndex=0;	//niewygenerowane
					KartyKategorieComboBox.SelectedIndex=8;  //wszystkie
					KartyTytulyComboBox.SelectedIndex=0;	//wszystkie
					break;
			}
		}
		#endregion

		#region Print window			
		
		#region Functions

		//cells for rectangle = card transaction

		//procedure that draws rectangle and string over it ( s )
		// the width of the rectangle is cellwidth * length of the string
		private int DrawCells(Graphics g, string text, int length)
		{
			// Draws length boxes starting at (Left, Top), one character of text per box. Extra
			// boxes stay empty, and characters past length are not drawn. Left advances by length
			// × cellwidth and is returned. Example: "AB" with length 4, cellwidth 17 and Left 40
			// draws four boxes with A and B in the first two and returns 108.
			Rectangle cell = new Rectangle(Left, Top, cellwidth, cellheight);
			for (int i=0; i<length; i++)
			{
				g.DrawRectangle(FENLETEC.Classes.GraphicObjects.Pen, cell);
				if (i < text.Length)
				{
					g.DrawString(text[i].ToString(), FENLETEC.Classes.GraphicObjects.Font, FENLETEC.Classes.GraphicObjects.Brush, cell, FENLETEC.Classes.GraphicObjects.MiddleCenter);
				}
				cell.Offset(cellwidth, 0);
				Left += cellwidth;
			}
			return Left;
		}

		//procedure that does not draw rectangle for string s
		// it only reserves space for the string
		private int DrawString(Graphics g, int height, int count, string text)
		{	
			// The label takes the space from Left to the point where exactly count boxes still fit
			// before Right, with the text right-aligned. Example: Right 800, count 10, cellwidth
			// 17 gives Left 630, so ten boxes drawn next end at Right. count 0 fills the rest of
			// the row.
			g.DrawString(text, StringFont, FENLETEC.Classes.GraphicObjects.Brush, new Rectangle(Left, Top, Right - Left - count * cellwidth, height), FENLETEC.Classes.GraphicObjects.MiddleRight);
			Left += (Right - Left - count * cellwidth);
			return Left;
		}

		//procedure that does not draw rectangle for string s
		// it only reserves space for the string
		private int DrawString(Graphics g, int count, string text)
		{
			// Single-row label, one cell high.
			return DrawString(g, cellheight, count, text);
		}

		//drawing headers
		private void DrawHeader(Graphics g, int left, int top, int width, int height, string text)
		{
			// Draws a framed band with bold text on the left. It does not move Left or Top;
			// callers advance Top themselves.
			g.DrawRectangle(FENLETEC.Classes.GraphicObjects.Pen, left, top, width, height);
			g.DrawString(text, HeaderFont, FENLETEC.Classes.GraphicObjects.Brush, new Rectangle(left, top, width, height), FENLETEC.Classes.GraphicObjects.MiddleLeft);
		}

		//drawing numbers
		private void DrawNumber(Graphics g, int left, int top, int width, int height, string text)
		{
			// Right-aligned bold text with no frame, used for the footer under the card.
			g.DrawString(text, HeaderFont, FENLETEC.Classes.GraphicObjects.Brush, new Rectangle(left, top, width, height), FENLETEC.Classes.GraphicObjects.MiddleRight);
		}

		#endregion

		private void print_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
		{
			#region Constructor and variables
			// Draws exactly one page per Print() call: HasMorePages is never set, so it stays
			// false and the document ends after this page. All inputs come from fields set by
			// DrukowanieKart.
			Graphics g = e.Graphics;
			Pen p = FENLETEC.Classes.GraphicObjects.Pen;

			int x = e.PageSettings.Margins.Left;

			//change margins, count width, height and space between margins and paper
			Rectangle rec = e.PageBounds;
			// Printable area inside the page margins; the whole card is laid out within it.
			int border_x = rec.Right - e.PageSettings.Margins.Right;
			int border_y = e.PageSettings.Margins.Top;
			rec = e.PageBounds;
			int width = rec.Width - e.PageSettings.Margins.Left - e.PageSettings.Margins.Right;
			int height = e.PageBounds.Height - e.PageSettings.Margins.Top - e.PageSettings.Margins.Bottom;
			#endregion

			//drawing cells - rectangles represents card transaction
			Left = x;
			// Left, Top, Right and Width are the drawing cursor shared with DrawCells and
			// DrawString, reset at the start of each page.
			Top = border_y;
			Right = border_x;
			Width = width;

			//from here the procedures that draw cells are invoked
			g.DrawRectangle(p, x, border_y, width, height + 3);

			DrawHeader(g, Left, Top, width, cellheight,"KARTA TRANSAKCJI");

			Left = DrawString(g, 26, "numer\nkarty");
			string pole = "";
			// Outside trial prints, the page shows the current number, padded to 9, and then moves
			// it on. Pages of one card therefore get consecutive numbers: NumerKarty 120 with 3
			// pages gives 120, 121 and 122.
			if (!probny)
			{
				pole = numerKartyDoWydruku.ToString().PadLeft(9);
				numerKartyDoWydruku ++;
			}
			// Keeps this page's number for the footer, since pole is reused for other fields
			// below.
			string pole2 = pole;
			Left = DrawCells(g, pole, 9);

			Left = DrawString(g, 10, "numer NIP instytucji obowiązanej");
			// Dashes are removed so the NIP digits fit the 10 boxes.
			Left = DrawCells(g, karta.Dane.NIP.Replace("-",""), 10);

			Left = x;
			Top += cellheight;
			DrawHeader(g, Left, Top, width, cellheight-4, "IDENTYFIKACJA");
			Left = x;
			Top += cellheight - 4;

			Left = DrawString(g, 25, "01. Numer ewidencyjny transakcji");
			// Left-padded with zeros to fill all 25 boxes.
			pole = karta.Dane.NumerEwidencyjnyTransakcji.PadLeft(25, '0');
			Left = DrawCells(g, pole , 25);

			Left = x;
			Top += cellheight + cellspacing;
			Left = DrawString(g, 12, "02. numer rejestracji transakcji");
			pole = karta.Dane.NumerRejestracjiTransakcji.ToString().PadLeft(12, '0');
			Left = DrawCells(g, pole, 12);

			Left = x;
			Top += cellheight + cellspacing;
			Left = DrawString(g, 25, "03. data rejestracji transakcji");
			Left = DrawCells(g, karta.Dane.DataRejestracjiTransakcji.ToString("yyyyMMdd"), 8);

			Left = DrawString(g, 12, "04. numer jednostki\norganizacyjnej IO");
			pole =  karta.Dane.NumerJednostkiOrganizacyjnej.ToString().PadLeft(8, '0');
			Left = DrawCells(g, pole, 8);

			Left = DrawString(g, 1, "05. status");
			Left = DrawCells(g, karta.Dane.Status.ToString(), 1);

			Left = x;
			Top += cellheight;
			DrawHeader(g, Left, Top, width, cellheight-4, "TRANSAKCJA WYNIKAJĄCA Z DYSPOZYCJI");
			Left = x;
			Top += cellheight - 4;

			Left = DrawString(g, 31, "06. kod rodzaju transakcji");
			// On continuation pages (druga true), transaction fields 06 to 16 are left as empty
			// boxes; only the first page carries them.
			if (druga)
			{
				Left = DrawCells(g, "", 4);
			}
				else
			{
				Left = DrawCells(g, karta.Dane.KodRodzajuTransakcji, 4);
			}

			Left = DrawString(g, 16, "07. kod powiązania transakcji Tak-1 Nie-0");
			if (druga)
			{
				Left = DrawCells(g, "", 1);
			}
				else
			{
				Left = DrawCells(g, karta.Dane.KodPowiazaniaTransakcji.ToString(), 1);
			}

			Left = DrawString(g, 10, "08. kod transakcji\npodejrzanej");
			if (druga)
			{
				Left = DrawCells(g, "", 4);
			}
				else
			{
				Left = DrawCells(g, karta.Dane.KodTransakcjiPodejrzanej, 4);
			}

			Left = DrawString(g, 1, "09. sposób wydania\ndyspozycji");
			if (druga)
			{
				Left = DrawCells(g, "", 1);
			}
				else
			{
				Left = DrawCells(g, karta.Dane.SposobWydaniaDyspozycji.ToString(), 1);
			}

			Left = x;
			Top += cellheight + cellspacing;

			Left = DrawString(g, 31, "10. numer dokumentu transakcji");
			if (druga)
			{
				// The returned Left is not needed when the row ends here, because the next row
				// resets Left to x.
				DrawCells(g, "", 12);
			}
				else
			{
				DrawCells(g, karta.Dane.NumerDokumentuTransakcji.PadLeft(12, '0'), 12);
			}

			Left = x;
			Top += cellheight + cellspacing;
			Left = DrawString(g, 33, "11. data realizacji\ntransakcji");
			if (druga)
			{
				Left = DrawCells(g, "", 8);
			}
				else
			{
				Left = DrawCells(g, karta.Dane.DataRealizacjiTransakcji.ToString("yyyyMMdd"), 8);
			}

			Left = DrawString(g, 21, "12. miejsce transakcji\n(miejscowość)");
			if (druga)
			{
				DrawCells(g, "", 21);
			}
				else
			{
				DrawCells(g, karta.Dane.MiejsceTransakcji, 21);
			}

			Left = x;
			Top += cellheight + cellspacing;
			Left = DrawString(g, 33, "13. kwota\ntransakcji");
			if (druga)
			{
				Left = DrawCells(g, "", 15);
			}
				else
			{
				Left = DrawCells(g, karta.Dane.KwotaTransakcji.ToString("F").PadLeft(15), 15);
			}

			Left = DrawString(g, 15, "14. jednostka\ntransakcji");
			if (druga)
			{
				DrawCells(g, "", 3);
			}
				else
			{
				DrawCells(g, karta.Dane.JednostkaTransakcji, 3);
			}

			Left = x;
			Top += cellheight + cellspacing;
			Left = DrawString(g, 33, "15. kwota po\nzamianie");
			// An amount after exchange of zero prints as empty boxes, the same rule
			// ZapiszKarteDoPliku uses to leave out tKwZ.
			if (druga || karta.Dane.KwotaPoZamianie == 0)
			{
				Left = DrawCells(g, "", 15);
			}
				else
			{
				Left = DrawCells(g, karta.Dane.KwotaPoZamianie.ToString("F").PadLeft(15), 15);
			}

			Left = DrawString(g, 15, "16. jednostka\npo zamianie");
			if (druga)
			{
				DrawCells(g, "", 3);
			}
				else
			{
				DrawCells(g, karta.Dane.JednostkaPoZamianie, 3);
			}

			Left = x;
			Top += cellheight;

			// numerPodmiotu is the ordering party for this page, set by DrukowanieKart. -1 means
			// the page has none, and every field of this section prints empty.
			FENLETEC.Classes.DataBase.KlientArchiwum podmiot = null;
			if (numerPodmiotu != -1)
			{
				podmiot = karta.Podmioty[numerPodmiotu];
			}
			
			DrawHeader(g, Left, Top, width, cellheight + cellspacing, "PODMIOT, KTÓRY WYDAJE DYSPOZYCJĘ");

			Left = DrawString(g, 8, "17. typ podmiotu");
			if (numerPodmiotu == -1)
			{
				DrawCells(g, "", 2);
			}
				else
			{
				DrawCells(g, podmiot.Typ, 2);
			}

			Left = x;
			Top += cellheight + cellspacing;
			// The label spans two rows (2 × cellheight + cellspacing). tempX saves where the boxes
			// begin so the second name row lines up under the first.
			Left = DrawString(g, 2 * cellheight + cellspacing, 32, "18. nazwisko, imię\n/ nazwa");
			int tempX = Left;
			
			if (numerPodmiotu == -1)
			{
				DrawCells(g, "", 32);
			} 
			else if (podmiot.Nazwa.Length != 0)
			{
				DrawCells(g, podmiot.Nazwa, 32);
			}
			else
			{
				DrawCells(g, podmiot.Imie + " " + podmiot.Nazwisko, 32);
			}

			Top += cellheight + cellspacing;
			Left = tempX;
			if (numerPodmiotu == -1)
			{
				Left = DrawCells(g, "", 27);
			} 
			else
			{
				string nazwa;
				nazwa = podmiot.Nazwa;
				// The first row shows up to 32 characters; this second row continues from
				// character 32 in 27 boxes, leaving room for field 19. Example: a 40-character
				// name prints 32 and then 8 characters. Anything past 59 characters is not
				// printed.
				if (nazwa.Length == 0)
					nazwa = podmiot.Imie + " " + podmiot.Nazwisko;
				if (nazwa.Length > 32)
					Left = DrawCells(g, nazwa.Remove(0,32), 27);
				else
					Left = DrawCells(g, "", 27);
			}

			Left = DrawString(g, 2, "19. obywa-\ntelstwo");
			if (numerPodmiotu == -1)
			{
				DrawCells(g, "", 2);
			} 
			else
			{
				DrawCells(g, podmiot.Obywatelstwo, 2);
			}

			Left = x;
			Top += cellheight + cellspacing;
			Left = DrawString(g, 33, "20. kraj");
			if (numerPodmiotu == -1)
			{
				Left = DrawCells(g, "", 2);
			} 
			else
			{
				Left = DrawCells(g, podmiot.Kraj, 2);
			}

			Left = DrawString(g, 29, "21. kod\npocztowy");
			if (numerPodmiotu == -1)
			{
				Left = DrawCells(g, "", 8);;
			} 
			else
			{
				Left = DrawCells(g, podmiot.KodPocztowy, 8);
			}

			Left = DrawString(g, 19, "22. miej-\nscowość");
			if (numerPodmiotu == -1)
			{
				DrawCells(g, "", 19);
			} 
			else
			{
				DrawCells(g, podmiot.Miejscowosc, 19);
			}

			Left = x;
			Top += cellheight + cellspacing;
			Left = DrawString(g, 32, "23. ulica");
			if (numerPodmiotu == -1)
			{
				DrawCells(g, "", 32);
			}
				else
			{
				string ulica = "";
				if (podmiot.Ulica != "") ulica = podmiot.Ulica + " ";

				// The street line is "street house / flat" when both numbers are present,
				// otherwise the numbers joined by a space.
				if (podmiot.NumerDomu != "" && podmiot.NumerLokalu != "") 
					ulica += podmiot.NumerDomu+" / "+podmiot.NumerLokalu;
				else
					ulica += podmiot.NumerDomu+" "+podmiot.NumerLokalu;

				DrawCells(g, ulica, 32);
			}

			Left = x;
			Top += cellheight + cellspacing;
			Left = DrawString(g, 33, "24. PESEL");
			if (numerPodmiotu == -1)
			{
				Left = DrawCells(g, "", 11);
			} 
			else
			{
				Left = DrawCells(g, podmiot.Pesel, 11);
			}

			Left = DrawString(g, 21, "25.\nregon");
			if (numerPodmiotu == -1)
			{
				Left = DrawCells(g, "", 9);
			} 
			else
			{
				Left = DrawCells(g, podmiot.Regon, 9);
			}

			Left = DrawString(g, 10, "26. nr rej.\nsądowego");
			if (numerPodmiotu == -1)
			{
				DrawCells(g, "", 10);
			} 
			else
			{
				DrawCells(g, podmiot.NumerRejestruSadowego, 10);
			}

			Left = x;
			Top += cellheight + cellspacing;
			Left = DrawString(g, 30, "27. numer SWIFT");
			if (numerPodmiotu == -1)
			{
				Left = DrawCells(g, "", 15);
			} 
			else
			{
				Left = DrawCells(g, podmiot.NumerSwift, 15);
			}

			Left = DrawString(g, 10, "28. NIP");
			if (numerPodmiotu == -1)
			{
				Left = DrawCells(g, "", 10);
			} 
			else
			{
				Left = DrawCells(g, podmiot.NIP.Replace("-",""), 10);
			}
			Left = x;
			Top += cellheight + cellspacing;
			Left = DrawString(g, cellheight + cellspacing, 30, "29. rodzaj dokumentu:DO-dowód\nosobisty PA-paszport DT-dowód\ntymczasowy KP-karta pobytu 00-inne");
			if (numerPodmiotu == -1)
			{
				Left = DrawCells(g, "", 2);
			} 
			else
			{
				Left = DrawCells(g, podmiot.RodzajDokumentuTożsamości, 2);
			}

			Left = DrawString(g, 25, "30. seria i numer\ndokumentu");
			if (numerPodmiotu == -1)
			{
				DrawCells(g, "", 25);
			} 
			else
			{
				DrawCells(g, podmiot.NumerDokumentuTożsamości, 25);
			}

			Left = x;
			Top += cellheight + cellspacing;

			// Same layout as the ordering party, but this section has no citizenship field, so the
			// second name row uses all 32 boxes.
			FENLETEC.Classes.DataBase.KlientArchiwum podmiotWImieniu = null;
			if (numerPodmiotWImieniu != -1)
			{
				podmiotWImieniu = karta.PodmiotyWImieniu[numerPodmiotWImieniu];
			}
			
			DrawHeader(g, Left, Top, Width, cellheight + cellspacing, "PODMIOT, W IMIENIU KTÓREGO WYDAWANA JEST DYSPOZYCJA");

			Left = DrawString(g, 8, "31. typ podmiotu");
			if (numerPodmiotWImieniu == -1)
			{
				DrawCells(g, "", 2);
			} 
			else
			{
				DrawCells(g, podmiotWImieniu.Typ, 2);
			}

			Left = x;
			Top += cellheight + cellspacing;
			Left = DrawString(g, 2 * cellheight + cellspacing, 32, "32. nazwisko, imię\n/ nazwa");
			tempX = Left;

			if (numerPodmiotWImieniu == -1)
			{
				DrawCells(g, "", 32);
			} 
			else if (podmiotWImieniu.Nazwa.Length != 0)
			{
				DrawCells(g, podmiotWImieniu.Nazwa, 32);
			}
			else
			{
				DrawCells(g, podmiotWImieniu.Imie + " " + podmiotWImieniu.Nazwisko, 32);
			}

			Top += cellheight + cellspacing;
			Left = tempX;
			if (numerPodmiotWImieniu == -1)
			{
				DrawCells(g, "", 32);
			}
			else
			{
				string nazwa;
				nazwa = podmiotWImieniu.Nazwa;
				if (nazwa.Length == 0)
					nazwa = podmiotWImieniu.Imie + " " + podmiotWImieniu.Nazwisko;
				if (nazwa.Length > 32)
					DrawCells(g, nazwa.Remove(0,32), 32);
				else
					DrawCells(g, "", 32);
			}

			Left = x;
			Top += cellheight + cellspacing;
			Left = DrawString(g, 33, "33. kraj");
			if (numerPodmiotWImieniu == -1)
			{
				Left = DrawCells(g, "", 2);
			} 
			else
			{
				Left = DrawCells(g, podmiotWImieniu.Kraj, 2);
			}

			Left = DrawString(g, 29, "34. kod\npocztowy");
			if (numerPodmiotWImieniu == -1)
			{
				Left = DrawCells(g, "", 8);;
			} 
			else
			{
				Left = DrawCells(g, podmiotWImieniu.KodPocztowy, 8);
			}

			Left = DrawString(g, 19, "35. miej-\nscowość");
			if (numerPodmiotWImieniu == -1)
			{
				DrawCells(g, "", 19);
			} 
			else
			{
				DrawCells(g, podmiotWImieniu.Miejscowosc, 19);
			}

			Left = x;
			Top += cellheight + cellspacing;
			Left = DrawString(g, 32, "36. ulica");
			if (numerPodmiotWImieniu == -1)
			{
				DrawCells(g, "", 32);
			}
				else
			{
				string ulica = "";
				if (podmiotWImieniu.Ulica != "") ulica = podmiotWImieniu.Ulica + " ";

				if (podmiotWImieniu.NumerDomu != "" && podmiotWImieniu.NumerLokalu != "")
					ulica += podmiotWImieniu.NumerDomu+" / "+podmiotWImieniu.NumerLokalu;
				else
					ulica += podmiotWImieniu.NumerDomu+" "+podmiotWImieniu.NumerLokalu;

				DrawCells(g, ulica, 32);
			}

			Left = x;
			Top += cellheight + cellspacing;

			FENLETEC.Classes.DataBase.KlientArchiwum beneficjent = null;
			if (numerBeneficjenta != -1)
			{
				beneficjent = karta.Beneficjenci[numerBeneficjenta];
			}

			DrawHeader(g, Left, Top, Width, cellheight + cellspacing, "BENEFICJENT");

			Left = DrawString(g, 8, "37. typ podmiotu");
			if (numerBeneficjenta == -1)
			{
				DrawCells(g, "", 2);
			}
				else
			{
				DrawCells(g, beneficjent.Typ, 2);
			}

			Left = x;
			Top += cellheight + cellspacing;
			Left = DrawString(g, 2 * cellheight + cellspacing, 32, "38. nazwisko, imię\n/ nazwa");
			tempX = Left;

			if (numerBeneficjenta == -1)
			{
				DrawCells(g, "", 32);
			} 
			else if (beneficjent.Nazwa.Length != 0)
			{
				DrawCells(g, beneficjent.Nazwa, 32);
			}
			else
			{
				DrawCells(g, beneficjent.Imie + " " + beneficjent.Nazwisko, 32);
			}

			Left = tempX;
			Top += cellheight + cellspacing;
			if (numerBeneficjenta == -1)
			{
				DrawCells(g, "", 32);
			}
			else
			{
				// The second row is taken from Nazwa alone. A name built from Imie and Nazwisko
				// prints only as many characters as the first row's 32 boxes hold.
				string nazwa = beneficjent.Nazwa;
				if (nazwa.Length  > 32)
					DrawCells(g, nazwa.Remove(0,32), 32);
				else
					DrawCells(g, "", 32);
			}

			Left = x;
			Top += cellheight + cellspacing;
			Left = DrawString(g, 33, "39. kraj");
			if (numerBeneficjenta == -1)
			{
				Left = DrawCells(g, "", 2);
			} 
			else
			{
				Left = DrawCells(g, beneficjent.Kraj, 2);
			}

			Left = DrawString(g, 29, "40. kod\npocztowy");
			if (numerBeneficjenta == -1)
			{
				Left = DrawCells(g, "", 8);
			} 
			else
			{
				Left = DrawCells(g, beneficjent.KodPocztowy, 8);
			}

			Left = DrawString(g, 19, "41. miej-\nscowość");
			if (numerBeneficjenta == -1)
			{
				DrawCells(g, "", 19);
			} 
			else
			{
				DrawCells(g, beneficjent.Miejscowosc, 19);
			}

			Left = x;
			Top += cellheight + cellspacing;
			Left = DrawString(g, 32, "42. ulica");
			if (numerBeneficjenta == -1)
			{
				DrawCells(g, "", 32);
			} 
			else
			{
				string ulica = "";
				if (beneficjent.Ulica != "") ulica = beneficjent.Ulica + " ";
	
                if (beneficjent.NumerDomu != "" && beneficjent.NumerLokalu != "")
                    ulica = ulica + beneficjent.NumerDomu + " / " + beneficjent.NumerLokalu;
                else
					ulica = ulica + beneficjent.NumerDomu+" "+beneficjent.NumerLokalu;
				DrawCells(g, ulica, 32);
			}

			Left = x;
			Top += cellheight;
			DrawHeader(g, Left, Top, Width, cellheight - 4, "RACHUNKI UCZESTNICZĄCE W TRANSAKCJI");
			Left = x;
			Top += cellheight - 4;

			Left = DrawString(g, 28, "43. numer rachunku źródłowego");
			tempX = Left;
			DrawCells(g, karta.Dane.NumerRachunkuZrodlowego, 28);

			Left = tempX;
			Top += cellheight + cellspacing;
			
			// Account numbers are split over two rows of 28 boxes; characters past 56 are not
			// printed.
			string transakcja = karta.Dane.NumerRachunkuZrodlowego;
			if (transakcja.Length > 28)
			{
				DrawCells(g, transakcja.Remove(0,28), 28);
			} 
			else
			{
				DrawCells(g, "", 28);
			}

			// The line under the source account separates it from the target account block.
			g.DrawLine(p, x, Top + cellheight, Right, Top + cellheight);

			Left = x;
			Top += cellheight + cellspacing;
			Left = DrawString(g, 28, "44. numer rachunku docelowego");
			tempX = Left;
			DrawCells(g, karta.Dane.NumerRachunkuDocelowego, 28);

			Left = tempX;
			Top += cellheight + cellspacing;

			transakcja = karta.Dane.NumerRachunkuDocelowego;
			if (transakcja.Length > 28)
			{
				DrawCells(g, transakcja.Remove(0,28), 28);
			} 
			else
			{
				DrawCells(g, "", 28);
			}

			Left = x;
			Top += cellheight;
			DrawHeader(g, Left, Top, Width, cellheight - 4, "UWAGI");
			Left = x;
			Top += cellheight - 4;

			Left = DrawString(g, 28, "45. uwagi");
			tempX = Left;
			// Remarks fill eleven rows of 28 boxes plus a last row of 25: 11 × 28 + 25 = 333
			// characters, the page size DrukowanieKart uses to cut czescUwag. Each row starts 28
			// characters further into the text.
			DrawCells(g, czescUwag, 28);

			Left = tempX;
			Top += cellheight + cellspacing;
			// The "filled in by" box is drawn in the left margin beside the remarks rows, with the
			// person's name from karta.Osoba centred in it.
			g.DrawString("Dane osoby wypełniającej kartę:", StringFont, FENLETEC.Classes.GraphicObjects.Brush, new Rectangle(x + cellwidth/2, Top, 8*cellwidth, cellheight), FENLETEC.Classes.GraphicObjects.TopLeft);
			g.DrawRectangle(FENLETEC.Classes.GraphicObjects.Pen, x+cellwidth/2, Top+cellheight/2, 8*cellwidth, 2*cellheight+3*cellspacing+cellheight/2+1);
			g.DrawString("Imię i nazwisko", StringFont, FENLETEC.Classes.GraphicObjects.Brush, new Rectangle(x+cellwidth/2, Top+cellheight/2, 8*cellwidth, 2*cellheight+3*cellspacing+cellheight/2), FENLETEC.Classes.GraphicObjects.TopCenter);
			g.DrawString(karta.Osoba.Imie + " " + karta.Osoba.Nazwisko, StringFont, FENLETEC.Classes.GraphicObjects.Brush, new Rectangle(x+cellwidth/2, Top+cellheight/2, 8*cellwidth, 2*cellheight+3*cellspacing+cellheight/2+1), FENLETEC.Classes.GraphicObjects.MiddleCenter);
			if (czescUwag.Length <= 28)
			{
				DrawCells(g, "", 28);
			} 
			else
			{
				DrawCells(g, czescUwag.Remove(0,28), 28);
			}
			Left = tempX;
			Top += cellheight + cellspacing;
			if (czescUwag.Length <= 56)
			{
				DrawCells(g, "", 28);
			} 
			else
			{
				DrawCells(g, czescUwag.Remove(0,56), 28);
			}
			Left = tempX;
			Top += cellheight + cellspacing;
			if (czescUwag.Length <= 84)
			{
				DrawCells(g, "", 28);
			} 
			else
			{
				DrawCells(g, czescUwag.Remove(0,84), 28);
			}
			Left = tempX;
			Top += cellheight + cellspacing;
			if (czescUwag.Length <= 112)
			{
				DrawCells(g, "", 28);
			} 
			else
			{
				DrawCells(g, czescUwag.Remove(0,112), 28);
			}
			// The position box below the name box, filled from karta.Osoba.Stanowisko.
			g.DrawRectangle(FENLETEC.Classes.GraphicObjects.Pen, x+cellwidth/2, Top , 8 * cellwidth, 3*cellheight+2*cellspacing);
			g.DrawString("Stanowisko", StringFont, FENLETEC.Classes.GraphicObjects.Brush, new Rectangle(x + cellwidth/2, Top, 8*cellwidth, 3*cellheight+2*cellspacing), FENLETEC.Classes.GraphicObjects.TopCenter);
			g.DrawString(karta.Osoba.Stanowisko, StringFont, FENLETEC.Classes.GraphicObjects.Brush, new Rectangle(x + cellwidth/2, Top, 8*cellwidth, 3*cellheight+2*cellspacing), FENLETEC.Classes.GraphicObjects.MiddleCenter);
			Left = tempX;
			Top += cellheight + cellspacing;
			if (czescUwag.Length <= 140)
			{
				DrawCells(g, "", 28);
			} 
			else
			{
				DrawCells(g, czescUwag.Remove(0,140), 28);
			}
			Left = tempX;
			Top += cellheight + cellspacing;
			if (czescUwag.Length <= 168)
			{
				DrawCells(g, "", 28);
			} 
			else
			{
				DrawCells(g, czescUwag.Remove(0,168), 28);
			}
			Left = tempX;
			Top += cellheight + cellspacing;
			if (czescUwag.Length <= 196)
			{
				DrawCells(g, "", 28);
			} 
			else
			{
				DrawCells(g, czescUwag.Remove(0,196), 28);
			}
			// The signature box, drawn empty apart from its title.
			g.DrawRectangle(FENLETEC.Classes.GraphicObjects.Pen, x+cellwidth/2 , Top - cellspacing, 8 * cellwidth, 5*cellheight+5*cellspacing);
			g.DrawString("Podpis", StringFont, FENLETEC.Classes.GraphicObjects.Brush, new Rectangle(x + cellwidth/2, Top - cellspacing, 8*cellwidth, 5*cellheight+5*cellspacing), FENLETEC.Classes.GraphicObjects.TopCenter);
			Left = tempX;
			Top += cellheight + cellspacing;
			if (czescUwag.Length <= 224)
			{
				DrawCells(g, "", 28);
			} 
			else
			{
				DrawCells(g, czescUwag.Remove(0,224), 28);
			}
			Left = tempX;
			Top += cellheight + cellspacing;
			if (czescUwag.Length <= 252)
			{
				DrawCells(g, "", 28);
			} 
			else
			{
				DrawCells(g, czescUwag.Remove(0,252), 28);
			}
			Left = tempX;
			Top += cellheight + cellspacing;
			if (czescUwag.Length <= 280)
			{
				DrawCells(g, "", 28);
			} 
			else
			{
				DrawCells(g, czescUwag.Remove(0,280), 28);
			}
			Left = tempX;
			Top += cellheight + cellspacing;
			if (czescUwag.Length <= 308)
			{
				Left = DrawCells(g, "", 25);
			} 
			else
			{
				DrawCells(g, czescUwag.Remove(0,308), 25);
			}

			// With count 0 the text fills the rest of the row after the last 25 boxes,
			// right-aligned.
			DrawString(g, 0, "ZAŁ. 1");

			Left = x;
			Top += cellheight + cellspacing;
			// Footer "id/number". In a trial print pole2 is empty, so it reads "id/".
			DrawNumber(g, Left, Top, width, cellheight - 4, karta.Dane.IdKarty.ToString() + "/" + pole2);
		}

		#endregion

		#region Component Designer generated code

		protected override void Dispose( bool disposing )
		{
			// Standard designer cleanup: the components container owns the tooltip.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Designer layout. The order of the combo box item lists set here is what every
		/// SelectedIndex switch in this class depends on.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LORRORIXGiifPanel));
			this.KartyListView = new System.Windows.Forms.ListView();
			this.KartyNrKartyColumnHeader = new System.Windows.Forms.ColumnHeader();
			this.KratyNumerKartyColumnHeader = new System.Windows.Forms.ColumnHeader();
			this.KartyDataKartyColumnHeader = new System.Windows.Forms.ColumnHeader();
			this.NumerRejestracjiColumnHeader = new System.Windows.Forms.ColumnHeader();
			this.KartyStatusColumnHeader = new System.Windows.Forms.ColumnHeader();
			this.KartyBladColumnHeader = new System.Windows.Forms.ColumnHeader();
			this.KartyNrRepertoriumColumnHeader = new System.Windows.Forms.ColumnHeader();
			this.KartyWartoscColumnHeader = new System.Windows.Forms.ColumnHeader();
			this.KartyPodejrzanaColumnHeader = new System.Windows.Forms.ColumnHeader();
			this.KartyPowiazanieColumnHeader = new System.Windows.Forms.ColumnHeader();
			this.KartyNotariuszColumnHeader = new System.Windows.Forms.ColumnHeader();
			this.KartyStatusTransmisjiColumnHeader = new System.Windows.Forms.ColumnHeader();
			this.KartyStatusDrukowania = new System.Windows.Forms.ColumnHeader();
			this.KartyContextMenu = new System.Windows.Forms.ContextMenu();
			this.ZaznaczMenuItem = new System.Windows.Forms.MenuItem();
			this.OdznaczMenuItem = new System.Windows.Forms.MenuItem();
			this.KartyPanel = new System.Windows.Forms.Panel();
			this.label1 = new System.Windows.Forms.Label();
			this.liczKartlabel = new System.Windows.Forms.Label();
			this.KartyLabel = new System.Windows.Forms.Label();
			this.KartyOperacjeGroupBox = new System.Windows.Forms.GroupBox();
			this.KartyZablokujButton = new System.Windows.Forms.Button();
			this.KartyNowaButton = new System.Windows.Forms.Button();
			this.KartyEdycjaButton = new System.Windows.Forms.Button();
			this.KartyKorektaButton = new System.Windows.Forms.Button();
			this.KartyUsunButton = new System.Windows.Forms.Button();
			this.KartyDrukujButton = new System.Windows.Forms.Button();
			this.KartyZapiszButton = new System.Windows.Forms.Button();
			this.KartyFiltrGroupBox = new System.Windows.Forms.GroupBox();
			this.GIIFButton = new System.Windows.Forms.Button();
			this.KartyKategorieLabel = new System.Windows.Forms.Label();
			this.KartyZastosujButton = new System.Windows.Forms.Button();
			this.KartyPowiazaneComboBox = new System.Windows.Forms.ComboBox();
			this.KartyOdDateTimePicker = new System.Windows.Forms.DateTimePicker();
			this.KartyDoDateTimePicker = new System.Windows.Forms.DateTimePicker();
			this.KartyPodejrzaneComboBox = new System.Windows.Forms.ComboBox();
			this.KartyStatusComboBox = new System.Windows.Forms.ComboBox();
			this.KartyKategorieComboBox = new System.Windows.Forms.ComboBox();
			this.KartyTytulyComboBox = new System.Windows.Forms.ComboBox();
			this.KartyTytulLabel = new System.Windows.Forms.Label();
			this.AutoFiltrComboBox = new System.Windows.Forms.ComboBox();
			this.KartyZablokowaneComboBox = new System.Windows.Forms.ComboBox();
			this.UwzglednijCheckBox = new System.Windows.Forms.CheckBox();
			this.WyborNotariuszLabel = new System.Windows.Forms.Label();
			this.WyborNotariuszaComboBox = new System.Windows.Forms.ComboBox();
			this.KartyFiltrToolTip = new System.Windows.Forms.ToolTip(this.components);
			this.OpcjePanel = new System.Windows.Forms.Panel();
			this.print = new FENLETEC.Classes.DokumentRastrowy();
			this.printer = new System.Windows.Forms.PrintDialog();
			this.preview = new System.Windows.Forms.PrintPreviewDialog();
			this.importTransakcjiPanel1 = new FENLETEC.Plugins.GiiFXML.ImportTransakcjiPanel();
			this.KartyPanel.SuspendLayout();
			this.KartyOperacjeGroupBox.SuspendLayout();
			this.KartyFiltrGroupBox.SuspendLayout();
			this.OpcjePanel.SuspendLayout();
			this.SuspendLayout();
			// 
			// KartyListView
			// 
			this.KartyListView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.KartyListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
				this.KartyNrKartyColumnHeader,
				this.KratyNumerKartyColumnHeader,
				this.KartyDataKartyColumnHeader,
				this.NumerRejestracjiColumnHeader,
				this.KartyStatusColumnHeader,
				this.KartyBladColumnHeader,
				this.KartyNrRepertoriumColumnHeader,
				this.KartyWartoscColumnHeader,
				this.KartyPodejrzanaColumnHeader,
				this.KartyPowiazanieColumnHeader,
				this.KartyNotariuszColumnHeader,
				this.KartyStatusTransmisjiColumnHeader,
				this.KartyStatusDrukowania});
			this.KartyListView.ContextMenu = this.KartyContextMenu;
			this.KartyListView.FullRowSelect = true;
			this.KartyListView.GridLines = true;
			this.KartyListView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
			this.KartyListView.HideSelection = false;
			this.KartyListView.Location = new System.Drawing.Point(0, 19);
			this.KartyListView.Name = "KartyListView";
			this.KartyListView.Size = new System.Drawing.Size(704, 303);
			this.KartyListView.TabIndex = 18;
			this.KartyListView.UseCompatibleStateImageBehavior = false;
			this.KartyListView.View = System.Windows.Forms.View.Details;
			this.KartyListView.SelectedIndexChanged += new System.EventHandler(this.KartyListView_SelectedIndexChanged);
			this.KartyListView.DoubleClick += new System.EventHandler(this.KartyListView_DoubleClick);
			this.KartyListView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KartyListView_KeyDown);
			this.KartyListView.Leave += new System.EventHandler(this.KartyListView_Leave);
			// 
			// KartyNrKartyColumnHeader
			// 
			this.KartyNrKartyColumnHeader.Text = "Lp";
			this.KartyNrKartyColumnHeader.Width = 20;
			// 
			// KratyNumerKartyColumnHeader
			// 
			this.KratyNumerKartyColumnHeader.Text = "Numer karty";
			this.KratyNumerKartyColumnHeader.Width = 40;
			// 
			// KartyDataKartyColumnHeader
			// 
			this.KartyDataKartyColumnHeader.Text = "Data rejestracji transakcji";
			this.KartyDataKartyColumnHeader.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.KartyDataKartyColumnHeader.Width = 70;
			// 
			// NumerRejestracjiColumnHeader
			// 
			this.NumerRejestracjiColumnHeader.Text = "Nr rejestracji transakcji";
			this.NumerRejestracjiColumnHeader.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.NumerRejestracjiColumnHeader.Width = 30;
			// 
			// KartyStatusColumnHeader
			// 
			this.KartyStatusColumnHeader.Text = "Status";
			this.KartyStatusColumnHeader.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.KartyStatusColumnHeader.Width = 30;
			// 
			// KartyBladColumnHeader
			// 
			this.KartyBladColumnHeader.Text = "Błąd";
			this.KartyBladColumnHeader.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.KartyBladColumnHeader.Width = 26;
			// 
			// KartyNrRepertoriumColumnHeader
			// 
			this.KartyNrRepertoriumColumnHeader.Text = "Nr ewidencyjny transakcji";
			this.KartyNrRepertoriumColumnHeader.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.KartyNrRepertoriumColumnHeader.Width = 65;
			// 
			// KartyWartoscColumnHeader
			// 
			this.KartyWartoscColumnHeader.Text = "Wartość";
			this.KartyWartoscColumnHeader.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.KartyWartoscColumnHeader.Width = 90;
			// 
			// KartyPodejrzanaColumnHeader
			// 
			this.KartyPodejrzanaColumnHeader.Text = "Podejrzana";
			this.KartyPodejrzanaColumnHeader.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.KartyPodejrzanaColumnHeader.Width = 30;
			// 
			// KartyPowiazanieColumnHeader
			// 
			this.KartyPowiazanieColumnHeader.Text = "Powiązanie";
			this.KartyPowiazanieColumnHeader.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.KartyPowiazanieColumnHeader.Width = 30;
			// 
			// KartyNotariuszColumnHeader
			// 
			this.KartyNotariuszColumnHeader.Text = "Notariusz";
			this.KartyNotariuszColumnHeader.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.KartyNotariuszColumnHeader.Width = 80;
			// 
			// KartyStatusTransmisjiColumnHeader
			// 
			this.KartyStatusTransmisjiColumnHeader.Text = "Transmisja";
			this.KartyStatusTransmisjiColumnHeader.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.KartyStatusTransmisjiColumnHeader.Width = 50;
			// 
			// KartyStatusDrukowania
			// 
			this.KartyStatusDrukowania.Text = "Wydrukowane";
			this.KartyStatusDrukowania.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.KartyStatusDrukowania.Width = 20;
			// 
			// KartyContextMenu
			// 
			this.KartyContextMenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
				this.ZaznaczMenuItem,
				this.OdznaczMenuItem});
			// 
			// ZaznaczMenuItem
			// 
			this.ZaznaczMenuItem.Index = 0;
			this.ZaznaczMenuItem.Text = "Zaznacz wszystkie";
			this.ZaznaczMenuItem.Click += new System.EventHandler(this.ZaznaczMenuItem_Click);
			// 
			// OdznaczMenuItem
			// 
			this.OdznaczMenuItem.Index = 1;
			this.OdznaczMenuItem.Text = "Odznacz wszystkie";
			this.OdznaczMenuItem.Click += new System.EventHandler(this.OdznaczMenuItem_Click);
			// 
			// KartyPanel
			// 
			this.KartyPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.KartyPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(242)))), ((int)(((byte)(203)))));
			this.KartyPanel.Controls.Add(this.label1);
			this.KartyPanel.Controls.Add(this.liczKartlabel);
			this.KartyPanel.Controls.Add(this.KartyListView);
			this.KartyPanel.Controls.Add(this.KartyLabel);
			this.KartyPanel.Location = new System.Drawing.Point(0, 3);
			this.KartyPanel.Name = "KartyPanel";
			this.KartyPanel.Size = new System.Drawing.Size(707, 325);
			this.KartyPanel.TabIndex = 1;
			// 
			// label1
			// 
			this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.label1.AutoSize = true;
			this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.label1.Location = new System.Drawing.Point(513, 1);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(51, 13);
			this.label1.TabIndex = 22;
			this.label1.Text = "Licznik:";
			// 
			// liczKartlabel
			// 
			this.liczKartlabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.liczKartlabel.Location = new System.Drawing.Point(560, 2);
			this.liczKartlabel.Name = "liczKartlabel";
			this.liczKartlabel.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.liczKartlabel.Size = new System.Drawing.Size(144, 14);
			this.liczKartlabel.TabIndex = 21;
			this.liczKartlabel.Text = "label1";
			this.liczKartlabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.KartyFiltrToolTip.SetToolTip(this.liczKartlabel, "Ilość kart: łącznie ; zaznaczonych ; bez korekt");
			// 
			// KartyLabel
			// 
			this.KartyLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.KartyLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(242)))), ((int)(((byte)(203)))));
			this.KartyLabel.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.KartyLabel.Location = new System.Drawing.Point(5, 0);
			this.KartyLabel.Name = "KartyLabel";
			this.KartyLabel.Size = new System.Drawing.Size(699, 16);
			this.KartyLabel.TabIndex = 1;
			this.KartyLabel.Text = "Rejestr kart transakcji";
			this.KartyLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// KartyOperacjeGroupBox
			// 
			this.KartyOperacjeGroupBox.Controls.Add(this.KartyZablokujButton);
			this.KartyOperacjeGroupBox.Controls.Add(this.KartyNowaButton);
			this.KartyOperacjeGroupBox.Controls.Add(this.KartyEdycjaButton);
			this.KartyOperacjeGroupBox.Controls.Add(this.KartyKorektaButton);
			this.KartyOperacjeGroupBox.Controls.Add(this.KartyUsunButton);
			this.KartyOperacjeGroupBox.Controls.Add(this.KartyDrukujButton);
			this.KartyOperacjeGroupBox.Controls.Add(this.KartyZapiszButton);
			this.KartyOperacjeGroupBox.Location = new System.Drawing.Point(0, 32);
			this.KartyOperacjeGroupBox.Name = "KartyOperacjeGroupBox";
			this.KartyOperacjeGroupBox.Size = new System.Drawing.Size(80, 200);
			this.KartyOperacjeGroupBox.TabIndex = 3;
			this.KartyOperacjeGroupBox.TabStop = false;
			this.KartyOperacjeGroupBox.Text = "Operacje";
			// 
			// KartyZablokujButton
			// 
			this.KartyZablokujButton.Location = new System.Drawing.Point(8, 112);
			this.KartyZablokujButton.Name = "KartyZablokujButton";
			this.KartyZablokujButton.Size = new System.Drawing.Size(64, 23);
			this.KartyZablokujButton.TabIndex = 20;
			this.KartyZablokujButton.Text = "Zablokuj";
			this.KartyZablokujButton.UseVisualStyleBackColor = true;
			this.KartyZablokujButton.Click += new System.EventHandler(this.KartyZablokujButton_Click);
			// 
			// KartyNowaButton
			// 
			this.KartyNowaButton.Location = new System.Drawing.Point(8, 16);
			this.KartyNowaButton.Name = "KartyNowaButton";
			this.KartyNowaButton.Size = new System.Drawing.Size(64, 24);
			this.KartyNowaButton.TabIndex = 19;
			this.KartyNowaButton.Text = "Nowa";
			this.KartyNowaButton.UseVisualStyleBackColor = true;
			this.KartyNowaButton.Click += new System.EventHandler(this.KartyNowaButton_Click);
			// 
			// KartyEdycjaButton
			// 
			this.KartyEdycjaButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.KartyEdycjaButton.Location = new System.Drawing.Point(8, 40);
			this.KartyEdycjaButton.Name = "KartyEdycjaButton";
			this.KartyEdycjaButton.Size = new System.Drawing.Size(64, 24);
			this.KartyEdycjaButton.TabIndex = 19;
			this.KartyEdycjaButton.Text = "Edycja";
			this.KartyEdycjaButton.UseVisualStyleBackColor = true;
			this.KartyEdycjaButton.Click += new System.EventHandler(this.KartyEdycjaButton_Click);
			// 
			// KartyKorektaButton
			// 
			this.KartyKorektaButton.Location = new System.Drawing.Point(8, 64);
			this.KartyKorektaButton.Name = "KartyKorektaButton";
			this.KartyKorektaButton.Size = new System.Drawing.Size(64, 24);
			this.KartyKorektaButton.TabIndex = 19;
			this.KartyKorektaButton.Text = "Korekta";
			this.KartyKorektaButton.UseVisualStyleBackColor = true;
			this.KartyKorektaButton.Click += new System.EventHandler(this.KartyKorektaButton_Click);
			// 
			// KartyUsunButton
			// 
			this.KartyUsunButton.Location = new System.Drawing.Point(8, 88);
			this.KartyUsunButton.Name = "KartyUsunButton";
			this.KartyUsunButton.Size = new System.Drawing.Size(64, 23);
			this.KartyUsunButton.TabIndex = 19;
			this.KartyUsunButton.Text = "Usuń";
			this.KartyUsunButton.UseVisualStyleBackColor = true;
			this.KartyUsunButton.Click += new System.EventHandler(this.KartyUsunButton_Click);
			// 
			// KartyDrukujButton
			// 
			this.KartyDrukujButton.Location = new System.Drawing.Point(8, 136);
			this.KartyDrukujButton.Name = "KartyDrukujButton";
			this.KartyDrukujButton.Size = new System.Drawing.Size(64, 23);
			this.KartyDrukujButton.TabIndex = 20;
			this.KartyDrukujButton.Text = "Drukuj";
			this.KartyDrukujButton.UseVisualStyleBackColor = true;
			this.KartyDrukujButton.Click += new System.EventHandler(this.KartyDrukujButton_Click);
			// 
			// KartyZapiszButton
			// 
			this.KartyZapiszButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.KartyZapiszButton.Location = new System.Drawing.Point(8, 160);
			this.KartyZapiszButton.Name = "KartyZapiszButton";
			this.KartyZapiszButton.Size = new System.Drawing.Size(64, 40);
			this.KartyZapiszButton.TabIndex = 20;
			this.KartyZapiszButton.Text = "Zapisz do pliku XML";
			this.KartyZapiszButton.UseVisualStyleBackColor = true;
			this.KartyZapiszButton.Click += new System.EventHandler(this.KartyZapiszButton_Click);
			// 
			// KartyFiltrGroupBox
			// 
			this.KartyFiltrGroupBox.Controls.Add(this.GIIFButton);
			this.KartyFiltrGroupBox.Controls.Add(this.KartyKategorieLabel);
			this.KartyFiltrGroupBox.Controls.Add(this.KartyZastosujButton);
			this.KartyFiltrGroupBox.Controls.Add(this.KartyPowiazaneComboBox);
			this.KartyFiltrGroupBox.Controls.Add(this.KartyOdDateTimePicker);
			this.KartyFiltrGroupBox.Controls.Add(this.KartyDoDateTimePicker);
			this.KartyFiltrGroupBox.Controls.Add(this.KartyPodejrzaneComboBox);
			this.KartyFiltrGroupBox.Controls.Add(this.KartyStatusComboBox);
			this.KartyFiltrGroupBox.Controls.Add(this.KartyKategorieComboBox);
			this.KartyFiltrGroupBox.Controls.Add(this.KartyTytulyComboBox);
			this.KartyFiltrGroupBox.Controls.Add(this.KartyTytulLabel);
			this.KartyFiltrGroupBox.Controls.Add(this.AutoFiltrComboBox);
			this.KartyFiltrGroupBox.Controls.Add(this.KartyOperacjeGroupBox);
			this.KartyFiltrGroupBox.Controls.Add(this.KartyZablokowaneComboBox);
			this.KartyFiltrGroupBox.Controls.Add(this.UwzglednijCheckBox);
			this.KartyFiltrGroupBox.Location = new System.Drawing.Point(3, 46);
			this.KartyFiltrGroupBox.Name = "KartyFiltrGroupBox";
			this.KartyFiltrGroupBox.Size = new System.Drawing.Size(224, 270);
			this.KartyFiltrGroupBox.TabIndex = 2;
			this.KartyFiltrGroupBox.TabStop = false;
			this.KartyFiltrGroupBox.Text = "Filtr kart transakcji";
			// 
			// GIIFButton
			// 
			this.GIIFButton.Location = new System.Drawing.Point(8, 240);
			this.GIIFButton.Name = "GIIFButton";
			this.GIIFButton.Size = new System.Drawing.Size(64, 24);
			this.GIIFButton.TabIndex = 12;
			this.GIIFButton.Text = "GIIF";
			this.KartyFiltrToolTip.SetToolTip(this.GIIFButton, "Otwórz stronę internetową www.mf.gov.pl/giif/");
			this.GIIFButton.UseVisualStyleBackColor = true;
			this.GIIFButton.Click += new System.EventHandler(this.GIIFButton_Click);
			// 
			// KartyKategorieLabel
			// 
			this.KartyKategorieLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.KartyKategorieLabel.Location = new System.Drawing.Point(88, 160);
			this.KartyKategorieLabel.Name = "KartyKategorieLabel";
			this.KartyKategorieLabel.Size = new System.Drawing.Size(128, 16);
			this.KartyKategorieLabel.TabIndex = 7;
			this.KartyKategorieLabel.Text = "Kategoria transakcji:";
			this.KartyKategorieLabel.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// KartyZastosujButton
			// 
			this.KartyZastosujButton.Location = new System.Drawing.Point(112, 240);
			this.KartyZastosujButton.Name = "KartyZastosujButton";
			this.KartyZastosujButton.Size = new System.Drawing.Size(75, 24);
			this.KartyZastosujButton.TabIndex = 11;
			this.KartyZastosujButton.Text = "Zastosuj";
			this.KartyZastosujButton.UseVisualStyleBackColor = true;
			this.KartyZastosujButton.Click += new System.EventHandler(this.KartyZastosujButton_Click);
			// 
			// KartyPowiazaneComboBox
			// 
			this.KartyPowiazaneComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.KartyPowiazaneComboBox.Items.AddRange(new object[] {
				"powiązanych",
				"pojedyńczych",
				"wszystkich"});
			this.KartyPowiazaneComboBox.Location = new System.Drawing.Point(88, 112);
			this.KartyPowiazaneComboBox.Name = "KartyPowiazaneComboBox";
			this.KartyPowiazaneComboBox.Size = new System.Drawing.Size(128, 21);
			this.KartyPowiazaneComboBox.TabIndex = 7;
			this.KartyPowiazaneComboBox.SelectionChangeCommitted += new System.EventHandler(this.KartyFiltrComboBoxes_SelectionChangeCommitted);
			// 
			// KartyOdDateTimePicker
			// 
			this.KartyOdDateTimePicker.Enabled = false;
			this.KartyOdDateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.KartyOdDateTimePicker.Location = new System.Drawing.Point(56, 16);
			this.KartyOdDateTimePicker.Name = "KartyOdDateTimePicker";
			this.KartyOdDateTimePicker.Size = new System.Drawing.Size(80, 20);
			this.KartyOdDateTimePicker.TabIndex = 2;
			this.KartyOdDateTimePicker.Value = new System.DateTime(2004, 3, 15, 0, 0, 0, 0);
			// 
			// KartyDoDateTimePicker
			// 
			this.KartyDoDateTimePicker.Enabled = false;
			this.KartyDoDateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.KartyDoDateTimePicker.Location = new System.Drawing.Point(136, 16);
			this.KartyDoDateTimePicker.Name = "KartyDoDateTimePicker";
			this.KartyDoDateTimePicker.Size = new System.Drawing.Size(80, 20);
			this.KartyDoDateTimePicker.TabIndex = 3;
			// 
			// KartyPodejrzaneComboBox
			// 
			this.KartyPodejrzaneComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.KartyPodejrzaneComboBox.Items.AddRange(new object[] {
				"podejrzanych",
				"niepodejrzanych",
				"wszystkich"});
			this.KartyPodejrzaneComboBox.Location = new System.Drawing.Point(88, 88);
			this.KartyPodejrzaneComboBox.Name = "KartyPodejrzaneComboBox";
			this.KartyPodejrzaneComboBox.Size = new System.Drawing.Size(128, 21);
			this.KartyPodejrzaneComboBox.TabIndex = 6;
			this.KartyPodejrzaneComboBox.SelectionChangeCommitted += new System.EventHandler(this.KartyFiltrComboBoxes_SelectionChangeCommitted);
			// 
			// KartyStatusComboBox
			// 
			this.KartyStatusComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.KartyStatusComboBox.Items.AddRange(new object[] {
				"korygujących",
				"nowych",
				"wszystkich"});
			this.KartyStatusComboBox.Location = new System.Drawing.Point(88, 64);
			this.KartyStatusComboBox.Name = "KartyStatusComboBox";
			this.KartyStatusComboBox.Size = new System.Drawing.Size(128, 21);
			this.KartyStatusComboBox.TabIndex = 5;
			this.KartyStatusComboBox.SelectionChangeCommitted += new System.EventHandler(this.KartyFiltrComboBoxes_SelectionChangeCommitted);
			// 
			// KartyKategorieComboBox
			// 
			this.KartyKategorieComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.KartyKategorieComboBox.DropDownWidth = 134;
			this.KartyKategorieComboBox.Items.AddRange(new object[] {
				"01 wypłata gotówkowa",
				"02 wpłata gotówkowa",
				"03 bezgotówkowa",
				"04 bezgotówkowa",
				"05 bezgotówkowa",
				"06 zakup/sprzedaż waluty obcej",
				"07 bezgotówkowa",
				"03, 04, 05, 07 bezgotówkowa",
				"wszystkie"});
			this.KartyKategorieComboBox.Location = new System.Drawing.Point(88, 176);
			this.KartyKategorieComboBox.Name = "KartyKategorieComboBox";
			this.KartyKategorieComboBox.Size = new System.Drawing.Size(128, 21);
			this.KartyKategorieComboBox.TabIndex = 9;
			this.KartyKategorieComboBox.SelectionChangeCommitted += new System.EventHandler(this.KartyFiltrComboBoxes_SelectionChangeCommitted);
			// 
			// KartyTytulyComboBox
			// 
			this.KartyTytulyComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.KartyTytulyComboBox.DropDownWidth = 134;
			this.KartyTytulyComboBox.Items.AddRange(new object[] {
				"wszystkie",
				"01 Umowa rachunku",
				"02 Realizacja czeków gotówkowych",
				"03 Realizacja czeków rozrachunkowych",
				"04 Polecenie zapłaty",
				"05 Zlecenie wypłaty, w przypadkach wypłat gotówkowych",
				"06 Obrót czekami podróżnymi",
				"07 Obrót walutą obcą",
				"08 Umowa kredytowa",
				"09 Realizacja (wykonanie) zabezpieczenia kredytu",
				"10 Umowa pożyczki",
				"11 Realizacja (wykonanie) zabezpieczenia pożyczki",
				"12 Realizacja gwarancji",
				"13 Realizacja poręczenia",
				"14 Akredytywa",
				"15 Inkaso dokumentowe",
				"16 Inkaso finansowe",
				"17 Operacje wekslowe",
				"18 Transakcja realizowana kartą płatniczą",
				"19 Terminowe operacje finansowe",
				"20 Kupno akcji",
				"21 Sprzedaż akcji",
				"22 Kupno obligacji",
				"23 Sprzedaż obligacji",
				"24 Kupno innych papierów wartościowych",
				"25 Sprzedaż innych papierów wartościowych",
				"26 Obrót udziałami",
				"27 Obrót jednostkami uczestnictwa w funduszach inwestycyjnych",
				"28 Obrót wkładami/udziałami w spółdzielczych kasach oszczędnościowo-kredytowych",
				"29 Zamiana wierzytelności na akcje",
				"30 Zamiana wierzytelności na udziały",
				"31 Zamiana papierów wartościowych",
				"32 Umowa pzenosząca własność nieruchomości, zakończona aktem notarialnym",
				"33 Umowa przenosząca własność rzeczy ruchomej",
				"34 Umowa przenosząca posiadanie nieruchomości",
				"35 Umowa przenoząca posiadanie rzeczy ruchomej",
				"36 Zamiana nieruchomości",
				"37 Umowa leasingu",
				"38 Umowa factoringu",
				"39 Umowa komisu",
				"40 Składka z tytułu ubezpieczenia osobowego",
				"41 Realizacja polisy z tytułu ubezpieczenia osobowego",
				"42 Składka z tytułu ubezpieczeniea majątkowego",
				"43 Realizacja polisy z tytułu ubezpieczenia majątkowego",
				"44 Przepływy wartości majątkowych związanych z grami losowymi",
				"45 Przepływy wartości majątkowych związanych z zakładami wzajemnymi",
				"46 Przepływy wartości majątkowych związanych z grą na automatach",
				"00 Inne"});
			this.KartyTytulyComboBox.Location = new System.Drawing.Point(88, 216);
			this.KartyTytulyComboBox.MaxDropDownItems = 12;
			this.KartyTytulyComboBox.Name = "KartyTytulyComboBox";
			this.KartyTytulyComboBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.KartyTytulyComboBox.Size = new System.Drawing.Size(128, 21);
			this.KartyTytulyComboBox.TabIndex = 10;
			this.KartyTytulyComboBox.SelectionChangeCommitted += new System.EventHandler(this.KartyFiltrComboBoxes_SelectionChangeCommitted);
			// 
			// KartyTytulLabel
			// 
			this.KartyTytulLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.KartyTytulLabel.Location = new System.Drawing.Point(88, 200);
			this.KartyTytulLabel.Name = "KartyTytulLabel";
			this.KartyTytulLabel.Size = new System.Drawing.Size(128, 16);
			this.KartyTytulLabel.TabIndex = 7;
			this.KartyTytulLabel.Text = "Tytuł transakcji:";
			this.KartyTytulLabel.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// AutoFiltrComboBox
			// 
			this.AutoFiltrComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.AutoFiltrComboBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.AutoFiltrComboBox.Items.AddRange(new object[] {
				"Korygujące",
				"Podejrzane",
				"powiąZane",
				"wpłata Gotówkowa",
				"Wypłata gotówkowa",
				"D waluta obca",
				"Bezgotówkowe",
				"wszystkie",
				"ręcznie"});
			this.AutoFiltrComboBox.Location = new System.Drawing.Point(88, 40);
			this.AutoFiltrComboBox.MaxDropDownItems = 9;
			this.AutoFiltrComboBox.Name = "AutoFiltrComboBox";
			this.AutoFiltrComboBox.Size = new System.Drawing.Size(128, 21);
			this.AutoFiltrComboBox.TabIndex = 4;
			this.AutoFiltrComboBox.SelectionChangeCommitted += new System.EventHandler(this.AutoFiltrComboBox_SelectionChangeCommitted);
			// 
			// KartyZablokowaneComboBox
			// 
			this.KartyZablokowaneComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.KartyZablokowaneComboBox.Items.AddRange(new object[] {
				"niegenerowanych",
				"wygenerowanych",
				"wszystkich"});
			this.KartyZablokowaneComboBox.Location = new System.Drawing.Point(88, 136);
			this.KartyZablokowaneComboBox.Name = "KartyZablokowaneComboBox";
			this.KartyZablokowaneComboBox.Size = new System.Drawing.Size(128, 21);
			this.KartyZablokowaneComboBox.TabIndex = 8;
			this.KartyZablokowaneComboBox.SelectionChangeCommitted += new System.EventHandler(this.KartyFiltrComboBoxes_SelectionChangeCommitted);
			// 
			// UwzglednijCheckBox
			// 
			this.UwzglednijCheckBox.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.UwzglednijCheckBox.Location = new System.Drawing.Point(8, 16);
			this.UwzglednijCheckBox.Name = "UwzglednijCheckBox";
			this.UwzglednijCheckBox.Size = new System.Drawing.Size(48, 16);
			this.UwzglednijCheckBox.TabIndex = 3;
			this.UwzglednijCheckBox.Text = "data";
			this.UwzglednijCheckBox.CheckedChanged += new System.EventHandler(this.UwzglednijCheckBox_CheckedChanged);
			// 
			// WyborNotariuszLabel
			// 
			this.WyborNotariuszLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.WyborNotariuszLabel.Location = new System.Drawing.Point(3, 0);
			this.WyborNotariuszLabel.Name = "WyborNotariuszLabel";
			this.WyborNotariuszLabel.Size = new System.Drawing.Size(224, 16);
			this.WyborNotariuszLabel.TabIndex = 5;
			this.WyborNotariuszLabel.Text = "Instytucja Obowiązana:";
			this.WyborNotariuszLabel.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// WyborNotariuszaComboBox
			// 
			this.WyborNotariuszaComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.WyborNotariuszaComboBox.Location = new System.Drawing.Point(3, 19);
			this.WyborNotariuszaComboBox.Name = "WyborNotariuszaComboBox";
			this.WyborNotariuszaComboBox.Size = new System.Drawing.Size(224, 21);
			this.WyborNotariuszaComboBox.TabIndex = 1;
			this.WyborNotariuszaComboBox.SelectionChangeCommitted += new System.EventHandler(this.WyborNotariuszaComboBox_SelectionChangeCommitted);
			// 
			// OpcjePanel
			// 
			this.OpcjePanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.OpcjePanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(242)))), ((int)(((byte)(203)))));
			this.OpcjePanel.Controls.Add(this.KartyFiltrGroupBox);
			this.OpcjePanel.Controls.Add(this.WyborNotariuszaComboBox);
			this.OpcjePanel.Controls.Add(this.WyborNotariuszLabel);
			this.OpcjePanel.Location = new System.Drawing.Point(710, 3);
			this.OpcjePanel.Name = "OpcjePanel";
			this.OpcjePanel.Size = new System.Drawing.Size(231, 325);
			this.OpcjePanel.TabIndex = 3;
			// 
			// print
			// 
			this.print.DocumentName = "GIIF";
			// 
			// printer
			// 
			this.printer.AllowPrintToFile = false;
			this.printer.Document = this.print;
			this.printer.ShowHelp = true;
			// 
			// preview
			// 
			this.preview.AutoScrollMargin = new System.Drawing.Size(0, 0);
			this.preview.AutoScrollMinSize = new System.Drawing.Size(0, 0);
			this.preview.ClientSize = new System.Drawing.Size(400, 300);
			this.preview.Enabled = true;
			this.preview.Icon = ((System.Drawing.Icon)(resources.GetObject("preview.Icon")));
			this.preview.Name = "preview";
			this.preview.Visible = false;
			// 
			// importTransakcjiPanel1
			// 
			this.importTransakcjiPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.importTransakcjiPanel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(242)))), ((int)(((byte)(203)))));
			this.importTransakcjiPanel1.Location = new System.Drawing.Point(0, 334);
			this.importTransakcjiPanel1.Name = "importTransakcjiPanel1";
			this.importTransakcjiPanel1.Size = new System.Drawing.Size(944, 301);
			this.importTransakcjiPanel1.TabIndex = 5;
			// 
			// LORRORIXGiifPanel
			// 
			this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(242)))), ((int)(((byte)(203)))));
			this.Controls.Add(this.KartyPanel);
			this.Controls.Add(this.OpcjePanel);
			this.Controls.Add(this.importTransakcjiPanel1);
			this.Name = "LORRORIXGiifPanel";
			this.Size = new System.Drawing.Size(944, 635);
			this.Load += new System.EventHandler(this.GIIFPanel_Load);
			this.KartyPanel.ResumeLayout(false);
			this.KartyPanel.PerformLayout();
			this.KartyOperacjeGroupBox.ResumeLayout(false);
			this.KartyFiltrGroupBox.ResumeLayout(false);
			this.OpcjePanel.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		#endregion

		/// <summary>
		/// Zapamiętuje zaznaczone wiersze w KartyListView.
		/// Przechowuje identyfikatory kart w kolekcji lastLP
		/// </summary>
		private void KartyZgromadzZaznaczone()
		{
			// Stores id_karty texts, not positions, so the selection survives a reload that
			// changes the row order.
			lastLP.Clear();
			for (int i = 0; i < KartyListView.Items.Count; i++)
			{
				if (KartyListView.Items[i].Selected)
				{
					lastLP.Add(KartyListView.Items[i].SubItems[0].Text);
				}
			}
		}

		/// <summary>
		/// Przywraca wartości ostatniego zapamiętania zaznaczenia wierszy
		/// w KartyListView. 
		/// Jeżeli nie ma dotychczasowych wartości, wiersze nadal niezaznaczone.
		/// </summary>
		private void KartyPrzywrocZaznaczenie() 
		{   
			// Every row whose id is in lastLP gets selected. The list is focused even when nothing
			// was restored.
			if (lastLP.Count > 0)
			{
				for (int i = 0; i < KartyListView.Items.Count; i++)
				{
					for (int j = 0; j < lastLP.Count; j++)
					{
						if (KartyListView.Items[i].SubItems[0].Text.Equals(lastLP[j].ToString()))
						{
							KartyListView.Items[i].Selected = true;
						}
					}
				}
			}
			KartyListView.Focus();
		}

		/// <summary>
		/// Ustawia atrybut blokady zaznaczonych kart transakcji
		/// na zablokowaną i nadaje im numery kart
		/// </summary>
		private void ZablokujKarty()
		{
			// One day counter serves every selected card, loaded for the registration date of the
			// first selected row (column 2).
			DaneKartyNotariusza dkn = new DaneKartyNotariusza();
            dkn.Load(DateTime.Parse(KartyListView.SelectedItems[0].SubItems[2].Text), id_aktualnego_uslugodawcy);
			
			Queries queries = new Queries();
			try {

				int i_max = KartyListView.SelectedIndices.Count;
				// Walks the selection from the last selected row to the first; each step reads
				// both the item and its list position at the same i.
				for (int i = i_max-1; i >= 0; i--)
				{
					ListViewItem karta = KartyListView.SelectedItems[i];
					int indeks = KartyListView.SelectedIndices[i];

					// Rows whose status starts with 'B' are skipped, so they keep their number and
					// do not advance the counter.
					if (karta.SubItems[4].Text[0] == ' ') //jeśli karta nie jest zablokowana
					{
						// The card takes the counter's current number, and the counter is then
						// advanced by the card's page count through UpdateNumerKarty. The list
						// later shows the range from this number to number + pages − 1.
						int numerObecnejKarty = dkn.NumerKarty;
						queries.Add("UPDATE karta_transakcji SET blok='B', numer_karty='"+numerObecnejKarty.ToString()+"' WHERE id_karty='"+MySql.Data.MySqlClient.MySqlHelper.EscapeString(karta.SubItems[0].Text)+"'");
						int ile_kart = ObliczLiczbeKart(indeks);
						// A card with no clients and no remarks still uses one number.
						if (ile_kart < 1)
						{
							ile_kart = 1;
						}
						dkn.UpdateNumerKarty(ile_kart);
					}
				}

				// All lock updates are sent in one call. The counter is saved only if that call
				// does not throw.
				DataBaseEx.Query(queries);

				dkn.Save();

			} 
			catch (Exception e)
			{
				MessageBox.Show("Wystąpił błąd przy próbie zapisu do bazy danych.\n\n"+e.ToString());
			}
			finally
			{
				// Runs whether or not the save succeeded.
				dkn.Abort();
			}
		}

        /// <summary>
        /// Drukowanie zaznaczonych kart transakcji.
        /// Metoda ustawia ponadto <b> numerBeneficjenta </b>,<b> numerPodmiotu </b>,
        /// <b> numerPodmiotWImieniu </b>, <b> czescUwag </b> i <b> druga </b>
        /// </summary>
        private void DrukowanieKart()
        {
            //----------------- Printer Window ------------------------
            //---------------------------------------------------------

            if (printer.ShowDialog() == DialogResult.OK && KartyListView.SelectedIndices.Count > 0)
            {
                // The dialog's printer choice is applied to the document. Nothing prints when the
                // dialog is cancelled or no row is selected.
                print.PrinterSettings = printer.PrinterSettings;

                //szykuje zapytanie do bazy danych
                string query_baza_false = "UPDATE karta_transakcji SET wydruk='Y' WHERE ";

                foreach (int item in KartyListView.SelectedIndices)
                {
                    // print_PrintPage reads the card from this field; the card is reloaded by id
                    // for each selected row.
                    karta = KartaTransakcji.Create(Convert.ToInt64(KartyListView.Items[item].SubItems[0].Text));
                    // Starting card number for this card's pages; print_PrintPage advances it
                    // after each non-trial page.
                    numerKartyDoWydruku = karta.Dane.NumerKarty;

                    //a card transaction may need several pages
                    //for several beneficjenci, podmioty, podmiotywimieniu
                    //or for long uwagi
                    int liczbaBeneficjentow = karta.Beneficjenci.Count;
                    int liczbaPodmiotow = karta.Podmioty.Count;
                    int liczbaPodmiotowWImieniu = karta.PodmiotyWImieniu.Count;

                    // Page j shows the j-th beneficiary, ordering party and party on whose behalf,
                    // or -1 where that role has fewer entries. Example: 2 beneficiaries and 1
                    // ordering party give page 0 with both and page 1 with beneficiary 1 only. The
                    // page count comes from ObliczLiczbeKart, which uses tabelaKlientow for this
                    // list position.
                    for (int i = Math.Max(ObliczLiczbeKart(item), 1), j = 0; j < i; j++)
                    {
                        if (j < liczbaBeneficjentow)
                            numerBeneficjenta = j;
                        else
                            numerBeneficjenta = -1;

                        if (j < liczbaPodmiotow)
                            numerPodmiotu = j;
                        else
                            numerPodmiotu = -1;

                        if (j < liczbaPodmiotowWImieniu)
                            numerPodmiotWImieniu = j;
                        else
                            numerPodmiotWImieniu = -1;

                        // Page j starts the remarks at j × 333 characters. When the remarks are
                        // shorter than that, the page gets no remarks.
                        if (karta.Dane.Uwagi.Length > j * 333)
                            czescUwag = karta.Dane.Uwagi.Substring(j * 333);
                        else
                            czescUwag = "";

                        // Every page after the first is a continuation page; the flag is reset
                        // once the card's pages are done.
                        if (j > 0)
                        {
                            druga = true;
                        }

                        // Raises PrintPage, which draws one page from the fields set above.
                        print.Print();
                    }

                    //oczyszczenie
                    numerBeneficjenta = -1;
                    numerPodmiotu = -1;
                    numerPodmiotWImieniu = -1;
                    druga = false;
                    // Adds one id condition plus " OR " for each printed card.
                    query_baza_false = query_baza_false + "id_karty='" + MySql.Data.MySqlClient.MySqlHelper.EscapeString(KartyListView.Items[item].SubItems[0].Text) + "' OR ";
                }
                // Removes the trailing " OR " (four characters) so the WHERE clause ends with the
                // last id.
                query_baza_false = query_baza_false.Substring(0, query_baza_false.Length - 4);


                //wydruk w bazie danych
                try
                {
                    // One update marks every printed card with wydruk 'Y'. If it fails, none are
                    // marked.
                    DataBaseEx.Query(query_baza_false);
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Wystąpił błąd zapisu do bazy danych. Żadna z drukowanych kart nie została oznaczona jako wydrukowana.\n\n" + ex.ToString(), "Błąd zapisu do bazy danych", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }


        /// <summary>
        /// Writes one kartaTr element: identification, transaction data, one element per party in
        /// each role, accounts and remarks. The caller opens and closes the surrounding wykazTr
        /// element.
        /// </summary>
        private void ZapiszKarteDoPliku(KartaTransakcji karta, XmlTextWriter sr)
        {
            // Główny element pliku XML

          sr.WriteStartElement("kartaTr");
          // Status is written as an attribute of kartaTr.
          sr.WriteAttributeString("Status", karta.Dane.Status.ToString()); 
          
            // Identyfikacja
               sr.WriteStartElement("identTr");
                   sr.WriteStartElement("nrEwT");
                        sr.WriteString(karta.Dane.NumerEwidencyjnyTransakcji);
                   sr.WriteEndElement();
                   sr.WriteStartElement("nrRejDat");
                        sr.WriteString(karta.Dane.NumerRejestracjiTransakcji.ToString());
                   sr.WriteEndElement();
                   sr.WriteStartElement("rejDat");
                        sr.WriteString(karta.Dane.DataRejestracjiTransakcji.ToString("yyyyMMdd"));  
                   sr.WriteEndElement();
                   sr.WriteStartElement("jedIO");
                        sr.WriteString(karta.Dane.NumerJednostkiOrganizacyjnej.ToString());
                   sr.WriteEndElement();
               sr.WriteEndElement();
            
            // Dane transakcji 
                sr.WriteStartElement("daneTr");
                   sr.WriteStartElement("kRodzTr");
                        sr.WriteString(karta.Dane.KodRodzajuTransakcji);
                   sr.WriteEndElement();
                   sr.WriteStartElement("kPwz");
                         sr.WriteString(karta.Dane.KodPowiazaniaTransakcji.ToString());
                   sr.WriteEndElement();
                   sr.WriteStartElement("kPdjrz");
                         sr.WriteString(karta.Dane.KodTransakcjiPodejrzanej);
                   sr.WriteEndElement();
                   sr.WriteStartElement("spDysp");
                         sr.WriteString(karta.Dane.SposobWydaniaDyspozycji.ToString());
                   sr.WriteEndElement();
                   sr.WriteStartElement("nrDokT");
                         sr.WriteString(karta.Dane.NumerDokumentuTransakcji);
                   sr.WriteEndElement();
                   sr.WriteStartElement("tDat");
                        sr.WriteString(karta.Dane.DataRealizacjiTransakcji.ToString("yyyyMMdd"));  
                   sr.WriteEndElement();
                   sr.WriteStartElement("tM");
						sr.WriteString(Utils.RemNonIsoChars(karta.Dane.MiejsceTransakcji)); 
				   sr.WriteEndElement();
                   sr.WriteStartElement("tKw");
                        sr.WriteString(karta.Dane.KwotaTransakcji.ToString("F"));
                   sr.WriteEndElement();
                   sr.WriteStartElement("tJ");
                        sr.WriteString(karta.Dane.JednostkaTransakcji);
                   sr.WriteEndElement();
                   // tKwZ and tJZ are written only when an amount after exchange exists
                   // (non-zero).
                   if (karta.Dane.KwotaPoZamianie != 0)
                   {
                       sr.WriteStartElement("tKwZ");
                            sr.WriteString(karta.Dane.KwotaPoZamianie.ToString("F"));
                       sr.WriteEndElement();
                       sr.WriteStartElement("tJZ");
                            sr.WriteString(karta.Dane.JednostkaPoZamianie);
                       sr.WriteEndElement();
                    }
              sr.WriteEndElement();
            
            //Dane podmiotu/ów wydających dyspozycję:
            for (int i = 0; i < karta.Podmioty.Count; i++)
            {
                FENLETEC.Classes.DataBase.KlientArchiwum k = karta.Podmioty[i];
                sr.WriteStartElement("Dysponent");
                // typPdm is written only for a non-empty type, and only its first two characters.
                if (k.Typ.Length != 0)
                {
                    sr.WriteStartElement("typPdm"); 
                        sr.WriteString(k.Typ.Substring(0, 2));
                    sr.WriteEndElement();
                }
                // A company name is used when present; otherwise first and last name are joined
                // with a space.
                sr.WriteStartElement("Nz");
                if (k.Nazwa.Length != 0)
                {
                    sr.WriteString(Utils.RemNonIsoChars(k.Nazwa));
                }
                else
                {
                    sr.WriteString(Utils.RemNonIsoChars(k.Imie + " " + k.Nazwisko));
                }
                sr.WriteEndElement();
                sr.WriteStartElement("Obyw");
                    sr.WriteString(k.Obywatelstwo);
                sr.WriteEndElement();
                sr.WriteStartElement("nrPes");
                    // Only digits are kept for PESEL and NIP.
                    sr.WriteString(Utils.RemNonNumberChars(k.Pesel));
                sr.WriteEndElement();
                sr.WriteStartElement("nrReg");
                    sr.WriteString(k.Regon);
                sr.WriteEndElement();
                sr.WriteStartElement("nrReS");
                    sr.WriteString(k.NumerRejestruSadowego);
                sr.WriteEndElement();
                sr.WriteStartElement("nrSwt");
                    sr.WriteString(k.NumerSwift);
                sr.WriteEndElement();
                sr.WriteStartElement("Nip");
                    sr.WriteString(Utils.RemNonNumberChars(k.NIP));
                sr.WriteEndElement();
                // The identity document kind goes into the Rodz attribute of an otherwise empty
                // element.
                sr.WriteStartElement("rodzDokTo");
                    sr.WriteAttributeString("Rodz", k.RodzajDokumentuTożsamości);
                sr.WriteEndElement();
                sr.WriteStartElement("nrDokTo");
                    sr.WriteString(Utils.RemNonIsoChars(k.NumerDokumentuTożsamości));
                sr.WriteEndElement();
                sr.WriteStartElement("Adres");
                    sr.WriteStartElement("adrKr");
                        sr.WriteString(k.Kraj);
                    sr.WriteEndElement();
                    sr.WriteStartElement("adrKod");
                        // Parentheses are removed from the postal code before the ISO filter is
                        // applied.
                        sr.WriteString(Utils.RemNonIsoChars(k.KodPocztowy.Replace("(", "").Replace(")", "")));
                    sr.WriteEndElement();
                    sr.WriteStartElement("adrM");
                        sr.WriteString(Utils.RemNonIsoChars(k.Miejscowosc));
                    sr.WriteEndElement();
                    sr.WriteStartElement("adrUl");
                        sr.WriteString(Utils.RemNonIsoChars(k.Ulica+" "+k.NumerDomu+" "+k.NumerLokalu));
                    sr.WriteEndElement();
                    sr.WriteEndElement();
                sr.WriteEndElement();
            }


            //Dane podmiotu/ów w imieniu których składany jest wniosek:
            for (int i = 0; i < karta.PodmiotyWImieniu.Count; i++)
            {
                FENLETEC.Classes.DataBase.KlientArchiwum k = karta.PodmiotyWImieniu[i];
                // Parties on whose behalf the order is given get only type, name and address;
                // identity numbers are written for ordering parties only.
                sr.WriteStartElement("Wlasciciel");
                if (k.Typ.Length != 0)
                {
                    sr.WriteStartElement("typPdm"); 
                        sr.WriteString(k.Typ.Substring(0, 2));
                    sr.WriteEndElement();
                }
                sr.WriteStartElement("Nz");
                if (k.Nazwa.Length != 0)
                {
                    sr.WriteString(Utils.RemNonIsoChars(k.Nazwa));
                }
                else
                {
                    sr.WriteString(k.Imie + " " + k.Nazwisko);
                }
                sr.WriteEndElement();
                sr.WriteStartElement("Adres");
                    sr.WriteStartElement("adrKr");
                        sr.WriteString(k.Kraj);
                    sr.WriteEndElement();
                    sr.WriteStartElement("adrKod");
                        sr.WriteString(Utils.RemNonIsoChars(k.KodPocztowy.Replace("(", "").Replace(")", "")));
                    sr.WriteEndElement();
                    sr.WriteStartElement("adrM");
                        sr.WriteString(Utils.RemNonIsoChars(k.Miejscowosc));
                    sr.WriteEndElement();
                    sr.WriteStartElement("adrUl");
                        sr.WriteString(Utils.RemNonIsoChars(k.Ulica+" "+k.NumerDomu+" "+k.NumerLokalu));
                    sr.WriteEndElement();
                    sr.WriteEndElement();
                sr.WriteEndElement();
            }
            
            // Dane beneficjenta/ów:
            for (int i = 0; i < karta.Beneficjenci.Count; i++)
            {
                FENLETEC.Classes.DataBase.KlientArchiwum k = karta.Beneficjenci[i];
                // Beneficiaries also get only type, name and address.
                sr.WriteStartElement("Beneficjent");
                if (k.Typ.Length != 0)
                {
                    sr.WriteStartElement("typPdm");
                    sr.WriteString(k.Typ.Substring(0, 2));
                    sr.WriteEndElement();
                }
                sr.WriteStartElement("Nz");
                if (k.Nazwa.Length != 0)
                {
                    sr.WriteString(Utils.RemNonIsoChars(k.Nazwa));
                }
                else
                {
                    sr.WriteString(Utils.RemNonIsoChars(k.Imie + " " + k.Nazwisko));
                }
                sr.WriteEndElement();
                sr.WriteStartElement("Adres");
                    sr.WriteStartElement("adrKr");
                        sr.WriteString(k.Kraj);
                    sr.WriteEndElement();
                    sr.WriteStartElement("adrKod");
                        sr.WriteString(Utils.RemNonIsoChars(k.KodPocztowy.Replace("(", "").Replace(")", "")));
                    sr.WriteEndElement();
                    sr.WriteStartElement("adrM");
                        sr.WriteString(Utils.RemNonIsoChars(k.Miejscowosc));
                    sr.WriteEndElement();
                    sr.WriteStartElement("adrUl");
                        sr.WriteString(Utils.RemNonIsoChars(k.Ulica+" "+k.NumerDomu+" "+k.NumerLokalu));
                    sr.WriteEndElement();
                    sr.WriteEndElement();
                sr.WriteEndElement();
            }

            //Rachunki
            sr.WriteStartElement("Rachunki");
                sr.WriteStartElement("nrRachZ");
                    sr.WriteString(karta.Dane.NumerRachunkuZrodlowego);
                sr.WriteEndElement();
                sr.WriteStartElement("nrRachNa");
                    sr.WriteString(karta.Dane.NumerRachunkuDocelowego);
                sr.WriteEndElement();
            sr.WriteEndElement();

            //Uwagi
            sr.WriteStartElement("Uwagi");
                sr.WriteString(Utils.RemNonIsoChars(karta.Dane.Uwagi));
            sr.WriteEndElement();

          //Zamyka element karty
          sr.WriteEndElement();
        }

        private void ZapiszListeKart(ListaKartTransakcji lista, string nazwa, FENLETEC.DataBase.Queries zapytanieTransmisji)
        {
            // An empty list writes no file, which is why its name may still be null.
            if (lista.Count != 0)
            {
                // Same folder rule as KartyZapiszButton_Click: normalise slashes, ensure a
                // trailing backslash, add today's yyyy-MM-dd folder, and create it if it is
                // missing.
                string sciezka = uslugodawcy[WyborNotariuszaComboBox.SelectedIndex].SciezkaZapisu;
                sciezka = sciezka.Replace(@"/", @"\");
                if (!sciezka[sciezka.Length - 1].Equals('\\'))
                    sciezka += @"\";
                sciezka += DateTime.Now.ToString("yyyy-MM-dd") + @"\";

                if (!Directory.Exists(sciezka))
                {
                    Directory.CreateDirectory(sciezka);
                }
                string ścieżka_pliku_XML = sciezka + nazwa;
                {
                    // The file is written in ISO-8859-2; the using block closes it even if writing
                    // a card throws.
                    using (XmlTextWriter sr = new XmlTextWriter(ścieżka_pliku_XML, Encoding.GetEncoding("ISO-8859-2")))
                    {
                        sr.Formatting = Formatting.Indented;
        				sr.WriteStartDocument();
                        sr.WriteStartElement("wykazTr");
                        // The institution NIP is taken from the first card's provider, and lKart
                        // is the number of cards in this file.
                        sr.WriteAttributeString("NipIO", Utils.RemNonNumberChars(lista[0].Czynnosc.Uslugodawca.NIP));
                        sr.WriteAttributeString("lKart", lista.Count.ToString());

                        sr.WriteAttributeString("pDat", DateTime.Now.ToString("yyyyMMdd"));
                        // HHmmss time built by hand-padding each part to two digits. For example,
                        // 9:05:07 becomes "090507".
                        string godzina = (DateTime.Now.Hour < 10 ? "0" : "") + DateTime.Now.Hour.ToString() +
                            (DateTime.Now.Minute < 10 ? "0" : "") + DateTime.Now.Minute.ToString() +
                            (DateTime.Now.Second < 10 ? "0" : "") + DateTime.Now.Second.ToString();

                        sr.WriteAttributeString("pCzas", godzina);

						foreach (KartaTransakcji kartaTransakcji in lista)
						{
							// Each card's Transmisja becomes the file path, which contains ".xml",
							// so the "wygenerowane" filter matches it once the collected updates
							// are run by the caller.
							kartaTransakcji.Dane.Transmisja = ścieżka_pliku_XML;
							zapytanieTransmisji.AddRange(kartaTransakcji.Dane.AktualizujTransmisje());
							ZapiszKarteDoPliku(kartaTransakcji, sr);
						}

                        sr.WriteEndDocument();
                        sr.Close();
                    }
                }
            }
        }

        private void UstalNazwe(ListaKartTransakcji lista, ref string bufor, string znak, ref string nazwaPliku, ref int liczbaPlikow, ref int numeryPlikow, string oznInstytucji)
        {
            // Only a non-empty list gets a name and a line in the summary. An empty list leaves
            // nazwaPliku and the counters as they were.
            if (lista.Count != 0)
            {
                bufor = bufor + "Numery kart transakcji: ";
                foreach (KartaTransakcji kb in lista)
                    bufor += kb.Dane.NumerKarty + " ";
                bufor = bufor + "\n";

                nazwaPliku = znak;
                // The file number is padded to two digits. Letter P with number 7 gives "P07" plus
                // the marker plus ".xml"; number 12 gives "P12". Negative numbers are not padded.
                if (numeryPlikow >= 0 && numeryPlikow < 10)
                    nazwaPliku = nazwaPliku + "0";
                nazwaPliku = nazwaPliku + numeryPlikow.ToString() + oznInstytucji+".xml";
                bufor = bufor + "Karty transakcji typu " + znak + " zapisywane do pliku o proponowanej nazwie ...\\" + DateTime.Now.ToString("yyyy-MM-dd") + "\\" + nazwaPliku + "\n";
                // The next non-empty list gets the following number. liczbaPlikow then grows by
                // the already raised number.
                numeryPlikow++;
                liczbaPlikow += numeryPlikow;

            }
        }
	}
}
