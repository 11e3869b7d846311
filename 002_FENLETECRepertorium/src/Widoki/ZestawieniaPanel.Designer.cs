using System;
using System.Drawing;
using System.Windows.Forms;

namespace FENLETEC.Repertorium.Widoki
{
    public partial class ZestawieniaPanel
    {
        private void InitializeComponent()
        {
            this.ZestawieniaBilansTab = new TabControl();
            this.ZestawieniaTab = new TabPage();
            this.BilansTab = new TabPage();
            this.ZestawieniaListaTab = new TabControl();
            this.SD2 = new TabPage();
            this.PCC2 = new TabPage();
            this.OS = new TabPage();
            this.MSNOT24 = new TabPage();
            this.groupBox14 = new GroupBox();
            this.labelNotariusz = new Label();
            this.sdNotariuszCB = new ComboBox();
            this.label15 = new Label();
            this.sdMiesiacDTP = new DateTimePicker();
            this.urzadLabel = new Label();
            this.sdGminaCB = new ComboBox();
            this.labelUS = new Label();
            this.sdUSkarbCB = new ComboBox();
            this.sdNumerujStronyChB = new CheckBox();
            this.sdNrStrNUD = new FENLETEC.Controls.SpinBox();
            this.label16 = new Label();
            this.sdMarginesNaSzycieChB = new CheckBox();
            this.groupBox11 = new GroupBox();
            this.sdZestPodgladBT = new Button();
            this.sdZestWydrukBT = new Button();
            this.groupBox12 = new GroupBox();
            this.sdZestDoPlikuBT = new Button();
            this.groupBox13 = new GroupBox();
            this.sdZestGrupDoPlikuBT = new Button();
            this.DaneWydrukuGroupBox = new GroupBox();
            this.sdDeklaracjaPodgladBT = new Button();
            this.sdDeklaracjaWydrukBT = new Button();
            this.groupBox16 = new GroupBox();
            this.label14 = new Label();
            this.pccNotariuszCB = new ComboBox();
            this.label9 = new Label();
            this.pccMiesiacDTP = new DateTimePicker();
            this.label13 = new Label();
            this.pccGminaCB = new ComboBox();
            this.label3 = new Label();
            this.pccUSkarbCB = new ComboBox();
            this.pccNumerujStronyChBcheckBox1 = new CheckBox();
            this.pccNrStrNUD = new FENLETEC.Controls.SpinBox();
            this.label12 = new Label();
            this.pccMarginesNaSzycieChB = new CheckBox();
            this.groupBox15 = new GroupBox();
            this.pccZestPodgladBT = new Button();
            this.pccZestWydrukBT = new Button();
            this.groupBox8 = new GroupBox();
            this.pccZestDoPlikuBT = new Button();
            this.groupBox6 = new GroupBox();
            this.pccZestGrupDoPlikuBT = new Button();
            this.groupBox10 = new GroupBox();
            this.pccDeklaracjaPodgladBT = new Button();
            this.pccDeklaracjaWydrukBT = new Button();
            this.groupBox5 = new GroupBox();
            this.label6 = new Label();
            this.osNotariuszCB = new ComboBox();
            this.label7 = new Label();
            this.osMiesiacDTP = new DateTimePicker();
            this.label8 = new Label();
            this.osSadCB = new ComboBox();
            this.osNumerujStronyChB = new CheckBox();
            this.osNrStrNUD = new FENLETEC.Controls.SpinBox();
            this.label10 = new Label();
            this.osMarginesNaSzycieChB = new CheckBox();
            this.groupBox4 = new GroupBox();
            this.osPodgladBT = new Button();
            this.osWydrukBT = new Button();
            this.osDoPlikuBT = new Button();
            this.groupBox9 = new GroupBox();
            this.msNotDzienRB = new RadioButton();
            this.msNotDzienDTP = new DateTimePicker();
            this.msNotZakresRB = new RadioButton();
            this.msNotZakresOdDTP = new DateTimePicker();
            this.msNotZakresDoDTP = new DateTimePicker();
            this.msNotPolroczeLeftBT = new Button();
            this.msNotPolroczeRightBT = new Button();
            this.groupBox7 = new GroupBox();
            this.label11 = new Label();
            this.msNotNotariuszCB = new ComboBox();
            this.label17 = new Label();
            this.msNotZastepcaCB = new ComboBox();
            this.label18 = new Label();
            this.msNotReferentCB = new ComboBox();
            this.msNotPodgladBT = new Button();
            this.msNotWydrukBT = new Button();
            this.groupBox17 = new GroupBox();
            this.Msnot24RejnetXMLBT = new Button();
            this.groupBox18 = new GroupBox();
            this.statKwartRejNetOdDTP = new DateTimePicker();
            this.statKwartRejNetDoDTP = new DateTimePicker();
            this.statKwartRejNetLeftBT = new Button();
            this.statKwartRejNetRightBT = new Button();
            this.statKwartRejnetXMLBT = new Button();
            this.groupBox19 = new GroupBox();
            this.daneStatRoczneRejNetOdDTP = new DateTimePicker();
            this.daneStatRoczneRejNetDoDTP = new DateTimePicker();
            this.daneStatRoczneRejNetLeftBT = new Button();
            this.daneStatRoczneRejNetRightBT = new Button();
            this.daneStatRoczneRejnetXMLBT = new Button();
            this.groupBox2 = new GroupBox();
            this.bilansDziennyRB = new RadioButton();
            this.bilansMiesiecznyRB = new RadioButton();
            this.bilansRocznyRB = new RadioButton();
            this.groupBox1 = new GroupBox();
            this.label4 = new Label();
            this.bilansDTP = new DateTimePicker();
            this.label1 = new Label();
            this.bilansNotariuszCB = new ComboBox();
            this.label5 = new Label();
            this.bilansZastepcaCB = new ComboBox();
            this.label2 = new Label();
            this.bilansReferentCB = new ComboBox();
            this.groupBox3 = new GroupBox();
            this.bilansNumerujStronyChB = new CheckBox();
            this.bilansNrStrNUD = new FENLETEC.Controls.SpinBox();
            this.skladkaNotarialnaChBox = new CheckBox();
            this.bilansPodgladBT = new Button();
            this.bilansWydrukBT = new Button();
            this.ZestawieniaBilansTab.SuspendLayout();
            this.ZestawieniaTab.SuspendLayout();
            this.BilansTab.SuspendLayout();
            this.ZestawieniaListaTab.SuspendLayout();
            this.SD2.SuspendLayout();
            this.PCC2.SuspendLayout();
            this.OS.SuspendLayout();
            this.MSNOT24.SuspendLayout();
            this.groupBox14.SuspendLayout();
            this.groupBox11.SuspendLayout();
            this.groupBox12.SuspendLayout();
            this.groupBox13.SuspendLayout();
            this.DaneWydrukuGroupBox.SuspendLayout();
            this.groupBox16.SuspendLayout();
            this.groupBox15.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox10.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox17.SuspendLayout();
            this.groupBox18.SuspendLayout();
            this.groupBox19.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sdNrStrNUD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pccNrStrNUD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.osNrStrNUD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bilansNrStrNUD)).BeginInit();
            this.SuspendLayout();
            // 
            // ZestawieniaBilansTab
            // 
            this.ZestawieniaBilansTab.Controls.Add(this.ZestawieniaTab);
            this.ZestawieniaBilansTab.Controls.Add(this.BilansTab);
            this.ZestawieniaBilansTab.Name = "ZestawieniaBilansTab";
            this.ZestawieniaBilansTab.Dock = DockStyle.Fill;
            this.ZestawieniaBilansTab.SelectedIndexChanged += new EventHandler(this.ZestawieniaBilansTab_SelectedIndexChanged);
            // 
            // ZestawieniaTab
            // 
            this.ZestawieniaTab.Controls.Add(this.ZestawieniaListaTab);
            this.ZestawieniaTab.Name = "ZestawieniaTab";
            this.ZestawieniaTab.Text = "Zestawienia";
            this.ZestawieniaTab.UseVisualStyleBackColor = true;
            // 
            // BilansTab
            // 
            this.BilansTab.Controls.Add(this.groupBox2);
            this.BilansTab.Controls.Add(this.groupBox1);
            this.BilansTab.Controls.Add(this.groupBox3);
            this.BilansTab.Controls.Add(this.bilansPodgladBT);
            this.BilansTab.Controls.Add(this.bilansWydrukBT);
            this.BilansTab.Name = "BilansTab";
            this.BilansTab.Text = "Bilans";
            this.BilansTab.UseVisualStyleBackColor = true;
            // 
            // ZestawieniaListaTab
            // 
            this.ZestawieniaListaTab.Controls.Add(this.SD2);
            this.ZestawieniaListaTab.Controls.Add(this.PCC2);
            this.ZestawieniaListaTab.Controls.Add(this.OS);
            this.ZestawieniaListaTab.Controls.Add(this.MSNOT24);
            this.ZestawieniaListaTab.Name = "ZestawieniaListaTab";
            this.ZestawieniaListaTab.Dock = DockStyle.Fill;
            this.ZestawieniaListaTab.SelectedIndexChanged += new EventHandler(this.ZestawieniaBilansTab_SelectedIndexChanged);
            // 
            // SD2
            // 
            this.SD2.Controls.Add(this.groupBox14);
            this.SD2.Controls.Add(this.groupBox11);
            this.SD2.Controls.Add(this.groupBox12);
            this.SD2.Controls.Add(this.groupBox13);
            this.SD2.Controls.Add(this.DaneWydrukuGroupBox);
            this.SD2.Name = "SD2";
            this.SD2.Text = "SD-2";
            this.SD2.UseVisualStyleBackColor = true;
            // 
            // PCC2
            // 
            this.PCC2.Controls.Add(this.groupBox16);
            this.PCC2.Controls.Add(this.groupBox15);
            this.PCC2.Controls.Add(this.groupBox8);
            this.PCC2.Controls.Add(this.groupBox6);
            this.PCC2.Controls.Add(this.groupBox10);
            this.PCC2.Name = "PCC2";
            this.PCC2.Text = "PCC-2";
            this.PCC2.UseVisualStyleBackColor = true;
            // 
            // OS
            // 
            this.OS.Controls.Add(this.groupBox5);
            this.OS.Controls.Add(this.groupBox4);
            this.OS.Name = "OS";
            this.OS.Text = "Rejestr OS";
            this.OS.UseVisualStyleBackColor = true;
            // 
            // MSNOT24
            // 
            this.MSNOT24.Controls.Add(this.groupBox9);
            this.MSNOT24.Controls.Add(this.groupBox7);
            this.MSNOT24.Controls.Add(this.msNotPodgladBT);
            this.MSNOT24.Controls.Add(this.msNotWydrukBT);
            this.MSNOT24.Controls.Add(this.groupBox17);
            this.MSNOT24.Name = "MSNOT24";
            this.MSNOT24.Text = "MS-NOT-24";
            this.MSNOT24.UseVisualStyleBackColor = true;
            // 
            // groupBox14
            // 
            this.groupBox14.Controls.Add(this.labelNotariusz);
            this.groupBox14.Controls.Add(this.sdNotariuszCB);
            this.groupBox14.Controls.Add(this.label15);
            this.groupBox14.Controls.Add(this.sdMiesiacDTP);
            this.groupBox14.Controls.Add(this.urzadLabel);
            this.groupBox14.Controls.Add(this.sdGminaCB);
            this.groupBox14.Controls.Add(this.labelUS);
            this.groupBox14.Controls.Add(this.sdUSkarbCB);
            this.groupBox14.Controls.Add(this.sdNumerujStronyChB);
            this.groupBox14.Controls.Add(this.sdNrStrNUD);
            this.groupBox14.Controls.Add(this.label16);
            this.groupBox14.Controls.Add(this.sdMarginesNaSzycieChB);
            this.groupBox14.Location = new Point(8, 8);
            this.groupBox14.Name = "groupBox14";
            this.groupBox14.Size = new Size(420, 200);
            this.groupBox14.Text = "Parametry";
            // 
            // labelNotariusz
            // 
            this.labelNotariusz.Location = new Point(10, 25);
            this.labelNotariusz.Name = "labelNotariusz";
            this.labelNotariusz.Size = new Size(98, 16);
            this.labelNotariusz.Text = "Notariusz:";
            // 
            // sdNotariuszCB
            // 
            this.sdNotariuszCB.Location = new Point(110, 22);
            this.sdNotariuszCB.Name = "sdNotariuszCB";
            this.sdNotariuszCB.Size = new Size(240, 21);
            this.sdNotariuszCB.DropDownStyle = ComboBoxStyle.DropDownList;
            this.sdNotariuszCB.SelectedIndexChanged += new EventHandler(this.sdNotariuszCB_SelectedIndexChanged);
            // 
            // label15
            // 
            this.label15.Location = new Point(10, 55);
            this.label15.Name = "label15";
            this.label15.Size = new Size(98, 16);
            this.label15.Text = "Miesiąc:";
            // 
            // sdMiesiacDTP
            // 
            this.sdMiesiacDTP.Location = new Point(110, 52);
            this.sdMiesiacDTP.Name = "sdMiesiacDTP";
            this.sdMiesiacDTP.Size = new Size(110, 20);
            this.sdMiesiacDTP.CustomFormat = "MM-yyyy";
            this.sdMiesiacDTP.Format = DateTimePickerFormat.Custom;
            this.sdMiesiacDTP.ValueChanged += new EventHandler(this.sdMiesiacDTP_ValueChanged);
            // 
            // urzadLabel
            // 
            this.urzadLabel.Location = new Point(10, 85);
            this.urzadLabel.Name = "urzadLabel";
            this.urzadLabel.Size = new Size(98, 16);
            this.urzadLabel.Text = "Gmina:";
            // 
            // sdGminaCB
            // 
            this.sdGminaCB.Location = new Point(110, 82);
            this.sdGminaCB.Name = "sdGminaCB";
            this.sdGminaCB.Size = new Size(300, 21);
            this.sdGminaCB.DropDownStyle = ComboBoxStyle.DropDownList;
            // 
            // labelUS
            // 
            this.labelUS.Location = new Point(10, 115);
            this.labelUS.Name = "labelUS";
            this.labelUS.Size = new Size(98, 16);
            this.labelUS.Text = "Urząd skarbowy:";
            // 
            // sdUSkarbCB
            // 
            this.sdUSkarbCB.Location = new Point(110, 112);
            this.sdUSkarbCB.Name = "sdUSkarbCB";
            this.sdUSkarbCB.Size = new Size(300, 21);
            this.sdUSkarbCB.DropDownStyle = ComboBoxStyle.DropDownList;
            // 
            // sdNumerujStronyChB
            // 
            this.sdNumerujStronyChB.Location = new Point(10, 142);
            this.sdNumerujStronyChB.Name = "sdNumerujStronyChB";
            this.sdNumerujStronyChB.Size = new Size(140, 20);
            this.sdNumerujStronyChB.Text = "Numeruj strony od";
            this.sdNumerujStronyChB.Checked = true;
            // 
            // sdNrStrNUD
            // 
            this.sdNrStrNUD.Location = new Point(160, 142);
            this.sdNrStrNUD.Name = "sdNrStrNUD";
            this.sdNrStrNUD.Size = new Size(60, 20);
            this.sdNrStrNUD.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
            this.sdNrStrNUD.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.sdNrStrNUD.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // label16
            // 
            this.label16.Location = new Point(230, 145);
            this.label16.Name = "label16";
            this.label16.Size = new Size(120, 16);
            this.label16.Text = "(pierwsza strona)";
            // 
            // sdMarginesNaSzycieChB
            // 
            this.sdMarginesNaSzycieChB.Location = new Point(10, 170);
            this.sdMarginesNaSzycieChB.Name = "sdMarginesNaSzycieChB";
            this.sdMarginesNaSzycieChB.Size = new Size(200, 20);
            this.sdMarginesNaSzycieChB.Text = "Margines na zszycie";
            // 
            // groupBox11
            // 
            this.groupBox11.Controls.Add(this.sdZestPodgladBT);
            this.groupBox11.Controls.Add(this.sdZestWydrukBT);
            this.groupBox11.Location = new Point(440, 8);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Size = new Size(180, 90);
            this.groupBox11.Text = "Zestawienie SD";
            // 
            // sdZestPodgladBT
            // 
            this.sdZestPodgladBT.Location = new Point(15, 22);
            this.sdZestPodgladBT.Name = "sdZestPodgladBT";
            this.sdZestPodgladBT.Size = new Size(150, 24);
            this.sdZestPodgladBT.Text = "Podgląd";
            this.sdZestPodgladBT.Click += new EventHandler(this.PrintEventButton_Click);
            // 
            // sdZestWydrukBT
            // 
            this.sdZestWydrukBT.Location = new Point(15, 54);
            this.sdZestWydrukBT.Name = "sdZestWydrukBT";
            this.sdZestWydrukBT.Size = new Size(150, 24);
            this.sdZestWydrukBT.Text = "Drukuj";
            this.sdZestWydrukBT.Click += new EventHandler(this.PrintEventButton_Click);
            // 
            // groupBox12
            // 
            this.groupBox12.Controls.Add(this.sdZestDoPlikuBT);
            this.groupBox12.Location = new Point(440, 104);
            this.groupBox12.Name = "groupBox12";
            this.groupBox12.Size = new Size(180, 58);
            this.groupBox12.Text = "Do pliku";
            // 
            // sdZestDoPlikuBT
            // 
            this.sdZestDoPlikuBT.Location = new Point(15, 22);
            this.sdZestDoPlikuBT.Name = "sdZestDoPlikuBT";
            this.sdZestDoPlikuBT.Size = new Size(150, 24);
            this.sdZestDoPlikuBT.Text = "Zestawienie do pliku";
            this.sdZestDoPlikuBT.Click += new EventHandler(this.sdZestDoPlikuBT_Click);
            // 
            // groupBox13
            // 
            this.groupBox13.Controls.Add(this.sdZestGrupDoPlikuBT);
            this.groupBox13.Location = new Point(440, 168);
            this.groupBox13.Name = "groupBox13";
            this.groupBox13.Size = new Size(180, 58);
            this.groupBox13.Text = "Zestawienie grupowe";
            // 
            // sdZestGrupDoPlikuBT
            // 
            this.sdZestGrupDoPlikuBT.Location = new Point(15, 22);
            this.sdZestGrupDoPlikuBT.Name = "sdZestGrupDoPlikuBT";
            this.sdZestGrupDoPlikuBT.Size = new Size(150, 24);
            this.sdZestGrupDoPlikuBT.Text = "Grupowe do pliku";
            this.sdZestGrupDoPlikuBT.Click += new EventHandler(this.sdZestGrupDoPlikuBT_Click);
            // 
            // DaneWydrukuGroupBox
            // 
            this.DaneWydrukuGroupBox.Controls.Add(this.sdDeklaracjaPodgladBT);
            this.DaneWydrukuGroupBox.Controls.Add(this.sdDeklaracjaWydrukBT);
            this.DaneWydrukuGroupBox.Location = new Point(632, 8);
            this.DaneWydrukuGroupBox.Name = "DaneWydrukuGroupBox";
            this.DaneWydrukuGroupBox.Size = new Size(180, 90);
            this.DaneWydrukuGroupBox.Text = "Deklaracja SD-2";
            // 
            // sdDeklaracjaPodgladBT
            // 
            this.sdDeklaracjaPodgladBT.Location = new Point(15, 22);
            this.sdDeklaracjaPodgladBT.Name = "sdDeklaracjaPodgladBT";
            this.sdDeklaracjaPodgladBT.Size = new Size(150, 24);
            this.sdDeklaracjaPodgladBT.Text = "Podgląd deklaracji";
            this.sdDeklaracjaPodgladBT.Click += new EventHandler(this.sdDeklaracjaPodgladBT_Click);
            // 
            // sdDeklaracjaWydrukBT
            // 
            this.sdDeklaracjaWydrukBT.Location = new Point(15, 54);
            this.sdDeklaracjaWydrukBT.Name = "sdDeklaracjaWydrukBT";
            this.sdDeklaracjaWydrukBT.Size = new Size(150, 24);
            this.sdDeklaracjaWydrukBT.Text = "Drukuj deklarację";
            this.sdDeklaracjaWydrukBT.Click += new EventHandler(this.sdDeklaracjaPodgladBT_Click);
            // 
            // groupBox16
            // 
            this.groupBox16.Controls.Add(this.label14);
            this.groupBox16.Controls.Add(this.pccNotariuszCB);
            this.groupBox16.Controls.Add(this.label9);
            this.groupBox16.Controls.Add(this.pccMiesiacDTP);
            this.groupBox16.Controls.Add(this.label13);
            this.groupBox16.Controls.Add(this.pccGminaCB);
            this.groupBox16.Controls.Add(this.label3);
            this.groupBox16.Controls.Add(this.pccUSkarbCB);
            this.groupBox16.Controls.Add(this.pccNumerujStronyChBcheckBox1);
            this.groupBox16.Controls.Add(this.pccNrStrNUD);
            this.groupBox16.Controls.Add(this.label12);
            this.groupBox16.Controls.Add(this.pccMarginesNaSzycieChB);
            this.groupBox16.Location = new Point(8, 8);
            this.groupBox16.Name = "groupBox16";
            this.groupBox16.Size = new Size(420, 200);
            this.groupBox16.Text = "Parametry";
            // 
            // label14
            // 
            this.label14.Location = new Point(10, 25);
            this.label14.Name = "label14";
            this.label14.Size = new Size(98, 16);
            this.label14.Text = "Notariusz:";
            // 
            // pccNotariuszCB
            // 
            this.pccNotariuszCB.Location = new Point(110, 22);
            this.pccNotariuszCB.Name = "pccNotariuszCB";
            this.pccNotariuszCB.Size = new Size(240, 21);
            this.pccNotariuszCB.DropDownStyle = ComboBoxStyle.DropDownList;
            this.pccNotariuszCB.SelectedIndexChanged += new EventHandler(this.pccNotariuszCB_SelectedIndexChanged);
            // 
            // label9
            // 
            this.label9.Location = new Point(10, 55);
            this.label9.Name = "label9";
            this.label9.Size = new Size(98, 16);
            this.label9.Text = "Miesiąc:";
            // 
            // pccMiesiacDTP
            // 
            this.pccMiesiacDTP.Location = new Point(110, 52);
            this.pccMiesiacDTP.Name = "pccMiesiacDTP";
            this.pccMiesiacDTP.Size = new Size(110, 20);
            this.pccMiesiacDTP.CustomFormat = "MM-yyyy";
            this.pccMiesiacDTP.Format = DateTimePickerFormat.Custom;
            this.pccMiesiacDTP.ValueChanged += new EventHandler(this.pccMiesiacDTP_ValueChanged);
            // 
            // label13
            // 
            this.label13.Location = new Point(10, 85);
            this.label13.Name = "label13";
            this.label13.Size = new Size(98, 16);
            this.label13.Text = "Gmina:";
            // 
            // pccGminaCB
            // 
            this.pccGminaCB.Location = new Point(110, 82);
            this.pccGminaCB.Name = "pccGminaCB";
            this.pccGminaCB.Size = new Size(300, 21);
            this.pccGminaCB.DropDownStyle = ComboBoxStyle.DropDownList;
            // 
            // label3
            // 
            this.label3.Location = new Point(10, 115);
            this.label3.Name = "label3";
            this.label3.Size = new Size(98, 16);
            this.label3.Text = "Urząd skarbowy:";
            // 
            // pccUSkarbCB
            // 
            this.pccUSkarbCB.Location = new Point(110, 112);
            this.pccUSkarbCB.Name = "pccUSkarbCB";
            this.pccUSkarbCB.Size = new Size(300, 21);
            this.pccUSkarbCB.DropDownStyle = ComboBoxStyle.DropDownList;
            // 
            // pccNumerujStronyChBcheckBox1
            // 
            this.pccNumerujStronyChBcheckBox1.Location = new Point(10, 142);
            this.pccNumerujStronyChBcheckBox1.Name = "pccNumerujStronyChBcheckBox1";
            this.pccNumerujStronyChBcheckBox1.Size = new Size(140, 20);
            this.pccNumerujStronyChBcheckBox1.Text = "Numeruj strony od";
            this.pccNumerujStronyChBcheckBox1.Checked = true;
            // 
            // pccNrStrNUD
            // 
            this.pccNrStrNUD.Location = new Point(160, 142);
            this.pccNrStrNUD.Name = "pccNrStrNUD";
            this.pccNrStrNUD.Size = new Size(60, 20);
            this.pccNrStrNUD.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
            this.pccNrStrNUD.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.pccNrStrNUD.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // label12
            // 
            this.label12.Location = new Point(230, 145);
            this.label12.Name = "label12";
            this.label12.Size = new Size(120, 16);
            this.label12.Text = "(pierwsza strona)";
            // 
            // pccMarginesNaSzycieChB
            // 
            this.pccMarginesNaSzycieChB.Location = new Point(10, 170);
            this.pccMarginesNaSzycieChB.Name = "pccMarginesNaSzycieChB";
            this.pccMarginesNaSzycieChB.Size = new Size(200, 20);
            this.pccMarginesNaSzycieChB.Text = "Margines na zszycie";
            // 
            // groupBox15
            // 
            this.groupBox15.Controls.Add(this.pccZestPodgladBT);
            this.groupBox15.Controls.Add(this.pccZestWydrukBT);
            this.groupBox15.Location = new Point(440, 8);
            this.groupBox15.Name = "groupBox15";
            this.groupBox15.Size = new Size(180, 90);
            this.groupBox15.Text = "Zestawienie PCC";
            // 
            // pccZestPodgladBT
            // 
            this.pccZestPodgladBT.Location = new Point(15, 22);
            this.pccZestPodgladBT.Name = "pccZestPodgladBT";
            this.pccZestPodgladBT.Size = new Size(150, 24);
            this.pccZestPodgladBT.Text = "Podgląd";
            this.pccZestPodgladBT.Click += new EventHandler(this.PrintEventButton_Click);
            // 
            // pccZestWydrukBT
            // 
            this.pccZestWydrukBT.Location = new Point(15, 54);
            this.pccZestWydrukBT.Name = "pccZestWydrukBT";
            this.pccZestWydrukBT.Size = new Size(150, 24);
            this.pccZestWydrukBT.Text = "Drukuj";
            this.pccZestWydrukBT.Click += new EventHandler(this.PrintEventButton_Click);
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.pccZestDoPlikuBT);
            this.groupBox8.Location = new Point(440, 104);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new Size(180, 58);
            this.groupBox8.Text = "Do pliku";
            // 
            // pccZestDoPlikuBT
            // 
            this.pccZestDoPlikuBT.Location = new Point(15, 22);
            this.pccZestDoPlikuBT.Name = "pccZestDoPlikuBT";
            this.pccZestDoPlikuBT.Size = new Size(150, 24);
            this.pccZestDoPlikuBT.Text = "Zestawienie do pliku";
            this.pccZestDoPlikuBT.Click += new EventHandler(this.pccZestDoPlikuBT_Click);
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.pccZestGrupDoPlikuBT);
            this.groupBox6.Location = new Point(440, 168);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new Size(180, 58);
            this.groupBox6.Text = "Zestawienie grupowe";
            // 
            // pccZestGrupDoPlikuBT
            // 
            this.pccZestGrupDoPlikuBT.Location = new Point(15, 22);
            this.pccZestGrupDoPlikuBT.Name = "pccZestGrupDoPlikuBT";
            this.pccZestGrupDoPlikuBT.Size = new Size(150, 24);
            this.pccZestGrupDoPlikuBT.Text = "Grupowe do pliku";
            this.pccZestGrupDoPlikuBT.Click += new EventHandler(this.pccZestGrupDoPlikuBT_Click);
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.pccDeklaracjaPodgladBT);
            this.groupBox10.Controls.Add(this.pccDeklaracjaWydrukBT);
            this.groupBox10.Location = new Point(632, 8);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new Size(180, 90);
            this.groupBox10.Text = "Deklaracja PCC-3";
            // 
            // pccDeklaracjaPodgladBT
            // 
            this.pccDeklaracjaPodgladBT.Location = new Point(15, 22);
            this.pccDeklaracjaPodgladBT.Name = "pccDeklaracjaPodgladBT";
            this.pccDeklaracjaPodgladBT.Size = new Size(150, 24);
            this.pccDeklaracjaPodgladBT.Text = "Podgląd deklaracji";
            this.pccDeklaracjaPodgladBT.Click += new EventHandler(this.pccDeklaracjaPodgladBT_Click);
            // 
            // pccDeklaracjaWydrukBT
            // 
            this.pccDeklaracjaWydrukBT.Location = new Point(15, 54);
            this.pccDeklaracjaWydrukBT.Name = "pccDeklaracjaWydrukBT";
            this.pccDeklaracjaWydrukBT.Size = new Size(150, 24);
            this.pccDeklaracjaWydrukBT.Text = "Drukuj deklarację";
            this.pccDeklaracjaWydrukBT.Click += new EventHandler(this.pccDeklaracjaPodgladBT_Click);
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.label6);
            this.groupBox5.Controls.Add(this.osNotariuszCB);
            this.groupBox5.Controls.Add(this.label7);
            this.groupBox5.Controls.Add(this.osMiesiacDTP);
            this.groupBox5.Controls.Add(this.label8);
            this.groupBox5.Controls.Add(this.osSadCB);
            this.groupBox5.Controls.Add(this.osNumerujStronyChB);
            this.groupBox5.Controls.Add(this.osNrStrNUD);
            this.groupBox5.Controls.Add(this.label10);
            this.groupBox5.Controls.Add(this.osMarginesNaSzycieChB);
            this.groupBox5.Location = new Point(8, 8);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new Size(420, 170);
            this.groupBox5.Text = "Parametry";
            // 
            // label6
            // 
            this.label6.Location = new Point(10, 25);
            this.label6.Name = "label6";
            this.label6.Size = new Size(98, 16);
            this.label6.Text = "Notariusz:";
            // 
            // osNotariuszCB
            // 
            this.osNotariuszCB.Location = new Point(110, 22);
            this.osNotariuszCB.Name = "osNotariuszCB";
            this.osNotariuszCB.Size = new Size(240, 21);
            this.osNotariuszCB.DropDownStyle = ComboBoxStyle.DropDownList;
            this.osNotariuszCB.SelectedIndexChanged += new EventHandler(this.osNotariuszCB_SelectedIndexChanged);
            // 
            // label7
            // 
            this.label7.Location = new Point(10, 55);
            this.label7.Name = "label7";
            this.label7.Size = new Size(98, 16);
            this.label7.Text = "Miesiąc:";
            // 
            // osMiesiacDTP
            // 
            this.osMiesiacDTP.Location = new Point(110, 52);
            this.osMiesiacDTP.Name = "osMiesiacDTP";
            this.osMiesiacDTP.Size = new Size(110, 20);
            this.osMiesiacDTP.CustomFormat = "MM-yyyy";
            this.osMiesiacDTP.Format = DateTimePickerFormat.Custom;
            this.osMiesiacDTP.ValueChanged += new EventHandler(this.osMiesiacDTP_ValueChanged);
            // 
            // label8
            // 
            this.label8.Location = new Point(10, 85);
            this.label8.Name = "label8";
            this.label8.Size = new Size(98, 16);
            this.label8.Text = "Sąd:";
            // 
            // osSadCB
            // 
            this.osSadCB.Location = new Point(110, 82);
            this.osSadCB.Name = "osSadCB";
            this.osSadCB.Size = new Size(300, 21);
            this.osSadCB.DropDownStyle = ComboBoxStyle.DropDownList;
            // 
            // osNumerujStronyChB
            // 
            this.osNumerujStronyChB.Location = new Point(10, 112);
            this.osNumerujStronyChB.Name = "osNumerujStronyChB";
            this.osNumerujStronyChB.Size = new Size(140, 20);
            this.osNumerujStronyChB.Text = "Numeruj strony od";
            this.osNumerujStronyChB.Checked = true;
            // 
            // osNrStrNUD
            // 
            this.osNrStrNUD.Location = new Point(160, 112);
            this.osNrStrNUD.Name = "osNrStrNUD";
            this.osNrStrNUD.Size = new Size(60, 20);
            this.osNrStrNUD.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
            this.osNrStrNUD.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.osNrStrNUD.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // label10
            // 
            this.label10.Location = new Point(230, 115);
            this.label10.Name = "label10";
            this.label10.Size = new Size(120, 16);
            this.label10.Text = "(pierwsza strona)";
            // 
            // osMarginesNaSzycieChB
            // 
            this.osMarginesNaSzycieChB.Location = new Point(10, 140);
            this.osMarginesNaSzycieChB.Name = "osMarginesNaSzycieChB";
            this.osMarginesNaSzycieChB.Size = new Size(200, 20);
            this.osMarginesNaSzycieChB.Text = "Margines na zszycie";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.osPodgladBT);
            this.groupBox4.Controls.Add(this.osWydrukBT);
            this.groupBox4.Controls.Add(this.osDoPlikuBT);
            this.groupBox4.Location = new Point(440, 8);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new Size(180, 122);
            this.groupBox4.Text = "Rejestr opłat sądowych";
            // 
            // osPodgladBT
            // 
            this.osPodgladBT.Location = new Point(15, 22);
            this.osPodgladBT.Name = "osPodgladBT";
            this.osPodgladBT.Size = new Size(150, 24);
            this.osPodgladBT.Text = "Podgląd";
            this.osPodgladBT.Click += new EventHandler(this.PrintEventButton_Click);
            // 
            // osWydrukBT
            // 
            this.osWydrukBT.Location = new Point(15, 54);
            this.osWydrukBT.Name = "osWydrukBT";
            this.osWydrukBT.Size = new Size(150, 24);
            this.osWydrukBT.Text = "Drukuj";
            this.osWydrukBT.Click += new EventHandler(this.PrintEventButton_Click);
            // 
            // osDoPlikuBT
            // 
            this.osDoPlikuBT.Location = new Point(15, 86);
            this.osDoPlikuBT.Name = "osDoPlikuBT";
            this.osDoPlikuBT.Size = new Size(150, 24);
            this.osDoPlikuBT.Text = "Rejestr do pliku";
            this.osDoPlikuBT.Click += new EventHandler(this.osDoPlikuBT_Click);
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.msNotDzienRB);
            this.groupBox9.Controls.Add(this.msNotDzienDTP);
            this.groupBox9.Controls.Add(this.msNotZakresRB);
            this.groupBox9.Controls.Add(this.msNotZakresOdDTP);
            this.groupBox9.Controls.Add(this.msNotZakresDoDTP);
            this.groupBox9.Controls.Add(this.msNotPolroczeLeftBT);
            this.groupBox9.Controls.Add(this.msNotPolroczeRightBT);
            this.groupBox9.Location = new Point(8, 8);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new Size(420, 110);
            this.groupBox9.Text = "Okres";
            // 
            // msNotDzienRB
            // 
            this.msNotDzienRB.Location = new Point(10, 22);
            this.msNotDzienRB.Name = "msNotDzienRB";
            this.msNotDzienRB.Size = new Size(80, 20);
            this.msNotDzienRB.Text = "Dzień";
            this.msNotDzienRB.CheckedChanged += new EventHandler(this.msNotDzienRB_CheckedChanged);
            // 
            // msNotDzienDTP
            // 
            this.msNotDzienDTP.Location = new Point(110, 22);
            this.msNotDzienDTP.Name = "msNotDzienDTP";
            this.msNotDzienDTP.Size = new Size(110, 20);
            this.msNotDzienDTP.CustomFormat = "yyyy-MM-dd";
            this.msNotDzienDTP.Format = DateTimePickerFormat.Custom;
            this.msNotDzienDTP.Enabled = false;
            // 
            // msNotZakresRB
            // 
            this.msNotZakresRB.Location = new Point(10, 52);
            this.msNotZakresRB.Name = "msNotZakresRB";
            this.msNotZakresRB.Size = new Size(80, 20);
            this.msNotZakresRB.Checked = true;
            this.msNotZakresRB.Text = "Zakres";
            this.msNotZakresRB.CheckedChanged += new EventHandler(this.msNotDzienRB_CheckedChanged);
            // 
            // msNotZakresOdDTP
            // 
            this.msNotZakresOdDTP.Location = new Point(110, 52);
            this.msNotZakresOdDTP.Name = "msNotZakresOdDTP";
            this.msNotZakresOdDTP.Size = new Size(110, 20);
            this.msNotZakresOdDTP.CustomFormat = "yyyy-MM-dd";
            this.msNotZakresOdDTP.Format = DateTimePickerFormat.Custom;
            // 
            // msNotZakresDoDTP
            // 
            this.msNotZakresDoDTP.Location = new Point(230, 52);
            this.msNotZakresDoDTP.Name = "msNotZakresDoDTP";
            this.msNotZakresDoDTP.Size = new Size(110, 20);
            this.msNotZakresDoDTP.CustomFormat = "yyyy-MM-dd";
            this.msNotZakresDoDTP.Format = DateTimePickerFormat.Custom;
            // 
            // msNotPolroczeLeftBT
            // 
            this.msNotPolroczeLeftBT.Location = new Point(110, 80);
            this.msNotPolroczeLeftBT.Name = "msNotPolroczeLeftBT";
            this.msNotPolroczeLeftBT.Size = new Size(40, 24);
            this.msNotPolroczeLeftBT.Text = "◄";
            this.msNotPolroczeLeftBT.Click += new EventHandler(this.msNotPolroczeLeftBT_Click);
            // 
            // msNotPolroczeRightBT
            // 
            this.msNotPolroczeRightBT.Location = new Point(300, 80);
            this.msNotPolroczeRightBT.Name = "msNotPolroczeRightBT";
            this.msNotPolroczeRightBT.Size = new Size(40, 24);
            this.msNotPolroczeRightBT.Text = "►";
            this.msNotPolroczeRightBT.Click += new EventHandler(this.msNotPolroczeRightBT_Click);
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.label11);
            this.groupBox7.Controls.Add(this.msNotNotariuszCB);
            this.groupBox7.Controls.Add(this.label17);
            this.groupBox7.Controls.Add(this.msNotZastepcaCB);
            this.groupBox7.Controls.Add(this.label18);
            this.groupBox7.Controls.Add(this.msNotReferentCB);
            this.groupBox7.Location = new Point(8, 124);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new Size(420, 110);
            this.groupBox7.Text = "Osoby";
            // 
            // label11
            // 
            this.label11.Location = new Point(10, 25);
            this.label11.Name = "label11";
            this.label11.Size = new Size(98, 16);
            this.label11.Text = "Notariusz:";
            // 
            // msNotNotariuszCB
            // 
            this.msNotNotariuszCB.Location = new Point(110, 22);
            this.msNotNotariuszCB.Name = "msNotNotariuszCB";
            this.msNotNotariuszCB.Size = new Size(240, 21);
            this.msNotNotariuszCB.DropDownStyle = ComboBoxStyle.DropDownList;
            // 
            // label17
            // 
            this.label17.Location = new Point(10, 53);
            this.label17.Name = "label17";
            this.label17.Size = new Size(98, 16);
            this.label17.Text = "Zastępca:";
            // 
            // msNotZastepcaCB
            // 
            this.msNotZastepcaCB.Location = new Point(110, 50);
            this.msNotZastepcaCB.Name = "msNotZastepcaCB";
            this.msNotZastepcaCB.Size = new Size(240, 21);
            this.msNotZastepcaCB.DropDownStyle = ComboBoxStyle.DropDownList;
            // 
            // label18
            // 
            this.label18.Location = new Point(10, 81);
            this.label18.Name = "label18";
            this.label18.Size = new Size(98, 16);
            this.label18.Text = "Referent:";
            // 
            // msNotReferentCB
            // 
            this.msNotReferentCB.Location = new Point(110, 78);
            this.msNotReferentCB.Name = "msNotReferentCB";
            this.msNotReferentCB.Size = new Size(240, 21);
            this.msNotReferentCB.DropDownStyle = ComboBoxStyle.DropDownList;
            // 
            // msNotPodgladBT
            // 
            this.msNotPodgladBT.Location = new Point(440, 16);
            this.msNotPodgladBT.Name = "msNotPodgladBT";
            this.msNotPodgladBT.Size = new Size(150, 24);
            this.msNotPodgladBT.Text = "Podgląd";
            this.msNotPodgladBT.Click += new EventHandler(this.PrintEventButton_Click);
            // 
            // msNotWydrukBT
            // 
            this.msNotWydrukBT.Location = new Point(440, 48);
            this.msNotWydrukBT.Name = "msNotWydrukBT";
            this.msNotWydrukBT.Size = new Size(150, 24);
            this.msNotWydrukBT.Text = "Drukuj";
            this.msNotWydrukBT.Click += new EventHandler(this.PrintEventButton_Click);
            // 
            // groupBox17
            // 
            this.groupBox17.Controls.Add(this.Msnot24RejnetXMLBT);
            this.groupBox17.Controls.Add(this.groupBox18);
            this.groupBox17.Controls.Add(this.groupBox19);
            this.groupBox17.Location = new Point(8, 240);
            this.groupBox17.Name = "groupBox17";
            this.groupBox17.Size = new Size(804, 150);
            this.groupBox17.Text = "RejNET";
            // 
            // Msnot24RejnetXMLBT
            // 
            this.Msnot24RejnetXMLBT.Location = new Point(10, 22);
            this.Msnot24RejnetXMLBT.Name = "Msnot24RejnetXMLBT";
            this.Msnot24RejnetXMLBT.Size = new Size(180, 24);
            this.Msnot24RejnetXMLBT.Text = "MS-NOT-24 do XML";
            this.Msnot24RejnetXMLBT.Click += new EventHandler(this.rejnetXMLBT_Click);
            // 
            // groupBox18
            // 
            this.groupBox18.Controls.Add(this.statKwartRejNetOdDTP);
            this.groupBox18.Controls.Add(this.statKwartRejNetDoDTP);
            this.groupBox18.Controls.Add(this.statKwartRejNetLeftBT);
            this.groupBox18.Controls.Add(this.statKwartRejNetRightBT);
            this.groupBox18.Controls.Add(this.statKwartRejnetXMLBT);
            this.groupBox18.Location = new Point(200, 16);
            this.groupBox18.Name = "groupBox18";
            this.groupBox18.Size = new Size(290, 120);
            this.groupBox18.Text = "Statystyka kwartalna";
            // 
            // statKwartRejNetOdDTP
            // 
            this.statKwartRejNetOdDTP.Location = new Point(10, 22);
            this.statKwartRejNetOdDTP.Name = "statKwartRejNetOdDTP";
            this.statKwartRejNetOdDTP.Size = new Size(100, 20);
            this.statKwartRejNetOdDTP.CustomFormat = "yyyy-MM-dd";
            this.statKwartRejNetOdDTP.Format = DateTimePickerFormat.Custom;
            // 
            // statKwartRejNetDoDTP
            // 
            this.statKwartRejNetDoDTP.Location = new Point(170, 22);
            this.statKwartRejNetDoDTP.Name = "statKwartRejNetDoDTP";
            this.statKwartRejNetDoDTP.Size = new Size(100, 20);
            this.statKwartRejNetDoDTP.CustomFormat = "yyyy-MM-dd";
            this.statKwartRejNetDoDTP.Format = DateTimePickerFormat.Custom;
            // 
            // statKwartRejNetLeftBT
            // 
            this.statKwartRejNetLeftBT.Location = new Point(10, 50);
            this.statKwartRejNetLeftBT.Name = "statKwartRejNetLeftBT";
            this.statKwartRejNetLeftBT.Size = new Size(40, 24);
            this.statKwartRejNetLeftBT.Text = "◄";
            this.statKwartRejNetLeftBT.Click += new EventHandler(this.statKwartRejNetLeftBT_Click);
            // 
            // statKwartRejNetRightBT
            // 
            this.statKwartRejNetRightBT.Location = new Point(230, 50);
            this.statKwartRejNetRightBT.Name = "statKwartRejNetRightBT";
            this.statKwartRejNetRightBT.Size = new Size(40, 24);
            this.statKwartRejNetRightBT.Text = "►";
            this.statKwartRejNetRightBT.Click += new EventHandler(this.statKwartRejNetRightBT_Click);
            // 
            // statKwartRejnetXMLBT
            // 
            this.statKwartRejnetXMLBT.Location = new Point(10, 84);
            this.statKwartRejnetXMLBT.Name = "statKwartRejnetXMLBT";
            this.statKwartRejnetXMLBT.Size = new Size(260, 24);
            this.statKwartRejnetXMLBT.Text = "Statystyka kwartalna do XML";
            this.statKwartRejnetXMLBT.Click += new EventHandler(this.statKwartRejnetXMLBT_Click);
            // 
            // groupBox19
            // 
            this.groupBox19.Controls.Add(this.daneStatRoczneRejNetOdDTP);
            this.groupBox19.Controls.Add(this.daneStatRoczneRejNetDoDTP);
            this.groupBox19.Controls.Add(this.daneStatRoczneRejNetLeftBT);
            this.groupBox19.Controls.Add(this.daneStatRoczneRejNetRightBT);
            this.groupBox19.Controls.Add(this.daneStatRoczneRejnetXMLBT);
            this.groupBox19.Location = new Point(500, 16);
            this.groupBox19.Name = "groupBox19";
            this.groupBox19.Size = new Size(290, 120);
            this.groupBox19.Text = "Dane statystyczne roczne";
            // 
            // daneStatRoczneRejNetOdDTP
            // 
            this.daneStatRoczneRejNetOdDTP.Location = new Point(10, 22);
            this.daneStatRoczneRejNetOdDTP.Name = "daneStatRoczneRejNetOdDTP";
            this.daneStatRoczneRejNetOdDTP.Size = new Size(100, 20);
            this.daneStatRoczneRejNetOdDTP.CustomFormat = "yyyy-MM-dd";
            this.daneStatRoczneRejNetOdDTP.Format = DateTimePickerFormat.Custom;
            // 
            // daneStatRoczneRejNetDoDTP
            // 
            this.daneStatRoczneRejNetDoDTP.Location = new Point(170, 22);
            this.daneStatRoczneRejNetDoDTP.Name = "daneStatRoczneRejNetDoDTP";
            this.daneStatRoczneRejNetDoDTP.Size = new Size(100, 20);
            this.daneStatRoczneRejNetDoDTP.CustomFormat = "yyyy-MM-dd";
            this.daneStatRoczneRejNetDoDTP.Format = DateTimePickerFormat.Custom;
            // 
            // daneStatRoczneRejNetLeftBT
            // 
            this.daneStatRoczneRejNetLeftBT.Location = new Point(10, 50);
            this.daneStatRoczneRejNetLeftBT.Name = "daneStatRoczneRejNetLeftBT";
            this.daneStatRoczneRejNetLeftBT.Size = new Size(40, 24);
            this.daneStatRoczneRejNetLeftBT.Text = "◄";
            this.daneStatRoczneRejNetLeftBT.Click += new EventHandler(this.daneStatRoczneRejNetLeftBT_Click);
            // 
            // daneStatRoczneRejNetRightBT
            // 
            this.daneStatRoczneRejNetRightBT.Location = new Point(230, 50);
            this.daneStatRoczneRejNetRightBT.Name = "daneStatRoczneRejNetRightBT";
            this.daneStatRoczneRejNetRightBT.Size = new Size(40, 24);
            this.daneStatRoczneRejNetRightBT.Text = "►";
            this.daneStatRoczneRejNetRightBT.Click += new EventHandler(this.daneStatRoczneRejNetRightBT_Click);
            // 
            // daneStatRoczneRejnetXMLBT
            // 
            this.daneStatRoczneRejnetXMLBT.Location = new Point(10, 84);
            this.daneStatRoczneRejnetXMLBT.Name = "daneStatRoczneRejnetXMLBT";
            this.daneStatRoczneRejnetXMLBT.Size = new Size(260, 24);
            this.daneStatRoczneRejnetXMLBT.Text = "Dane roczne do XML";
            this.daneStatRoczneRejnetXMLBT.Click += new EventHandler(this.daneStatRoczneRejnetXMLBT_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.bilansDziennyRB);
            this.groupBox2.Controls.Add(this.bilansMiesiecznyRB);
            this.groupBox2.Controls.Add(this.bilansRocznyRB);
            this.groupBox2.Location = new Point(8, 8);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(180, 110);
            this.groupBox2.Text = "Rodzaj bilansu";
            // 
            // bilansDziennyRB
            // 
            this.bilansDziennyRB.Location = new Point(10, 22);
            this.bilansDziennyRB.Name = "bilansDziennyRB";
            this.bilansDziennyRB.Size = new Size(150, 20);
            this.bilansDziennyRB.Checked = true;
            this.bilansDziennyRB.Text = "Dzienny";
            this.bilansDziennyRB.CheckedChanged += new EventHandler(this.ZestawieniaBilansTab_SelectedIndexChanged);
            // 
            // bilansMiesiecznyRB
            // 
            this.bilansMiesiecznyRB.Location = new Point(10, 50);
            this.bilansMiesiecznyRB.Name = "bilansMiesiecznyRB";
            this.bilansMiesiecznyRB.Size = new Size(150, 20);
            this.bilansMiesiecznyRB.Text = "Miesięczny";
            this.bilansMiesiecznyRB.CheckedChanged += new EventHandler(this.ZestawieniaBilansTab_SelectedIndexChanged);
            // 
            // bilansRocznyRB
            // 
            this.bilansRocznyRB.Location = new Point(10, 78);
            this.bilansRocznyRB.Name = "bilansRocznyRB";
            this.bilansRocznyRB.Size = new Size(150, 20);
            this.bilansRocznyRB.Text = "Roczny";
            this.bilansRocznyRB.CheckedChanged += new EventHandler(this.ZestawieniaBilansTab_SelectedIndexChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.bilansDTP);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.bilansNotariuszCB);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.bilansZastepcaCB);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.bilansReferentCB);
            this.groupBox1.Location = new Point(196, 8);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(420, 140);
            this.groupBox1.Text = "Parametry";
            // 
            // label4
            // 
            this.label4.Location = new Point(10, 25);
            this.label4.Name = "label4";
            this.label4.Size = new Size(98, 16);
            this.label4.Text = "Data:";
            // 
            // bilansDTP
            // 
            this.bilansDTP.Location = new Point(110, 22);
            this.bilansDTP.Name = "bilansDTP";
            this.bilansDTP.Size = new Size(110, 20);
            this.bilansDTP.CustomFormat = "dd-MM-yyyy";
            this.bilansDTP.Format = DateTimePickerFormat.Custom;
            // 
            // label1
            // 
            this.label1.Location = new Point(10, 55);
            this.label1.Name = "label1";
            this.label1.Size = new Size(98, 16);
            this.label1.Text = "Notariusz:";
            // 
            // bilansNotariuszCB
            // 
            this.bilansNotariuszCB.Location = new Point(110, 52);
            this.bilansNotariuszCB.Name = "bilansNotariuszCB";
            this.bilansNotariuszCB.Size = new Size(240, 21);
            this.bilansNotariuszCB.DropDownStyle = ComboBoxStyle.DropDownList;
            // 
            // label5
            // 
            this.label5.Location = new Point(10, 83);
            this.label5.Name = "label5";
            this.label5.Size = new Size(98, 16);
            this.label5.Text = "Zastępca:";
            // 
            // bilansZastepcaCB
            // 
            this.bilansZastepcaCB.Location = new Point(110, 80);
            this.bilansZastepcaCB.Name = "bilansZastepcaCB";
            this.bilansZastepcaCB.Size = new Size(240, 21);
            this.bilansZastepcaCB.DropDownStyle = ComboBoxStyle.DropDownList;
            // 
            // label2
            // 
            this.label2.Location = new Point(10, 111);
            this.label2.Name = "label2";
            this.label2.Size = new Size(98, 16);
            this.label2.Text = "Referent:";
            // 
            // bilansReferentCB
            // 
            this.bilansReferentCB.Location = new Point(110, 108);
            this.bilansReferentCB.Name = "bilansReferentCB";
            this.bilansReferentCB.Size = new Size(240, 21);
            this.bilansReferentCB.DropDownStyle = ComboBoxStyle.DropDownList;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.bilansNumerujStronyChB);
            this.groupBox3.Controls.Add(this.bilansNrStrNUD);
            this.groupBox3.Controls.Add(this.skladkaNotarialnaChBox);
            this.groupBox3.Location = new Point(196, 154);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new Size(420, 80);
            this.groupBox3.Text = "Wydruk";
            // 
            // bilansNumerujStronyChB
            // 
            this.bilansNumerujStronyChB.Location = new Point(10, 22);
            this.bilansNumerujStronyChB.Name = "bilansNumerujStronyChB";
            this.bilansNumerujStronyChB.Size = new Size(140, 20);
            this.bilansNumerujStronyChB.Text = "Numeruj strony od";
            this.bilansNumerujStronyChB.CheckedChanged += new EventHandler(this.bilansNumerujStronyChB_CheckedChanged);
            // 
            // bilansNrStrNUD
            // 
            this.bilansNrStrNUD.Location = new Point(160, 22);
            this.bilansNrStrNUD.Name = "bilansNrStrNUD";
            this.bilansNrStrNUD.Size = new Size(60, 20);
            this.bilansNrStrNUD.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
            this.bilansNrStrNUD.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.bilansNrStrNUD.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // skladkaNotarialnaChBox
            // 
            this.skladkaNotarialnaChBox.Location = new Point(10, 50);
            this.skladkaNotarialnaChBox.Name = "skladkaNotarialnaChBox";
            this.skladkaNotarialnaChBox.Size = new Size(300, 20);
            this.skladkaNotarialnaChBox.Text = "Składka notarialna w bilansie miesięcznym";
            this.skladkaNotarialnaChBox.CheckedChanged += new EventHandler(this.skladkaNotarialnaChBox_CheckedChanged);
            // 
            // bilansPodgladBT
            // 
            this.bilansPodgladBT.Location = new Point(628, 16);
            this.bilansPodgladBT.Name = "bilansPodgladBT";
            this.bilansPodgladBT.Size = new Size(150, 24);
            this.bilansPodgladBT.Text = "Podgląd";
            this.bilansPodgladBT.Click += new EventHandler(this.PrintEventButton_Click);
            // 
            // bilansWydrukBT
            // 
            this.bilansWydrukBT.Location = new Point(628, 48);
            this.bilansWydrukBT.Name = "bilansWydrukBT";
            this.bilansWydrukBT.Size = new Size(150, 24);
            this.bilansWydrukBT.Text = "Drukuj";
            this.bilansWydrukBT.Click += new EventHandler(this.PrintEventButton_Click);
            // 
            // ZestawieniaPanel
            // 
            this.Controls.Add(this.ZestawieniaBilansTab);
            this.Name = "ZestawieniaPanel";
            this.Size = new Size(830, 470);
            ((System.ComponentModel.ISupportInitialize)(this.sdNrStrNUD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pccNrStrNUD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.osNrStrNUD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bilansNrStrNUD)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox19.ResumeLayout(false);
            this.groupBox18.ResumeLayout(false);
            this.groupBox17.ResumeLayout(false);
            this.groupBox7.ResumeLayout(false);
            this.groupBox9.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            this.groupBox10.ResumeLayout(false);
            this.groupBox6.ResumeLayout(false);
            this.groupBox8.ResumeLayout(false);
            this.groupBox15.ResumeLayout(false);
            this.groupBox16.ResumeLayout(false);
            this.DaneWydrukuGroupBox.ResumeLayout(false);
            this.groupBox13.ResumeLayout(false);
            this.groupBox12.ResumeLayout(false);
            this.groupBox11.ResumeLayout(false);
            this.groupBox14.ResumeLayout(false);
            this.MSNOT24.ResumeLayout(false);
            this.OS.ResumeLayout(false);
            this.PCC2.ResumeLayout(false);
            this.SD2.ResumeLayout(false);
            this.ZestawieniaListaTab.ResumeLayout(false);
            this.BilansTab.ResumeLayout(false);
            this.ZestawieniaTab.ResumeLayout(false);
            this.ZestawieniaBilansTab.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
