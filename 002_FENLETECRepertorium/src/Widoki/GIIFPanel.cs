/*
 * Shows the transaction cards stored in karta_transakcji for the notary picked in the toolbar
 * combo, filtered by date range and several combo boxes, and, when data import is configured, a
 * second list of notarial acts whose summed value reaches a threshold. Initialize sets filter
 * defaults, then loads the notary list, the cards and the acts in that order, because both queries
 * read the selected notary and the act list resolves names through the loaded list. While loading
 * cards the panel keeps the linked-client rows in tabelaKlientow and, in index2klient, which of
 * those rows belong to each list row; ObliczLiczbeKart later reads both. The constructor also
 * wires the print document, so print preview and printing share one PrintPage handler.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Collections;
using FENLETEC.Repertorium;
using FENLETEC.Repertorium.GIIF;
using FENLETEC.Classes.BasicData;
using FENLETEC.Classes.DataBase;
using FENLETEC.Classes.Configuration;
using FENLETEC.Classes.Configuration.Repertorium;
using MySQLDriverCS;

namespace FENLETEC.Repertorium.Widoki
{
	public partial class GIIFPanel : WindowPanel
	{
		/// <summary>
		/// Rows from the second card query (id_karty, id_klienta, rodzaj_podmiotu, walidacja),
		/// replaced on each card reload that returns at least one card.
		/// </summary>
		System.Data.DataTable tabelaKlientow;
		/// <summary>
		/// One list per KartyListView row, at the same index, holding row indexes into
		/// tabelaKlientow for that card; cards with no linked clients get an empty list, not null.
		/// </summary>
		private ArrayList[] index2klient;

		private FENLETEC.Classes.BasicData.KartaTransakcji karta;
			
		private GIIF.InfoOPlikach info;

		private GIIF.ListaPlikowGiifPanel listaPlikowGiif;
		
		private System.Windows.Forms.ToolTip KartyFiltrToolTip;
		private System.Windows.Forms.ToolStrip giifToolStrip;
		private System.Windows.Forms.ToolStripButton nowaTSButton;
		private System.Windows.Forms.ToolStripButton edytujTSButton;
		private System.Windows.Forms.ToolStripButton korygujTSButton;
		private System.Windows.Forms.ToolStripButton usunTSButton;
		private System.Windows.Forms.ToolStripButton zablokojTSButton;
		private System.Windows.Forms.ToolStripButton drukujTSButton;
		private System.Windows.Forms.ToolStripButton zapiszXmlPodpisziWyslijTSButton;
		private System.Windows.Forms.ToolStripButton giifTSButton;
		private System.Windows.Forms.ToolStripButton przypiszKarteTSButton;
		private System.Windows.Forms.ToolStripComboBox wyborNotariuszaTSCombo;
		private System.Windows.Forms.ToolStripLabel toolStripLabel1;
		private System.Windows.Forms.Panel OpcjePanel;
		private System.Windows.Forms.GroupBox CzynnosciFiltrGroupBox;
		private System.Windows.Forms.Button CzynnosciZastosujButton;
		private System.Windows.Forms.Label CzynnosciPokazWartoscLabel;
		private System.Windows.Forms.Label CzynnosciOdLabel;
		private System.Windows.Forms.Label CzynnosciDoLabel;
		private System.Windows.Forms.DateTimePicker CzynnosciOdDateTimePicker;
		private System.Windows.Forms.DateTimePicker CzynnosciDoDateTimePicker;
		private System.Windows.Forms.ComboBox CzynnosciWartoscComboBox;
		private System.Windows.Forms.Label CzynnosciPokazKartyLabel;
		private System.Windows.Forms.ComboBox CzynnosciPokazKartyComboBox;
		private System.Windows.Forms.ComboBox CzynnosciJednostkaComboBox;
		private System.Windows.Forms.GroupBox KartyFiltrGroupBox;
		private System.Windows.Forms.Label KartyKategorieLabel;
		private System.Windows.Forms.Button KartyZastosujButton;
		private System.Windows.Forms.ComboBox KartyPowiazaneComboBox;
		private System.Windows.Forms.DateTimePicker KartyOdDateTimePicker;
		private System.Windows.Forms.DateTimePicker KartyDoDateTimePicker;
		private System.Windows.Forms.ComboBox KartyPodejrzaneComboBox;
		private System.Windows.Forms.ComboBox KartyStatusComboBox;
		private System.Windows.Forms.ComboBox KartyKategorieComboBox;
		private System.Windows.Forms.ComboBox KartyTytulyComboBox;
		private System.Windows.Forms.Label KartyTytulLabel;
		private System.Windows.Forms.ComboBox AutoFiltrComboBox;
		private System.Windows.Forms.ComboBox KartyZablokowaneComboBox;
		private System.Windows.Forms.CheckBox UwzglednijCheckBox;
		private System.Windows.Forms.ContextMenu KartyContextMenu;
		private System.Windows.Forms.MenuItem ZaznaczMenuItem;
		private System.Windows.Forms.MenuItem OdznaczMenuItem;
		private System.Windows.Forms.PrintPreviewDialog preview;
		private System.Drawing.Printing.PrintDocument print;
		private System.Windows.Forms.PrintDialog printer;
		private System.Windows.Forms.Panel KartyPanel;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.ListView KartyListView;
		private System.Windows.Forms.ColumnHeader KartyNrKartyColumnHeader;
		private System.Windows.Forms.ColumnHeader KratyNumerKartyColumnHeader;
		private System.Windows.Forms.ColumnHeader KartyDataKartyColumnHeader;
		private System.Windows.Forms.ColumnHeader NumerRejestracjiColumnHeader;
		private System.Windows.Forms.ColumnHeader KartyStatusColumnHeader;
		private System.Windows.Forms.ColumnHeader KartyBladColumnHeader;
		private System.Windows.Forms.ColumnHeader KartyNrRepertoriumColumnHeader;
		private System.Windows.Forms.ColumnHeader KartyWartoscColumnHeader;
		private System.Windows.Forms.ColumnHeader KartyPodejrzanaColumnHeader;
		private System.Windows.Forms.ColumnHeader KartyPowiazanieColumnHeader;
		private System.Windows.Forms.ColumnHeader KartyNotariuszColumnHeader;
		private System.Windows.Forms.ColumnHeader KartyStatusTransmisjiColumnHeader;
		private System.Windows.Forms.ColumnHeader KartyStatusDrukowania;
		private System.Windows.Forms.Label liczKartlabel;
		private System.Windows.Forms.MenuStrip GiifmenuStrip1;
		private System.Windows.Forms.ToolStripMenuItem dokumentToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem nowyToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem otwórzToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem usuńToolStripMenuItem;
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
		private System.Windows.Forms.Label KartyLabel;
		private System.Windows.Forms.Panel CzynnosciPanel;
		private System.Windows.Forms.ListView CzynnosciListView;
		private System.Windows.Forms.ColumnHeader CzynnosciNrRepertoriumColumnHeader;
		private System.Windows.Forms.ColumnHeader CzynnosciDataRepertoriumColumnHeader;
		private System.Windows.Forms.ColumnHeader CzynnosciWartoscColumnHeader;
		private System.Windows.Forms.ColumnHeader CzynnosciRodzajColumnHeader;
		private System.Windows.Forms.ColumnHeader CzynnosciNotariuszColumnHeader;
		private System.Windows.Forms.ColumnHeader CzynnosciLpKartyColumnHeader;
		private System.Windows.Forms.Label CzynnosciLabel;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripButton pospisziSzyfrujTSButton;
		private System.Windows.Forms.ToolStripButton wyslijGiiFTSButton;
		private System.Windows.Forms.ToolStripButton podpisziSzyfrujWskazanyPlikTSButton;
		private System.Windows.Forms.ToolStripButton wyslijwskazanyPlikDoGiifTSButton;
		private System.Windows.Forms.ToolStripButton plikiGiifTSButton;
		private System.Windows.Forms.ColumnHeader KartyStatusPliku;
		private System.Windows.Forms.MenuItem OtworzFolderMenuItem;
	    private System.Windows.Forms.ToolStripButton zapiszXMLTSButton;


		/// <summary>
		/// Created in the constructor before InitializeComponent runs.
		/// </summary>
		ArrayList lastLP;
		/// <summary>
		/// Inside this class these fields shadow the inherited Control position and size members,
		/// so Left, Top, Right and Width here read the fields, not the panel's bounds.
		/// </summary>
		int Left;
		int Top;
		int Right;
		int Width;
		int cellwidth;
		int cellheight;
		int cellspacing;
		Font HeaderFont;
		Font StringFont;
		private int numerBeneficjenta, numerPodmiotu, numerPodmiotWImieniu;
		private string czescUwag;
		private bool druga, probny;
		private long numerKartyDoWydruku;
		ListaUslugodawcow uslugodawcy;
		
		private System.ComponentModel.IContainer components;
		private RepertoriumForm parent;

		/// <summary>
		/// Shadows the inherited Control.Parent: through a GIIFPanel reference it returns the
		/// stored RepertoriumForm, not the control that contains the panel.
		/// </summary>
		public RepertoriumForm Parent
		{
			get{ return parent;}
			set{ parent = value;}
		}

		public Uslugodawca AktualnyUslugodawca
		{
			get
			{
				// With nothing selected a fresh Uslugodawca is returned, so callers never get
				// null; its IdUslugodawcy is still placed into the card query.
				if(this.wyborNotariuszaTSCombo.SelectedItem!=null)
					return (Uslugodawca)this.wyborNotariuszaTSCombo.SelectedItem;
				else
					return new Uslugodawca();
			}
		}
		
		public GIIFPanel()
		{
			// Uses the fields created by InitializeComponent, so the file list and the PrintPage
			// subscription must come after that call; print would still be null before it.
			lastLP=new ArrayList();
			InitializeComponent();
            listaPlikowGiif = new GIIF.ListaPlikowGiifPanel();
            this.Controls.Add(listaPlikowGiif);
            // Dock Fill takes the space left by the controls docked earlier, so adding order
            // affects the layout.
            listaPlikowGiif.Dock = System.Windows.Forms.DockStyle.Fill;
            print.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(print_PrintPage);

							
		}
		public void inicjujWersje()
		{
			// Switches the layout between the two modes of the KartaTransakcji.ImportDanych
			// setting; for a panel 700 high, import mode gives the card panel 484 and the act
			// panel 182, otherwise the card panel gets 695 and the act panel 0.
			FENLETEC.Classes.Configuration.Repertorium.Repertorium repertorium = RepertoriumConfiguration2.Repertorium;
			if(repertorium.KartaTransakcji.ImportDanych)
			{
				// In import mode cards are not created from scratch, so the new-card button is
				// disabled and the assign-card button and act filters are shown instead.
				nowaTSButton.Enabled = false;
				CzynnosciPanel.Visible = true;
				KartyPanel.Height = this.Height-216;
				this.CzynnosciPanel.Height = 182;
				przypiszKarteTSButton.Visible = true;
				CzynnosciFiltrGroupBox.Visible = true;
			}
			else
			{
				nowaTSButton.Enabled = true;
				CzynnosciPanel.Visible = false;
				KartyPanel.Height = this.Height-5;
				this.CzynnosciPanel.Height = 0;
				przypiszKarteTSButton.Visible = false;
				CzynnosciFiltrGroupBox.Visible = false;
			}
		}
		private void InitializeCells()
		{
			// Stores the fonts and the cell size and spacing in fields for the printing code;
			// nothing is drawn here.
			StringFont = new Font("Times New Roman", 4.5f , FontStyle.Regular, GraphicsUnit.Point, 0);
			HeaderFont = new Font("Times New Roman", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
			cellwidth = 17;
			cellheight = 17;
			cellspacing = 5;
		}

		private void InitializeDialogs()
		{
			// Linking the preview to the same PrintDocument means previewing raises the same
			// PrintPage handler as printing.
			preview.Document = print;
			preview.WindowState = FormWindowState.Maximized;
			preview.PrintPreviewControl.Columns = 1;
			preview.PrintPreviewControl.StartPage = 1;
			preview.PrintPreviewControl.Zoom = 0.75;
			preview.UseAntiAlias = true;
		}
		private void Initialize()
		{
			DateTime okres=DateTime.Now;
			// Default range is the whole current month: the first day, then one month ahead minus
			// one day, so a 30-day month ends on day 30 and a leap February on day 29.
			DateTime startDate=new DateTime(okres.Year,DateTime.Now.Month,1);
			DateTime endDate=startDate.AddMonths(1).AddDays(-1);
			this.KartyOdDateTimePicker.Value=startDate;
			this.CzynnosciOdDateTimePicker.Value=startDate;
			this.KartyDoDateTimePicker.Value=endDate;
			this.CzynnosciDoDateTimePicker.Value=endDate;

			// The indexes chosen here pick the default filters; index 2 in the status, suspicious
			// and linked combos and index 4 in the category combo hit no switch case in
			// InicjalizujKartyTransakcji, so those filters start off, while index 0 in the blocked
			// combo already adds a transmisja filter.
			this.AutoFiltrComboBox.SelectedIndex=7;
			this.KartyStatusComboBox.SelectedIndex=2;
			this.KartyPodejrzaneComboBox.SelectedIndex=2;
			this.KartyPowiazaneComboBox.SelectedIndex=2;
			this.KartyZablokowaneComboBox.SelectedIndex=0;
			this.KartyKategorieComboBox.SelectedIndex=4;
			this.KartyTytulyComboBox.SelectedIndex=0;
			this.CzynnosciJednostkaComboBox.Enabled=false;
			// The unit combo is read-only and mirrors the PrzeliczajWartoscPrzedmiotu setting:
			// index 0 when it is on, index 1 when off.
			if(FENLETEC.Classes.Configuration.RepertoriumConfiguration2.Repertorium.KartaTransakcji.PrzeliczajWartoscPrzedmiotu)
			{
				this.CzynnosciJednostkaComboBox.SelectedIndex=0;
			}
			else
			{
				this.CzynnosciJednostkaComboBox.SelectedIndex=1;
			}
			this.CzynnosciWartoscComboBox.Text=FENLETEC.Classes.Configuration.RepertoriumConfiguration2.Repertorium.KartaTransakcji.WartoscPrzedmiotu.ToString();
			this.CzynnosciPokazKartyComboBox.SelectedIndex=1;
			// Card actions start disabled and stay so until some later handler enables them.
			this.edytujTSButton.Enabled=false;
			this.korygujTSButton.Enabled=false;
			this.usunTSButton.Enabled=false;
			this.zablokojTSButton.Enabled=false;
			this.drukujTSButton.Enabled=false;
			this.zapiszXmlPodpisziWyslijTSButton.Enabled=false;
			this.przypiszKarteTSButton.Enabled=false;

			// Notaries must load first: the card query reads AktualnyUslugodawca and the act query
			// needs the selected notary and uslugodawcy.GetByID.
			InicjalizujUslugodawcow();
			InicjalizujKartyTransakcji();
			InicjalizujCzynnosci();
		}


		
		private void InicjalizujKartyTransakcji()
		{
				
				this.Cursor=Cursors.WaitCursor;
				// The index of the first selected row is kept so it can be reselected after the
				// list is rebuilt, but only if the new list is still long enough.
				int prevselecteditem=-1;
				if(this.KartyListView.SelectedIndices.Count>0)
					prevselecteditem=KartyListView.SelectedIndices[0];
				this.KartyListView.Items.Clear();
				// The WHERE clause is built by appending conditions; each switch whose selected
				// index has no case adds nothing, which is how the "all" choices work.
				string zap="SELECT id_karty, numer_karty, numer_ewidencyjny_transakcji, numer_rejestracji_transakcji, data_rejestracji_transakcji, karta_transakcji.status, kod_powiazania_transakcji, kod_transakcji_podejrzanej, kwota_transakcji, jednostka_transakcji, karta_transakcji.uwagi, blok, transmisja, wydruk, typ_xml FROM karta_transakcji JOIN czynnosc USING (id_czynnosci) WHERE czynnosc.id_uslugodawcy='";
				zap+=this.AktualnyUslugodawca.IdUslugodawcy.ToString()+"' ";
				// The date filter applies only while UwzglednijCheckBox is checked, and compares
				// whole days in yyyy-MM-dd form, both ends inclusive.
				if(UwzglednijCheckBox.Checked)
				{
					zap+="AND data_rejestracji_transakcji >= '"+this.KartyOdDateTimePicker.Value.ToString("yyyy-MM-dd")+"' ";
					zap+="AND data_rejestracji_transakcji <= '"+this.KartyDoDateTimePicker.Value.ToString("yyyy-MM-dd")+"' ";
				}
				switch(this.KartyStatusComboBox.SelectedIndex)
{
				case 0:
					zap+="AND karta_transakcji.status=0 ";
					break;
				case 1:
					zap+="AND karta_transakcji.status=1 ";
					break;
}
				switch(this.KartyPodejrzaneComboBox.SelectedIndex)
				{
					case 0:
						zap+="AND (kod_transakcji_podejrzanej='0000' OR kod_transakcji_podejrzanej='9000') ";
						break;
					case 1:
						zap+="AND (kod_transakcji_podejrzanej IS NULL OR (kod_transakcji_podejrzanej!='0000' AND kod_transakcji_podejrzanej!='9000')) ";
						break;
}
				switch(this.KartyPowiazaneComboBox.SelectedIndex)
				{
					case 0:
						zap+="AND kod_powiazania_transakcji='1' ";
						break;
					case 1:
						zap+="AND kod_powiazania_transakcji='0' ";
						break;
}
				switch(this.KartyZablokowaneComboBox.SelectedIndex)
				{
					case 0:
						zap+="AND transmisja NOT LIKE '%.xml%' ";
						break;
					case 1:
						zap+="AND transmisja LIKE '%.xml%' ";
						break;
				}
				// Category patterns test the third character from the end of
				// kod_rodzaju_transakcji; for example '%1__' matches a code ending in 1 followed
				// by any two characters.
				switch(this.KartyKategorieComboBox.SelectedIndex)
{
					case 0:
						zap+="AND kod_rodzaju_transakcji LIKE '%1__' ";
						break;
					case 1:
						zap+="AND kod_rodzaju_transakcji LIKE '%2__' ";
						break;
					case 2:
						zap+="AND kod_rodzaju_transakcji LIKE '%6__' ";
						break;
					case 3:
						zap+="AND (kod_rodzaju_transakcji LIKE '%3__' OR kod_rodzaju_transakcji LIKE '%4__' OR kod_rodzaju_transakcji LIKE '%5__' OR kod_rodzaju_transakcji LIKE '%7__') ";
						break;
}
				// Title indexes 1 to 46 become a two-digit suffix, so index 5 adds LIKE '%05'; any
				// index from 47 up adds LIKE '%00'; index 0 adds no filter.
				int tytul=this.KartyTytulyComboBox.SelectedIndex;
				if(tytul>0)
				{
					if(tytul<47)
						zap+="AND kod_rodzaju_transakcji LIKE '%"+tytul.ToString().PadLeft(2,'0')+"' ";
					else
						zap+="AND kod_rodzaju_transakcji LIKE '%00' ";
				}

				// Newest cards first; the client query below uses the same order, and the grouping
				// loop depends on that.
				zap+="ORDER BY id_karty DESC";

				
				try
{
					DataTable karty=FENLETEC.DB.BD.SExQueryDT(zap);

					for(int i=0;i<karty.Rows.Count;i++)
{
						//dodawanie flag - wydruku (Y), blokady(B) i transmisji(N/K)
						string blokada=" ";
						// The card number is shown only for cards whose blok is "B"; other rows
						// keep a single space, which the line-count step later checks for.
						string numerKartyBlokada=" ";
						if(karty.Rows[i]["blok"].ToString()=="B")
{
							blokada="B";
							numerKartyBlokada=karty.Rows[i]["numer_karty"].ToString();
						}
						// Column 4 holds two flags, the block mark or a space followed by N for
						// status 1 or K otherwise, giving for example "BN" or " K".
						if(karty.Rows[i]["status"].ToString()=="1")
							blokada+="N";
						else
							blokada+="K";
						
						//dodawanie pola z flagą powiązania
						string flpowiazanie;
						// Linked cards show Z, every other value of kod_powiazania_transakcji
						// shows 1.
						if(karty.Rows[i]["kod_powiazania_transakcji"].ToString()=="1")
							flpowiazanie="Z";
						else
							flpowiazanie="1";	

						//dodawanie pola z flagą "czynność podejrzana"
						string flpodejrzana=karty.Rows[i]["kod_transakcji_podejrzanej"].ToString();

						//dodawanie pola z flagą drukowania (wydrukowania wcześniej):
						string flgwydr;
						if(karty.Rows[i]["wydruk"].ToString()=="Y")
							flgwydr="TAK";
						else
							flgwydr="";
	
	

						//odczytanie i rozpisanie danych
						ListViewItem listViewItem = new ListViewItem( new String[] {
																									   karty.Rows[i]["id_karty"].ToString(),//numer karty wewnętrzny repertorium - wykorzystywany potem przy filtrowaniu wyświetlania czynności notarialncyh
																									   numerKartyBlokada,
																									   karty.Rows[i]["data_rejestracji_transakcji"].ToString(),
																									   karty.Rows[i]["numer_rejestracji_transakcji"].ToString().TrimStart('0'),
																									   blokada,
																									   "",
																									   karty.Rows[i]["numer_ewidencyjny_transakcji"].ToString().TrimStart('0'),
																									   karty.Rows[i]["kwota_transakcji"].ToString()+" "+karty.Rows[i]["jednostka_transakcji"].ToString().ToUpper(),
																									   flpodejrzana,
																									   flpowiazanie,
																									   this.AktualnyUslugodawca.Imie+" "+this.AktualnyUslugodawca.Nazwisko,
																									   karty.Rows[i]["transmisja"].ToString(),
																									   flgwydr,
																									   karty.Rows[i]["typ_xml"].ToString(),
																									   karty.Rows[i]["uwagi"].ToString()																										   
																								   }, -1);
						// Cards with suspicious code 9000 or 0000 get red text in every subitem
						// except column 4.
						if(flpodejrzana=="9000" || flpodejrzana=="0000")
{
							for(int j=0;j<listViewItem.SubItems.Count;j++)
{
								if(j!=4)
									listViewItem.SubItems[j].ForeColor=Color.Red;
							}
						}

						this.KartyListView.Items.Add(listViewItem);
						
					}
					// The client query runs only when at least one card was loaded, since an empty
					// id list would leave a bare WHERE.
					if(this.KartyListView.Items.Count!=0)
{
						string zap2="SELECT id_karty, p.id_klienta, rodzaj_podmiotu, walidacja FROM powiazanie_kt_ka AS p LEFT JOIN klient_archiwum AS k USING(id_klienta) WHERE ";
						foreach(ListViewItem i in KartyListView.Items)
{
							zap2+="id_karty='"+i.SubItems[0].Text+"' OR ";
						}
						// Drops the trailing "OR " but keeps the space before it; two cards 12 and
						// 9 give "id_karty='12' OR id_karty='9' ORDER BY id_karty DESC".
						zap2=zap2.Substring(0,zap2.Length-3);
						zap2+="ORDER BY id_karty DESC";
						DataSet ds = DataBaseEx.QueryDs(zap2);
						tabelaKlientow=ds.Tables[0];
						index2klient=new ArrayList[KartyListView.Items.Count];
						// Start value only has to differ from the first row's id_karty so that the
						// first client row opens a new group.
						string aktualna="takiego chyba nie będzie";
						int numerKarty=-1;
						for(int i=0; i<tabelaKlientow.Rows.Count;i++)
{
							DataRow row = tabelaKlientow.Rows[i];
                            // Because both lists share the same descending order, each new
                            // id_karty moves numerKarty forward to its list row; cards skipped on
                            // the way have no clients and stay null. For list ids 12, 9, 5 and
                            // client rows 12, 12, 5 this gives [0,1], null, [2].
                            if(row["id_karty"].ToString()!=aktualna)
							{
								aktualna=row["id_karty"].ToString();
								do numerKarty++; while(KartyListView.Items[numerKarty].SubItems[0].Text!=aktualna);
								index2klient[numerKarty]=new ArrayList();
							}
							index2klient[numerKarty].Add(i);
						}
						for(int i=0;i<index2klient.Length;i++)
						{
							// Counts clients by rodzaj_podmiotu 0, 1 and 2; other values are not
							// counted.
							int zalog=0,zdluz=0,zwyst=0;
							string flagSpecjalna="";
							if(index2klient[i]==null)
								index2klient[i]=new ArrayList();

							foreach(int j in index2klient[i])
							{
								switch(tabelaKlientow.Rows[j]["rodzaj_podmiotu"].ToString())
								{
									case "0":
										zalog++;
										break;
									case "1":
										zdluz++;
										break;
									case "2":
										zwyst++;
										break;
								}
								// flagSpecjalna takes the first walidacja value, moves from "?" to
								// "!" when a later row has "!", and then stays "!"; any other
								// first value is kept. Rows "", "?", "!" end as "!", while "X",
								// "!" end as "X".
								switch(flagSpecjalna)
								{
									case "!":
										break;
									case "?":
										if(tabelaKlientow.Rows[j]["walidacja"].ToString()=="!")
											flagSpecjalna="!";
										if(tabelaKlientow.Rows[j]["walidacja"].ToString()!="?" && tabelaKlientow.Rows[j]["walidacja"].ToString()!="")
											break;
										flagSpecjalna="?";
										break;
									case "":
										flagSpecjalna=tabelaKlientow.Rows[j]["walidacja"].ToString();
										break;
								}
							}
							// Blocked cards show a range when their entry needs several lines: the
							// largest of the three client counts and the uwagi length divided by
							// 333, rounded up. Card 40 with 700 characters of uwagi and two
							// clients of one kind needs 3 lines and shows "40-42".
							if(KartyListView.Items[i].SubItems[1].Text!=" ")//dodawanie ile linii wyszło
							{
								long linieWWykazie=(long)Math.Max(Math.Max(zalog,zdluz),Math.Max(zwyst,Math.Ceiling(Convert.ToDouble(KartyListView.Items[i].SubItems[14].Text.Length)/333)));
								if(linieWWykazie>1)
								{
									string Lp=KartyListView.Items[i].SubItems[1].Text;
									long linieDoZaplaty=Convert.ToInt64(Lp)+linieWWykazie-1;
									KartyListView.Items[i].SubItems[1].Text=Lp+"-"+linieDoZaplaty.ToString();
								}
							}
							if(flagSpecjalna=="!")
							{
								// Subitem fonts and colours only take effect once the item stops
								// applying its own style to every subitem, so this flag is cleared
								// first.
								KartyListView.Items[i].UseItemStyleForSubItems=false;
								KartyListView.Items[i].SubItems[5].Font=new Font("Arial",10,FontStyle.Bold);
								KartyListView.Items[i].SubItems[5].ForeColor=Color.Red;
								KartyListView.Items[i].SubItems[5].BackColor=Color.Yellow;
								KartyListView.Items[i].SubItems[5].Text="!";
							}
						}
						KartyPrzywrocZaznaczenie();
						// Reselection happens only inside the non-empty branch, so an empty result
						// leaves nothing selected.
						if(prevselecteditem>-1 && prevselecteditem<this.KartyListView.Items.Count)//przypisanie zaznaczenia
						{
							this.KartyListView.SelectedIndices.Add(prevselecteditem);
						}
					}
				}
				catch(Exception ee)
{
					// Any failure in either query is shown with its full text; the cursor is reset
					// in finally and the counters below are refreshed even after an error.
					MessageBox.Show(ee.ToString());
				}
				finally
{
					this.Cursor=Cursors.Default;
				}
				OdzierzLicznikiZaznKart();	
		}
		private void InicjalizujCzynnosci()
		{
			int selected=-1;
			if(CzynnosciListView.SelectedIndices.Count>0)
				selected=CzynnosciListView.SelectedIndices[0];

			CzynnosciListView.Items.Clear();
			double wartosc;
			// The threshold is parsed with the current culture; on failure the list stays cleared
			// and the method returns before any query.
			if(!double.TryParse(CzynnosciWartoscComboBox.Text, out wartosc))
			{
				MessageBox.Show("Nieprawidłowa wartość progu.");
				return;
			}
			// With no notary selected the act list is left empty without a message.
			if(wyborNotariuszaTSCombo.ComboBox.SelectedItem!=null)
			{
				this.Cursor=Cursors.WaitCursor;
				string[] zap=new string[5];
				// Both work tables are dropped and rebuilt on each call, so they only hold the
				// result of the latest load.
				zap[0]="DROP TABLE IF EXISTS giiftmp";
                zap[1] = "DROP TABLE IF EXISTS giiftmp1";
				// giiftmp1 sums wartosc_przedmiotu per act within the date range and keeps acts
				// whose sum reaches threshold times kurs_euro.wartosc for that day; with threshold
				// 15000 and wartosc 4.3 the sum must reach 64500. An act with no kurs_euro row for
				// its date gets NULL in the comparison and is dropped.
				zap[2]="CREATE TABLE giiftmp1 SELECT czynnosc.id_czynnosci, id_uslugodawcy, numer_repertorium, czynnosc.data, wartosc, tytul, SUM(wartosc_przedmiotu) AS suma FROM czynnosc INNER JOIN oplata USING(id_czynnosci) LEFT JOIN kurs_euro ON czynnosc.data = kurs_euro.data WHERE czynnosc.data>='"+this.CzynnosciOdDateTimePicker.Value.ToString("yyyy-MM-dd")+"' AND czynnosc.data<='"+this.CzynnosciDoDateTimePicker.Value.ToString("yyyy-MM-dd")+"'  AND (czynnosc.status='DZISIEJSZY' OR czynnosc.status='ARCHIWUM') AND id_uslugodawcy='"+((Uslugodawca)this.wyborNotariuszaTSCombo.ComboBox.SelectedItem).IdUslugodawcy+"' GROUP BY czynnosc.id_czynnosci HAVING suma >= ("+wartosc.ToString(System.Globalization.CultureInfo.InvariantCulture)+"*wartosc)";
				zap[3]="CREATE TABLE giiftmp SELECT giiftmp1.id_czynnosci FROM giiftmp1 LEFT JOIN karta_transakcji USING(id_czynnosci) ";
				// Index 0 keeps acts that have a card, index 1 acts without one, and any other
				// index adds no WHERE and keeps both.
				switch(this.CzynnosciPokazKartyComboBox.SelectedIndex)
{
					case 0:
						zap[3]+="WHERE karta_transakcji.id_czynnosci IS NOT NULL";
						break;
					case 1:
						zap[3]+="WHERE karta_transakcji.id_czynnosci IS NULL ";
						break;
}
				// The left join with karta_transakcji returns one row per card, so an act with
				// several cards appears several times.
				zap[4]="SELECT giiftmp1.id_czynnosci, id_uslugodawcy, numer_repertorium, giiftmp1.data, wartosc, tytul, suma, id_karty FROM giiftmp1 INNER JOIN giiftmp ON giiftmp1.id_czynnosci  = giiftmp.id_czynnosci LEFT JOIN karta_transakcji ON giiftmp1.id_czynnosci = karta_transakcji.id_czynnosci ORDER BY giiftmp1.id_czynnosci DESC";

				
				try
{
					// Only the reader at index 4, the result of the final SELECT, is read here.
					MySQLDataReader[] CzynnosciReader=DataBaseEx.Query(zap);
					while(CzynnosciReader[4].Read())
{
						// Notary names come from the list loaded by InicjalizujUslugodawcow, so
						// that method must have run first.
						Uslugodawca uslugodawca=this.uslugodawcy.GetByID(Convert.ToInt64(((object)CzynnosciReader[4]["id_uslugodawcy"]).ToString()));
						ListViewItem listViewItem = new ListViewItem( new String[] {
																									   ((object)CzynnosciReader[4]["numer_repertorium"]).ToString(),
																									   ((object)CzynnosciReader[4]["data"]).ToString(),
																									   ((object)CzynnosciReader[4]["suma"]).ToString().Replace(".", ",")+" PLN",
																									   ((object)CzynnosciReader[4]["tytul"]).ToString(),
																									   uslugodawca.Imie+" "+uslugodawca.Nazwisko,
																									   ((object)CzynnosciReader[4]["id_karty"]).ToString()																										   
																								   }, -1);
						this.CzynnosciListView.Items.Add(listViewItem);
					}
					CzynnosciReader[4].Close();
					CzynnosciReader=null;
				}
				catch(Exception ee)
{
					MessageBox.Show(ee.ToString());
				}
				finally
{
					this.Cursor=Cursors.Default;
				}
				if(this.CzynnosciListView.Items.Count>0 && selected>-1 && selected<this.CzynnosciListView.Items.Count)
{
					this.CzynnosciListView.SelectedIndices.Add(selected);
				}
			}
		}

		public void InicjalizujUslugodawcow()
		{
			// Create is called outside the try, so an exception it throws goes to the caller
			// instead of the error message below.
			uslugodawcy=ListaUslugodawcow.Create();
			try
{
				if(uslugodawcy.Count>0)
{
					// The handler is detached while the data source is bound, since binding
					// changes the selection; it is attached again before SelectedIndex is set to
					// 0, so that assignment can raise it.
					wyborNotariuszaTSCombo.SelectedIndexChanged-=new EventHandler(wyborNotariuszaTSCombo_SelectionChangeCommitted);
					wyborNotariuszaTSCombo.ComboBox.DataSource=uslugodawcy;
					wyborNotariuszaTSCombo.ComboBox.DisplayMember="NazwaId";
					wyborNotariuszaTSCombo.ComboBox.ValueMember="IdUslugodawcy";

					wyborNotariuszaTSCombo.SelectedIndexChanged+=new EventHandler(wyborNotariuszaTSCombo_SelectionChangeCommitted);
					wyborNotariuszaTSCombo.SelectedIndex=0;
					wyborNotariuszaTSCombo.Enabled=true;
				}
				else
{
					// With no notaries the combo is disabled, and AktualnyUslugodawca then falls
					// back to a new empty Uslugodawca.
					wyborNotariuszaTSCombo.Enabled=false;
					MessageBox.Show(
						"Nie zostały podane dane kancelarii notarialnej. Nie będzie można "+
						"przypisać danych notariusza do danej czynności notarialnej",
						"Brak danych kancelarii notarialnej",
						MessageBoxButtons.OK,
						MessageBoxIcon.Exclamation);
				}
			}
			catch(Exception ee)
{
				wyborNotariuszaTSCombo.Enabled=false;
				MessageBox.Show(
					"Wystąpił błąd:\n\n"+ee.Message+
					"\n\nNie będzie można przypisać danych notariusza do danej "+
					"czynności notarialnej.",
					"Błąd odczytu danych kancelarii notarialnej",
					MessageBoxButtons.OK,
					MessageBoxIcon.Error);
			}
		}

		//Zwraca liczbę linii, w danym wykazie obsługiwanej karty transakcji
		//indeks - numer index2klient[i] = wyznaczonego indeksu karty, w KartyListView
			int ObliczLiczbeKart(int indeks)
			{
				// Needs index2klient and tabelaKlientow from the latest card load, with indeks a
				// valid KartyListView row; it repeats the client counting done during loading.
				int zalog=0,zdluz=0,zwyst=0;
				foreach(int j in index2klient[indeks])
				{
					switch(tabelaKlientow.Rows[j]["rodzaj_podmiotu"].ToString())
					{
						case "0":
							zalog++;
							break;
						case "1":
							zdluz++;
							break;
						case "2":
							zwyst++;
							break;
					}
				}//foreach
				// Same rule as the range shown in column 1: the largest of the three counts and
				// uwagi length over 333 rounded up, so a card with no clients and empty uwagi
				// returns 0, and 334 characters with one client return 2.
				int linie=(int)Math.Max(Math.Max(zalog,zdluz),Math.Max(zwyst,Math.Ceiling(Convert.ToDouble(KartyListView.Items[indeks].SubItems[14].Text.Length)/333)));
				return linie;
			}


		


	}//class
}//namespace
