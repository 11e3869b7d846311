/*
 * Builds the settings panel's tabbed controls and lays out the invoice tab directly.
 */
using System;
using System.Windows.Forms;
using FENLETEC.Controls.Shared;

namespace FENLETEC.Repertorium.Widoki
{
    public sealed partial class KonfiguracjaPanel : WindowPanel
    {
        #region "Designer Code"
        /// <summary>
        /// Suspends layout on every container first, then hands the remaining setup to four later
        /// methods.
        /// </summary>
        private void InitializeComponent()
        {
            ConfigurationTabControl = new TabControl();
            FakturaTabPage = new TabPage();
            TytulFakturyTB = new TextBox();
            label40 = new Label();
            dataCzynnosciWPozycjiYNCB = new ComboBoxYesNo();
            label35 = new Label();
            edycjaStawekBT = new Button();
            stawkaVatFVATDefCB = new ComboBox();
            label34 = new Label();
            DataCzynnosciFaktury = new ComboBoxYesNo();
            DataCzynnoscilabel = new Label();
            PodpisPoIICzesciFaktury = new ComboBoxYesNo();
            PodpisPoIICzesciFakturyLabel = new Label();
            AutozapisPrzyWydruku = new ComboBoxYesNo();
            AutomatycznyZapisFakturyPrzyWydrukuLabel = new Label();
            CzytajCzynnoscZWypisami = new ComboBoxYesNo();
            CzytajZWypisamiLabel = new Label();
            NumerujStronyFaktury = new ComboBoxYesNo();
            NumerujStornyFakturyLabel = new Label();
            DrugaCzescFakturyNaOsobnejStronie = new ComboBoxYesNo();
            DrukujDrugaCzescFakturyNaOsobnejStronieLabel = new Label();
            PokazujIICzescFakturyGdyRownaZero = new ComboBoxYesNo();
            PokazujDrugaCzescFakturyGdyRownaZeroLabel = new Label();
            PodpisPoICzesciFaktury = new ComboBoxYesNo();
            PodpisPoICzesciFakturyLabel = new Label();
            PodpisPodFaktury = new ComboBoxYesNo();
            PodpisPodFakturyLabel = new Label();
            FakturaSprawdzOplaty = new ComboBoxYesNo();
            SprawdzSumeOplatFakturyLabel = new Label();
            FakturaOryginalKopia = new ComboBoxYesNo();
            DrukujZNapisemOryginalKopiaLabel = new Label();
            GrupujWypisyNaFakturze = new ComboBoxYesNo();
            DomyslnieGrupujWypisyLabel = new Label();
            DaneOsobyUpowaznionejDoFaktury = new TextBox();
            UslugodawcyFaktury = new ComboBox();
            DaneOsobyUpowaznionejDoFakturyLabel = new Label();
            DomyslneDaneUslugodawcyFakturyLabel = new Label();
            DaneOtwarciaTabPage = new TabPage();
            groupBox1 = new GroupBox();
            NumerRepertoriumLabel = new Label();
            NumerAktuLabel = new Label();
            DataRepertorium = new DateTimePicker();
            NumerFakturyLabel = new Label();
            DataRepertoriumLabel = new Label();
            NumerFaktury = new TextBox();
            NumerRepertorium = new TextBox();
            NumerAktu = new TextBox();
            daneOperacjiGroupBox = new GroupBox();
            OsobaZmieniajacaDaneLabel = new Label();
            SzczegolyWykonywanejOperacji = new RichTextBox();
            SzczegolyWykonywanejOperacjiLabel = new Label();
            OsobaZmieniajaca = new TextBox();
            ZapiszDaneOtwarciaButton = new Button();
            UwagaLabel = new Label();
            KartyTransakcjiTabPage = new TabPage();
            wstawiajKodyDoUwagCBTN = new Controls.Shared.ComboBoxYesNo();
            label43 = new Label();
            OstrzezenieLabel = new Label();
            WalutaWartosciPrzedmiotuLabel = new Label();
            WalutaKartyTransakcji = new TextBox();
            importDanych = new Controls.Shared.ComboBoxYesNo();
            SprawdzWystawienieKartTransakcji = new ComboBoxYesNo();
            DodajKrotkaTrescCzynnosciDoUwagKartyTransakcji = new ComboBoxYesNo();
            LiczbaDniDoWystawieniaKartyTransakcji = new Controls.Common.NumericTextBox();
            WstawKursPoUruchomieniu = new ComboBoxYesNo();
            PrzypominajOKursieDnia = new ComboBoxYesNo();
            KursEuro = new Controls.Common.PriceTextBox();
            AutomatycznePrzeliczanie = new ComboBoxYesNo();
            WartoscPrzedmiotuKartyTransakcji = new Controls.Common.PriceTextBox();
            CzasSprawdzaniaNumTextBox = new Controls.Common.NumericTextBox();
            kursZInternetuComboBoxYesNo = new ComboBoxYesNo();
            importDanychLabel = new Label();
            SprawdzWystawienieKartTransakcjiLabel = new Label();
            DodajKrotkaTrescCzynnosciDoUwagKartyTransakcjiLabel = new Label();
            LiczbaDniDoWystawieniaKartyTransakcjiLabel = new Label();
            WstawKursDniaPoUruchomieniuLabel = new Label();
            PrzypominajOWstawieniuKursuDniaLabel = new Label();
            KursEuroLabel = new Label();
            AutomatycznePrzeliczanieWartosciKartyTransakcjiLabel = new Label();
            WalutaKartyTransakcjiLabel = new Label();
            WartoscPrzedmiotuKartyTransakcjiLabel = new Label();
            CzasSprawdzaniaLabel = new Label();
            kursZInternetuLabel = new Label();
            ZestawieniaTabPage = new TabPage();
            groupBox8 = new GroupBox();
            groupBox9 = new GroupBox();
            folderRejNETXMLLabel = new Label();
            zmienFolderRejNETXMLBT = new Button();
            rejNetXMLFolderWskazanyCheckB = new RadioButton();
            rejNetXMLFolderPulpitRejnetCheckB = new RadioButton();
            rejNetXMLFolderPulpitCheckB = new RadioButton();
            groupBox7 = new GroupBox();
            skladkaWBilansieMiesiecznymCHB = new CheckBox();
            label42 = new Label();
            label41 = new Label();
            minSkladkaPriceTB = new Controls.Common.PriceTextBox();
            stawkaSkladkiPriceTB = new Controls.Common.PriceTextBox();
            zmienFolderXlsBT = new Button();
            dodajOpisDoOsobyOSYN = new ComboBoxYesNo();
            PamietajSadYN = new ComboBoxYesNo();
            tylkoNumerKWwOSYN = new ComboBoxYesNo();
            KrotkaTrescODKW = new ComboBoxYesNo();
            WylaczJakWyzejWZestawieniuDoUG = new ComboBoxYesNo();
            SprawdzNumeryStatystyczne = new ComboBoxYesNo();
            KrotkaTrescGIIF = new ComboBoxYesNo();
            ostrzegajBrakDanychComboBoxYesNo = new ComboBoxYesNo();
            dodajOpisDoOsobyOSLabel = new Label();
            krotkaTrescCzGB = new GroupBox();
            KrotkaTrescSDPCC = new ComboBoxYesNo();
            KrotkaTrescSD = new ComboBoxYesNo();
            KrotkaTrescSDLabel = new Label();
            KrotkaTrescPCCLabel = new Label();
            KrotkaTrescPCC = new ComboBoxYesNo();
            KrotkaTrescSDPCCLabel = new Label();
            KrotkaTrescUGLabel = new Label();
            KrotkaTrescUG = new ComboBoxYesNo();
            KrotkaTrescOSLabel = new Label();
            KrotkaTrescOS = new ComboBoxYesNo();
            groupBox6 = new GroupBox();
            setDefSzabZestBT = new Button();
            zmienSzablonGrupSDXlsBT = new Button();
            zmienSzablonGrupPCCXlsBT = new Button();
            szablonGrupSDLabel = new Label();
            szablonGrupPCCLabel = new Label();
            label29 = new Label();
            label28 = new Label();
            zmienSzablonSDXlsBT = new Button();
            zmienSzablonOSXlsBT = new Button();
            zmienSzablonPCCXlsBT = new Button();
            label5 = new Label();
            label6 = new Label();
            label7 = new Label();
            szablonSDLabel = new Label();
            szablonPCCLabel = new Label();
            szablonOSLabel = new Label();
            poborcyGBox = new GroupBox();
            label14 = new Label();
            rodzajKlientaComboBox = new ComboBox();
            domyslnyPoborcaODKWCBox = new ComboBox();
            domyslnyPoborcaOSCBox = new ComboBox();
            domyslnyPoborcaUGCBox = new ComboBox();
            domyslnyPoborcaPCCCBox = new ComboBox();
            domyslnyPoborcaSDCBox = new ComboBox();
            label13 = new Label();
            label12 = new Label();
            label11 = new Label();
            label10 = new Label();
            label8 = new Label();
            label3 = new Label();
            katZestXlsLabel = new Label();
            pamietajSadLabel = new Label();
            tylkoNrKsiegiWZestOSLabel = new Label();
            KrotkaTrescODKWLabel = new Label();
            label1 = new Label();
            SprawdzNumeryStatystyczneLabel = new Label();
            KrotkaTrescGIIFLabel = new Label();
            ostrzegajBrakDanychDoDeklaracjiLabel = new Label();
            RepertoriumTabPage = new TabPage();
            podsOplatWrepA_CBYN = new ComboBoxYesNo();
            label39 = new Label();
            repAonOnePageCBYN = new ComboBoxYesNo();
            label36 = new Label();
            DrukZeroWRepCBYN = new ComboBoxYesNo();
            label32 = new Label();
            groupBox3 = new GroupBox();
            GrupujWypisy = new ComboBoxYesNo();
            CzytajWypisyZAktuLabel = new Label();
            PokazLiczbeStron = new ComboBoxYesNo();
            PokazLiczbeStronWypisuLabel = new Label();
            CzytajZAktu = new ComboBoxYesNo();
            OplataZaWypis = new Controls.Common.PriceTextBox();
            GrupujWypisyLabel = new Label();
            OplataZaStroneLabel = new Label();
            groupBox2 = new GroupBox();
            statystykaWypisowCB = new Controls.ComboBoxIPL();
            CzyscCzynnosciDniNumBox = new Controls.NumericBox();
            label45 = new Label();
            label44 = new Label();
            ZastepcaNotWDodCzyCBYN = new ComboBoxYesNo();
            ZastepcaNotWRepACBYN = new ComboBoxYesNo();
            label37 = new Label();
            label38 = new Label();
            stylNumerowaniaCB = new ComboBox();
            edycjaStawekRBT = new Button();
            NotariuszWDodCzyCBYN = new ComboBoxYesNo();
            stawkaWynagNotDefCB = new ComboBox();
            NotariuszWRepAComboBoxYesNo2 = new ComboBoxYesNo();
            TBstatJakoTelnelia = new TextBox();
            PrzelaczWidok = new ComboBoxYesNo();
            PokazTelneliaNotarialny = new ComboBoxYesNo();
            CzyscOczekujace = new ComboBoxYesNo();
            label33 = new Label();
            notariuszDomyslnyCB = new ComboBox();
            SortowanieComboBoxYesNo = new ComboBoxYesNo();
            StronaRepertoriumA = new Controls.Common.NumericTextBox();
            PamietajNumerStronyCheckBox = new CheckBox();
            PierwszaPusta = new ComboBoxYesNo();
            WstawZero = new ComboBoxYesNo();
            NumerujParagrafyTELNELIA2003 = new ComboBoxYesNo();
            label31 = new Label();
            label30 = new Label();
            label27 = new Label();
            PrzelaczWidokLabel = new Label();
            label25 = new Label();
            CzyscOczekujaceLabel = new Label();
            PokazTelneliaNotarialnyLabel = new Label();
            NumerujParagrafyTELNELIA2003Label = new Label();
            WstawZeroLabel = new Label();
            PierwszaPustaLabel = new Label();
            SortowanieLabel = new Label();
            StronaRepertoriumALabel = new Label();
            KlasyfikujWypisyLabel = new Label();
            automatTabPage = new TabPage();
            groupBox5 = new GroupBox();
            label2 = new Label();
            frazyNrKsieWieT = new TextBox();
            groupBox4 = new GroupBox();
            frazyUlicaT = new TextBox();
            label16 = new Label();
            label17 = new Label();
            TylkoPusteCHB = new CheckBox();
            label24 = new Label();
            AutoPusteCHB = new CheckBox();
            label18 = new Label();
            AutoCHB = new CheckBox();
            label23 = new Label();
            label19 = new Label();
            frazyNrLokaluT = new TextBox();
            label20 = new Label();
            frazyNrDomuT = new TextBox();
            label21 = new Label();
            frazyMiejscowoscT = new TextBox();
            frazyPeselT = new TextBox();
            frazyNrDowoduT = new TextBox();
            frazyRegonT = new TextBox();
            frazyNipT = new TextBox();
            AutomatDomyslneButton = new Button();
            label22 = new Label();
            label15 = new Label();

            ustawieniaWBDTabPage = new TabPage();
            ustawieniaLoader1 = new Controls.Shared.UstawieniaLoader();

            PotwierdzButton = new Button();
            AnulujButton = new Button();

            tabControl2 = new TabControl();

            tabPage6 = new TabPage();
            uslugodawcyDGV = new DataGridView();
            IdUslugodawcy = new DataGridViewTextBoxColumn();
            Imie = new DataGridViewTextBoxColumn();
            Nazwisko = new DataGridViewTextBoxColumn();
            Nazwa = new DataGridViewTextBoxColumn();
            Typ = new DataGridViewTextBoxColumn();
            Aktywny = new DataGridViewCheckBoxColumn();
            ParametryFirmyToolStrip = new ToolStrip();
            nowyTSButton = new ToolStripButton();
            edycjaTSButton = new ToolStripButton();
            usunTSButton = new ToolStripButton();
            drukujTSButton = new ToolStripButton();

            tabPage7 = new TabPage();

            tabPage8 = new TabPage();
            katalogEdytoraBT = new Button();
            chBoxNoBazaImport = new CheckBox();
            label26 = new Label();
            pathTextBox = new TextBox();



            KonfiguracjamenuStrip = new MenuStrip();
            dokumentToolStripMenuItem = new ToolStripMenuItem();
            nowyToolStripMenuItem = new ToolStripMenuItem();
            otworzToolStripMenuItem = new ToolStripMenuItem();
            usunToolStripMenuItem = new ToolStripMenuItem();
            drukujToolStripMenuItem = new ToolStripMenuItem();
            zaoiszToolStripMenuItem = new ToolStripMenuItem();
            anulujToolStripMenuItem = new ToolStripMenuItem();
            odświerzToolStripMenuItem = new ToolStripMenuItem();
            powielToolStripMenuItem = new ToolStripMenuItem();
            wystFakturyToolStripMenuItem = new ToolStripMenuItem();
            dataToolStripMenuItem = new ToolStripMenuItem();
            znajdźToolStripMenuItem = new ToolStripMenuItem();
            blokujToolStripMenuItem = new ToolStripMenuItem();
            zapiszXMLToolStripMenuItem = new ToolStripMenuItem();
            podglądToolStripMenuItem = new ToolStripMenuItem();
            comboBoxYesNo1 = new Controls.Shared.ComboBoxYesNo();
            label4 = new System.Windows.Forms.Label();
            label9 = new System.Windows.Forms.Label();
            button5 = new System.Windows.Forms.Button();
            button6 = new System.Windows.Forms.Button();
            comboBox1 = new System.Windows.Forms.ComboBox();
            comboBox2 = new System.Windows.Forms.ComboBox();
            comboBox4 = new System.Windows.Forms.ComboBox();
            comboBox5 = new System.Windows.Forms.ComboBox();
            this.ConfigurationTabControl.SuspendLayout();
            this.FakturaTabPage.SuspendLayout();
            this.DaneOtwarciaTabPage.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.daneOperacjiGroupBox.SuspendLayout();
            this.KartyTransakcjiTabPage.SuspendLayout();
            this.ZestawieniaTabPage.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.krotkaTrescCzGB.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.poborcyGBox.SuspendLayout();
            this.RepertoriumTabPage.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.automatTabPage.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox4.SuspendLayout();
            
            this.ustawieniaWBDTabPage.SuspendLayout();

            this.tabControl2.SuspendLayout();

            this.tabPage6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uslugodawcyDGV)).BeginInit();
            this.ParametryFirmyToolStrip.SuspendLayout();
            this.tabPage7.SuspendLayout();
            this.tabPage8.SuspendLayout();

            this.KonfiguracjamenuStrip.SuspendLayout();
            this.SuspendLayout();
            ConfigurationTabControl.Controls.Add(FakturaTabPage);
            ConfigurationTabControl.Controls.Add(DaneOtwarciaTabPage);
            ConfigurationTabControl.Controls.Add(KartyTransakcjiTabPage);
            ConfigurationTabControl.Controls.Add(ZestawieniaTabPage);
            ConfigurationTabControl.Controls.Add(RepertoriumTabPage);
            ConfigurationTabControl.Controls.Add(automatTabPage);
            ConfigurationTabControl.Controls.Add(ustawieniaWBDTabPage);

            ConfigurationTabControl.Dock = DockStyle.Fill;
            ConfigurationTabControl.Location = new System.Drawing.Point(0, 0);
            ConfigurationTabControl.Margin = new Padding(1);
            ConfigurationTabControl.Name = "ConfigurationTabControl";
            ConfigurationTabControl.SelectedIndex = 0;
            ConfigurationTabControl.Size = new System.Drawing.Size(586, 454);
            ConfigurationTabControl.TabIndex = 0;

            FakturaTabPage.BackColor = System.Drawing.Color.FromArgb(236, 242, 203);
            FakturaTabPage.Controls.Add(TytulFakturyTB);
            FakturaTabPage.Controls.Add(label40);
            FakturaTabPage.Controls.Add(dataCzynnosciWPozycjiYNCB);
            FakturaTabPage.Controls.Add(label35);
            FakturaTabPage.Controls.Add(edycjaStawekBT);
            FakturaTabPage.Controls.Add(stawkaVatFVATDefCB);
            FakturaTabPage.Controls.Add(label34);
            FakturaTabPage.Controls.Add(DataCzynnosciFaktury);
            FakturaTabPage.Controls.Add(DataCzynnoscilabel);
            FakturaTabPage.Controls.Add(PodpisPoIICzesciFaktury);
            FakturaTabPage.Controls.Add(PodpisPoIICzesciFakturyLabel);
            FakturaTabPage.Controls.Add(AutozapisPrzyWydruku);
            FakturaTabPage.Controls.Add(AutomatycznyZapisFakturyPrzyWydrukuLabel);
            FakturaTabPage.Controls.Add(CzytajCzynnoscZWypisami);
            FakturaTabPage.Controls.Add(CzytajZWypisamiLabel);
            FakturaTabPage.Controls.Add(NumerujStronyFaktury);
            FakturaTabPage.Controls.Add(NumerujStornyFakturyLabel);
            FakturaTabPage.Controls.Add(DrugaCzescFakturyNaOsobnejStronie);
            FakturaTabPage.Controls.Add(DrukujDrugaCzescFakturyNaOsobnejStronieLabel);
            FakturaTabPage.Controls.Add(PokazujIICzescFakturyGdyRownaZero);
            FakturaTabPage.Controls.Add(PokazujDrugaCzescFakturyGdyRownaZeroLabel);
            FakturaTabPage.Controls.Add(PodpisPoICzesciFaktury);
            FakturaTabPage.Controls.Add(PodpisPoICzesciFakturyLabel);
            FakturaTabPage.Controls.Add(PodpisPodFaktury);
            FakturaTabPage.Controls.Add(PodpisPodFakturyLabel);
            FakturaTabPage.Controls.Add(FakturaSprawdzOplaty);
            FakturaTabPage.Controls.Add(SprawdzSumeOplatFakturyLabel);
            FakturaTabPage.Controls.Add(FakturaOryginalKopia);
            FakturaTabPage.Controls.Add(DrukujZNapisemOryginalKopiaLabel);
            FakturaTabPage.Controls.Add(GrupujWypisyNaFakturze);
            FakturaTabPage.Controls.Add(DomyslnieGrupujWypisyLabel);
            FakturaTabPage.Controls.Add(DaneOsobyUpowaznionejDoFaktury);
            FakturaTabPage.Controls.Add(UslugodawcyFaktury);
            FakturaTabPage.Controls.Add(DaneOsobyUpowaznionejDoFakturyLabel);
            FakturaTabPage.Controls.Add(DomyslneDaneUslugodawcyFakturyLabel);
            FakturaTabPage.Location = new System.Drawing.Point(4, 22);
            FakturaTabPage.Margin = new Padding(1);
            FakturaTabPage.Name = "FakturaTabPage";
            FakturaTabPage.Size = new System.Drawing.Size(578, 428);
            FakturaTabPage.TabIndex = 3;
            FakturaTabPage.Text = "Faktura";

            TytulFakturyTB.Location = new System.Drawing.Point(288, 390);
            TytulFakturyTB.Name = "TytulFakturyTB";
            TytulFakturyTB.Size = new System.Drawing.Size(272, 20);
            TytulFakturyTB.TabIndex = 41;

            label40.Location = new System.Drawing.Point(3, 388);
            label40.Name = "label40";
            label40.RightToLeft = RightToLeft.No;
            label40.Size = new System.Drawing.Size(256, 20);
            label40.TabIndex = 40;
            label40.Text = "Nazwa faktury";
            label40.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            dataCzynnosciWPozycjiYNCB.DropDownStyle =  ComboBoxStyle.DropDownList;
            dataCzynnosciWPozycjiYNCB.Items.AddRange(new object[42] {
                "Tak",
                "Nie",
                "Tak",
                "Nie",
                "Tak",
                "Nie",
                "Tak",
                "Nie",
                "Tak",
                "Nie",
                "Tak",
                "Nie",
                "Tak",
                "Nie",
                "Tak",
                "Nie",
                "Tak",
                "Nie",
                "Tak",
                "Nie",
                "Tak",
                "Nie",
                "Tak",
                "Nie",
                "Tak",
                "Nie",
                "Tak",
                "Nie",
                "Tak",
                "Nie",
                "Tak",
                "Nie",
                "Tak",
                "Nie",
                "Tak",
                "Nie",
                "Tak",
                "Nie",
                "Tak",
                "Nie",
                "Tak",
                "Nie"});

            dataCzynnosciWPozycjiYNCB.Location = new System.Drawing.Point(288, 293);
            dataCzynnosciWPozycjiYNCB.MaxDropDownItems = 2;
            dataCzynnosciWPozycjiYNCB.Name = "dataCzynnosciWPozycjiYNCB";
            dataCzynnosciWPozycjiYNCB.Size = new System.Drawing.Size(48, 21);
            dataCzynnosciWPozycjiYNCB.TabIndex = 39;
            dataCzynnosciWPozycjiYNCB.Value = true;

            label35.Location = new System.Drawing.Point(3, 292);
            label35.Name = "label35";
            label35.RightToLeft = RightToLeft.No;
            label35.Size = new System.Drawing.Size(256, 23);
            label35.TabIndex = 38;
            label35.Text = "Data czynności w pozycji na fakturze";
            label35.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            edycjaStawekBT.Location = new System.Drawing.Point(342, 364);
            edycjaStawekBT.Name = "edycjaStawekBT";
            edycjaStawekBT.Size = new System.Drawing.Size(130, 23);
            edycjaStawekBT.TabIndex = 37;
            edycjaStawekBT.Text = "Edycja Stawek";
            edycjaStawekBT.UseVisualStyleBackColor = true;
            edycjaStawekBT.Click += new System.EventHandler(edycjaStawekBT_Click);

            stawkaVatFVATDefCB.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            stawkaVatFVATDefCB.FormattingEnabled = true;
            stawkaVatFVATDefCB.Location = new System.Drawing.Point(247, 366);
            stawkaVatFVATDefCB.Name = "stawkaVatFVATDefCB";
            stawkaVatFVATDefCB.Size = new System.Drawing.Size(89, 21);
            stawkaVatFVATDefCB.TabIndex = 36;

            label34.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            label34.ForeColor = System.Drawing.Color.Black;
            label34.Location = new System.Drawing.Point(3, 366);
            label34.Name = "label34";
            label34.RightToLeft = RightToLeft.No;
            label34.Size = new System.Drawing.Size(170, 20);
            label34.TabIndex = 35;
            label34.Text = "Domyślna stawka podatku VAT";
            label34.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            DataCzynnosciFaktury.DropDownStyle = ComboBoxStyle.DropDownList;
            DataCzynnosciFaktury.Items.AddRange(new object[42] {
                "Tak",
                "Nie",
                "Tak",
                "Nie",
                "Tak",
                "Nie",
                "Tak",
                "Nie",
                "Tak",
                "Nie",
                "Tak",
                "Nie",
                "Tak",
                "Nie",
                "Tak",
                "Nie",
                "Tak",
                "Nie",
                "Tak",
                "Nie",
                "Tak",
                "Nie",
                "Tak",
                "Nie",
                "Tak",
                "Nie",
                "Tak",
                "Nie",
                "Tak",
                "Nie",
                "Tak",
                "Nie",
                "Tak",
                "Nie",
                "Tak",
                "Nie",
                "Tak",
                "Nie",
                "Tak",
                "Nie",
                "Tak",
                "Nie"});

            DataCzynnosciFaktury.Location = new System.Drawing.Point(288, 269);
            DataCzynnosciFaktury.MaxDropDownItems = 2;
            DataCzynnosciFaktury.Name = "DataCzynnosciFaktury";
            DataCzynnosciFaktury.Size = new System.Drawing.Size(48, 21);
            DataCzynnosciFaktury.TabIndex = 28;
            DataCzynnosciFaktury.Value = true;

            DataCzynnoscilabel.Location = new System.Drawing.Point(3, 268);
            DataCzynnoscilabel.Name = "DataCzynnoscilabel";
            DataCzynnoscilabel.RightToLeft = RightToLeft.No;
            DataCzynnoscilabel.Size = new System.Drawing.Size(256, 23);
            DataCzynnoscilabel.TabIndex = 27;
            DataCzynnoscilabel.Text = "Data czynności na fakturze";
            DataCzynnoscilabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            PodpisPoIICzesciFaktury.DropDownStyle = ComboBoxStyle.DropDownList;
            PodpisPoIICzesciFaktury.Items.AddRange(new object[42] {
                "Tak",
                "Nie",
                "Tak",
                "Nie",
                "Tak",
                "Nie",
                "Tak",
                "Nie",
                "Tak",
                "Nie",
                "Tak",
                "Nie",
                "Tak",
                "Nie",
                "Tak",
                "Nie",
                "Tak",
                "Nie",
                "Tak",
                "Nie",
                "Tak",
                "Nie",
                "Tak",
                "Nie",
                "Tak",
                "Nie",
                "Tak",
                "Nie",
                "Tak",
                "Nie",
                "Tak",
                "Nie",
                "Tak",
                "Nie",
                "Tak",
                "Nie",
                "Tak",
                "Nie",
                "Tak",
                "Nie",
                "Tak",
                "Nie"});

            PodpisPoIICzesciFaktury.Location = new System.Drawing.Point(288, 173);
            PodpisPoIICzesciFaktury.MaxDropDownItems = 2;
            PodpisPoIICzesciFaktury.Name = "PodpisPoIICzesciFaktury";
            PodpisPoIICzesciFaktury.Size = new System.Drawing.Size(48, 21);
            PodpisPoIICzesciFaktury.TabIndex = 26;
            PodpisPoIICzesciFaktury.Value = true;

            PodpisPoIICzesciFakturyLabel.Location = new System.Drawing.Point(3, 174);
            PodpisPoIICzesciFakturyLabel.Name = "PodpisPoIICzesciFakturyLabel";
            PodpisPoIICzesciFakturyLabel.RightToLeft = RightToLeft.No;
            PodpisPoIICzesciFakturyLabel.Size = new System.Drawing.Size(256, 20);
            PodpisPoIICzesciFakturyLabel.TabIndex = 25;
            PodpisPoIICzesciFakturyLabel.Text = "Podpisy pod II częścią faktury";
            PodpisPoIICzesciFakturyLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            AutozapisPrzyWydruku.DropDownStyle = ComboBoxStyle.DropDownList;
            AutozapisPrzyWydruku.Items.AddRange(new object[42] {
                "Tak",
                "Nie",
                "Tak",
                "Nie",
                "Tak",
                "Nie",
                "Tak",
                "Nie",
                "Tak",
                "Nie",
                "Tak",
                "Nie",
                "Tak",
                "Nie",
                "Tak",
                "Nie",
                "Tak",
                "Nie",
                "Tak",
                "Nie",
                "Tak",
                "Nie",
                "Tak",
                "Nie",
                "Tak",
                "Nie",
                "Tak",
                "Nie",
                "Tak",
                "Nie",
                "Tak",
                "Nie",
                "Tak",
                "Nie",
                "Tak",
                "Nie",
                "Tak",
                "Nie",
                "Tak",
                "Nie",
                "Tak",
                "Nie"});

            AutozapisPrzyWydruku.Location = new System.Drawing.Point(288, 341);
            AutozapisPrzyWydruku.MaxDropDownItems = 2;
            AutozapisPrzyWydruku.Name = "AutozapisPrzyWydruku";
            AutozapisPrzyWydruku.Size = new System.Drawing.Size(48, 21);
            AutozapisPrzyWydruku.TabIndex = 24;
            AutozapisPrzyWydruku.Value = true;

            AutomatycznyZapisFakturyPrzyWydrukuLabel.Location = new System.Drawing.Point(3, 341);
            AutomatycznyZapisFakturyPrzyWydrukuLabel.Name = "AutomatycznyZapisFakturyPrzyWydrukuLabel";
            AutomatycznyZapisFakturyPrzyWydrukuLabel.RightToLeft = RightToLeft.No;
            AutomatycznyZapisFakturyPrzyWydrukuLabel.Size = new System.Drawing.Size(256, 20);
            AutomatycznyZapisFakturyPrzyWydrukuLabel.TabIndex = 23;
            AutomatycznyZapisFakturyPrzyWydrukuLabel.Text = "Automatyczny zapis faktury przy wydruku";
            AutomatycznyZapisFakturyPrzyWydrukuLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            CzytajCzynnoscZWypisami.DropDownStyle = ComboBoxStyle.DropDownList;
            CzytajCzynnoscZWypisami.Items.AddRange(new object[42] {
                "Tak",
                "Nie",
                "Tak",
                "Nie",
                "Tak",
                "Nie",
                "Tak",
                "Nie",
                "Tak",
                "Nie",
                "Tak",
                "Nie",
                "Tak",
                "Nie",
                "Tak",
                "Nie",
                "Tak",
                "Nie",
                "Tak",
                "Nie",
                "Tak",
                "Nie",
                "Tak",
                "Nie",
                "Tak",
                "Nie",
                "Tak",
                "Nie",
                "Tak",
                "Nie",
                "Tak",
                "Nie",
                "Tak",
                "Nie",
                "Tak",
                "Nie",
                "Tak",
                "Nie",
                "Tak",
                "Nie",
                "Tak",
                "Nie"});

            CzytajCzynnoscZWypisami.Location = new System.Drawing.Point(288, 317);
            CzytajCzynnoscZWypisami.MaxDropDownItems = 2;
            CzytajCzynnoscZWypisami.Name = "CzytajCzynnoscZWypisami";
            CzytajCzynnoscZWypisami.Size = new System.Drawing.Size(48, 21);
            CzytajCzynnoscZWypisami.TabIndex = 22;
            CzytajCzynnoscZWypisami.Value = true;

            CzytajZWypisamiLabel.Location = new System.Drawing.Point(3, 321);
            CzytajZWypisamiLabel.Name = "CzytajZWypisamiLabel";
            CzytajZWypisamiLabel.RightToLeft = RightToLeft.No;
            CzytajZWypisamiLabel.Size = new System.Drawing.Size(256, 20);
            CzytajZWypisamiLabel.TabIndex = 21;
            CzytajZWypisamiLabel.Text = "Czytaj czynność notarialną wraz z wypisami";
            CzytajZWypisamiLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            NumerujStronyFaktury.DropDownStyle = ComboBoxStyle.DropDownList;
            NumerujStronyFaktury.Items.AddRange(new object[42] {
                "Tak",
                "Nie",
                "Tak",
                "Nie",
                "Tak",
                "Nie",
                "Tak",
                "Nie",
                "Tak",
                "Nie",
                "Tak",
                "Nie",
                "Tak",
                "Nie",
                "Tak",
                "Nie",
                "Tak",
                "Nie",
                "Tak",
                "Nie",
                "Tak",
                "Nie",
                "Tak",
                "Nie",
                "Tak",
                "Nie",
                "Tak",
                "Nie",
                "Tak",
                "Nie",
                "Tak",
                "Nie",
                "Tak",
                "Nie",
                "Tak",
                "Nie",
                "Tak",
                "Nie",
                "Tak",
                "Nie",
                "Tak",
                "Nie"});

            NumerujStronyFaktury.Location = new System.Drawing.Point(288, 245);
            NumerujStronyFaktury.MaxDropDownItems = 2;
            NumerujStronyFaktury.Name = "NumerujStronyFaktury";
            NumerujStronyFaktury.Size = new System.Drawing.Size(48, 21);
            NumerujStronyFaktury.TabIndex = 20;
            NumerujStronyFaktury.Value = true;

            NumerujStornyFakturyLabel.Location = new System.Drawing.Point(3, 245);
            NumerujStornyFakturyLabel.Name = "NumerujStornyFakturyLabel";
            NumerujStornyFakturyLabel.RightToLeft = RightToLeft.No;
            NumerujStornyFakturyLabel.Size = new System.Drawing.Size(256, 20);
            NumerujStornyFakturyLabel.TabIndex = 19;
            NumerujStornyFakturyLabel.Text = "Numeruj strony faktury";
            NumerujStornyFakturyLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            DrugaCzescFakturyNaOsobnejStronie.DropDownStyle = ComboBoxStyle.DropDownList;
            DrugaCzescFakturyNaOsobnejStronie.Items.AddRange(new object[42] {
                "Tak",
                "Nie",
                "Tak",
                "Nie",
                "Tak",
                "Nie",
                "Tak",
                "Nie",
                "Tak",
                "Nie",
                "Tak",
                "Nie",
                "Tak",
                "Nie",
                "Tak",
                "Nie",
                "Tak",
                "Nie",
                "Tak",
                "Nie",
                "Tak",
                "Nie",
                "Tak",
                "Nie",
                "Tak",
                "Nie",
                "Tak",
                "Nie",
                "Tak",
                "Nie",
                "Tak",
                "Nie",
                "Tak",
                "Nie",
                "Tak",
                "Nie",
                "Tak",
                "Nie",
                "Tak",
                "Nie",
                "Tak",
                "Nie"});

            DrugaCzescFakturyNaOsobnejStronie.Location = new System.Drawing.Point(288, 221);
            DrugaCzescFakturyNaOsobnejStronie.MaxDropDownItems = 2;
            DrugaCzescFakturyNaOsobnejStronie.Name = "DrugaCzescFakturyNaOsobnejStronie";
            DrugaCzescFakturyNaOsobnejStronie.Size = new System.Drawing.Size(48, 21);
            DrugaCzescFakturyNaOsobnejStronie.TabIndex = 18;
            DrugaCzescFakturyNaOsobnejStronie.Value = true;

            DrukujDrugaCzescFakturyNaOsobnejStronieLabel.Location = new System.Drawing.Point(3, 221);
            DrukujDrugaCzescFakturyNaOsobnejStronieLabel.Name = "DrukujDrugaCzescFakturyNaOsobnejStronieLabel";
            DrukujDrugaCzescFakturyNaOsobnejStronieLabel.RightToLeft = RightToLeft.No;
            DrukujDrugaCzescFakturyNaOsobnejStronieLabel.Size = new System.Drawing.Size(256, 20);
            DrukujDrugaCzescFakturyNaOsobnejStronieLabel.TabIndex = 17;
            DrukujDrugaCzescFakturyNaOsobnejStronieLabel.Text = "Drukuj II część faktury na osobnej stronie";
            DrukujDrugaCzescFakturyNaOsobnejStronieLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            PokazujIICzescFakturyGdyRownaZero.DropDownStyle = ComboBoxStyle.DropDownList;
            PokazujIICzescFakturyGdyRownaZero.Items.AddRange(new object[42] {
                "Tak",
                "Nie",
                "Tak",
                "Nie",
                "Tak",
                "Nie",
                "Tak",
                "Nie",
                "Tak",
                "Nie",
                "Tak",
                "Nie",
                "Tak",
                "Nie",
                "Tak",
                "Nie",
                "Tak",
                "Nie",
                "Tak",
                "Nie",
                "Tak",
                "Nie",
                "Tak",
                "Nie",
                "Tak",
                "Nie",
                "Tak",
                "Nie",
                "Tak",
                "Nie",
                "Tak",
                "Nie",
                "Tak",
                "Nie",
                "Tak",
                "Nie",
                "Tak",
                "Nie",
                "Tak",
                "Nie",
                "Tak",
                "Nie"});

            PokazujIICzescFakturyGdyRownaZero.Location = new System.Drawing.Point(288, 197);
            PokazujIICzescFakturyGdyRownaZero.MaxDropDownItems = 2;
            PokazujIICzescFakturyGdyRownaZero.Name = "PokazujIICzescFakturyGdyRownaZero";
            PokazujIICzescFakturyGdyRownaZero.Size = new System.Drawing.Size(48, 21);
            PokazujIICzescFakturyGdyRownaZero.TabIndex = 16;
            PokazujIICzescFakturyGdyRownaZero.Value = true;

            PokazujDrugaCzescFakturyGdyRownaZeroLabel.Location = new System.Drawing.Point(3, 197);
            PokazujDrugaCzescFakturyGdyRownaZeroLabel.Name = "PokazujDrugaCzescFakturyGdyRownaZeroLabel";
            PokazujDrugaCzescFakturyGdyRownaZeroLabel.RightToLeft = RightToLeft.No;
            PokazujDrugaCzescFakturyGdyRownaZeroLabel.Size = new System.Drawing.Size(256, 20);
            PokazujDrugaCzescFakturyGdyRownaZeroLabel.TabIndex = 15;
            PokazujDrugaCzescFakturyGdyRownaZeroLabel.Text = "Pokazuj II część faktury gdy wartość równa 0,00";
            PokazujDrugaCzescFakturyGdyRownaZeroLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            PodpisPoICzesciFaktury.DropDownStyle = ComboBoxStyle.DropDownList;
            PodpisPoICzesciFaktury.Items.AddRange(new object[42] {
                "Tak",
                "Nie",
                "Tak",
                "Nie",
                "Tak",
                "Nie",
                "Tak",
                "Nie",
                "Tak",
                "Nie",
                "Tak",
                "Nie",
                "Tak",
                "Nie",
                "Tak",
                "Nie",
                "Tak",
                "Nie",
                "Tak",
                "Nie",
                "Tak",
                "Nie",
                "Tak",
                "Nie",
                "Tak",
                "Nie",
                "Tak",
                "Nie",
                "Tak",
                "Nie",
                "Tak",
                "Nie",
                "Tak",
                "Nie",
                "Tak",
                "Nie",
                "Tak",
                "Nie",
                "Tak",
                "Nie",
                "Tak",
                "Nie"});

            PodpisPoICzesciFaktury.Location = new System.Drawing.Point(288, 149);
            PodpisPoICzesciFaktury.MaxDropDownItems = 2;
            PodpisPoICzesciFaktury.Name = "PodpisPoICzesciFaktury";
            PodpisPoICzesciFaktury.Size = new System.Drawing.Size(48, 21);
            PodpisPoICzesciFaktury.TabIndex = 14;
            PodpisPoICzesciFaktury.Value = true;

            PodpisPoICzesciFakturyLabel.Location = new System.Drawing.Point(3, 149);
            PodpisPoICzesciFakturyLabel.Name = "PodpisPoICzesciFakturyLabel";
            PodpisPoICzesciFakturyLabel.RightToLeft = RightToLeft.No;
            PodpisPoICzesciFakturyLabel.Size = new System.Drawing.Size(256, 20);
            PodpisPoICzesciFakturyLabel.TabIndex = 13;
            PodpisPoICzesciFakturyLabel.Text = "Podpisy pod I częścią faktury";
            PodpisPoICzesciFakturyLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            PodpisPodFaktury.DropDownStyle = ComboBoxStyle.DropDownList;
            PodpisPodFaktury.Items.AddRange(new object[42] {
                "Tak",
                "Nie",
                "Tak",
                "Nie",
                "Tak",
                "Nie",
                "Tak",
                "Nie",
                "Tak",
                "Nie",
                "Tak",
                "Nie",
                "Tak",
                "Nie",
                "Tak",
                "Nie",
                "Tak",
                "Nie",
                "Tak",
                "Nie",
                "Tak",
                "Nie",
                "Tak",
                "Nie",
                "Tak",
                "Nie",
                "Tak",
                "Nie",
                "Tak",
                "Nie",
                "Tak",
                "Nie",
                "Tak",
                "Nie",
                "Tak",
                "Nie",
                "Tak",
                "Nie",
                "Tak",
                "Nie",
                "Tak",
                "Nie"});

            PodpisPodFaktury.Location = new System.Drawing.Point(288, 125);
            PodpisPodFaktury.MaxDropDownItems = 2;
            PodpisPodFaktury.Name = "PodpisPodFaktury";
            PodpisPodFaktury.Size = new System.Drawing.Size(48, 21);
            PodpisPodFaktury.TabIndex = 12;
            PodpisPodFaktury.Value = true;

            PodpisPodFakturyLabel.Location = new System.Drawing.Point(3, 125);
            PodpisPodFakturyLabel.Name = "PodpisPodFakturyLabel";
            PodpisPodFakturyLabel.RightToLeft = RightToLeft.No;
            PodpisPodFakturyLabel.Size = new System.Drawing.Size(256, 20);
            PodpisPodFakturyLabel.TabIndex = 11;
            PodpisPodFakturyLabel.Text = "Podpisy pod fakturą";
            PodpisPodFakturyLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            FakturaSprawdzOplaty.DropDownStyle = ComboBoxStyle.DropDownList;
            FakturaSprawdzOplaty.Items.AddRange(new object[40] {
                "Tak",
                "Nie",
                "Tak",
                "Nie",
                "Tak",
                "Nie",
                "Tak",
                "Nie",
                "Tak",
                "Nie",
                "Tak",
                "Nie",
                "Tak",
                "Nie",
                "Tak",
                "Nie",
                "Tak",
                "Nie",
                "Tak",
                "Nie",
                "Tak",
                "Nie",
                "Tak",
                "Nie",
                "Tak",
                "Nie",
                "Tak",
                "Nie",
                "Tak",
                "Nie",
                "Tak",
                "Nie",
                "Tak",
                "Nie",
                "Tak",
                "Nie",
                "Tak",
                "Nie",
                "Tak",
                "Nie"});

            FakturaSprawdzOplaty.Location = new System.Drawing.Point(288, 101);
            FakturaSprawdzOplaty.MaxDropDownItems = 2;
            FakturaSprawdzOplaty.Name = "FakturaSprawdzOplaty";
            FakturaSprawdzOplaty.Size = new System.Drawing.Size(48, 21);
            FakturaSprawdzOplaty.TabIndex = 10;
            FakturaSprawdzOplaty.Value = false;

            SprawdzSumeOplatFakturyLabel.Location = new System.Drawing.Point(3, 101);
            SprawdzSumeOplatFakturyLabel.Name = "SprawdzSumeOplatFakturyLabel";
            SprawdzSumeOplatFakturyLabel.RightToLeft = RightToLeft.No;
            SprawdzSumeOplatFakturyLabel.Size = new System.Drawing.Size(256, 20);
            SprawdzSumeOplatFakturyLabel.TabIndex = 9;
            SprawdzSumeOplatFakturyLabel.Text = "Sprawdź sumę opłat przy wydruku / zapisie";
            SprawdzSumeOplatFakturyLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            FakturaOryginalKopia.DropDownStyle = ComboBoxStyle.DropDownList;
            FakturaOryginalKopia.Items.AddRange(new object[40] {
                "Tak",
                "Nie",
                "Tak",
                "Nie",
                "Tak",
                "Nie",
                "Tak",
                "Nie",
                "Tak",
                "Nie",
                "Tak",
                "Nie",
                "Tak",
                "Nie",
                "Tak",
                "Nie",
                "Tak",
                "Nie",
                "Tak",
                "Nie",
                "Tak",
                "Nie",
                "Tak",
                "Nie",
                "Tak",
                "Nie",
                "Tak",
                "Nie",
                "Tak",
                "Nie",
                "Tak",
                "Nie",
                "Tak",
                "Nie",
                "Tak",
                "Nie",
                "Tak",
                "Nie",
                "Tak",
                "Nie"});

            FakturaOryginalKopia.Location = new System.Drawing.Point(288, 77);
            FakturaOryginalKopia.MaxDropDownItems = 2;
            FakturaOryginalKopia.Name = "FakturaOryginalKopia";
            FakturaOryginalKopia.Size = new System.Drawing.Size(48, 21);
            FakturaOryginalKopia.TabIndex = 8;
            FakturaOryginalKopia.Value = false;

            DrukujZNapisemOryginalKopiaLabel.Location = new System.Drawing.Point(3, 77);
            DrukujZNapisemOryginalKopiaLabel.Name = "DrukujZNapisemOryginalKopiaLabel";
            DrukujZNapisemOryginalKopiaLabel.RightToLeft = RightToLeft.No;
            DrukujZNapisemOryginalKopiaLabel.Size = new System.Drawing.Size(256, 20);
            DrukujZNapisemOryginalKopiaLabel.TabIndex = 7;
            DrukujZNapisemOryginalKopiaLabel.Text = "Drukuj z napisem \"Oryginał / Kopia\"";
            DrukujZNapisemOryginalKopiaLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            InitializeComponentPart2();
            InitializeComponentPart3();
            InitializeComponentPart4();
            InitializeComponentPart5();
        }
        #endregion
    }
}
