/*
 * Builds a WinForms panel for printing statements and balance sheets, set up for a
 * BalanceSheetType fixed at construction. Each constructor stores the type, lets
 * InitializeComponent create the controls, creates a PrintSupport and then calls
 * InitializeSelectionFields. That method sets the caption and enables or disables the selection
 * controls, and for some types it loads service providers and klient rows from the database into
 * the combo boxes. The provider combos get a leading placeholder entry with id 0, and
 * InitializeSheetObject later reads the ids of the selected entries to build the sheet object for
 * the balance types. The type and contents fields are the state these steps share.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using FENLETEC.Classes;
using FENLETEC.Classes.Configuration;
using FENLETEC.Classes.DataBase;
using FENLETEC.Classes.BasicData;
using FENLETEC.Controls;
using FENLETEC.Repertorium.BalanceSheet;

namespace FENLETEC.Repertorium.Widoki
{
    public partial class ZestawieniaPanel : WindowPanel
    {
        #region iDataSet rodzajDS;
        DataSet rodzajDS;
        #endregion	

        #region Members
        /// <summary>
        /// Ustawienia filtra zestawień
        /// </summary>
        public Contents Contents
        {
            get
            {
                // Returns the contents field, the same object that InitializeSheetObject hands to
                // every sheet constructor it calls.
                return contents;
            }
        }

        /// <summary>
        /// A sheet object
        /// </summary>
        private object sheetObject;
        /// <summary>
        /// A list of sheet objects
        /// </summary>
        private object[] sheetObjects;
        /// <summary>
        /// A support object
        /// </summary>
        private PrintSupport support;
        #endregion

        #region visual members

        private System.Windows.Forms.GroupBox DaneWydrukuGroupBox;

        #endregion

        #region members

        private FENLETEC.Classes.Contents contents;
        private FENLETEC.Classes.Contents[] contentsM;        
        /// <summary>
        /// Decides the caption, which selection controls start enabled, which lists are loaded and
        /// which sheet class InitializeSheetObject builds. The parameterless constructor sets it to
        /// RepertoriumA.
        /// </summary>
        private FENLETEC.Classes.BalanceSheetType type;

        private System.Windows.Forms.ComboBox sdNotariuszCB;
        private System.Windows.Forms.ComboBox sdUSkarbCB;
        private System.Windows.Forms.Label labelUS;
        private System.Windows.Forms.Label labelNotariusz;

        /// <summary>
        /// InicjalizujUslugodawcow declares its own local list named uslugodawcy, of another type,
        /// so loading providers leaves this field unchanged.
        /// </summary>
        private ListaUslugodawcow uslugodawcy;
        long id_aktualnego_uslugodawcy;
        long id_aktualnego_klienta;
        /// <summary>
        /// InicjalizujUrzedySkarbowe also works through a local named urzedy, so that method does
        /// not fill this field.
        /// </summary>
        ListaKlientow urzedy;
        ListaKlientow urzad;
        private System.Windows.Forms.Label urzadLabel;
        private System.Windows.Forms.ComboBox sdGminaCB;
        private TabControl ZestawieniaBilansTab;
        private TabPage ZestawieniaTab;
        private TabPage BilansTab;
        private TabControl ZestawieniaListaTab;
        private TabPage PCC2;
        private TabPage OS;
        private TabPage MSNOT24;
        private TabPage SD2;
        private ToolStripMenuItem dokumenToolStripMenuItem;
        private ToolStripMenuItem nowyToolStripMenuItem;
        private ToolStripMenuItem otworzToolStripMenuItem;
        private ToolStripMenuItem usunToolStripMenuItem;
        private ToolStripMenuItem drukujToolStripMenuItem;
        private ToolStripMenuItem zapiszToolStripMenuItem;
        private ToolStripMenuItem anulujToolStripMenuItem;
        private ToolStripMenuItem odświerzToolStripMenuItem;
        private ToolStripMenuItem powielToolStripMenuItem;
        private ToolStripMenuItem wystToolStripMenuItem;
        private ToolStripMenuItem znajdźToolStripMenuItem;
        private ToolStripMenuItem blokujToolStripMenuItem;
        private ToolStripMenuItem zapiszXMLToolStripMenuItem;
        private ToolStripMenuItem dataToolStripMenuItem;
        private ToolStripMenuItem PodglądToolStripMenuItem;
        private Button bilansPodgladBT;        
        private GroupBox groupBox1;
        private ComboBox bilansZastepcaCB;
        private Label label1;
        private ComboBox bilansNotariuszCB;
        private CheckBox bilansNumerujStronyChB;
        private DateTimePicker bilansDTP;
        private NumericUpDown bilansNrStrNUD;
        private Label label4;
        private Label label5;
        private Button bilansWydrukBT;
        private RadioButton bilansRocznyRB;
        private RadioButton bilansMiesiecznyRB;
        private RadioButton bilansDziennyRB;
        private GroupBox groupBox2;
        private GroupBox groupBox3;
        private ComboBox bilansReferentCB;
        private Label label2;
        private Button msNotPodgladBT;
        private Button msNotWydrukBT;
        private GroupBox groupBox7;
        private GroupBox groupBox9;
        private RadioButton msNotDzienRB;
        private RadioButton msNotZakresRB;
        private DateTimePicker msNotDzienDTP;
        private ComboBox msNotNotariuszCB;
        private Label label11;
        private DateTimePicker msNotZakresDoDTP;
        private DateTimePicker msNotZakresOdDTP;
        private Button msNotPolroczeLeftBT;
        private Button msNotPolroczeRightBT;
        private Button osPodgladBT;
        private Button osWydrukBT;
        private GroupBox groupBox4;
        private DateTimePicker osMiesiacDTP;
        private Label label7;
        private Button osDoPlikuBT;
        private CheckBox osNumerujStronyChB;
        private NumericUpDown osNrStrNUD;
        private Label label10;
        private GroupBox groupBox5;
        private ComboBox osSadCB;
        private Label label8;
        private ComboBox osNotariuszCB;
        private Label label6;
        private GroupBox groupBox13;
        private Button sdZestGrupDoPlikuBT;
        private GroupBox groupBox12;
        private Button sdZestDoPlikuBT;
        private Button sdZestPodgladBT;
        private Button sdZestWydrukBT;
        private GroupBox groupBox11;
        private Button sdDeklaracjaPodgladBT;
        private Button sdDeklaracjaWydrukBT;
        private GroupBox groupBox14;
        private Label label15;
        private DateTimePicker sdMiesiacDTP;
        private CheckBox sdNumerujStronyChB;
        private NumericUpDown sdNrStrNUD;
        private Label label16;
        private GroupBox groupBox6;
        private Button pccZestGrupDoPlikuBT;
        private GroupBox groupBox8;
        private Button pccZestDoPlikuBT;
        private Button pccZestPodgladBT;
        private Button pccZestWydrukBT;
        private GroupBox groupBox10;
        private Button pccDeklaracjaPodgladBT;
        private Button pccDeklaracjaWydrukBT;
        private Label label3;
        private ComboBox pccUSkarbCB;
        private GroupBox groupBox15;
        private GroupBox groupBox16;
        private Label label9;
        private DateTimePicker pccMiesiacDTP;
        private CheckBox pccNumerujStronyChBcheckBox1;
        private NumericUpDown pccNrStrNUD;
        private Label label12;
        private ComboBox pccGminaCB;
        private Label label13;
        private ComboBox pccNotariuszCB;
        private Label label14;
        private CheckBox sdMarginesNaSzycieChB;
        private CheckBox pccMarginesNaSzycieChB;
        private CheckBox osMarginesNaSzycieChB;
        private Button Msnot24RejnetXMLBT;
        private GroupBox groupBox17;
        private Button daneStatRoczneRejnetXMLBT;
        private GroupBox S;
        private Button statKwartRejnetXMLBT;
        private GroupBox groupBox19;
        private Button daneStatRoczneRejNetRightBT;
        private Button daneStatRoczneRejNetLeftBT;
        private DateTimePicker daneStatRoczneRejNetDoDTP;
        private DateTimePicker daneStatRoczneRejNetOdDTP;
        private GroupBox groupBox18;
        private Button statKwartRejNetRightBT;
        private Button statKwartRejNetLeftBT;
        private DateTimePicker statKwartRejNetDoDTP;
        private DateTimePicker statKwartRejNetOdDTP;
        private ToolTip zestawieniaToolTip;
        private System.ComponentModel.IContainer components;
        private CheckBox skladkaNotarialnaChBox;
        private Label label17;
        private Label label18;
        private ComboBox msNotReferentCB;
        private ComboBox msNotZastepcaCB;
        #endregion

        #region Constructors
        //Constructors

        //Default constructor
        /// <summary>
        /// Creates a new Documentation panel with default options
        /// </summary>
        public ZestawieniaPanel()
        {
            // The type must be stored before InitializeSelectionFields runs, because that method
            // switches on it.
            type = BalanceSheetType.RepertoriumA;      

            // Creates the controls. Every later step reads or changes them, so this call has to
            // come before Initialize and InitializeSelectionFields.
            InitializeComponent();
            
            Initialize();
            InitializeSelectionFields();            
        }

        //Plain constructor
        /// <summary>
        /// Creates a new Documentation panel
        /// </summary>
        /// <param name="type">
        /// FENLETEC.Classes.BalanceSheetType: sets the type of the document to load
        /// <para><b>RepertoriumA</b> - Repertorium A</para>
        /// <para><b>Skorowidz</b> - Skorowidz</para>
        /// <para><b>SD</b> - Zestawienie uwzględnaijące ustawę o SD</para>
        /// <para><b>PCC</b> - Zestawienie uwzględniające ustawę o PCC</para>
        /// <para><b>SD_PCC</b> - Zestawienie uwzględniające ustawę o SD i PCC</para>        
        /// <para><b>OS</b> - Zestawienie uwzględniające zawiadomienia o sporządzeniu dokumentu zawierającego oświadczenie o poddaniu się egzekucji przez dłużnika  (rodzaj czynności: Oświadczenie o poddaniu się egzekucji)</para>        
        /// </param>
        public ZestawieniaPanel(BalanceSheetType type)
        {
            // Same order as the default constructor: the type is stored first so the switch in
            // InitializeSelectionFields sees the caller's choice.
            this.type = type;

            InitializeComponent();     

            Initialize();
            InitializeSelectionFields();            
        }
        #endregion

        //Initialize
        /// <summary>
        /// Initializes the fields of the panel
        /// </summary>
        private void Initialize()
        {                                               
            // One PrintSupport per panel, created once here and kept in the support field.
            support = new PrintSupport();
        }

        //InitializeSelectionFields
        /// <summary>
        /// Initializes the selection fields of the panel
        /// </summary>
        private void InitializeSelectionFields()
        {
            // Na starcie zestawienie, notariusz i urzad skarbowy nie jest aktywny
            labelNotariusz.Enabled = false;
            // All six SD selection controls start disabled, and each case below turns back on only
            // the subset that suits its type. A type that reaches the default branch keeps all six
            // off.
            labelUS.Enabled = false;
            urzadLabel.Enabled = false;
            sdNotariuszCB.Enabled = false;
            sdUSkarbCB.Enabled = false;
            sdGminaCB.Enabled = false;

            // The notarial fee checkbox always starts from the configured flag. The monthly
            // balance case enables it, the daily, yearly and other balance cases disable it, and
            // the remaining cases leave its Enabled state alone.
            skladkaNotarialnaChBox.Checked = Classes.Configuration.RepertoriumConfiguration2.Repertorium.Zestawienia.SkladkaNotarialnaWBilansieMiesiecznym;

            // The cases fall into groups. SD, PCC and ODKW enable all six SD controls and load
            // both providers and tax offices. OS does the same but keeps sdUSkarbCB disabled.
            // SD_PCC and Gmina enable only the notary label and combo and load providers, while
            // MsNot enables just sdNotariuszCB. The three balance cases only adjust the balance
            // controls and set no caption. RepertoriumA, Skorowidz and InnyBalans call
            // SpecificChoice(true).
            switch (type)
            {
                case BalanceSheetType.RepertoriumA:
                    {
                        this.Text = "Wydruk Repertorium A";
                        SpecificChoice(true);
                        break;
                    }
                case BalanceSheetType.Skorowidz:
                    {
                        this.Text = "Wydruk skorowidza";
                        SpecificChoice(true);
                        break;
                    }
                case BalanceSheetType.SD:
                    {
                        this.Text = "Wydruk zestawienia SD";

                        labelNotariusz.Enabled = true;
                        labelUS.Enabled = true;
                        urzadLabel.Enabled = true;
                        sdNotariuszCB.Enabled = true;
                        sdUSkarbCB.Enabled = true;
                        sdGminaCB.Enabled = true;

                        // Providers are loaded after the combo is enabled. If loading fails or
                        // returns nothing, the disabling inside InicjalizujUslugodawcow is the
                        // state that remains.
                        InicjalizujUslugodawcow();
                        // Fills both sdUSkarbCB and pccUSkarbCB with the same klient rows and
                        // preselects the first entry.
                        InicjalizujUrzedySkarbowe();
                        break;
                    }
                case BalanceSheetType.PCC:
                    {                        
                        this.Text = "Wydruk zestawienia PCC";
                        //Usun wszystkie specyficzne opcje
                        SpecificChoice(false);

                        labelNotariusz.Enabled = true;
                        labelUS.Enabled = true;
                        urzadLabel.Enabled = true;
                        sdNotariuszCB.Enabled = true;
                        sdUSkarbCB.Enabled = true;
                        sdGminaCB.Enabled = true;

                        InicjalizujUslugodawcow();
                        InicjalizujUrzedySkarbowe();
                        break;
                    }
                case BalanceSheetType.SD_PCC:
                    {
                        this.Text = "Wydruk polączonego zestawienia SD i\tPCC";
                        //Usun wszystkie specyficzne opcje
                        SpecificChoice(false);

                        labelNotariusz.Enabled = true;
                        sdNotariuszCB.Enabled = true;

                        InicjalizujUslugodawcow();
                        break;
                    }
                case BalanceSheetType.Gmina:
                    {
                        this.Text = "Wydruk zestawienia do urzędu gminy";
                        //Usun wszystkie specyficzne opcje
                        SpecificChoice(false);

                        labelNotariusz.Enabled = true;
                        sdNotariuszCB.Enabled = true;

                        InicjalizujUslugodawcow();
                        break;
                    }                
                case BalanceSheetType.OS:
                    {
                        this.Text = "Wydruk zestawienia OS";
                        //Usun wszystkie specyficzne opcje
                        SpecificChoice(false);

                        labelNotariusz.Enabled = true;
                        labelUS.Enabled = true;
                        urzadLabel.Enabled = true;
                        sdNotariuszCB.Enabled = true;
                        // Unlike SD, PCC and ODKW, this case keeps the tax office combo off, even
                        // though the list is still loaded into it on the next lines.
                        sdUSkarbCB.Enabled = false;
                        sdGminaCB.Enabled = true;

                        InicjalizujUslugodawcow();
                        InicjalizujUrzedySkarbowe();
                        break;
                    }
                // C# does not require default to come last. Values without a case of their own
                // land here and keep the disabled state set at the top of the method.
                default:
                    break;
                case BalanceSheetType.ODKW:
                    {
                        this.Text = "Wydruk zestawienia ODKW";
                        //Usun wszystkie specyficzne opcje
                        SpecificChoice(false);
                        labelNotariusz.Enabled = true;
                        labelUS.Enabled = true;
                        urzadLabel.Enabled = true;
                        sdNotariuszCB.Enabled = true;
                        sdUSkarbCB.Enabled = true;
                        sdGminaCB.Enabled = true;
                    
                        InicjalizujUslugodawcow();
                        InicjalizujUrzedySkarbowe();
                        break;
                    }
                case BalanceSheetType.MsNot:
                    {
                        this.Text = "Wydruk zestawienia MsNot";

                        // Only the combo is enabled here; labelNotariusz stays disabled from the
                        // start of the method.
                        sdNotariuszCB.Enabled = true;

                        InicjalizujUslugodawcow();
                        break;
                    }

                case BalanceSheetType.BalansDzienny:
                    {
                        // Checkboxy
                        bilansMiesiecznyRB.Checked = false;
                        // Clears the monthly and yearly choices so that neither contradicts the
                        // daily type. The daily button itself is not set here.
                        bilansRocznyRB.Checked = false;

                        // Format daty
                        bilansDTP.CustomFormat = "dd-MM-yyyy";

                        // Numerowanie strony
                        if (bilansNumerujStronyChB.Checked)
                        {
                            // The page number field is usable only while page numbering is
                            // checked. The checkbox is read once, at setup time.
                            bilansNrStrNUD.Enabled = true;
                        }
                        else
                        {
                            bilansNrStrNUD.Enabled = false;
                        }

                        // The daily balance locks the fee checkbox, so it keeps the configured
                        // value without offering a change.
                        skladkaNotarialnaChBox.Enabled = false;
                        break;
                    }
                case BalanceSheetType.BalansMiesieczny:
                    {
                        // Checkboxy
                        bilansDziennyRB.Checked = false;
                        bilansRocznyRB.Checked = false;

                        // Format daty
                        bilansDTP.CustomFormat = "MM-yyyy";

                        // Numerowanie strony
                        if (bilansNumerujStronyChB.Checked)
                        {
                            bilansNrStrNUD.Enabled = true;
                        }
                        else
                        {
                            bilansNrStrNUD.Enabled = false;
                        }
                        // Monthly is the only balance case that leaves the fee checkbox editable;
                        // its starting value is the SkladkaNotarialnaWBilansieMiesiecznym setting
                        // read above.
                        skladkaNotarialnaChBox.Enabled = true;
                        break;
                    }
                case BalanceSheetType.BalansRoczny:
                    {
                        // Checkboxy
                        bilansDziennyRB.Checked = false;
                        bilansMiesiecznyRB.Checked = false;

                        // Format daty
                        bilansDTP.CustomFormat = "yyyy";

                        // Numerowanie strony
                        if (bilansNumerujStronyChB.Checked)
                        {
                            bilansNrStrNUD.Enabled = true;
                        }
                        else
                        {
                            bilansNrStrNUD.Enabled = false;
                        }

                        skladkaNotarialnaChBox.Enabled = false;
                        break;
                    }     
                case BalanceSheetType.InnyBalans:
                    {
                        this.Text = "Wydruk innego bilansu";

                        // InnyBalans shares the caption-and-SpecificChoice handling of
                        // RepertoriumA and Skorowidz, but also locks the fee checkbox.
                        SpecificChoice(true);
                        skladkaNotarialnaChBox.Enabled = false;
                        break;
                    }
                

            }
        }

        //SpecificChoice
        /// <summary>
        /// Chooses to show or hide specific options
        /// </summary>
        /// <param name="choice">bool: tells wheter to show or not</param>
        private void SpecificChoice(bool choice)
        {
        }
                        
        /// <summary>
        /// Sets the sheet object up
        /// </summary>
        private void InitializeSheetObject()
        {
            // Only the four balance types build a sheet; any other type leaves sheetObject holding
            // whatever it held before. Each date-based case casts the selected item of the notary,
            // deputy and clerk combos to UslugodawcaDaneLite and passes its IdUslugodawcy. All
            // three combos therefore need a selected entry of that class, and picking the "Bez
            // wyszczególnienia" placeholder passes id 0.
            switch (type)
            {
                // BilansDzienny
                case BalanceSheetType.BalansDzienny:
                    {
                        // The CustomFormat set during setup only changes what is displayed. The
                        // full DateTime in bilansDTP.Value is what the sheet receives, so a yearly
                        // display of "yyyy" still passes a day and month.
                        sheetObject = new DayBalanceSheet(bilansDTP.Value, contents, ((UslugodawcaDaneLite)bilansNotariuszCB.SelectedItem).IdUslugodawcy, ((UslugodawcaDaneLite)bilansZastepcaCB.SelectedItem).IdUslugodawcy, ((UslugodawcaDaneLite)bilansReferentCB.SelectedItem).IdUslugodawcy);
                        break;
                    }
                case BalanceSheetType.BalansMiesieczny:
                    {
                        // Monthly and yearly both use DayMonthYearBalanceSheet and differ only in
                        // the BalanceSheetType argument.
                        sheetObject = new DayMonthYearBalanceSheet(bilansDTP.Value, BalanceSheetType.BalansMiesieczny, contents, ((UslugodawcaDaneLite)bilansNotariuszCB.SelectedItem).IdUslugodawcy, ((UslugodawcaDaneLite)bilansZastepcaCB.SelectedItem).IdUslugodawcy, ((UslugodawcaDaneLite)bilansReferentCB.SelectedItem).IdUslugodawcy);
                        break;
                    }
                case BalanceSheetType.BalansRoczny:
                    {
                        sheetObject = new DayMonthYearBalanceSheet(bilansDTP.Value, BalanceSheetType.BalansRoczny, contents, ((UslugodawcaDaneLite)bilansNotariuszCB.SelectedItem).IdUslugodawcy, ((UslugodawcaDaneLite)bilansZastepcaCB.SelectedItem).IdUslugodawcy, ((UslugodawcaDaneLite)bilansReferentCB.SelectedItem).IdUslugodawcy);
                        break;
                    }
                case BalanceSheetType.InnyBalans:
                    {
                        // OtherBalanceSheet takes only contents, so the date picker and provider
                        // combos play no part for InnyBalans.
                        sheetObject = new OtherBalanceSheet(contents);
                        break;
                    }
            }
        }

        #region referentnotariuszzastepca
        /// <summary>
        /// Inicjalizuje listy usługodawców (notariusz, zastępca, referent)
        /// </summary>
        public void InicjalizujUslugodawcow()
        {
            // Both failure paths, an empty list and an exception, disable the same nine provider
            // combos, so no provider can be picked from a list that did not load.
            try
            {
                //Tworze kwerendę
                UslugodawcaListLite uslugodawcy = new UslugodawcaListLite();

                //Wczytuję dane
                uslugodawcy.Read();

                //Sprawdzam, czy liczba usługodawców nie równa się zero
                if (uslugodawcy.Count < 1)
                {
                    // With no providers, the method warns, disables the nine combos and returns
                    // before the placeholder is added, so the combos keep whatever items they
                    // already had.
                    MessageBox.Show("Nie zostały podane\tdane kancelarii\tnotarialnej. Nie będzie\tmożna przypisać\tdanych notariusza do danej czynności notarialnej", "Brak danych\tkancelarii notarialnej", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    msNotNotariuszCB.Enabled = false;
                    msNotZastepcaCB.Enabled = false;
                    msNotReferentCB.Enabled = false;

                    bilansNotariuszCB.Enabled = false;
                    bilansZastepcaCB.Enabled = false;
                    bilansReferentCB.Enabled = false;

                    osNotariuszCB.Enabled = false;

                    sdNotariuszCB.Enabled = false;

                    pccNotariuszCB.Enabled = false;
                    return;
                }
                
                // Dodanie pustej wartosci
                UslugodawcaDaneLite pierwszy = new UslugodawcaDaneLite();
                // Id 0 marks the placeholder, which is inserted at index 0. For example, with two
                // providers read from the database, each combo ends up with three entries and the
                // placeholder first.
                pierwszy.IdUslugodawcy = 0;
                pierwszy.Nazwa = "Bez wyszczególnienia";
                uslugodawcy.Insert(0, pierwszy);

                // wypelnienie pol
                uslugodawcy.Populate(msNotNotariuszCB, true);
                // All nine combos are filled from the one list, so each offers the same entries in
                // the same order.
                uslugodawcy.Populate(msNotZastepcaCB, true);
                uslugodawcy.Populate(msNotReferentCB, true);

                uslugodawcy.Populate(bilansNotariuszCB, true);
                uslugodawcy.Populate(bilansZastepcaCB, true);
                uslugodawcy.Populate(bilansReferentCB, true);

                uslugodawcy.Populate(osNotariuszCB, true);

                uslugodawcy.Populate(sdNotariuszCB, true);

                uslugodawcy.Populate(pccNotariuszCB, true);
            }
            catch (Exception ex)
            {
                // This is the same set of combos as the empty-list branch. They are disabled
                // before the message appears, and any combos filled before the exception keep
                // their items.
                msNotNotariuszCB.Enabled = false;
                msNotZastepcaCB.Enabled = false;
                msNotReferentCB.Enabled = false;

                bilansNotariuszCB.Enabled = false;
                bilansZastepcaCB.Enabled = false;
                bilansReferentCB.Enabled = false;

                osNotariuszCB.Enabled = false;

                sdNotariuszCB.Enabled = false;

                pccNotariuszCB.Enabled = false;
                MessageBox.Show("Wystąpił błąd:\n\n" + ex.Message + "\n\nNie będzie można przypisać danych\tnotariusza do danej\tczynności notarialnej.", "Błąd odczytu danych kancelarii\tnotarialnej", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        public void InicjalizujUrzedySkarbowe()
        {
                    
                // The query reads every column of klient rows with rodzaj = 4. Any exception from
                // the query or from filling the combos is reported in a message box and not
                // rethrown.
                try
                {
                    // Wczytanie wszystkich urzedow skarbowych (klientow o rodzaju 4)
                   ListaKlientow urzedy = ListaKlientow.Create(DataBaseEx.Query("SELECT * FROM klient WHERE rodzaj = 4"));

                    // Clearing first keeps repeated calls from stacking duplicate entries in
                    // either combo.
                    sdUSkarbCB.Items.Clear();
                    pccUSkarbCB.Items.Clear();
                    // Wypelnienie gdy sa urzedy skarbowe
                    if (urzedy.Count > 0)
                    {
                        foreach (Classes.DataBase.Klient urzadSkarbowy in urzedy)
                        {
                            // Each entry wraps the Klient with its Nazwa as the display text, so
                            // the selected item gives back the whole record. The two combos get
                            // separate wrapper objects for the same Klient.
                            sdUSkarbCB.Items.Add(new NameObjectMap<Classes.DataBase.Klient>(urzadSkarbowy.Nazwa, urzadSkarbowy));
                            pccUSkarbCB.Items.Add(new NameObjectMap<Classes.DataBase.Klient>(urzadSkarbowy.Nazwa, urzadSkarbowy));
                        }

                        // With at least one row, the first one in query order is preselected in
                        // both combos.
                        sdUSkarbCB.SelectedIndex = 0;
                        pccUSkarbCB.SelectedIndex = 0;
                    }
                    else
                    {
                        // Wyczyszczenie pól jak nie ma urzedow
                        sdUSkarbCB.Text = "";
                        // Both combos are left empty, and their Text is reset as well so no
                        // earlier text stays on screen.
                        pccUSkarbCB.Text = "";
                    }
                }
                catch (System.Exception ex)
                {
                    // An error after the Clear calls leaves both combos empty; this handler does
                    // not restore or disable them.
                    MessageBox.Show("Wystąpił błąd:\n\n" + ex.Message + "\n\nNie można odczytać\tdanych o urzędach skarbowych.", "Błąd odczytu danych klienta", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
        }
        #endregion

    }
}
