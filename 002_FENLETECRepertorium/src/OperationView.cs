/*
 * Edits one notarial register entry, held in czynnosc, together with its copy counts, copy prices,
 * fees, providers and deed number. The constructor stores the view mode first, then builds the
 * controls, subscribes to control-sum events and prepares the tabs; the mode decides whether copy
 * counts and prices are editable and whether templates are loaded. Assigning Czynnosc runs
 * FromCzynnosc, which either creates a reserved entry from the last register data or resolves the
 * providers of a loaded entry, and then fills the fee list, title, date, register number, deed
 * number and prices. Numbering state is kept in telnelia, bylAktem and TelneliaLast.
 * ListaCzyCurrentItem must be set before ListaCzynnosciID, because the list setter reads it to
 * enable the navigation buttons.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using FENLETEC.DB;
using FENLETEC.Controls;
using FENLETEC.Controls.Shared;
using FENLETEC.Classes.DataBase;
using FENLETEC.Classes.BasicData;
using FENLETEC.Classes.Configuration;
using FENLETEC.Classes.Configuration.Repertorium;

namespace FENLETEC.Repertorium
{
    public sealed partial class OperationView : System.Windows.Forms.Form
    {
            private int statListPoz;
        /// <summary>
        ///     <para> Tryb wyświetlania formy do egdycji czynności. </para>
        /// </summary>
        private ViewType type = 0;

        /// <summary>
        /// The setter always calls FromCzynnosc. Assigning null therefore does not clear the form:
        /// it produces a new reserved entry, which the getter then returns.
        /// </summary>
        public FENLETEC.Classes.BasicData.CzynnoscRepertoriumZWypisami Czynnosc
        {
            get { return czynnosc; }
            set { czynnosc = value; FromCzynnosc(); }
        }

        private System.Windows.Forms.Panel NumberPanel;
        private FENLETEC.Controls.ImportUserControl importCzynnosci;
        private FENLETEC.Controls.Shared.OperationTypes rodzaje;
        private FENLETEC.Controls.Repertorium.OperationDetails details;
        private System.Windows.Forms.Panel PagesPanel;
        private System.Windows.Forms.TabControl pages;
        private System.Windows.Forms.Panel ButtonsPanel;
        private System.Windows.Forms.Button PotwierdzButton;
        private System.Windows.Forms.Button AnulujButton;
        private System.Windows.Forms.TextBox number;
        private System.Windows.Forms.Label NumberLabel;
        private System.Windows.Forms.Label DlaKlientowLabel;
        private System.Windows.Forms.GroupBox LiczbaWypisowGroupBox;
        private System.Windows.Forms.Label DoSpoldzielniLabel;
        private System.Windows.Forms.Label DoGeodezjiLabel;
        private System.Windows.Forms.Label DoKsiagWieczystychLabel;
        private System.Windows.Forms.Panel PricesPanel;
        private System.Windows.Forms.Label label5;
        private FENLETEC.Controls.Common.PriceTextBox wynagrodzenie;
        private System.Windows.Forms.Label DoAgencjiLabel;
        private System.Windows.Forms.Label DoMinisterstwaLabel;
        private System.Windows.Forms.Label DoGminyLabel;
        private System.Windows.Forms.Label DoUrzeduSkarbowegoLabel;
        private System.Windows.Forms.Label DoKrusLabel;
        private System.Windows.Forms.TabPage CzynnoscTabPage;
        private System.Windows.Forms.TabPage WypisyTabPage;
        private System.Windows.Forms.TabPage StatystykaTabPage;
        private System.ComponentModel.IContainer components;
        private NumericBox NumerAktuTextBox;
        private System.Windows.Forms.Label NumerAktuLabel;
        private System.Windows.Forms.TextBox DataCzynnosciTextBox;
        private System.Windows.Forms.Label DataCzynnosciLabel;
        private System.Windows.Forms.ComboBox TytulComboBox;
        private System.Windows.Forms.Label TytulLabel;
        private System.Windows.Forms.GroupBox OdbiorGroupBox;
        private System.Windows.Forms.TextBox klienciOdbiorTextBox;
        private System.Windows.Forms.TextBox ksiegiOdbiorTextBox;
        private System.Windows.Forms.TextBox geodezjaOdbiorTextBox;
        private System.Windows.Forms.TextBox spoldzielniaOdbiorTextBox;
        private System.Windows.Forms.TextBox skarbowyOdbiorTextBox;
        private System.Windows.Forms.TextBox gminaOdbiorTextBox;
        private System.Windows.Forms.TextBox ministerstwoOdbiorTextBox;
        private System.Windows.Forms.TextBox agencjaOdbiorTextBox;
        private System.Windows.Forms.TextBox krusOdbiorTextBox;
        /// <summary>
        /// Set by FromCzynnosc from the deed number. For a computed proposal it holds the number
        /// after the proposal; for an existing deed number it holds the NumerAktu of the last
        /// recorded data.
        /// </summary>
        private long TelneliaLast;
        /// <summary>
        /// True only when the stored deed number is non-zero and is not the value -5 handled
        /// separately in FromCzynnosc.
        /// </summary>
        private bool bylAktem;
        /// <summary>
        /// Reset to false at the start of every FromCzynnosc and set to true only when the stored
        /// deed number is non-zero.
        /// </summary>
        private bool telnelia;
        /// <summary>
        /// Starts as null, and FromCzynnosc replaces null with a newly built entry. Every later
        /// step of FromCzynnosc relies on it being non-null.
        /// </summary>
        FENLETEC.Classes.BasicData.CzynnoscRepertoriumZWypisami czynnosc = null;
        private FENLETEC.Classes.BasicData.UslugodawcaListLite uslugodawcyListLite;
        private System.Windows.Forms.TabPage ImportTabPage;
        private System.Windows.Forms.GroupBox groupBox1;
        private TextBox inneOdbiorTextBox;
        private TextBox innyOpisTextBox;
        private Label DoInnyLabel;
        private TabPage OpłatyTabPage;
        private Button BTnowa;
        private ColumnHeader columnHeader3;
        private ColumnHeader columnHeader4;
        private ColumnHeader columnHeader5;
        private ColumnHeader columnHeader6;
        private ColumnHeader columnHeader7;
        private ColumnHeader columnHeader8;
        private ColumnHeader columnHeader9;
        private ColumnHeader columnHeader11;
        private ColumnHeader columnHeader12;
        private ListView prices;
        private Button edit;
        private Button remove;
        private Button UsunSzablonButton;
        private Button ZapiszSzablonButton;
        private ComboBox notariuszCzyCB;
        private Label InitialsLabel;
        private SumaKontrolnaCzynnosciView sumKontrol;
        private GroupBox StawkaVatGroupBox;
        private GroupBox groupBox2;
        private ToolTip toolTip1;
        private NumericBox klienci;
        private NumericBox ksiegi;
        private NumericBox spoldzielnia;
        private NumericBox skarbowy;
        private NumericBox gmina;
        private NumericBox ministerstwo;
        private NumericBox agencja;
        private NumericBox krus;
        private NumericBox inne;
        private NumericBox geodezja;
        private NumericBox agencjaLStron;
        private NumericBox krusLStron;
        private NumericBox inneLStron;
        private NumericBox geodezjaLStron;
        private NumericBox klientLStron;
        private NumericBox ksiegiLStron;
        private NumericBox gminaLStron;
        private NumericBox skarbowyLStron;
        private NumericBox spoldzielniaLStron;
        private NumericBox ministerstwoLStron;
        private PriceBox klienciPriceBox;
        private PriceBox ksiegiPriceBox;
        private PriceBox geodezjaPriceBox;
        private PriceBox spoldzielniaPriceBox;
        private PriceBox skarbowyPriceBox;
        private PriceBox gminaPriceBox;
        private PriceBox ministerstwoPriceBox;
        private PriceBox agencjaPriceBox;
        private PriceBox krusPriceBox;
        private PriceBox innePriceBox;
        private ComboBox zastepcaNotCB;
        private Label label1;
        private ComboBox referentCzyCB;
        private Label label2;
        private GroupBox groupBox4;
        /// <summary>
        /// InitializeTabs does not use these fields: it reaches the VAT combos by scanning
        /// StawkaVatGroupBox.Controls.
        /// </summary>
        private dynamic inneStVatCB;
        private dynamic krusStVatCB;
        private dynamic agencjaStVatCB;
        private dynamic ministerstwoStVatCB;
        private dynamic gminaStVatCB;
        private dynamic skarbowyStVatCB;
        private dynamic spoldzielniaStVatCB;
        private dynamic geodezjaStVatCB;
        private dynamic ksiegiStVatCB;
        private dynamic klienciStVatCB;
        private GroupBox nettoGB;
        private Controls.Common.PriceTextBox skarbowyNettoTB;
        private Controls.Common.PriceTextBox spoldzielniaNettoTB;
        private Controls.Common.PriceTextBox geodezjaNettoTB;
        private Controls.Common.PriceTextBox ksiegiNettoTB;
        private Controls.Common.PriceTextBox klienciNettoTB;
        private GroupBox bruttoGB;
        private Controls.Common.PriceTextBox inneBruttoTB;
        private Controls.Common.PriceTextBox krusBruttoTB;
        private Controls.Common.PriceTextBox agencjaBruttoTB;
        private Controls.Common.PriceTextBox ministerstwoBruttoTB;
        private Controls.Common.PriceTextBox gminaBruttoTB;
        private Controls.Common.PriceTextBox skarbowyBruttoTB;
        private Controls.Common.PriceTextBox spoldzielniaBruttoTB;
        private Controls.Common.PriceTextBox geodezjaBruttoTB;
        private Controls.Common.PriceTextBox ksiegiBruttoTB;
        private Controls.Common.PriceTextBox klienciBruttoTB;
        private Controls.Common.PriceTextBox inneNettoTB;
        private Controls.Common.PriceTextBox krusNettoTB;
        private Controls.Common.PriceTextBox agencjaNettoTB;
        private Controls.Common.PriceTextBox ministerstwoNettoTB;
        private Controls.Common.PriceTextBox gminaNettoTB;
        private Controls.Common.PriceTextBox bruttoSumPTB;
        private Controls.Common.PriceTextBox nettoSumPTB;
        private Label label4;
        private Label label3;
        private TextBox iloscSumTB;
        private TextBox iloscStronSumTB;
        private Panel przewijanieCzynnosciPanel;
        private Button zapiszBT;
        private Button nastepnaCzynnoscBT;
        private Button poprzedniaCzynnoscBT;
        FENLETEC.Classes.Configuration.Repertorium.Repertorium konfiguracja;
        /// <summary>
        /// The entry ids used for previous/next navigation. ListaCzyCurrentItem is an index into
        /// this list.
        /// </summary>
        List<long> listaCzynnosciID = null;

        /// <summary>
        /// Lista identyfikatorów czynności, od których wywoałno okno. 
        /// Umożlwia nawigowanie po liście czynności bez wychodzenia do okna listy.
        /// UWAGA: należy ustawić wartość ListaCzyCurrentItem
        /// </summary>
        public List<long> ListaCzynnosciID
        {
            get { return listaCzynnosciID; }
            // The buttons are enabled from the index at the moment of assignment. For example,
            // with three ids and ListaCzyCurrentItem 0, Previous is disabled (0 > 0 is false) and
            // Next is enabled (0 < 2). A null list or a list of one id hides the whole panel.
            set 
            { 
                listaCzynnosciID = value;
                if (listaCzynnosciID != null && listaCzynnosciID.Count > 1)
                {
                    przewijanieCzynnosciPanel.Visible = true;
                    poprzedniaCzynnoscBT.Enabled = ListaCzyCurrentItem > 0;
                    nastepnaCzynnoscBT.Enabled = ListaCzyCurrentItem < listaCzynnosciID.Count - 1;
                }
                else
                {
                    przewijanieCzynnosciPanel.Visible = false;
                }
            }
        }

        /// <summary>
        /// Aktualnie edytowana czynność ListaCzynnosciID
        /// </summary>
        public int ListaCzyCurrentItem { get; set; }

        /// <summary>
        /// The parameterless form opens in edit mode.
        /// </summary>
        public OperationView()
            : this(OperationView.ViewType.Edycja)
        {}

        /// <summary>
        /// Runs parallel to TytulComboBox.Items: the template id at index i belongs to the title at
        /// index i. The ids are stored as strings.
        /// </summary>
        private System.Collections.ArrayList idSzablonow = new System.Collections.ArrayList();

        /// <summary>
        /// The order matters: type must be set before InitializeTabs reads it, and
        /// InitializeComponent must run before any step that touches controls.
        /// </summary>
        public OperationView(OperationView.ViewType type)
        {
            this.type = type;
            telnelia = false;
            TelneliaLast = 0;
            // Index zero means that a navigation list assigned without first setting an index
            // treats its first id as the current entry.
            ListaCzyCurrentItem = 0;
            InitializeComponent();
            InitDelegates();
            InicjujDymki();
            InitializeUslugodawcy();
            InitializeTabs();
            // Selects the second tab page of pages once the tabs are prepared.
            pages.SelectedIndex = 1;
        }

        private void InitializeTabs()
        {
            SwitchView();
            edit.Enabled = false;
            remove.Enabled = false;

            // Only Nowa enables the copy counts and prices and loads templates. Edycja and
            // Archiwum both lock those panels and turn imports off. Any other mode leaves the
            // designer settings untouched.
            if (type == ViewType.Nowa)
            {
                LiczbaWypisowGroupBox.Enabled = true;
                PricesPanel.Enabled = true;
                ZaladujSzablony();
            }
            else if (type == ViewType.Edycja)
            {
                LiczbaWypisowGroupBox.Enabled = false;
                PricesPanel.Enabled = false;
                importCzynnosci.importyAktywne = false;
            }
            else if (type == ViewType.Archiwum)
            {
                LiczbaWypisowGroupBox.Enabled = false;
                PricesPanel.Enabled = false;
                importCzynnosci.importyAktywne = false;
            }

            // The acknowledgment texts for every recipient come from configuration and are filled
            // in the same way in every mode.
            konfiguracja = FENLETEC.Classes.Configuration.RepertoriumConfiguration2.Repertorium;
            klienciOdbiorTextBox.Text = konfiguracja.Wypisy.PotwierdzenieKlient;
            ksiegiOdbiorTextBox.Text = konfiguracja.Wypisy.PotwierdzenieKsiegi;
            geodezjaOdbiorTextBox.Text = konfiguracja.Wypisy.PotwierdzenieGeodezja;
            spoldzielniaOdbiorTextBox.Text = konfiguracja.Wypisy.PotwierdzenieSpoldzielnia;
            skarbowyOdbiorTextBox.Text = konfiguracja.Wypisy.PotwierdzenieSkarbowy;
            gminaOdbiorTextBox.Text = konfiguracja.Wypisy.PotwierdzenieGmina;
            ministerstwoOdbiorTextBox.Text = konfiguracja.Wypisy.PotwierdzenieMinisterstwo;
            agencjaOdbiorTextBox.Text = konfiguracja.Wypisy.PotwierdzenieAgencja;
            krusOdbiorTextBox.Text = konfiguracja.Wypisy.PotwierdzenieKRUS;
            inneOdbiorTextBox.Text = konfiguracja.Wypisy.PotwierdzenieINNE;

            // The rates are read once. Each VAT combo then gets its own list of cloned rate
            // objects, because combos bound to the same list in one binding context share a
            // current position, and choosing a rate in one combo would move all the others.
            PodatekStawkiDBLista stawkiVat = new PodatekStawkiDBLista();
            stawkiVat.Read(0, 100, true, 0);

            List<List<PodatekStawkiDane>> comboSatawkiVat = new List<List<PodatekStawkiDane>>();
            List<PodatekStawkiDane> dood;
            foreach (Control comboControl in this.StawkaVatGroupBox.Controls)
            {
                // The type name must be exactly "ComboBox", so subclasses are skipped. "StVatCB"
                // must appear after the first character, so for example "krusStVatCB" matches at
                // index 4, while a name that starts with "StVatCB" does not.
                if (comboControl.GetType().Name == "ComboBox" &&
                    comboControl.Name.IndexOf("StVatCB") > 0)
                {
                    dood = new List<PodatekStawkiDane>(stawkiVat.Count);
                    comboSatawkiVat.Add(dood);
                    foreach (PodatekStawkiDaneDB stawka in stawkiVat)
                    {
                        dood.Add((PodatekStawkiDane)stawka.Dane.Clone());
                    }
                    ComboBox comboBox = (ComboBox)comboControl;
                    // DataSource is cleared and both member names are set before the new list is
                    // attached, so the binding is built with IdStawki as the value and Nazwa as
                    // the text.
                    comboBox.DataSource = null;
                    comboBox.ValueMember = "IdStawki";
                    comboBox.DisplayMember = "Nazwa";
                    comboBox.DataSource = dood;
                    // Selects the configured notary-fee rate. If no rate id matches, the combo
                    // keeps the selection the binding gave it.
                    for (int i = 0; i < dood.Count; i++)
                    {
                        if (RepertoriumConfiguration2.Repertorium.IdStawkiPodatkuOplatyNotarialnej == dood[i].IdStawki)
                        {
                            comboBox.SelectedIndex = i;
                            break;
                        }
                    }
                }
            }
        }

        private void ZaladujSzablony()
        {
            // Loads templates, which are entries with status SZABLON, newest id first. Both the id
            // list and the title combo are cleared first so that their indexes stay aligned.
            DataTable listaSzablonow = BD.SExQueryDT("SELECT id_czynnosci, tytul FROM czynnosc WHERE status='SZABLON' ORDER BY id_czynnosci DESC");
            idSzablonow.Clear();
            TytulComboBox.Items.Clear();

            for (int i = 0; i < listaSzablonow.Rows.Count; i++)
            {
                idSzablonow.Add(listaSzablonow.Rows[i]["id_czynnosci"].ToString());
                TytulComboBox.Items.Add(listaSzablonow.Rows[i]["tytul"].ToString());
            }
        }

        private void InicjujDymki()
        {
            toolTip1.SetToolTip(ZapiszSzablonButton, "Dodaj szablon do bazy.");
            toolTip1.SetToolTip(UsunSzablonButton, "Usuń szablon z bazy.");
            klienciPriceBox.ToolTipOnText = "Wpisanie tutaj wartości zmienia wartości całej kolumny.";
            klientLStron.ToolTipText = "Wpisanie tutaj wartości zmienia wartości całej kolumny.";
        }

        private void InitDelegates()
        {
            // These events are reached through the type names, so SumaChanged runs whenever any of
            // these three classes raises its control-sum change, not only for controls on this
            // form.
            FENLETEC.Controls.Repertorium.PricesForm.OnSumaChange += new FENLETEC.Controls.Repertorium.PricesForm.ZmianaSumyKontrolnejEventHandler(SumaChanged);
            DodawanieCzynnosciPanel.OnSumaChange +=new DodawanieCzynnosciPanel.ZmianaSumyKontrolnejEventHandler(SumaChanged);
            FENLETEC.Repertorium.Widoki.SkorowidzPanel.OnSumaChange += new FENLETEC.Repertorium.Widoki.SkorowidzPanel.ZmianaSumyKontrolnejEventHandler(SumaChanged);
        }
        
        /// <summary>
        /// Works in two branches and then runs common steps. With no entry, it builds a reservation
        /// from the last register data with the default provider and one fee. With an entry, it
        /// loads attachments and resolves the provider, deputy and referent, falling back to
        /// defaults. Both paths then fill the fees, title, date, numbers, details, kinds and copy
        /// prices.
        /// </summary>
        private void FromCzynnosc()
        {
            telnelia = false;
            if (czynnosc == null)
            {
                // Pobieram z bazy informację o ostatnio wprowadzonym aktnie
                OstatnieId ostatnieId = OstatnieId.CurrentData();

                czynnosc = new CzynnoscRepertoriumZWypisami();
                // The register number continues from the last stored number and takes the year of
                // the last register date. The new entry also uses that date as its own date.
                czynnosc.Dane.NumerRepertorium = new NumerRepertorium(ostatnieId.NumerRepertorium, ostatnieId.DataRepertorium.Year, 0, "");
                czynnosc.Dane.Data = ostatnieId.DataRepertorium;
                czynnosc.Dane.ZnacznikCzasu = DateTime.Now;
                czynnosc.Dane.Status = StatusCzynnosci.Typ.Rezerwacja;
                czynnosc.Dane.IdUslugodawcy = RepertoriumConfiguration2.Repertorium.IdDomyslnegoUslugodawcy;
                czynnosc.Uslugodawca = Uslugodawca.Create(czynnosc.Dane.IdUslugodawcy);
                // ewentualne kwoty za wypisy
                Oplata oplata = new Oplata();
                // A configured rate id of zero or less leaves the new fee with its default rate id
                // and tax percentage.
                if (RepertoriumConfiguration2.Repertorium.IdStawkiPodatkuOplatyNotarialnej > 0)
                {
                    PodatekStawkiDaneDB stawki = new PodatekStawkiDaneDB();
                    stawki.Read(RepertoriumConfiguration2.Repertorium.IdStawkiPodatkuOplatyNotarialnej);
                    oplata.IdStawki = stawki.Dane.IdStawki;
                    oplata.ProcentPodatku = stawki.Dane.Stawka;
                }
                czynnosc.Oplaty.Add(oplata);
                // For a new entry the notary combo follows the default provider, and the deputy
                // and referent combos start on their first item.
                notariuszCzyCB.SelectedValue = czynnosc.Dane.IdUslugodawcy;
                zastepcaNotCB.SelectedIndex = 0;
                referentCzyCB.SelectedIndex = 0;
            }
            else 
            {
                // The entry id is narrowed to int for the attachment loader.
                importCzynnosci.WczytajZalaczniki((int)czynnosc.Dane.IdCzynnosci);
                if (czynnosc.Dane.IdUslugodawcy > 0)
                    czynnosc.Uslugodawca = Uslugodawca.Create(czynnosc.Dane.IdUslugodawcy);
                // If no provider with a positive id could be resolved, the combo falls back to its
                // first item (when it has any), and the entry is given the configured default
                // provider both as an object and as an id.
                if (czynnosc.Uslugodawca != null && czynnosc.Uslugodawca.IdUslugodawcy > 0)
                {
                    notariuszCzyCB.SelectedValue = czynnosc.Uslugodawca.IdUslugodawcy;
                }
                else
                {
                    if (notariuszCzyCB.Items.Count > 0)
                        notariuszCzyCB.SelectedIndex = 0;
                    czynnosc.Uslugodawca = Uslugodawca.Create(RepertoriumConfiguration2.Repertorium.IdDomyslnegoUslugodawcy);
                    czynnosc.Dane.IdUslugodawcy = RepertoriumConfiguration2.Repertorium.IdDomyslnegoUslugodawcy;
                }

                if (czynnosc.Dane.IdZastUslugodawcy > 0)
                    czynnosc.ZastepcaUslugodawcy = Uslugodawca.Create(czynnosc.Dane.IdZastUslugodawcy);
                // A missing deputy becomes an empty Uslugodawca with id 0, and the combo shows its
                // first item. Later code can then read ZastepcaUslugodawcy without a null check.
                if (czynnosc.ZastepcaUslugodawcy!=null && 
                    czynnosc.ZastepcaUslugodawcy.IdUslugodawcy > 0)
                {
                    zastepcaNotCB.SelectedValue = czynnosc.ZastepcaUslugodawcy.IdUslugodawcy;
                }
                else
                {
                    zastepcaNotCB.SelectedIndex = 0;
                    czynnosc.ZastepcaUslugodawcy = new Uslugodawca();
                    czynnosc.Dane.IdZastUslugodawcy = 0;
                }

                if (czynnosc.Dane.IdReferentaCzynnosci > 0)
                    czynnosc.ReferentCzynnosci = Uslugodawca.Create(czynnosc.Dane.IdReferentaCzynnosci);

                if (czynnosc.ReferentCzynnosci != null &&
                    czynnosc.ReferentCzynnosci.IdUslugodawcy > 0)
                {
                    referentCzyCB.SelectedValue = czynnosc.ReferentCzynnosci.IdUslugodawcy;
                }
                else
                {
                    // Selects by value rather than by index. The boxed long zero only finds an
                    // item whose value is also a long equal to zero.
                    referentCzyCB.SelectedValue = 0L;
                    czynnosc.ReferentCzynnosci = new Uslugodawca();
                    czynnosc.Dane.IdReferentaCzynnosci = 0;
                }
            }
            // The fee list is rebuilt from czynnosc.Oplaty in both branches, so a new entry shows
            // its single default fee row.
            FromOplaty();
            TytulComboBox.Text = czynnosc.Dane.Tytul;
            // The date is shown as year-month-day, for example 2024-03-07.
            DataCzynnosciTextBox.Text = czynnosc.Dane.Data.ToString("yyyy-MM-dd");

            // czynnosc cannot be null at this point, because the null branch above has just
            // created it.
            OperationNumberInitialization();

            // The stored deed number selects one of three cases: the value -5, any other non-zero
            // value, or zero.
            if (czynnosc.Dane.NumerAktu != 0)
            {
                if (czynnosc.Dane.NumerAktu == -5)// Gdy wartość w bazie = -5, oznacza to że telnelia nadawany jest ręcznie 
                {
                    bylAktem = false;
                    telnelia = true;

                    // Ale trzeba będzie zaproponować rezerwację jak tylko macam w pole TextBox
                    string sNRAktu = BD.SExQueryS("SELECT MAX(numer_aktu)+1 FROM czynnosc WHERE RIGHT(numer_repertorium,4) = '"+ OstatnieId.CurrentData().DataRepertorium.Year.ToString() + "'");
                    // An empty result is taken as no earlier deed in that year, so the proposal
                    // starts at 1. Any other text must parse as a long.
                    long NRAktu=0; if (sNRAktu == "") NRAktu = 1; else NRAktu = long.Parse(sNRAktu);

                    // The proposed number is stored on the act and also kept in TelneliaLast. TelneliaLast
                    // is then moved one past it, so TelneliaLast always holds the number that would
                    // follow the proposal.
                    czynnosc.Dane.NumerAktu = TelneliaLast = NRAktu;
                    TelneliaLast++;

                    // The NumericBox takes an int, so the long deed number is narrowed for
                    // display.
                    NumerAktuTextBox.Value =(int)czynnosc.Dane.NumerAktu;
                }
                else
                {
                    // A positive stored number means the act already had a deed number. bylAktem
                    // records that, and TelneliaLast is taken from the last recorded data rather than
                    // computed.
                    bylAktem = true;
                    telnelia = true;
                    TelneliaLast = OstatnieId.CurrentData().NumerAktu;
                    NumerAktuTextBox.Value =(int)czynnosc.Dane.NumerAktu;
                }
            }
            else
            {
                // Zero means the act has no deed number. In this branch telnelia keeps the false set at
                // the start of the method.
                bylAktem = false;
                NumerAktuTextBox.Value = 0;
            }
            
            // The details control and the kinds control are given the entry after numbering. The
            // kinds are cleared before the entry's list is assigned, and their statistics date
            // follows the entry date.
            details.Czynnosc = czynnosc;
            rodzaje.DataStatystyk = czynnosc.Dane.Data;
            rodzaje.Rodzaje.Clear();
            rodzaje.Rodzaje = czynnosc.Rodzaje;

            // Nine copy price boxes are reset to the configured copy fee each time an entry is
            // assigned. innePriceBox is not set here and keeps its current value.
            double cena = RepertoriumConfiguration2.Repertorium.Wypisy.Oplata;
            klienciPriceBox.Value = cena;
            ksiegiPriceBox.Value = cena;
            geodezjaPriceBox.Value = cena;
            spoldzielniaPriceBox.Value = cena;
            skarbowyPriceBox.Value = cena;
            gminaPriceBox.Value = cena;
            ministerstwoPriceBox.Value = cena;
            agencjaPriceBox.Value = cena;
            krusPriceBox.Value = cena;
        }

        /// <summary>
        /// Adds one row per fee, in the order of czynnosc.Oplaty, and clears the list first so rows
        /// are never duplicated. Amounts use the "F" format, which gives two decimals with the
        /// current culture's separator: 1234.5 shows as 1234.50. The tax group and the rate use
        /// their default text.
        /// </summary>
        private void FromOplaty()
        {
            prices.Items.Clear();
            foreach (Oplata oplata in czynnosc.Oplaty)
            {
                prices.Items.Add(new ListViewItem(new String[] { 
                    oplata.WartoscPrzedmiotu.ToString("F"),
                    oplata.GrupaPodatkowa.ToString(),
                    oplata.PodatekOdSpadkowIDarowizn.ToString("F"),
                    oplata.StawkaPodatku.ToString(),
                    oplata.PodatekOdCzynnosciCywilnoprawnych.ToString("F"),
                    oplata.OplataSkarbowa.ToString("F"),
                    oplata.OplataSadowa.ToString("F"),
                    oplata.WynagrodzenieNotariusza.ToString("F"),
                    oplata.PodatekVAT.ToString("F")}));
            }
        }
        
        /// <summary>
        /// Inicjalizacja pola "Numer czynności"
        /// </summary>
        private void OperationNumberInitialization()
        {
            // Throws a plain Exception when no entry is set. FromCzynnosc always sets one before
            // calling this method.
            if (czynnosc == null)
            {
                throw new Exception("OperationView: Dane czynności notarialnej nie zostały zainicjowane. Zmienna 'czynnosc' ma wartość 'null'");
            }
            // Shows the register number using the text form of NumerRepertorium.
            number.Text = czynnosc.Dane.NumerRepertorium.ToString();
        }
    }
}
