using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace FENLETEC.Repertorium.Widoki
{
    public partial class GIIFPanel
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.KartyFiltrToolTip = new ToolTip(this.components);
            this.giifToolStrip = new ToolStrip();
            this.toolStripLabel1 = new ToolStripLabel();
            this.wyborNotariuszaTSCombo = new ToolStripComboBox();
            this.nowaTSButton = new ToolStripButton();
            this.edytujTSButton = new ToolStripButton();
            this.korygujTSButton = new ToolStripButton();
            this.usunTSButton = new ToolStripButton();
            this.zablokojTSButton = new ToolStripButton();
            this.drukujTSButton = new ToolStripButton();
            this.zapiszXMLTSButton = new ToolStripButton();
            this.zapiszXmlPodpisziWyslijTSButton = new ToolStripButton();
            this.przypiszKarteTSButton = new ToolStripButton();
            this.giifTSButton = new ToolStripButton();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.plikiGiifTSButton = new ToolStripButton();
            this.pospisziSzyfrujTSButton = new ToolStripButton();
            this.wyslijGiiFTSButton = new ToolStripButton();
            this.podpisziSzyfrujWskazanyPlikTSButton = new ToolStripButton();
            this.wyslijwskazanyPlikDoGiifTSButton = new ToolStripButton();
            this.KartyPanel = new Panel();
            this.KartyLabel = new Label();
            this.label1 = new Label();
            this.liczKartlabel = new Label();
            this.KartyListView = new ListView();
            this.KartyNrKartyColumnHeader = new ColumnHeader();
            this.KratyNumerKartyColumnHeader = new ColumnHeader();
            this.KartyDataKartyColumnHeader = new ColumnHeader();
            this.NumerRejestracjiColumnHeader = new ColumnHeader();
            this.KartyStatusColumnHeader = new ColumnHeader();
            this.KartyBladColumnHeader = new ColumnHeader();
            this.KartyNrRepertoriumColumnHeader = new ColumnHeader();
            this.KartyWartoscColumnHeader = new ColumnHeader();
            this.KartyPodejrzanaColumnHeader = new ColumnHeader();
            this.KartyPowiazanieColumnHeader = new ColumnHeader();
            this.KartyNotariuszColumnHeader = new ColumnHeader();
            this.KartyStatusTransmisjiColumnHeader = new ColumnHeader();
            this.KartyStatusDrukowania = new ColumnHeader();
            this.KartyStatusPliku = new ColumnHeader();
            this.KartyContextMenu = new ContextMenu();
            this.ZaznaczMenuItem = new MenuItem();
            this.OdznaczMenuItem = new MenuItem();
            this.OtworzFolderMenuItem = new MenuItem();
            this.OpcjePanel = new Panel();
            this.KartyFiltrGroupBox = new GroupBox();
            this.UwzglednijCheckBox = new CheckBox();
            this.KartyOdDateTimePicker = new DateTimePicker();
            this.KartyDoDateTimePicker = new DateTimePicker();
            this.AutoFiltrComboBox = new ComboBox();
            this.KartyStatusComboBox = new ComboBox();
            this.KartyPodejrzaneComboBox = new ComboBox();
            this.KartyPowiazaneComboBox = new ComboBox();
            this.KartyZablokowaneComboBox = new ComboBox();
            this.KartyKategorieLabel = new Label();
            this.KartyKategorieComboBox = new ComboBox();
            this.KartyTytulLabel = new Label();
            this.KartyTytulyComboBox = new ComboBox();
            this.KartyZastosujButton = new Button();
            this.CzynnosciFiltrGroupBox = new GroupBox();
            this.CzynnosciOdLabel = new Label();
            this.CzynnosciOdDateTimePicker = new DateTimePicker();
            this.CzynnosciDoLabel = new Label();
            this.CzynnosciDoDateTimePicker = new DateTimePicker();
            this.CzynnosciPokazWartoscLabel = new Label();
            this.CzynnosciWartoscComboBox = new ComboBox();
            this.CzynnosciJednostkaComboBox = new ComboBox();
            this.CzynnosciPokazKartyLabel = new Label();
            this.CzynnosciPokazKartyComboBox = new ComboBox();
            this.CzynnosciZastosujButton = new Button();
            this.CzynnosciPanel = new Panel();
            this.CzynnosciLabel = new Label();
            this.CzynnosciListView = new ListView();
            this.CzynnosciNrRepertoriumColumnHeader = new ColumnHeader();
            this.CzynnosciDataRepertoriumColumnHeader = new ColumnHeader();
            this.CzynnosciWartoscColumnHeader = new ColumnHeader();
            this.CzynnosciRodzajColumnHeader = new ColumnHeader();
            this.CzynnosciNotariuszColumnHeader = new ColumnHeader();
            this.CzynnosciLpKartyColumnHeader = new ColumnHeader();
            this.print = new FENLETEC.Classes.DokumentRastrowy();
            this.printer = new PrintDialog();
            this.preview = new PrintPreviewDialog();
            this.giifToolStrip.SuspendLayout();
            this.KartyPanel.SuspendLayout();
            this.OpcjePanel.SuspendLayout();
            this.KartyFiltrGroupBox.SuspendLayout();
            this.CzynnosciFiltrGroupBox.SuspendLayout();
            this.CzynnosciPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // giifToolStrip
            // 
            this.giifToolStrip.Items.AddRange(new ToolStripItem[] {
                this.toolStripLabel1,
                this.wyborNotariuszaTSCombo,
                this.nowaTSButton,
                this.edytujTSButton,
                this.korygujTSButton,
                this.usunTSButton,
                this.zablokojTSButton,
                this.drukujTSButton,
                this.zapiszXMLTSButton,
                this.zapiszXmlPodpisziWyslijTSButton,
                this.przypiszKarteTSButton,
                this.giifTSButton,
                this.toolStripSeparator1,
                this.plikiGiifTSButton,
                this.pospisziSzyfrujTSButton,
                this.wyslijGiiFTSButton,
                this.podpisziSzyfrujWskazanyPlikTSButton,
                this.wyslijwskazanyPlikDoGiifTSButton});
            this.giifToolStrip.Location = new Point(0, 0);
            this.giifToolStrip.Name = "giifToolStrip";
            this.giifToolStrip.Size = new Size(944, 25);
            this.giifToolStrip.TabIndex = 0;
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Text = "IO:";
            // 
            // wyborNotariuszaTSCombo
            // 
            this.wyborNotariuszaTSCombo.DropDownStyle = ComboBoxStyle.DropDownList;
            this.wyborNotariuszaTSCombo.Name = "wyborNotariuszaTSCombo";
            this.wyborNotariuszaTSCombo.Size = new Size(160, 25);
            // 
            // nowaTSButton
            // 
            this.nowaTSButton.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.nowaTSButton.Name = "nowaTSButton";
            this.nowaTSButton.Text = "Nowa";
            this.nowaTSButton.Click += new EventHandler(this.KartyNowaButton_Click);
            // 
            // edytujTSButton
            // 
            this.edytujTSButton.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.edytujTSButton.Name = "edytujTSButton";
            this.edytujTSButton.Text = "Edycja";
            this.edytujTSButton.Click += new EventHandler(this.edytujTSButton_Click);
            // 
            // korygujTSButton
            // 
            this.korygujTSButton.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.korygujTSButton.Name = "korygujTSButton";
            this.korygujTSButton.Text = "Korekta";
            this.korygujTSButton.Click += new EventHandler(this.korygujTSButton_Click);
            // 
            // usunTSButton
            // 
            this.usunTSButton.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.usunTSButton.Name = "usunTSButton";
            this.usunTSButton.Text = "Usuń";
            this.usunTSButton.Click += new EventHandler(this.usunTSButton_Click);
            // 
            // zablokojTSButton
            // 
            this.zablokojTSButton.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.zablokojTSButton.Name = "zablokojTSButton";
            this.zablokojTSButton.Text = "Zablokuj";
            this.zablokojTSButton.Click += new EventHandler(this.zablokojTSButton_Click);
            // 
            // drukujTSButton
            // 
            this.drukujTSButton.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.drukujTSButton.Name = "drukujTSButton";
            this.drukujTSButton.Text = "Drukuj";
            this.drukujTSButton.Click += new EventHandler(this.drukujTSButton_Click);
            // 
            // zapiszXMLTSButton
            // 
            this.zapiszXMLTSButton.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.zapiszXMLTSButton.Name = "zapiszXMLTSButton";
            this.zapiszXMLTSButton.Text = "Zapisz XML";
            this.zapiszXMLTSButton.Click += new EventHandler(this.zapiszXMLTSButton_Click);
            // 
            // zapiszXmlPodpisziWyslijTSButton
            // 
            this.zapiszXmlPodpisziWyslijTSButton.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.zapiszXmlPodpisziWyslijTSButton.Name = "zapiszXmlPodpisziWyslijTSButton";
            this.zapiszXmlPodpisziWyslijTSButton.Text = "Zapisz, podpisz i wyślij";
            this.zapiszXmlPodpisziWyslijTSButton.Click += new EventHandler(this.zapiszXmlPodpiszIWyslijTSButton_Click);
            // 
            // przypiszKarteTSButton
            // 
            this.przypiszKarteTSButton.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.przypiszKarteTSButton.Name = "przypiszKarteTSButton";
            this.przypiszKarteTSButton.Text = "Przypisz kartę";
            this.przypiszKarteTSButton.Click += new EventHandler(this.przypiszKarteTSButton_Click);
            // 
            // giifTSButton
            // 
            this.giifTSButton.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.giifTSButton.Name = "giifTSButton";
            this.giifTSButton.Text = "GIIF";
            this.giifTSButton.ToolTipText = "Otwórz stronę internetową GIIF";
            this.giifTSButton.Click += new EventHandler(this.GIIFButton_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            // 
            // plikiGiifTSButton
            // 
            this.plikiGiifTSButton.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.plikiGiifTSButton.Name = "plikiGiifTSButton";
            this.plikiGiifTSButton.Text = "Pliki GIIF";
            this.plikiGiifTSButton.Click += new EventHandler(this.plikiGiifTSButton_Click);
            // 
            // pospisziSzyfrujTSButton
            // 
            this.pospisziSzyfrujTSButton.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.pospisziSzyfrujTSButton.Name = "pospisziSzyfrujTSButton";
            this.pospisziSzyfrujTSButton.Text = "Podpisz";
            this.pospisziSzyfrujTSButton.ToolTipText = "Podpisz i zaszyfruj zaznaczone pliki";
            this.pospisziSzyfrujTSButton.Click += new EventHandler(this.pospisziSzyfrujTSButton_Click);
            // 
            // wyslijGiiFTSButton
            // 
            this.wyslijGiiFTSButton.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.wyslijGiiFTSButton.Name = "wyslijGiiFTSButton";
            this.wyslijGiiFTSButton.Text = "Wyślij";
            this.wyslijGiiFTSButton.ToolTipText = "Wyślij zaznaczone pliki do GIIF";
            this.wyslijGiiFTSButton.Click += new EventHandler(this.wyslijGiiFTSButton_Click);
            // 
            // podpisziSzyfrujWskazanyPlikTSButton
            // 
            this.podpisziSzyfrujWskazanyPlikTSButton.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.podpisziSzyfrujWskazanyPlikTSButton.Name = "podpisziSzyfrujWskazanyPlikTSButton";
            this.podpisziSzyfrujWskazanyPlikTSButton.Text = "Podpisz plik...";
            this.podpisziSzyfrujWskazanyPlikTSButton.Click += new EventHandler(this.podpisziSzyfrujWskazanyPlikTSButton_Click);
            // 
            // wyslijwskazanyPlikDoGiifTSButton
            // 
            this.wyslijwskazanyPlikDoGiifTSButton.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.wyslijwskazanyPlikDoGiifTSButton.Name = "wyslijwskazanyPlikDoGiifTSButton";
            this.wyslijwskazanyPlikDoGiifTSButton.Text = "Wyślij plik...";
            this.wyslijwskazanyPlikDoGiifTSButton.Click += new EventHandler(this.wyslijwskazanyPlikDoGiifTSButton_Click);
            // 
            // KartyPanel
            // 
            this.KartyPanel.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.KartyPanel.Controls.Add(this.label1);
            this.KartyPanel.Controls.Add(this.liczKartlabel);
            this.KartyPanel.Controls.Add(this.KartyListView);
            this.KartyPanel.Controls.Add(this.KartyLabel);
            this.KartyPanel.Location = new Point(0, 28);
            this.KartyPanel.Name = "KartyPanel";
            this.KartyPanel.Size = new Size(707, 604);
            this.KartyPanel.TabIndex = 1;
            // 
            // KartyLabel
            // 
            this.KartyLabel.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold);
            this.KartyLabel.Location = new Point(5, 0);
            this.KartyLabel.Name = "KartyLabel";
            this.KartyLabel.Size = new Size(500, 16);
            this.KartyLabel.Text = "Rejestr kart transakcji";
            // 
            // label1
            // 
            this.label1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold);
            this.label1.Location = new Point(505, 1);
            this.label1.Name = "label1";
            this.label1.Size = new Size(55, 14);
            this.label1.Text = "Licznik:";
            // 
            // liczKartlabel
            // 
            this.liczKartlabel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.liczKartlabel.Location = new Point(560, 2);
            this.liczKartlabel.Name = "liczKartlabel";
            this.liczKartlabel.Size = new Size(144, 14);
            this.liczKartlabel.TextAlign = ContentAlignment.MiddleRight;
            this.KartyFiltrToolTip.SetToolTip(this.liczKartlabel, "Ilość kart: łącznie ; zaznaczonych ; bez korekt");
            // 
            // KartyListView
            // 
            this.KartyListView.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.KartyListView.Columns.AddRange(new ColumnHeader[] {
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
                this.KartyStatusDrukowania,
                this.KartyStatusPliku});
            this.KartyListView.ContextMenu = this.KartyContextMenu;
            this.KartyListView.FullRowSelect = true;
            this.KartyListView.GridLines = true;
            this.KartyListView.HeaderStyle = ColumnHeaderStyle.Nonclickable;
            this.KartyListView.HideSelection = false;
            this.KartyListView.Location = new Point(0, 19);
            this.KartyListView.Name = "KartyListView";
            this.KartyListView.Size = new Size(704, 582);
            this.KartyListView.TabIndex = 2;
            this.KartyListView.View = View.Details;
            this.KartyListView.SelectedIndexChanged += new EventHandler(this.KartyListView_SelectedIndexChanged);
            this.KartyListView.DoubleClick += new EventHandler(this.KartyListView_DoubleClick);
            this.KartyListView.KeyDown += new KeyEventHandler(this.KartyListView_KeyDown);
            this.KartyListView.Leave += new EventHandler(this.KartyListView_Leave);
            // 
            // KartyNrKartyColumnHeader
            // 
            this.KartyNrKartyColumnHeader.Text = "Lp";
            this.KartyNrKartyColumnHeader.Width = 30;
            // 
            // KratyNumerKartyColumnHeader
            // 
            this.KratyNumerKartyColumnHeader.Text = "Numer karty";
            this.KratyNumerKartyColumnHeader.Width = 50;
            // 
            // KartyDataKartyColumnHeader
            // 
            this.KartyDataKartyColumnHeader.Text = "Data rejestracji transakcji";
            this.KartyDataKartyColumnHeader.TextAlign = HorizontalAlignment.Center;
            this.KartyDataKartyColumnHeader.Width = 75;
            // 
            // NumerRejestracjiColumnHeader
            // 
            this.NumerRejestracjiColumnHeader.Text = "Nr rejestracji transakcji";
            this.NumerRejestracjiColumnHeader.TextAlign = HorizontalAlignment.Right;
            this.NumerRejestracjiColumnHeader.Width = 35;
            // 
            // KartyStatusColumnHeader
            // 
            this.KartyStatusColumnHeader.Text = "Status";
            this.KartyStatusColumnHeader.TextAlign = HorizontalAlignment.Center;
            this.KartyStatusColumnHeader.Width = 35;
            // 
            // KartyBladColumnHeader
            // 
            this.KartyBladColumnHeader.Text = "Błąd";
            this.KartyBladColumnHeader.TextAlign = HorizontalAlignment.Center;
            this.KartyBladColumnHeader.Width = 30;
            // 
            // KartyNrRepertoriumColumnHeader
            // 
            this.KartyNrRepertoriumColumnHeader.Text = "Nr ewidencyjny transakcji";
            this.KartyNrRepertoriumColumnHeader.TextAlign = HorizontalAlignment.Right;
            this.KartyNrRepertoriumColumnHeader.Width = 90;
            // 
            // KartyWartoscColumnHeader
            // 
            this.KartyWartoscColumnHeader.Text = "Wartość";
            this.KartyWartoscColumnHeader.TextAlign = HorizontalAlignment.Right;
            this.KartyWartoscColumnHeader.Width = 90;
            // 
            // KartyPodejrzanaColumnHeader
            // 
            this.KartyPodejrzanaColumnHeader.Text = "Podejrzana";
            this.KartyPodejrzanaColumnHeader.TextAlign = HorizontalAlignment.Center;
            this.KartyPodejrzanaColumnHeader.Width = 40;
            // 
            // KartyPowiazanieColumnHeader
            // 
            this.KartyPowiazanieColumnHeader.Text = "Powiązanie";
            this.KartyPowiazanieColumnHeader.TextAlign = HorizontalAlignment.Center;
            this.KartyPowiazanieColumnHeader.Width = 40;
            // 
            // KartyNotariuszColumnHeader
            // 
            this.KartyNotariuszColumnHeader.Text = "Notariusz";
            this.KartyNotariuszColumnHeader.Width = 90;
            // 
            // KartyStatusTransmisjiColumnHeader
            // 
            this.KartyStatusTransmisjiColumnHeader.Text = "Transmisja";
            this.KartyStatusTransmisjiColumnHeader.Width = 90;
            // 
            // KartyStatusDrukowania
            // 
            this.KartyStatusDrukowania.Text = "Wydrukowane";
            this.KartyStatusDrukowania.TextAlign = HorizontalAlignment.Center;
            this.KartyStatusDrukowania.Width = 40;
            // 
            // KartyStatusPliku
            // 
            this.KartyStatusPliku.Text = "Stan pliku";
            this.KartyStatusPliku.Width = 80;
            // 
            // KartyContextMenu
            // 
            this.KartyContextMenu.MenuItems.AddRange(new MenuItem[] {
                this.ZaznaczMenuItem,
                this.OdznaczMenuItem,
                this.OtworzFolderMenuItem});
            // 
            // ZaznaczMenuItem
            // 
            this.ZaznaczMenuItem.Index = 0;
            this.ZaznaczMenuItem.Text = "Zaznacz wszystkie";
            this.ZaznaczMenuItem.Click += new EventHandler(this.ZaznaczMenuItem_Click);
            // 
            // OdznaczMenuItem
            // 
            this.OdznaczMenuItem.Index = 1;
            this.OdznaczMenuItem.Text = "Odznacz wszystkie";
            this.OdznaczMenuItem.Click += new EventHandler(this.OdznaczMenuItem_Click);
            // 
            // OtworzFolderMenuItem
            // 
            this.OtworzFolderMenuItem.Index = 2;
            this.OtworzFolderMenuItem.Text = "Otwórz folder pliku XML";
            this.OtworzFolderMenuItem.Click += new EventHandler(this.OtworzFolderMenuItem_Click);
            // 
            // OpcjePanel
            // 
            this.OpcjePanel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.OpcjePanel.Controls.Add(this.KartyFiltrGroupBox);
            this.OpcjePanel.Controls.Add(this.CzynnosciFiltrGroupBox);
            this.OpcjePanel.Location = new Point(710, 28);
            this.OpcjePanel.Name = "OpcjePanel";
            this.OpcjePanel.Size = new Size(231, 420);
            this.OpcjePanel.TabIndex = 3;
            // 
            // KartyFiltrGroupBox
            // 
            this.KartyFiltrGroupBox.Controls.Add(this.UwzglednijCheckBox);
            this.KartyFiltrGroupBox.Controls.Add(this.KartyOdDateTimePicker);
            this.KartyFiltrGroupBox.Controls.Add(this.KartyDoDateTimePicker);
            this.KartyFiltrGroupBox.Controls.Add(this.AutoFiltrComboBox);
            this.KartyFiltrGroupBox.Controls.Add(this.KartyStatusComboBox);
            this.KartyFiltrGroupBox.Controls.Add(this.KartyPodejrzaneComboBox);
            this.KartyFiltrGroupBox.Controls.Add(this.KartyPowiazaneComboBox);
            this.KartyFiltrGroupBox.Controls.Add(this.KartyZablokowaneComboBox);
            this.KartyFiltrGroupBox.Controls.Add(this.KartyKategorieLabel);
            this.KartyFiltrGroupBox.Controls.Add(this.KartyKategorieComboBox);
            this.KartyFiltrGroupBox.Controls.Add(this.KartyTytulLabel);
            this.KartyFiltrGroupBox.Controls.Add(this.KartyTytulyComboBox);
            this.KartyFiltrGroupBox.Controls.Add(this.KartyZastosujButton);
            this.KartyFiltrGroupBox.Location = new Point(3, 0);
            this.KartyFiltrGroupBox.Name = "KartyFiltrGroupBox";
            this.KartyFiltrGroupBox.Size = new Size(224, 272);
            this.KartyFiltrGroupBox.TabIndex = 0;
            this.KartyFiltrGroupBox.TabStop = false;
            this.KartyFiltrGroupBox.Text = "Filtr kart transakcji";
            // 
            // UwzglednijCheckBox
            // 
            this.UwzglednijCheckBox.Location = new Point(8, 18);
            this.UwzglednijCheckBox.Name = "UwzglednijCheckBox";
            this.UwzglednijCheckBox.Size = new Size(48, 16);
            this.UwzglednijCheckBox.Text = "data";
            this.UwzglednijCheckBox.CheckedChanged += new EventHandler(this.UwzglednijCheckBox_CheckedChanged);
            // 
            // KartyOdDateTimePicker
            // 
            this.KartyOdDateTimePicker.Enabled = false;
            this.KartyOdDateTimePicker.Format = DateTimePickerFormat.Short;
            this.KartyOdDateTimePicker.Location = new Point(56, 16);
            this.KartyOdDateTimePicker.Name = "KartyOdDateTimePicker";
            this.KartyOdDateTimePicker.Size = new Size(80, 20);
            // 
            // KartyDoDateTimePicker
            // 
            this.KartyDoDateTimePicker.Enabled = false;
            this.KartyDoDateTimePicker.Format = DateTimePickerFormat.Short;
            this.KartyDoDateTimePicker.Location = new Point(136, 16);
            this.KartyDoDateTimePicker.Name = "KartyDoDateTimePicker";
            this.KartyDoDateTimePicker.Size = new Size(80, 20);
            // 
            // AutoFiltrComboBox
            // 
            this.AutoFiltrComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.AutoFiltrComboBox.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold);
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
            this.AutoFiltrComboBox.Location = new Point(8, 40);
            this.AutoFiltrComboBox.MaxDropDownItems = 9;
            this.AutoFiltrComboBox.Name = "AutoFiltrComboBox";
            this.AutoFiltrComboBox.Size = new Size(208, 21);
            this.AutoFiltrComboBox.SelectionChangeCommitted += new EventHandler(this.AutoFiltrComboBox_SelectionChangeCommitted);
            // 
            // KartyStatusComboBox
            // 
            this.KartyStatusComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.KartyStatusComboBox.Items.AddRange(new object[] {
                "korygujących",
                "nowych",
                "wszystkich"});
            this.KartyStatusComboBox.Location = new Point(8, 64);
            this.KartyStatusComboBox.Name = "KartyStatusComboBox";
            this.KartyStatusComboBox.Size = new Size(208, 21);
            this.KartyStatusComboBox.SelectionChangeCommitted += new EventHandler(this.KartyFiltrComboBoxes_SelectionChangeCommitted);
            // 
            // KartyPodejrzaneComboBox
            // 
            this.KartyPodejrzaneComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.KartyPodejrzaneComboBox.Items.AddRange(new object[] {
                "podejrzanych",
                "niepodejrzanych",
                "wszystkich"});
            this.KartyPodejrzaneComboBox.Location = new Point(8, 88);
            this.KartyPodejrzaneComboBox.Name = "KartyPodejrzaneComboBox";
            this.KartyPodejrzaneComboBox.Size = new Size(208, 21);
            this.KartyPodejrzaneComboBox.SelectionChangeCommitted += new EventHandler(this.KartyFiltrComboBoxes_SelectionChangeCommitted);
            // 
            // KartyPowiazaneComboBox
            // 
            this.KartyPowiazaneComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.KartyPowiazaneComboBox.Items.AddRange(new object[] {
                "powiązanych",
                "pojedyńczych",
                "wszystkich"});
            this.KartyPowiazaneComboBox.Location = new Point(8, 112);
            this.KartyPowiazaneComboBox.Name = "KartyPowiazaneComboBox";
            this.KartyPowiazaneComboBox.Size = new Size(208, 21);
            this.KartyPowiazaneComboBox.SelectionChangeCommitted += new EventHandler(this.KartyFiltrComboBoxes_SelectionChangeCommitted);
            // 
            // KartyZablokowaneComboBox
            // 
            this.KartyZablokowaneComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.KartyZablokowaneComboBox.Items.AddRange(new object[] {
                "niegenerowanych",
                "wygenerowanych",
                "wszystkich"});
            this.KartyZablokowaneComboBox.Location = new Point(8, 136);
            this.KartyZablokowaneComboBox.Name = "KartyZablokowaneComboBox";
            this.KartyZablokowaneComboBox.Size = new Size(208, 21);
            this.KartyZablokowaneComboBox.SelectionChangeCommitted += new EventHandler(this.KartyFiltrComboBoxes_SelectionChangeCommitted);
            // 
            // KartyKategorieLabel
            // 
            this.KartyKategorieLabel.Location = new Point(8, 160);
            this.KartyKategorieLabel.Name = "KartyKategorieLabel";
            this.KartyKategorieLabel.Size = new Size(208, 16);
            this.KartyKategorieLabel.Text = "Kategoria transakcji:";
            // 
            // KartyKategorieComboBox
            // 
            this.KartyKategorieComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.KartyKategorieComboBox.Items.AddRange(new object[] {
                "01 wypłata gotówkowa",
                "02 wpłata gotówkowa",
                "06 zakup/sprzedaż waluty obcej",
                "03, 04, 05, 07 bezgotówkowa",
                "wszystkie"});
            this.KartyKategorieComboBox.Location = new Point(8, 176);
            this.KartyKategorieComboBox.Name = "KartyKategorieComboBox";
            this.KartyKategorieComboBox.Size = new Size(208, 21);
            this.KartyKategorieComboBox.SelectionChangeCommitted += new EventHandler(this.KartyFiltrComboBoxes_SelectionChangeCommitted);
            // 
            // KartyTytulLabel
            // 
            this.KartyTytulLabel.Location = new Point(8, 200);
            this.KartyTytulLabel.Name = "KartyTytulLabel";
            this.KartyTytulLabel.Size = new Size(208, 16);
            this.KartyTytulLabel.Text = "Tytuł transakcji:";
            // 
            // KartyTytulyComboBox
            // 
            this.KartyTytulyComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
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
            this.KartyTytulyComboBox.Location = new Point(8, 216);
            this.KartyTytulyComboBox.MaxDropDownItems = 12;
            this.KartyTytulyComboBox.Name = "KartyTytulyComboBox";
            this.KartyTytulyComboBox.Size = new Size(208, 21);
            this.KartyTytulyComboBox.SelectionChangeCommitted += new EventHandler(this.KartyFiltrComboBoxes_SelectionChangeCommitted);
            // 
            // KartyZastosujButton
            // 
            this.KartyZastosujButton.Location = new Point(141, 242);
            this.KartyZastosujButton.Name = "KartyZastosujButton";
            this.KartyZastosujButton.Size = new Size(75, 24);
            this.KartyZastosujButton.Text = "Zastosuj";
            this.KartyZastosujButton.Click += new EventHandler(this.KartyZastosujButton_Click);
            // 
            // CzynnosciFiltrGroupBox
            // 
            this.CzynnosciFiltrGroupBox.Controls.Add(this.CzynnosciOdLabel);
            this.CzynnosciFiltrGroupBox.Controls.Add(this.CzynnosciOdDateTimePicker);
            this.CzynnosciFiltrGroupBox.Controls.Add(this.CzynnosciDoLabel);
            this.CzynnosciFiltrGroupBox.Controls.Add(this.CzynnosciDoDateTimePicker);
            this.CzynnosciFiltrGroupBox.Controls.Add(this.CzynnosciPokazWartoscLabel);
            this.CzynnosciFiltrGroupBox.Controls.Add(this.CzynnosciWartoscComboBox);
            this.CzynnosciFiltrGroupBox.Controls.Add(this.CzynnosciJednostkaComboBox);
            this.CzynnosciFiltrGroupBox.Controls.Add(this.CzynnosciPokazKartyLabel);
            this.CzynnosciFiltrGroupBox.Controls.Add(this.CzynnosciPokazKartyComboBox);
            this.CzynnosciFiltrGroupBox.Controls.Add(this.CzynnosciZastosujButton);
            this.CzynnosciFiltrGroupBox.Location = new Point(3, 276);
            this.CzynnosciFiltrGroupBox.Name = "CzynnosciFiltrGroupBox";
            this.CzynnosciFiltrGroupBox.Size = new Size(224, 124);
            this.CzynnosciFiltrGroupBox.TabIndex = 1;
            this.CzynnosciFiltrGroupBox.TabStop = false;
            this.CzynnosciFiltrGroupBox.Text = "Filtr czynności";
            // 
            // CzynnosciOdLabel
            // 
            this.CzynnosciOdLabel.Location = new Point(8, 20);
            this.CzynnosciOdLabel.Name = "CzynnosciOdLabel";
            this.CzynnosciOdLabel.Size = new Size(24, 16);
            this.CzynnosciOdLabel.Text = "od";
            // 
            // CzynnosciOdDateTimePicker
            // 
            this.CzynnosciOdDateTimePicker.Format = DateTimePickerFormat.Short;
            this.CzynnosciOdDateTimePicker.Location = new Point(32, 16);
            this.CzynnosciOdDateTimePicker.Name = "CzynnosciOdDateTimePicker";
            this.CzynnosciOdDateTimePicker.Size = new Size(80, 20);
            // 
            // CzynnosciDoLabel
            // 
            this.CzynnosciDoLabel.Location = new Point(114, 20);
            this.CzynnosciDoLabel.Name = "CzynnosciDoLabel";
            this.CzynnosciDoLabel.Size = new Size(22, 16);
            this.CzynnosciDoLabel.Text = "do";
            // 
            // CzynnosciDoDateTimePicker
            // 
            this.CzynnosciDoDateTimePicker.Format = DateTimePickerFormat.Short;
            this.CzynnosciDoDateTimePicker.Location = new Point(136, 16);
            this.CzynnosciDoDateTimePicker.Name = "CzynnosciDoDateTimePicker";
            this.CzynnosciDoDateTimePicker.Size = new Size(80, 20);
            // 
            // CzynnosciPokazWartoscLabel
            // 
            this.CzynnosciPokazWartoscLabel.Location = new Point(8, 44);
            this.CzynnosciPokazWartoscLabel.Name = "CzynnosciPokazWartoscLabel";
            this.CzynnosciPokazWartoscLabel.Size = new Size(72, 16);
            this.CzynnosciPokazWartoscLabel.Text = "wartość od";
            // 
            // CzynnosciWartoscComboBox
            // 
            this.CzynnosciWartoscComboBox.Items.AddRange(new object[] {
                "15000"});
            this.CzynnosciWartoscComboBox.Location = new Point(80, 40);
            this.CzynnosciWartoscComboBox.Name = "CzynnosciWartoscComboBox";
            this.CzynnosciWartoscComboBox.Size = new Size(80, 21);
            // 
            // CzynnosciJednostkaComboBox
            // 
            this.CzynnosciJednostkaComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.CzynnosciJednostkaComboBox.Items.AddRange(new object[] {
                "EUR",
                "PLN"});
            this.CzynnosciJednostkaComboBox.Location = new Point(164, 40);
            this.CzynnosciJednostkaComboBox.Name = "CzynnosciJednostkaComboBox";
            this.CzynnosciJednostkaComboBox.Size = new Size(52, 21);
            // 
            // CzynnosciPokazKartyLabel
            // 
            this.CzynnosciPokazKartyLabel.Location = new Point(8, 68);
            this.CzynnosciPokazKartyLabel.Name = "CzynnosciPokazKartyLabel";
            this.CzynnosciPokazKartyLabel.Size = new Size(72, 16);
            this.CzynnosciPokazKartyLabel.Text = "pokaż";
            // 
            // CzynnosciPokazKartyComboBox
            // 
            this.CzynnosciPokazKartyComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.CzynnosciPokazKartyComboBox.Items.AddRange(new object[] {
                "z kartami",
                "bez kart",
                "wszystkie"});
            this.CzynnosciPokazKartyComboBox.Location = new Point(80, 64);
            this.CzynnosciPokazKartyComboBox.Name = "CzynnosciPokazKartyComboBox";
            this.CzynnosciPokazKartyComboBox.Size = new Size(136, 21);
            // 
            // CzynnosciZastosujButton
            // 
            this.CzynnosciZastosujButton.Location = new Point(141, 92);
            this.CzynnosciZastosujButton.Name = "CzynnosciZastosujButton";
            this.CzynnosciZastosujButton.Size = new Size(75, 24);
            this.CzynnosciZastosujButton.Text = "Zastosuj";
            this.CzynnosciZastosujButton.Click += new EventHandler(this.CzynnosciZastosujButton_Click);
            // 
            // CzynnosciPanel
            // 
            this.CzynnosciPanel.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.CzynnosciPanel.Controls.Add(this.CzynnosciListView);
            this.CzynnosciPanel.Controls.Add(this.CzynnosciLabel);
            this.CzynnosciPanel.Location = new Point(0, 450);
            this.CzynnosciPanel.Name = "CzynnosciPanel";
            this.CzynnosciPanel.Size = new Size(944, 182);
            this.CzynnosciPanel.TabIndex = 4;
            // 
            // CzynnosciLabel
            // 
            this.CzynnosciLabel.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold);
            this.CzynnosciLabel.Location = new Point(5, 0);
            this.CzynnosciLabel.Name = "CzynnosciLabel";
            this.CzynnosciLabel.Size = new Size(500, 16);
            this.CzynnosciLabel.Text = "Czynności notarialne do kart transakcji";
            // 
            // CzynnosciListView
            // 
            this.CzynnosciListView.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.CzynnosciListView.Columns.AddRange(new ColumnHeader[] {
                this.CzynnosciNrRepertoriumColumnHeader,
                this.CzynnosciDataRepertoriumColumnHeader,
                this.CzynnosciWartoscColumnHeader,
                this.CzynnosciRodzajColumnHeader,
                this.CzynnosciNotariuszColumnHeader,
                this.CzynnosciLpKartyColumnHeader});
            this.CzynnosciListView.FullRowSelect = true;
            this.CzynnosciListView.GridLines = true;
            this.CzynnosciListView.HideSelection = false;
            this.CzynnosciListView.Location = new Point(0, 19);
            this.CzynnosciListView.MultiSelect = false;
            this.CzynnosciListView.Name = "CzynnosciListView";
            this.CzynnosciListView.Size = new Size(941, 160);
            this.CzynnosciListView.View = View.Details;
            this.CzynnosciListView.SelectedIndexChanged += new EventHandler(this.CzynnosciListView_SelectedIndexChanged);
            // 
            // CzynnosciNrRepertoriumColumnHeader
            // 
            this.CzynnosciNrRepertoriumColumnHeader.Text = "Nr repertorium";
            this.CzynnosciNrRepertoriumColumnHeader.Width = 100;
            // 
            // CzynnosciDataRepertoriumColumnHeader
            // 
            this.CzynnosciDataRepertoriumColumnHeader.Text = "Data";
            this.CzynnosciDataRepertoriumColumnHeader.Width = 80;
            // 
            // CzynnosciWartoscColumnHeader
            // 
            this.CzynnosciWartoscColumnHeader.Text = "Wartość";
            this.CzynnosciWartoscColumnHeader.TextAlign = HorizontalAlignment.Right;
            this.CzynnosciWartoscColumnHeader.Width = 110;
            // 
            // CzynnosciRodzajColumnHeader
            // 
            this.CzynnosciRodzajColumnHeader.Text = "Tytuł";
            this.CzynnosciRodzajColumnHeader.Width = 400;
            // 
            // CzynnosciNotariuszColumnHeader
            // 
            this.CzynnosciNotariuszColumnHeader.Text = "Notariusz";
            this.CzynnosciNotariuszColumnHeader.Width = 150;
            // 
            // CzynnosciLpKartyColumnHeader
            // 
            this.CzynnosciLpKartyColumnHeader.Text = "Karta";
            this.CzynnosciLpKartyColumnHeader.Width = 60;
            // 
            // print
            // 
            this.print.DocumentName = "GIIF";
            // 
            // printer
            // 
            this.printer.AllowPrintToFile = false;
            this.printer.Document = this.print;
            // 
            // preview
            // 
            this.preview.Name = "preview";
            // 
            // GIIFPanel
            // 
            this.Controls.Add(this.KartyPanel);
            this.Controls.Add(this.OpcjePanel);
            this.Controls.Add(this.CzynnosciPanel);
            this.Controls.Add(this.giifToolStrip);
            this.Name = "GIIFPanel";
            this.Size = new Size(944, 635);
            this.Load += new EventHandler(this.GIIFPanel_Load);
            this.giifToolStrip.ResumeLayout(false);
            this.giifToolStrip.PerformLayout();
            this.KartyPanel.ResumeLayout(false);
            this.OpcjePanel.ResumeLayout(false);
            this.KartyFiltrGroupBox.ResumeLayout(false);
            this.CzynnosciFiltrGroupBox.ResumeLayout(false);
            this.CzynnosciPanel.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
