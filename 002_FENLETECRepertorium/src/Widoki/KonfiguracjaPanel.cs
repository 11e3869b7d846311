/*
 * Declares the state of a sealed Windows Forms panel built on WindowPanel. Most fields are
 * references to tab pages, menu and tool strip items, yes/no combo boxes, text and price boxes,
 * buttons and a six-column grid. The rest hold lists, a DataTable, an integer index and five
 * template path strings. Dispose(bool) frees the components container only on the managed path,
 * then always hands over to WindowPanel. Reference fields start as null unless given an
 * initializer, and only the five strings are initialized to something other than null.
 */
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

using FENLETEC.Classes.BasicData;

using FENLETEC.Controls.Shared;

namespace FENLETEC.Repertorium.Widoki
{
	public sealed partial class KonfiguracjaPanel : WindowPanel
	{
		#region Variables

		/// <summary>
		/// Each control field is a plain reference with the C# default of null, so code that reads
		/// one before it is assigned gets null instead of a control. The order of declaration has
		/// no effect on layout or behaviour.
		/// </summary>
		private System.Windows.Forms.TabControl tabControl2;
		private System.Windows.Forms.TabPage tabPage6;
		private System.Windows.Forms.TabPage tabPage7;
		private System.Windows.Forms.TabPage tabPage8;
		private System.Windows.Forms.Label label26;
		/// <summary>
		/// ToolStripButton and ToolStripMenuItem are items, not Control instances. They appear only
		/// after being added to a ToolStrip's or MenuStrip's Items or to a menu item's
		/// DropDownItems, and they have no parent control of their own.
		/// </summary>
		private System.Windows.Forms.ToolStrip ParametryFirmyToolStrip;
		private System.Windows.Forms.ToolStripButton nowyTSButton;
		private System.Windows.Forms.ToolStripButton edycjaTSButton;
		private System.Windows.Forms.ToolStripButton usunTSButton;
		private System.Windows.Forms.MenuStrip KonfiguracjamenuStrip;
		private System.Windows.Forms.ToolStripMenuItem dokumentToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem nowyToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem otworzToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem usunToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem drukujToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem zaoiszToolStripMenuItem;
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
		private System.Windows.Forms.GroupBox daneOperacjiGroupBox;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.ToolStripButton drukujTSButton;
        /// <summary>
        /// From here on, types are written without the System.Windows.Forms prefix. The using
        /// directive for that namespace makes Label, TextBox, Button and the rest bind to the same
        /// types as the fully qualified declarations above, so mixing both styles changes nothing.
        /// </summary>
        private ComboBoxYesNo tylkoNumerKWwOSYN;
        private Label tylkoNrKsiegiWZestOSLabel;
        private ComboBoxYesNo comboBoxYesNo1;
        private Label label2;
        private TextBox frazyNrKsieWieT;
        private GroupBox groupBox4;
        private GroupBox groupBox5;
        private ComboBoxYesNo PamietajSadYN;
        private Label pamietajSadLabel;
        private Button zmienFolderXlsBT;
        private Label katZestXlsLabel;
        private Label label4;
        private Label label3;
        private Label szablonOSLabel;
        private Label szablonPCCLabel;
        private Label szablonSDLabel;
        private Label label7;
        private Label label6;
        private Label label5;
        private Button zmienSzablonOSXlsBT;
        private Button zmienSzablonPCCXlsBT;
        private Button zmienSzablonSDXlsBT;
        private Label label9;
        private Button button5;
        private Button button6;
        private TabPage ustawieniaWBDTabPage;
        private UstawieniaLoader ustawieniaLoader1;
        private GroupBox poborcyGBox;
        private ComboBox rodzajKlientaComboBox;
        private ComboBox domyslnyPoborcaODKWCBox;
        private ComboBox domyslnyPoborcaOSCBox;
        private ComboBox domyslnyPoborcaUGCBox;
        private ComboBox domyslnyPoborcaPCCCBox;
        private ComboBox domyslnyPoborcaSDCBox;
        private Label label13;
        private Label label12;
        private Label label11;
        private Label label10;
        private Label label8;
        private Label label14;
        private ComboBox comboBox1;
        private ComboBox comboBox2;
        private ComboBox comboBox4;
        private ComboBox comboBox5;
        private ComboBox notariuszDomyslnyCB;
        private Label label27;
        private Button katalogEdytoraBT;
        private GroupBox groupBox6;
        private Label label29;
        private Label label28;
        private Label szablonGrupSDLabel;
        private Label szablonGrupPCCLabel;
        private Button zmienSzablonGrupSDXlsBT;
        private Button zmienSzablonGrupPCCXlsBT;
        private Label label30;
        private ComboBoxYesNo NotariuszWRepAComboBoxYesNo2;
        private GroupBox krotkaTrescCzGB;
        private Label dodajOpisDoOsobyOSLabel;
        private ComboBoxYesNo dodajOpisDoOsobyOSYN;
        private ComboBoxYesNo NotariuszWDodCzyCBYN;
        private Label label31;
        private ComboBoxYesNo DrukZeroWRepCBYN;
        private Label label32;
        private Button setDefSzabZestBT;
        private ComboBox stawkaWynagNotDefCB;
        private Label label33;
        private ComboBox stawkaVatFVATDefCB;
        private Label label34;
        private Button edycjaStawekBT;
        private Button edycjaStawekRBT;
        /// <summary>
        /// The grid and its six column fields are separate references. A DataGridView shows a
        /// column only once that column is in its Columns collection, and each column object can
        /// belong to one grid at a time.
        /// </summary>
        private DataGridView uslugodawcyDGV;
        private DataGridViewTextBoxColumn IdUslugodawcy;
        private DataGridViewTextBoxColumn Imie;
        private DataGridViewTextBoxColumn Nazwisko;
        private DataGridViewTextBoxColumn Nazwa;
        private DataGridViewTextBoxColumn Typ;
        /// <summary>
        /// Aktywny is the only check box column. Its cell values are booleans (or null for an unset
        /// cell), while IdUslugodawcy, Imie, Nazwisko, Nazwa and Typ are text box columns whose
        /// cells hold any object shown as text.
        /// </summary>
        private DataGridViewCheckBoxColumn Aktywny;
        private ComboBox stylNumerowaniaCB;
        private ComboBoxYesNo dataCzynnosciWPozycjiYNCB;
        private Label label35;
        private ComboBoxYesNo repAonOnePageCBYN;
        private Label label36;
        private ComboBoxYesNo ZastepcaNotWDodCzyCBYN;
        private ComboBoxYesNo ZastepcaNotWRepACBYN;
        private Label label37;
        private Label label38;
        private ComboBoxYesNo podsOplatWrepA_CBYN;
        private Label label39;
        private TextBox TytulFakturyTB;
        private Label label40;
        private GroupBox groupBox7;
        private Label label42;
        private Label label41;
        /// <summary>
        /// The partial name Controls.Common.PriceTextBox is resolved by searching outward from
        /// FENLETEC.Repertorium.Widoki through each enclosing namespace. The first namespace
        /// containing a Controls.Common.PriceTextBox wins, so adding a same-named type in a nearer
        /// namespace would silently change which class these fields use.
        /// </summary>
        private Controls.Common.PriceTextBox minSkladkaPriceTB;
        private Controls.Common.PriceTextBox stawkaSkladkiPriceTB;
        private GroupBox groupBox8;
        private GroupBox groupBox9;
        private Label folderRejNETXMLLabel;
        private Button zmienFolderRejNETXMLBT;
        private RadioButton rejNetXMLFolderWskazanyCheckB;
        /// <summary>
        /// Despite the CheckB suffix, these three fields are RadioButton controls. When they share
        /// one parent container with AutoCheck left on, checking one clears the others, so at most
        /// one of the three is checked at a time.
        /// </summary>
        private RadioButton rejNetXMLFolderPulpitRejnetCheckB;
        private RadioButton rejNetXMLFolderPulpitCheckB;
        /// <summary>
        /// This field is a true CheckBox, so it toggles independently of the three radio buttons
        /// above it.
        /// </summary>
        private CheckBox skladkaWBilansieMiesiecznymCHB;
        private ComboBoxYesNo wstawiajKodyDoUwagCBTN;
        private Label label43;
        /// <summary>
        /// Controls.NumericBox and, below, Controls.ComboBoxIPL use the same outward namespace
        /// lookup as Controls.Common.PriceTextBox.
        /// </summary>
        private Controls.NumericBox CzyscCzynnosciDniNumBox;
        private Label label45;
        private Label label44;
        private Controls.ComboBoxIPL statystykaWypisowCB;
        private Button PotwierdzButton;
        private Button AnulujButton;
        private TabControl ConfigurationTabControl;
        private TabPage RepertoriumTabPage;
        private Label GrupujWypisyLabel;
        private ComboBoxYesNo GrupujWypisy;
        private ComboBoxYesNo PokazLiczbeStron;
        private Label PokazLiczbeStronWypisuLabel;
        private ComboBoxYesNo CzytajZAktu;
        private Label CzytajWypisyZAktuLabel;
        private Label OplataZaStroneLabel;
        private Controls.Common.PriceTextBox OplataZaWypis;
        private Label PrzelaczWidokLabel;
        private Label PierwszaPustaLabel;
        private ComboBoxYesNo PrzelaczWidok;
        private ComboBoxYesNo PierwszaPusta;
        private Label WstawZeroLabel;
        private ComboBoxYesNo WstawZero;
        private TabPage ZestawieniaTabPage;
        private Label KrotkaTrescSDLabel;
        private Label KrotkaTrescUGLabel;
        private Label KrotkaTrescSDPCCLabel;
        private Label KrotkaTrescPCCLabel;
        private Label KrotkaTrescGIIFLabel;
        private ComboBoxYesNo KrotkaTrescSD;
        private ComboBoxYesNo KrotkaTrescPCC;
        private ComboBoxYesNo KrotkaTrescSDPCC;
        private ComboBoxYesNo KrotkaTrescUG;
        private ComboBoxYesNo KrotkaTrescGIIF;
        private TabPage FakturaTabPage;
        private Label DaneOsobyUpowaznionejDoFakturyLabel;
        private Label DomyslneDaneUslugodawcyFakturyLabel;
        private ComboBox UslugodawcyFaktury;
        private TextBox DaneOsobyUpowaznionejDoFaktury;
        private Label DomyslnieGrupujWypisyLabel;
        private ComboBoxYesNo GrupujWypisyNaFakturze;
        private Label DrukujZNapisemOryginalKopiaLabel;
        private ComboBoxYesNo FakturaOryginalKopia;
        private Label SprawdzSumeOplatFakturyLabel;
        private ComboBoxYesNo FakturaSprawdzOplaty;
        private Label PokazujDrugaCzescFakturyGdyRownaZeroLabel;
        private ComboBoxYesNo PokazujIICzescFakturyGdyRownaZero;
        private Label NumerujParagrafyTELNELIA2003Label;
        private ComboBoxYesNo NumerujParagrafyTELNELIA2003;
        private Label DrukujDrugaCzescFakturyNaOsobnejStronieLabel;
        private ComboBoxYesNo DrugaCzescFakturyNaOsobnejStronie;
        private Label NumerujStornyFakturyLabel;
        private ComboBoxYesNo NumerujStronyFaktury;
        private Label CzytajZWypisamiLabel;
        private ComboBoxYesNo CzytajCzynnoscZWypisami;
        private Label PokazTelneliaNotarialnyLabel;
        private ComboBoxYesNo PokazTelneliaNotarialny;
        private Label CzyscOczekujaceLabel;
        private ComboBoxYesNo CzyscOczekujace;
        private TabPage KartyTransakcjiTabPage;
        private Label WartoscPrzedmiotuKartyTransakcjiLabel;
        private Controls.Common.PriceTextBox WartoscPrzedmiotuKartyTransakcji;
        private Label WalutaKartyTransakcjiLabel;
        private TextBox WalutaKartyTransakcji;
        private Label AutomatycznePrzeliczanieWartosciKartyTransakcjiLabel;
        private ComboBoxYesNo AutomatycznePrzeliczanie;
        private Label KursEuroLabel;
        private Controls.Common.PriceTextBox KursEuro;
        private Label PrzypominajOWstawieniuKursuDniaLabel;
        private ComboBoxYesNo PrzypominajOKursieDnia;
        private Label WstawKursDniaPoUruchomieniuLabel;
        private ComboBoxYesNo WstawKursPoUruchomieniu;
        private Label LiczbaDniDoWystawieniaKartyTransakcjiLabel;
        private Controls.Common.NumericTextBox LiczbaDniDoWystawieniaKartyTransakcji;
        private Label DodajKrotkaTrescCzynnosciDoUwagKartyTransakcjiLabel;
        private ComboBoxYesNo DodajKrotkaTrescCzynnosciDoUwagKartyTransakcji;
        private Label SprawdzWystawienieKartTransakcjiLabel;
        private ComboBoxYesNo SprawdzWystawienieKartTransakcji;
        private Label WalutaWartosciPrzedmiotuLabel;
        private Label SprawdzNumeryStatystyczneLabel;
        private ComboBoxYesNo SprawdzNumeryStatystyczne;
        private Label AutomatycznyZapisFakturyPrzyWydrukuLabel;
        private ComboBoxYesNo AutozapisPrzyWydruku;
        private TabPage DaneOtwarciaTabPage;
        private Label OsobaZmieniajacaDaneLabel;
        private Label SzczegolyWykonywanejOperacjiLabel;
        private Label UwagaLabel;
        private Label label1;
        private ComboBoxYesNo WylaczJakWyzejWZestawieniuDoUG;
        private TextBox OsobaZmieniajaca;
        private RichTextBox SzczegolyWykonywanejOperacji;
        private Label NumerAktuLabel;
        private Label NumerRepertoriumLabel;
        private Label NumerFakturyLabel;
        private Label DataRepertoriumLabel;
        private Button ZapiszDaneOtwarciaButton;
        private TextBox NumerRepertorium;
        private TextBox NumerAktu;
        private TextBox NumerFaktury;
        private DateTimePicker DataRepertorium;
        private ComboBoxYesNo importDanych;
        private System.Windows.Forms.Label importDanychLabel;
        private System.Windows.Forms.Label OstrzezenieLabel;
        private ComboBoxYesNo ostrzegajBrakDanychComboBoxYesNo;
        private Label ostrzegajBrakDanychDoDeklaracjiLabel;

        /// <summary>
        /// NumericTextBox comes from the same Controls.Common lookup as PriceTextBox but is a
        /// separate type, so the two are not interchangeable on assignment.
        /// </summary>
        private Controls.Common.NumericTextBox CzasSprawdzaniaNumTextBox;
        private Label CzasSprawdzaniaLabel;
        private Label KlasyfikujWypisyLabel;
        private Label StronaRepertoriumALabel;
		/// <summary>
		/// The explicit null matches the C# default. Dispose tests this field for null, so
		/// disposing the panel when no container was ever assigned skips the container step instead
		/// of throwing.
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// This list field and the two below are explicitly null. Any member access on them before
		/// assignment throws NullReferenceException.
		/// </summary>
		private ListaUslugodawcow uslugodawcyFaktury = null;

		private ListaOsobGIIF osoby = null;

		private ListaKlientow urzedy = null;

	    private TextBox pathTextBox;

        private Button AutomatDomyslneButton;
        private CheckBox chBoxNoBazaImport;
        /// <summary>
        /// A second ListaUslugodawcow field, separate from uslugodawcyFaktury, so the two can hold
        /// different lists or the same one. It has no initializer and is therefore null by default.
        /// </summary>
        private ListaUslugodawcow uslugodawcy;
        /// <summary>
        /// A DataTable reference that stays null until assigned. Nothing here creates its columns
        /// or rows.
        /// </summary>
        private DataTable rodzjaKlientaDT;
        private Controls.Common.NumericTextBox StronaRepertoriumA;
        private CheckBox PamietajNumerStronyCheckBox;
        private Label SortowanieLabel;
        private ComboBoxYesNo SortowanieComboBoxYesNo;
        private Label kursZInternetuLabel;
        private ComboBoxYesNo kursZInternetuComboBoxYesNo;
        private Label PodpisPodFakturyLabel;
        private Label PodpisPoIICzesciFakturyLabel;
        private Label PodpisPoICzesciFakturyLabel;
        private ComboBoxYesNo PodpisPoIICzesciFaktury;
        private ComboBoxYesNo PodpisPoICzesciFaktury;
        private ComboBoxYesNo PodpisPodFaktury;
        private Label KrotkaTrescOSLabel;
        private Label KrotkaTrescODKWLabel;
        private ComboBoxYesNo KrotkaTrescOS;
        private ComboBoxYesNo KrotkaTrescODKW;
	    private TabPage automatTabPage;
	    private Label label15;
	    private Label label16;
	    private Label label17;
	    private Label label18;
	    private Label label19;
	    private Label label20;
	    private Label label21;
	    private Label label22;
	    private TextBox frazyNipT;
	    private TextBox frazyRegonT;
	    private TextBox frazyNrDowoduT;
	    private TextBox frazyPeselT;
	    private TextBox frazyMiejscowoscT;
	    private TextBox frazyUlicaT;
	    /// <summary>
	    /// Three independent CheckBox fields. Unlike the radio buttons, checking one does not
	    /// affect the others.
	    /// </summary>
	    private CheckBox AutoCHB;
	    private CheckBox AutoPusteCHB;
	    private CheckBox TylkoPusteCHB;
	    private TextBox frazyNrLokaluT;
	    private Label label23;
	    private Label label24;
	    private TextBox frazyNrDomuT;
	    private Label DataCzynnoscilabel;
	    private ComboBoxYesNo DataCzynnosciFaktury;
	    private Label label25;
        private TextBox TBstatJakoTelnelia;

		#region szablony XLS dla zestawień
		/// <summary>
		/// An int field defaults to 0, which is also the first valid position in any non-empty
		/// list. A reader of this value cannot tell "never set" from "first item chosen".
		/// </summary>
		private int SelectedIndex;
		/// <summary>
		/// These five paths start as empty strings, not null. Calls such as Length, Equals or
		/// string concatenation on them work before any path is set, and a check for "nothing
		/// chosen" has to test for empty rather than null.
		/// </summary>
		private string szablonZestSdXlsS = "" ;
		private string szablonZestPccXlsS = "" ;
		private string szablonZestOsXlsS = "" ;
		private string szablonZestGrupSdS = "" ;
		private string szablonZestGrupPccS = "" ;

		#endregion
		#endregion

		/// <summary>
		/// Overrides the Dispose(bool) pattern. A disposing value of true means an explicit Dispose
		/// call; false means a finalizer run, where managed objects must not be touched. Because
		/// the class is sealed, no subclass can extend this cleanup.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// On the finalizer path, other managed objects may already be finalized, so the
			// container is left alone and only the base call runs.
			if(disposing)
			{
				// Guards against a container that was never assigned. For example, a panel
				// disposed right after construction with components still null goes straight to
				// the base call.
				if (components != null)
				{
					// Disposing the container disposes every component added to it, in one call.
					components.Dispose();
				}
			}

			// Runs on both paths and after the local cleanup, so WindowPanel releases its own
			// resources last. Leaving this call out would leave whatever WindowPanel frees
			// undisposed.
			base.Dispose(disposing);
		}
	}
}
