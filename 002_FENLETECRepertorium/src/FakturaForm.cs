/*
 * Builds the invoice dialog: an item grid, fee boxes, payer fields, a payment panel and a hidden
 * correction panel.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using FENLETEC.Controls.Common;
using System.Data.Common;

namespace FENLETEC.Repertorium
{
    public partial class FakturaForm : Form
    {
        /// <summary>
        /// Containers stay suspended while their child controls are added, and layout resumes at
        /// the end.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FakturaForm));
            dataSet1 = new System.Data.DataSet();
            dataGrid1 = new System.Windows.Forms.DataGridView();
            Lp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            Tytulem = new System.Windows.Forms.DataGridViewTextBoxColumn();
            Ilosc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            CenaJednostkowa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            Netto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            IdStawki = new System.Windows.Forms.DataGridViewComboBoxColumn();
            KwotaVat = new System.Windows.Forms.DataGridViewTextBoxColumn();
            Brutto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            label1 = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            label3 = new System.Windows.Forms.Label();
            groupBox1 = new System.Windows.Forms.GroupBox();
            roznicaSkarbowaLabel = new System.Windows.Forms.Label();
            wieczysta_Pricetextbox = new FENLETEC.Controls.Common.PriceTextBox();
            label17 = new System.Windows.Forms.Label();
            label4 = new System.Windows.Forms.Label();
            sadowa_Pricetextbox = new FENLETEC.Controls.Common.PriceTextBox();
            skarbowa_Pricetextbox = new FENLETEC.Controls.Common.PriceTextBox();
            spadek_Pricetextbox = new FENLETEC.Controls.Common.PriceTextBox();
            cywilny_Pricetextbox = new FENLETEC.Controls.Common.PriceTextBox();
            roznicaSDLabel = new System.Windows.Forms.Label();
            roznicaSadowaLabel = new System.Windows.Forms.Label();
            roznicaPCCLabel = new System.Windows.Forms.Label();
            roznicaKsiegaLabel = new System.Windows.Forms.Label();
            drukuj = new System.Windows.Forms.Button();
            anuluj = new System.Windows.Forms.Button();
            podglad = new System.Windows.Forms.Button();
            button2 = new System.Windows.Forms.Button();
            platnik = new System.Windows.Forms.GroupBox();
            label7 = new System.Windows.Forms.Label();
            peselTB = new System.Windows.Forms.TextBox();
            nazwisko = new System.Windows.Forms.TextBox();
            kodT = new System.Windows.Forms.TextBox();
            miejscowoscT = new System.Windows.Forms.TextBox();
            label28 = new System.Windows.Forms.Label();
            nrLokT = new System.Windows.Forms.TextBox();
            label27 = new System.Windows.Forms.Label();
            nrDomT = new System.Windows.Forms.TextBox();
            label26 = new System.Windows.Forms.Label();
            label25 = new System.Windows.Forms.Label();
            ulicaT = new System.Windows.Forms.TextBox();
            label15 = new System.Windows.Forms.Label();
            nazwa = new System.Windows.Forms.TextBox();
            label14 = new System.Windows.Forms.Label();
            nipPeselL = new System.Windows.Forms.Label();
            label6 = new System.Windows.Forms.Label();
            label5 = new System.Windows.Forms.Label();
            nip = new System.Windows.Forms.TextBox();
            imie = new System.Windows.Forms.TextBox();
            addPlatnikFromCzyBT = new System.Windows.Forms.Button();
            button1 = new System.Windows.Forms.Button();
            czynnosci = new System.Windows.Forms.TextBox();
            label8 = new System.Windows.Forms.Label();
            checkBox1 = new System.Windows.Forms.CheckBox();
            rodzaj = new System.Windows.Forms.ComboBox();
            label10 = new System.Windows.Forms.Label();
            printDocument1 = new FENLETEC.Classes.DokumentRastrowy();
            formaPlatnosci = new System.Windows.Forms.ComboBox();
            label11 = new System.Windows.Forms.Label();
            ds = new System.Data.DataSet();
            l_razem = new System.Windows.Forms.Label();
            printPreviewDialog1 = new System.Windows.Forms.PrintPreviewDialog();
            button3 = new System.Windows.Forms.Button();
            button4 = new System.Windows.Forms.Button();
            button5 = new System.Windows.Forms.Button();
            checkBox2 = new System.Windows.Forms.CheckBox();
            r_netto = new System.Windows.Forms.Label();
            r_brutto = new System.Windows.Forms.Label();
            r_podatek = new System.Windows.Forms.Label();
            dataFaktury = new System.Windows.Forms.DateTimePicker();
            label13 = new System.Windows.Forms.Label();
            dataSet2 = new System.Data.DataSet();
            numerFaktury = new System.Windows.Forms.Label();
            numerFakturyLabel = new System.Windows.Forms.Label();
            label16 = new System.Windows.Forms.Label();
            dataPlatnosci = new System.Windows.Forms.DateTimePicker();
            gWypisy = new System.Windows.Forms.CheckBox();
            pD = new System.Windows.Forms.PrintDialog();
            button6 = new System.Windows.Forms.Button();
            label9 = new System.Windows.Forms.Label();
            lacznieLabel = new System.Windows.Forms.Label();
            notariusz = new System.Windows.Forms.ComboBox();
            label12 = new System.Windows.Forms.Label();
            dodaj = new System.Windows.Forms.Button();
            usun = new System.Windows.Forms.Button();
            label18 = new System.Windows.Forms.Label();
            label19 = new System.Windows.Forms.Label();
            DodajPustyButton = new System.Windows.Forms.Button();
            label20 = new System.Windows.Forms.Label();
            label21 = new System.Windows.Forms.Label();
            label22 = new System.Windows.Forms.Label();
            przyciskiPanel = new System.Windows.Forms.Panel();
            gotowkaPriceTextBox = new FENLETEC.Controls.Common.PriceTextBox();
            resztaPriceTextBox = new FENLETEC.Controls.Common.PriceTextBox();
            label29 = new System.Windows.Forms.Label();
            label30 = new System.Windows.Forms.Label();
            lacznieRoznicaLabel = new System.Windows.Forms.Label();
            wplataDoKasyPriceTextBox = new FENLETEC.Controls.Common.PriceTextBox();
            FakturaPriceTextBox = new FENLETEC.Controls.Common.PriceTextBox();
            SaldoPriceTextBox = new FENLETEC.Controls.Common.PriceTextBox();
            fakturaPanel = new System.Windows.Forms.Panel();
            r_nettoRoznicaLabel = new System.Windows.Forms.Label();
            r_podatekRoznicaLabel = new System.Windows.Forms.Label();
            r_bruttoRoznicaLabel = new System.Windows.Forms.Label();
            korygowanaPanel = new System.Windows.Forms.Panel();
            label23 = new System.Windows.Forms.Label();
            KorygowanaGroupBox = new System.Windows.Forms.GroupBox();
            r_bruttoKorygowanej = new System.Windows.Forms.Label();
            r_podatekKorygowanej = new System.Windows.Forms.Label();
            l_razemKorygowanej = new System.Windows.Forms.Label();
            label24 = new System.Windows.Forms.Label();
            r_nettoKorygowanej = new System.Windows.Forms.Label();
            dataGrid2 = new System.Windows.Forms.DataGridView();
            LPK = new System.Windows.Forms.DataGridViewTextBoxColumn();
            TytulemK = new System.Windows.Forms.DataGridViewTextBoxColumn();
            IloscK = new System.Windows.Forms.DataGridViewTextBoxColumn();
            CenaJednostkowaK = new System.Windows.Forms.DataGridViewTextBoxColumn();
            NettoK = new System.Windows.Forms.DataGridViewTextBoxColumn();
            IdStawkiK = new System.Windows.Forms.DataGridViewComboBoxColumn();
            KwotaVatK = new System.Windows.Forms.DataGridViewTextBoxColumn();
            BruttoK = new System.Windows.Forms.DataGridViewTextBoxColumn();
            lacznieKorygowanejLabel = new System.Windows.Forms.Label();
            IczescKorygowanejLabel = new System.Windows.Forms.Label();
            IIczescKorygowanejLabel = new System.Windows.Forms.Label();
            platnikKorygowanyGroupBox = new System.Windows.Forms.GroupBox();
            klientKorygowanyButton = new System.Windows.Forms.Button();
            nazwaKorygowanegoLabel = new System.Windows.Forms.Label();
            nazwaKorygowanegoTextBox = new System.Windows.Forms.TextBox();
            nazwiskoKorygowanegoLabel = new System.Windows.Forms.Label();
            nazwiskoKorygowanegoTextBox = new System.Windows.Forms.TextBox();
            nipKorygowanegoLabel = new System.Windows.Forms.Label();
            adresKorygowanegoLabel = new System.Windows.Forms.Label();
            imieKorygowanegoLabel = new System.Windows.Forms.Label();
            nipKorygowanegoTextBox = new System.Windows.Forms.TextBox();
            adresKorygowanegoTextBox = new System.Windows.Forms.TextBox();
            imieKorygowanegoTextBox = new System.Windows.Forms.TextBox();
            groupBox2 = new System.Windows.Forms.GroupBox();
            wieczystaKorygowanejTextBox = new System.Windows.Forms.TextBox();
            label31 = new System.Windows.Forms.Label();
            label32 = new System.Windows.Forms.Label();
            sadowaKorygowanejTextBox = new System.Windows.Forms.TextBox();
            skarbowaKorygowanejTextBox = new System.Windows.Forms.TextBox();
            label33 = new System.Windows.Forms.Label();
            spadekKorygowanejTextBox = new System.Windows.Forms.TextBox();
            label34 = new System.Windows.Forms.Label();
            cywilnyKorygowanejTextBox = new System.Windows.Forms.TextBox();
            label35 = new System.Windows.Forms.Label();
            dataCzynnosciDTP = new System.Windows.Forms.DateTimePicker();
            label36 = new System.Windows.Forms.Label();
            label37 = new System.Windows.Forms.Label();
            nipPeselCB = new System.Windows.Forms.ComboBox();
            ((System.ComponentModel.ISupportInitialize)(dataSet1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dataGrid1)).BeginInit();
            groupBox1.SuspendLayout();
            platnik.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(ds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dataSet2)).BeginInit();
            przyciskiPanel.SuspendLayout();
            fakturaPanel.SuspendLayout();
            korygowanaPanel.SuspendLayout();
            KorygowanaGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(dataGrid2)).BeginInit();
            platnikKorygowanyGroupBox.SuspendLayout();
            groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // dataSet1
            // 
            dataSet1.DataSetName = "NewDataSet";
            dataSet1.Locale = new System.Globalization.CultureInfo("pl-PL");
            // 
            // dataGrid1
            // 
            dataGrid1.AllowUserToAddRows = false;
            dataGrid1.AllowUserToDeleteRows = false;
            dataGrid1.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
            dataGrid1.BackgroundColor = System.Drawing.SystemColors.ControlLightLight;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            dataGrid1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            dataGrid1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Lp,
            this.Tytulem,
            this.Ilosc,
            this.CenaJednostkowa,
            this.Netto,
            this.IdStawki,
            this.KwotaVat,
            this.Brutto});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            dataGrid1.DefaultCellStyle = dataGridViewCellStyle2;
            dataGrid1.Location = new System.Drawing.Point(0, 120);
            dataGrid1.Name = "dataGrid1";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            dataGrid1.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            dataGrid1.RowHeadersVisible = false;
            dataGrid1.RowTemplate.Height = 18;
            dataGrid1.ShowCellErrors = false;
            dataGrid1.ShowRowErrors = false;
            dataGrid1.Size = new System.Drawing.Size(792, 133);
            dataGrid1.TabIndex = 9;
            dataGrid1.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGrid1_CellValueChanged);
            //
            // Lp
            //
            Lp.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCellsExceptHeader;
            Lp.DataPropertyName = "Lp";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopRight;
            dataGridViewCellStyle4.Format = "N0";
            dataGridViewCellStyle4.NullValue = null;
            Lp.DefaultCellStyle = dataGridViewCellStyle4;
            Lp.HeaderText = "Lp.";
            Lp.MinimumWidth = 15;
            Lp.Name = "Lp";
            Lp.ReadOnly = true;
            Lp.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            Lp.Width = 15;
            //
            // Tytulem
            //
            Tytulem.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            Tytulem.DataPropertyName = "Tytulem";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopLeft;
            Tytulem.DefaultCellStyle = dataGridViewCellStyle5;
            Tytulem.HeaderText = "Czynność";
            Tytulem.Name = "Tytulem";
            //
            // Ilosc
            //
            Ilosc.DataPropertyName = "Ilosc";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopRight;
            dataGridViewCellStyle6.Format = "N0";
            Ilosc.DefaultCellStyle = dataGridViewCellStyle6;
            Ilosc.HeaderText = "Ilość";
            Ilosc.Name = "Ilosc";
            Ilosc.Width = 30;
            //
            // CenaJednostkowa
            //
            CenaJednostkowa.DataPropertyName = "CenaJednostkowa";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopRight;
            dataGridViewCellStyle7.Format = "N2";
            CenaJednostkowa.DefaultCellStyle = dataGridViewCellStyle7;
            CenaJednostkowa.HeaderText = "Cena jednostkowa";
            CenaJednostkowa.Name = "CenaJednostkowa";
            CenaJednostkowa.Width = 60;
            //
            // Netto
            //
            Netto.DataPropertyName = "Netto";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopRight;
            dataGridViewCellStyle8.Format = "N2";
            Netto.DefaultCellStyle = dataGridViewCellStyle8;
            Netto.HeaderText = "Netto";
            Netto.Name = "Netto";
            Netto.ReadOnly = true;
            Netto.Width = 60;
            //
            // IdStawki
            //
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopRight;
            IdStawki.DefaultCellStyle = dataGridViewCellStyle9;
            IdStawki.HeaderText = "VAT %";
            IdStawki.Name = "IdStawki";
            IdStawki.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            IdStawki.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            IdStawki.Width = 60;
            //
            // KwotaVat
            //
            KwotaVat.DataPropertyName = "KwotaVat";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopRight;
            dataGridViewCellStyle10.Format = "N2";
            KwotaVat.DefaultCellStyle = dataGridViewCellStyle10;
            KwotaVat.HeaderText = "Kwota VAT";
            KwotaVat.Name = "KwotaVat";
            KwotaVat.ReadOnly = true;
            KwotaVat.Width = 60;
            //
            // Brutto
            //
            Brutto.DataPropertyName = "Brutto";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopRight;
            dataGridViewCellStyle11.Format = "N2";
            Brutto.DefaultCellStyle = dataGridViewCellStyle11;
            Brutto.HeaderText = "Brutto";
            Brutto.Name = "Brutto";
            Brutto.ReadOnly = true;
            Brutto.Width = 60;
            //
            // label1
            //
            label1.Location = new System.Drawing.Point(8, 24);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(104, 16);
            label1.TabIndex = 5;
            label1.Text = "Oplatę skarbową";
            //
            // label2
            //
            label2.Location = new System.Drawing.Point(160, 16);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(112, 32);
            label2.TabIndex = 6;
            label2.Text = "Podatek od spadków i darowizn";
            //
            // label3
            //
            label3.Location = new System.Drawing.Point(480, 16);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(136, 32);
            label3.TabIndex = 7;
            label3.Text = "Podatek od czynności cywilnoprawnych";
            //
            // groupBox1
            //
            groupBox1.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
            groupBox1.Controls.Add(roznicaSkarbowaLabel);
            groupBox1.Controls.Add(wieczysta_Pricetextbox);
            groupBox1.Controls.Add(label17);
            groupBox1.Controls.Add(label4);
            groupBox1.Controls.Add(sadowa_Pricetextbox);
            groupBox1.Controls.Add(skarbowa_Pricetextbox);
            groupBox1.Controls.Add(label1);
            groupBox1.Controls.Add(spadek_Pricetextbox);
            groupBox1.Controls.Add(label2);
            groupBox1.Controls.Add(cywilny_Pricetextbox);
            groupBox1.Controls.Add(label3);
            groupBox1.Controls.Add(roznicaSDLabel);
            groupBox1.Controls.Add(roznicaSadowaLabel);
            groupBox1.Controls.Add(roznicaPCCLabel);
            groupBox1.Controls.Add(roznicaKsiegaLabel);
            groupBox1.Location = new System.Drawing.Point(8, 288);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new System.Drawing.Size(784, 88);
            groupBox1.TabIndex = 10;
            groupBox1.TabStop = false;
            groupBox1.Text = "Ponadto Pobrano";
            //
            // roznicaSkarbowaLabel
            //
            roznicaSkarbowaLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
            roznicaSkarbowaLabel.ForeColor = System.Drawing.SystemColors.GrayText;
            roznicaSkarbowaLabel.Location = new System.Drawing.Point(16, 72);
            roznicaSkarbowaLabel.Name = "roznicaSkarbowaLabel";
            roznicaSkarbowaLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            roznicaSkarbowaLabel.Size = new System.Drawing.Size(128, 14);
            roznicaSkarbowaLabel.TabIndex = 12;
            roznicaSkarbowaLabel.Text = "0";
            roznicaSkarbowaLabel.Visible = false;
            //
            // wieczysta_Pricetextbox
            //
            wieczysta_Pricetextbox.In = true;
            wieczysta_Pricetextbox.Location = new System.Drawing.Point(640, 48);
            wieczysta_Pricetextbox.Multiline = true;
            wieczysta_Pricetextbox.Name = "wieczysta_Pricetextbox";
            wieczysta_Pricetextbox.Size = new System.Drawing.Size(136, 20);
            wieczysta_Pricetextbox.TabIndex = 4;
            wieczysta_Pricetextbox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            wieczysta_Pricetextbox.Value = 0;
            wieczysta_Pricetextbox.TextChanged += new System.EventHandler(this.oplaty_TextChanged);
            //
            // label17
            //
            label17.Location = new System.Drawing.Point(648, 24);
            label17.Name = "label17";
            label17.Size = new System.Drawing.Size(128, 16);
            label17.TabIndex = 10;
            label17.Text = "Za księgę wieczystą";
            //
            // label4
            //
            label4.Location = new System.Drawing.Point(328, 24);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(104, 16);
            label4.TabIndex = 9;
            label4.Text = "Oplatę sądową";
            //
            // sadowa_Pricetextbox
            //
            sadowa_Pricetextbox.In = true;
            sadowa_Pricetextbox.Location = new System.Drawing.Point(320, 48);
            sadowa_Pricetextbox.Multiline = true;
            sadowa_Pricetextbox.Name = "sadowa_Pricetextbox";
            sadowa_Pricetextbox.Size = new System.Drawing.Size(136, 20);
            sadowa_Pricetextbox.TabIndex = 2;
            sadowa_Pricetextbox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            sadowa_Pricetextbox.Value = 0;
            sadowa_Pricetextbox.TextChanged += new System.EventHandler(this.oplaty_TextChanged);
            sadowa_Pricetextbox.Validated += new System.EventHandler(this.oplaty_TextChanged);
            //
            // skarbowa_Pricetextbox
            //
            skarbowa_Pricetextbox.In = true;
            skarbowa_Pricetextbox.Location = new System.Drawing.Point(8, 48);
            skarbowa_Pricetextbox.Multiline = true;
            skarbowa_Pricetextbox.Name = "skarbowa_Pricetextbox";
            skarbowa_Pricetextbox.Size = new System.Drawing.Size(136, 20);
            skarbowa_Pricetextbox.TabIndex = 0;
            skarbowa_Pricetextbox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            skarbowa_Pricetextbox.Value = 0;
            skarbowa_Pricetextbox.TextChanged += new System.EventHandler(this.oplaty_TextChanged);
            skarbowa_Pricetextbox.Validated += new System.EventHandler(this.oplaty_TextChanged);
            //
            // spadek_Pricetextbox
            //
            spadek_Pricetextbox.In = true;
            spadek_Pricetextbox.Location = new System.Drawing.Point(160, 48);
            spadek_Pricetextbox.Multiline = true;
            spadek_Pricetextbox.Name = "spadek_Pricetextbox";
            spadek_Pricetextbox.Size = new System.Drawing.Size(136, 20);
            spadek_Pricetextbox.TabIndex = 1;
            spadek_Pricetextbox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            spadek_Pricetextbox.Value = 0;
            spadek_Pricetextbox.TextChanged += new System.EventHandler(this.oplaty_TextChanged);
            spadek_Pricetextbox.Validated += new System.EventHandler(this.oplaty_TextChanged);
            //
            // cywilny_Pricetextbox
            //
            cywilny_Pricetextbox.In = true;
            cywilny_Pricetextbox.Location = new System.Drawing.Point(480, 48);
            cywilny_Pricetextbox.Multiline = true;
            cywilny_Pricetextbox.Name = "cywilny_Pricetextbox";
            cywilny_Pricetextbox.Size = new System.Drawing.Size(136, 20);
            cywilny_Pricetextbox.TabIndex = 3;
            cywilny_Pricetextbox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            cywilny_Pricetextbox.Value = 0;
            cywilny_Pricetextbox.TextChanged += new System.EventHandler(this.oplaty_TextChanged);
            cywilny_Pricetextbox.Validated += new System.EventHandler(this.oplaty_TextChanged);
            //
            // roznicaSDLabel
            //
            roznicaSDLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
            roznicaSDLabel.ForeColor = System.Drawing.SystemColors.GrayText;
            roznicaSDLabel.Location = new System.Drawing.Point(168, 72);
            roznicaSDLabel.Name = "roznicaSDLabel";
            roznicaSDLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            roznicaSDLabel.Size = new System.Drawing.Size(128, 14);
            roznicaSDLabel.TabIndex = 12;
            roznicaSDLabel.Text = "0";
            roznicaSDLabel.Visible = false;
            //
            // roznicaSadowaLabel
            //
            roznicaSadowaLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
            roznicaSadowaLabel.ForeColor = System.Drawing.SystemColors.GrayText;
            roznicaSadowaLabel.Location = new System.Drawing.Point(328, 72);
            roznicaSadowaLabel.Name = "roznicaSadowaLabel";
            roznicaSadowaLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            roznicaSadowaLabel.Size = new System.Drawing.Size(128, 14);
            roznicaSadowaLabel.TabIndex = 12;
            roznicaSadowaLabel.Text = "0";
            roznicaSadowaLabel.Visible = false;
            //
            // roznicaPCCLabel
            //
            roznicaPCCLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
            roznicaPCCLabel.ForeColor = System.Drawing.SystemColors.GrayText;
            roznicaPCCLabel.Location = new System.Drawing.Point(488, 72);
            roznicaPCCLabel.Name = "roznicaPCCLabel";
            roznicaPCCLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            roznicaPCCLabel.Size = new System.Drawing.Size(128, 14);
            roznicaPCCLabel.TabIndex = 12;
            roznicaPCCLabel.Text = "0";
            roznicaPCCLabel.Visible = false;
            //
            // roznicaKsiegaLabel
            //
            roznicaKsiegaLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
            roznicaKsiegaLabel.ForeColor = System.Drawing.SystemColors.GrayText;
            roznicaKsiegaLabel.Location = new System.Drawing.Point(648, 72);
            roznicaKsiegaLabel.Name = "roznicaKsiegaLabel";
            roznicaKsiegaLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            roznicaKsiegaLabel.Size = new System.Drawing.Size(128, 14);
            roznicaKsiegaLabel.TabIndex = 12;
            roznicaKsiegaLabel.Text = "0";
            roznicaKsiegaLabel.Visible = false;
            //
            // drukuj
            //
            drukuj.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
            drukuj.Enabled = false;
            drukuj.Location = new System.Drawing.Point(376, 56);
            drukuj.Name = "drukuj";
            drukuj.Size = new System.Drawing.Size(72, 24);
            drukuj.TabIndex = 7;
            drukuj.Text = "Drukuj KP";
            //
            // anuluj
            //
            anuluj.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
            anuluj.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            anuluj.Location = new System.Drawing.Point(712, 56);
            anuluj.Name = "anuluj";
            anuluj.Size = new System.Drawing.Size(80, 24);
            anuluj.TabIndex = 11;
            anuluj.Text = "Anuluj";
            //
            // podglad
            //
            podglad.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
            podglad.Enabled = false;
            podglad.Location = new System.Drawing.Point(536, 56);
            podglad.Name = "podglad";
            podglad.Size = new System.Drawing.Size(80, 24);
            podglad.TabIndex = 9;
            podglad.Text = "Drukuj KW";
            //
            // button2
            //
            button2.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
            button2.Location = new System.Drawing.Point(168, 56);
            button2.Name = "button2";
            button2.Size = new System.Drawing.Size(96, 24);
            button2.TabIndex = 5;
            button2.Text = "Drukuj fakturę";
            button2.Click += new System.EventHandler(this.button2_Click);
            //
            // platnik
            //
            platnik.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
            platnik.Controls.Add(label7);
            platnik.Controls.Add(peselTB);
            platnik.Controls.Add(nazwisko);
            platnik.Controls.Add(kodT);
            platnik.Controls.Add(miejscowoscT);
            platnik.Controls.Add(label28);
            platnik.Controls.Add(nrLokT);
            platnik.Controls.Add(label27);
            platnik.Controls.Add(nrDomT);
            platnik.Controls.Add(label26);
            platnik.Controls.Add(label25);
            platnik.Controls.Add(ulicaT);
            platnik.Controls.Add(label15);
            platnik.Controls.Add(nazwa);
            platnik.Controls.Add(label14);
            platnik.Controls.Add(nipPeselL);
            platnik.Controls.Add(label6);
            platnik.Controls.Add(label5);
            platnik.Controls.Add(nip);
            platnik.Controls.Add(imie);
            platnik.Location = new System.Drawing.Point(8, 4);
            platnik.Name = "platnik";
            platnik.Size = new System.Drawing.Size(784, 82);
            platnik.TabIndex = 2;
            platnik.TabStop = false;
            platnik.Text = "Dane platnika";
            // 
            // label7
            //
            label7.Location = new System.Drawing.Point(687, 40);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(76, 13);
            label7.TabIndex = 21;
            label7.Text = "Pesel";
            //
            // peselTB
            //
            peselTB.Location = new System.Drawing.Point(687, 56);
            peselTB.Name = "peselTB";
            peselTB.Size = new System.Drawing.Size(81, 20);
            peselTB.TabIndex = 22;
            //
            // nazwisko
            //
            nazwisko.Location = new System.Drawing.Point(270, 16);
            nazwisko.Name = "nazwisko";
            nazwisko.Size = new System.Drawing.Size(144, 20);
            nazwisko.TabIndex = 2;
            //
            // kodT
            //
            kodT.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
            kodT.Location = new System.Drawing.Point(334, 56);
            kodT.MaxLength = 10;
            kodT.Name = "kodT";
            kodT.Size = new System.Drawing.Size(64, 21);
            kodT.TabIndex = 7;
            //
            // miejscowoscT
            //
            miejscowoscT.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
            miejscowoscT.Location = new System.Drawing.Point(406, 56);
            miejscowoscT.MaxLength = 35;
            miejscowoscT.Name = "miejscowoscT";
            miejscowoscT.Size = new System.Drawing.Size(184, 21);
            miejscowoscT.TabIndex = 8;
            //
            // label28
            //
            label28.Location = new System.Drawing.Point(406, 40);
            label28.Name = "label28";
            label28.Size = new System.Drawing.Size(100, 23);
            label28.TabIndex = 20;
            label28.Text = "Miejscowość";
            //
            // nrLokT
            //
            nrLokT.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
            nrLokT.Location = new System.Drawing.Point(270, 56);
            nrLokT.Name = "nrLokT";
            nrLokT.Size = new System.Drawing.Size(56, 21);
            nrLokT.TabIndex = 6;
            //
            // label27
            //
            label27.Location = new System.Drawing.Point(270, 40);
            label27.Name = "label27";
            label27.Size = new System.Drawing.Size(56, 23);
            label27.TabIndex = 19;
            label27.Text = "Nr lokalu";
            //
            // nrDomT
            //
            nrDomT.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
            nrDomT.Location = new System.Drawing.Point(206, 56);
            nrDomT.Name = "nrDomT";
            nrDomT.Size = new System.Drawing.Size(56, 21);
            nrDomT.TabIndex = 5;
            //
            // label26
            //
            label26.Location = new System.Drawing.Point(206, 40);
            label26.Name = "label26";
            label26.Size = new System.Drawing.Size(56, 23);
            label26.TabIndex = 18;
            label26.Text = "Nr domu";
            //
            // label25
            //
            label25.Location = new System.Drawing.Point(334, 40);
            label25.Name = "label25";
            label25.Size = new System.Drawing.Size(53, 17);
            label25.TabIndex = 17;
            label25.Text = "Kod";
            //
            // ulicaT
            //
            ulicaT.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
            ulicaT.Location = new System.Drawing.Point(6, 56);
            ulicaT.MaxLength = 35;
            ulicaT.Name = "ulicaT";
            ulicaT.Size = new System.Drawing.Size(192, 21);
            ulicaT.TabIndex = 4;
            //
            // label15
            //
            label15.Location = new System.Drawing.Point(424, 18);
            label15.Name = "label15";
            label15.Size = new System.Drawing.Size(40, 16);
            label15.TabIndex = 9;
            label15.Text = "Nazwa";
            //
            // nazwa
            //
            nazwa.Location = new System.Drawing.Point(470, 16);
            nazwa.Name = "nazwa";
            nazwa.Size = new System.Drawing.Size(310, 20);
            nazwa.TabIndex = 3;
            //
            // label14
            //
            label14.Location = new System.Drawing.Point(215, 18);
            label14.Name = "label14";
            label14.Size = new System.Drawing.Size(56, 14);
            label14.TabIndex = 7;
            label14.Text = "Nazwisko";
            //
            // nipPeselL
            //
            nipPeselL.Location = new System.Drawing.Point(598, 40);
            nipPeselL.Name = "nipPeselL";
            nipPeselL.Size = new System.Drawing.Size(76, 13);
            nipPeselL.TabIndex = 5;
            nipPeselL.Text = "NIP";
            //
            // label6
            //
            label6.Location = new System.Drawing.Point(6, 40);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(40, 16);
            label6.TabIndex = 4;
            label6.Text = "Ulica";
            //
            // label5
            //
            label5.Location = new System.Drawing.Point(6, 18);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(32, 16);
            label5.TabIndex = 3;
            label5.Text = "Imię";
            //
            // nip
            //
            nip.Location = new System.Drawing.Point(598, 56);
            nip.Name = "nip";
            nip.Size = new System.Drawing.Size(81, 20);
            nip.TabIndex = 9;
            //
            // imie
            //
            imie.Location = new System.Drawing.Point(40, 16);
            imie.Name = "imie";
            imie.Size = new System.Drawing.Size(168, 20);
            imie.TabIndex = 1;
            //
            // addPlatnikFromCzyBT
            //
            addPlatnikFromCzyBT.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            addPlatnikFromCzyBT.Enabled = false;
            addPlatnikFromCzyBT.ForeColor = System.Drawing.Color.Transparent;
            addPlatnikFromCzyBT.Image = global::Repertorium.Properties.Resources.user_select;
            addPlatnikFromCzyBT.Location = new System.Drawing.Point(88, 89);
            addPlatnikFromCzyBT.Name = "addPlatnikFromCzyBT";
            addPlatnikFromCzyBT.Size = new System.Drawing.Size(24, 24);
            addPlatnikFromCzyBT.TabIndex = 21;
            addPlatnikFromCzyBT.UseVisualStyleBackColor = false;
            addPlatnikFromCzyBT.Click += new System.EventHandler(this.addPlatnikFromCzyBT_Click);
            //
            // button1
            //
            button1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            button1.ForeColor = System.Drawing.Color.Transparent;
            button1.Image = global::Repertorium.Properties.Resources.user_add_db;
            button1.Location = new System.Drawing.Point(115, 89);
            button1.Name = "button1";
            button1.Size = new System.Drawing.Size(24, 24);
            button1.TabIndex = 0;
            button1.UseVisualStyleBackColor = false;
            button1.Click += new System.EventHandler(this.button1_Click_1);
            //
            // czynnosci
            //
            czynnosci.Location = new System.Drawing.Point(8, 64);
            czynnosci.Name = "czynnosci";
            czynnosci.Size = new System.Drawing.Size(304, 20);
            czynnosci.TabIndex = 2;
            czynnosci.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox4_KeyPress);
            //
            // label8
            //
            label8.Location = new System.Drawing.Point(8, 48);
            label8.Name = "label8";
            label8.Size = new System.Drawing.Size(304, 16);
            label8.TabIndex = 16;
            label8.Text = "Numery repertorium";
            //
            // checkBox1
            //
            checkBox1.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
            checkBox1.Location = new System.Drawing.Point(48, 96);
            checkBox1.Name = "checkBox1";
            checkBox1.Size = new System.Drawing.Size(64, 24);
            checkBox1.TabIndex = 3;
            checkBox1.Text = "Grupuj";
            checkBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            //
            // rodzaj
            //
            rodzaj.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            rodzaj.Enabled = false;
            rodzaj.Items.AddRange(new object[] {
            "Faktura",
            "Faktura korygująca"});
            rodzaj.Location = new System.Drawing.Point(408, 24);
            rodzaj.Name = "rodzaj";
            rodzaj.Size = new System.Drawing.Size(136, 21);
            rodzaj.TabIndex = 3;
            //
            // label10
            //
            label10.Location = new System.Drawing.Point(318, 28);
            label10.Name = "label10";
            label10.Size = new System.Drawing.Size(88, 16);
            label10.TabIndex = 20;
            label10.Text = "Rodzaj faktury";
            label10.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            //
            // printDocument1
            //
            printDocument1.DocumentName = "Faktura";
            printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument1_PrintPage);
            //
            // formaPlatnosci
            //
            formaPlatnosci.Items.AddRange(new object[] {
            "przelew",
            "gotówka",
            "gotówka/przelew"});
            formaPlatnosci.Location = new System.Drawing.Point(408, 48);
            formaPlatnosci.Name = "formaPlatnosci";
            formaPlatnosci.Size = new System.Drawing.Size(136, 21);
            formaPlatnosci.TabIndex = 4;
            //
            // label11
            //
            label11.Location = new System.Drawing.Point(318, 51);
            label11.Name = "label11";
            label11.Size = new System.Drawing.Size(88, 16);
            label11.TabIndex = 22;
            label11.Text = "Forma płatności";
            label11.TextAlign = System.Drawing.ContentAlignment.TopRight;
            //
            // ds
            //
            ds.DataSetName = "Faktura";
            ds.Locale = new System.Globalization.CultureInfo("pl-PL");
            //
            // l_razem
            //
            l_razem.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
            l_razem.Location = new System.Drawing.Point(448, 256);
            l_razem.Name = "l_razem";
            l_razem.Size = new System.Drawing.Size(64, 16);
            l_razem.TabIndex = 27;
            l_razem.Text = "Razem";
            //
            // printPreviewDialog1
            //
            printPreviewDialog1.AutoScrollMargin = new System.Drawing.Size(0, 0);
            printPreviewDialog1.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            printPreviewDialog1.ClientSize = new System.Drawing.Size(400, 300);
            printPreviewDialog1.Enabled = true;
            printPreviewDialog1.Icon = ((System.Drawing.Icon)(resources.GetObject("printPreviewDialog1.Icon")));
            printPreviewDialog1.Name = "printPreviewDialog1";
            printPreviewDialog1.Visible = false;
            //
            // button3
            //
            button3.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
            button3.Enabled = false;
            button3.Location = new System.Drawing.Point(624, 56);
            button3.Name = "button3";
            button3.Size = new System.Drawing.Size(80, 24);
            button3.TabIndex = 10;
            button3.Text = "Podgląd KW";
            //
            // button4
            //
            button4.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
            button4.Enabled = false;
            button4.Location = new System.Drawing.Point(456, 56);
            button4.Name = "button4";
            button4.Size = new System.Drawing.Size(72, 24);
            button4.TabIndex = 8;
            button4.Text = "Podgląd KP";
            //
            // button5
            //
            button5.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
            button5.Location = new System.Drawing.Point(272, 56);
            button5.Name = "button5";
            button5.Size = new System.Drawing.Size(96, 24);
            button5.TabIndex = 6;
            button5.Text = "Podgląd faktury";
            button5.Click += new System.EventHandler(this.button5_Click);
            //
            // checkBox2
            //
            checkBox2.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
            checkBox2.Location = new System.Drawing.Point(232, 96);
            checkBox2.Name = "checkBox2";
            checkBox2.Size = new System.Drawing.Size(96, 24);
            checkBox2.TabIndex = 5;
            checkBox2.Text = "Wył. opisy";
            checkBox2.CheckedChanged += new System.EventHandler(this.checkBox2_CheckedChanged);
            //
            // r_netto
            //
            r_netto.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
            r_netto.Location = new System.Drawing.Point(528, 260);
            r_netto.Name = "r_netto";
            r_netto.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            r_netto.Size = new System.Drawing.Size(72, 16);
            r_netto.TabIndex = 33;
            //
            // r_brutto
            //
            r_brutto.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
            r_brutto.Location = new System.Drawing.Point(696, 260);
            r_brutto.Name = "r_brutto";
            r_brutto.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            r_brutto.Size = new System.Drawing.Size(80, 16);
            r_brutto.TabIndex = 34;
            //
            // r_podatek
            //
            r_podatek.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
            r_podatek.Location = new System.Drawing.Point(616, 260);
            r_podatek.Name = "r_podatek";
            r_podatek.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            r_podatek.Size = new System.Drawing.Size(64, 16);
            r_podatek.TabIndex = 35;
            //
            // dataFaktury
            //
            dataFaktury.Location = new System.Drawing.Point(632, 3);
            dataFaktury.Name = "dataFaktury";
            dataFaktury.Size = new System.Drawing.Size(160, 20);
            dataFaktury.TabIndex = 5;
            //
            // label13
            //
            label13.Location = new System.Drawing.Point(550, 1);
            label13.Name = "label13";
            label13.Size = new System.Drawing.Size(80, 24);
            label13.TabIndex = 37;
            label13.Text = "Data faktury";
            label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // dataSet2
            //
            dataSet2.DataSetName = "NewDataSet";
            dataSet2.Locale = new System.Globalization.CultureInfo("pl-PL");
            //
            // numerFaktury
            //
            numerFaktury.Location = new System.Drawing.Point(440, 0);
            numerFaktury.Name = "numerFaktury";
            numerFaktury.Size = new System.Drawing.Size(104, 16);
            numerFaktury.TabIndex = 38;
            //
            // numerFakturyLabel
            //
            numerFakturyLabel.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            numerFakturyLabel.Location = new System.Drawing.Point(256, 0);
            numerFakturyLabel.Name = "numerFakturyLabel";
            numerFakturyLabel.Size = new System.Drawing.Size(184, 16);
            numerFakturyLabel.TabIndex = 39;
            numerFakturyLabel.Text = "Numer następnej faktury:";
            numerFakturyLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // label16
            //
            label16.Location = new System.Drawing.Point(550, 23);
            label16.Name = "label16";
            label16.Size = new System.Drawing.Size(80, 24);
            label16.TabIndex = 40;
            label16.Text = "Data płatności";
            label16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // dataPlatnosci
            //
            dataPlatnosci.Location = new System.Drawing.Point(632, 25);
            dataPlatnosci.Name = "dataPlatnosci";
            dataPlatnosci.Size = new System.Drawing.Size(160, 20);
            dataPlatnosci.TabIndex = 6;
            //
            // gWypisy
            //
            gWypisy.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
            gWypisy.Location = new System.Drawing.Point(120, 96);
            gWypisy.Name = "gWypisy";
            gWypisy.Size = new System.Drawing.Size(104, 24);
            gWypisy.TabIndex = 4;
            gWypisy.Text = "Grupuj Wypisy";
            gWypisy.Click += new System.EventHandler(this.gWypisy_Click);
            //
            // pD
            //
            pD.Document = printDocument1;
            //
            // button6
            //
            button6.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
            button6.Location = new System.Drawing.Point(8, 56);
            button6.Name = "button6";
            button6.Size = new System.Drawing.Size(80, 24);
            button6.TabIndex = 4;
            button6.Text = "Zapisz";
            button6.Click += new System.EventHandler(this.button6_Click);
            //
            // label9
            //
            label9.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
            label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
            label9.Location = new System.Drawing.Point(512, 472);
            label9.Name = "label9";
            label9.Size = new System.Drawing.Size(120, 23);
            label9.TabIndex = 43;
            label9.Text = "Łącznie I i II";
            label9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // lacznieLabel
            //
            lacznieLabel.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
            lacznieLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
            lacznieLabel.Location = new System.Drawing.Point(635, 474);
            lacznieLabel.Name = "lacznieLabel";
            lacznieLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            lacznieLabel.Size = new System.Drawing.Size(112, 18);
            lacznieLabel.TabIndex = 44;
            lacznieLabel.Text = "0";
            lacznieLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // notariusz
            //
            notariusz.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            notariusz.Location = new System.Drawing.Point(8, 24);
            notariusz.Name = "notariusz";
            notariusz.Size = new System.Drawing.Size(304, 21);
            notariusz.TabIndex = 1;
            //
            // label12
            //
            label12.Location = new System.Drawing.Point(8, 8);
            label12.Name = "label12";
            label12.Size = new System.Drawing.Size(200, 16);
            label12.TabIndex = 46;
            label12.Text = "Dane kancelarii notarialnej";
            //
            // dodaj
            //
            dodaj.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
            dodaj.Location = new System.Drawing.Point(592, 96);
            dodaj.Name = "dodaj";
            dodaj.Size = new System.Drawing.Size(112, 23);
            dodaj.TabIndex = 7;
            dodaj.Text = "Dodaj z repertorium";
            dodaj.Click += new System.EventHandler(this.dodaj_Click);
            //
            // usun
            //
            usun.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
            usun.Location = new System.Drawing.Point(712, 96);
            usun.Name = "usun";
            usun.Size = new System.Drawing.Size(75, 23);
            usun.TabIndex = 8;
            usun.Text = "Usuń";
            usun.Click += new System.EventHandler(this.usun_Click);
            //
            // label18
            //
            label18.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
            label18.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
            label18.Location = new System.Drawing.Point(8, 88);
            label18.Name = "label18";
            label18.Size = new System.Drawing.Size(32, 32);
            label18.TabIndex = 48;
            label18.Text = "I.";
            //
            // label19
            //
            label19.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
            label19.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
            label19.Location = new System.Drawing.Point(8, 256);
            label19.Name = "label19";
            label19.Size = new System.Drawing.Size(40, 32);
            label19.TabIndex = 49;
            label19.Text = "II.";
            //
            // DodajPustyButton
            //
            DodajPustyButton.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
            DodajPustyButton.Location = new System.Drawing.Point(504, 96);
            DodajPustyButton.Name = "DodajPustyButton";
            DodajPustyButton.Size = new System.Drawing.Size(80, 23);
            DodajPustyButton.TabIndex = 6;
            DodajPustyButton.Text = "Dodaj pusty..";
            DodajPustyButton.Click += new System.EventHandler(this.DodajPustyButton_Click);
            //
            // label20
            //
            label20.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
            label20.Location = new System.Drawing.Point(5, 27);
            label20.Name = "label20";
            label20.Size = new System.Drawing.Size(95, 20);
            label20.TabIndex = 51;
            label20.Text = "Zapłacono kwotę";
            label20.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // label21
            //
            label21.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
            label21.Location = new System.Drawing.Point(224, 27);
            label21.Name = "label21";
            label21.Size = new System.Drawing.Size(48, 20);
            label21.TabIndex = 55;
            label21.Text = "Faktura";
            label21.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // label22
            //
            label22.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
            label22.Location = new System.Drawing.Point(392, 27);
            label22.Name = "label22";
            label22.Size = new System.Drawing.Size(40, 20);
            label22.TabIndex = 56;
            label22.Text = "Saldo";
            label22.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // przyciskiPanel
            //
            przyciskiPanel.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
            przyciskiPanel.Controls.Add(gotowkaPriceTextBox);
            przyciskiPanel.Controls.Add(resztaPriceTextBox);
            przyciskiPanel.Controls.Add(label29);
            przyciskiPanel.Controls.Add(label30);
            przyciskiPanel.Controls.Add(lacznieRoznicaLabel);
            przyciskiPanel.Controls.Add(wplataDoKasyPriceTextBox);
            przyciskiPanel.Controls.Add(anuluj);
            przyciskiPanel.Controls.Add(FakturaPriceTextBox);
            przyciskiPanel.Controls.Add(button4);
            przyciskiPanel.Controls.Add(SaldoPriceTextBox);
            przyciskiPanel.Controls.Add(drukuj);
            przyciskiPanel.Controls.Add(label21);
            przyciskiPanel.Controls.Add(label22);
            przyciskiPanel.Controls.Add(button2);
            przyciskiPanel.Controls.Add(button6);
            przyciskiPanel.Controls.Add(button5);
            przyciskiPanel.Controls.Add(podglad);
            przyciskiPanel.Controls.Add(button3);
            przyciskiPanel.Controls.Add(label20);
            przyciskiPanel.Location = new System.Drawing.Point(0, 475);
            przyciskiPanel.Name = "przyciskiPanel";
            przyciskiPanel.Size = new System.Drawing.Size(792, 88);
            przyciskiPanel.TabIndex = 8;
            //
            // gotowkaPriceTextBox
            //
            gotowkaPriceTextBox.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
            gotowkaPriceTextBox.In = true;
            gotowkaPriceTextBox.Location = new System.Drawing.Point(104, 3);
            gotowkaPriceTextBox.Multiline = true;
            gotowkaPriceTextBox.Name = "gotowkaPriceTextBox";
            gotowkaPriceTextBox.Size = new System.Drawing.Size(100, 20);
            gotowkaPriceTextBox.TabIndex = 57;
            gotowkaPriceTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            gotowkaPriceTextBox.Value = 0;
            gotowkaPriceTextBox.TextChanged += new System.EventHandler(this.gotowkaPriceTextBox_TextChanged);
            //
            // resztaPriceTextBox
            //
            resztaPriceTextBox.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
            resztaPriceTextBox.In = true;
            resztaPriceTextBox.Location = new System.Drawing.Point(272, 3);
            resztaPriceTextBox.Multiline = true;
            resztaPriceTextBox.Name = "resztaPriceTextBox";
            resztaPriceTextBox.ReadOnly = true;
            resztaPriceTextBox.Size = new System.Drawing.Size(100, 20);
            resztaPriceTextBox.TabIndex = 58;
            resztaPriceTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            resztaPriceTextBox.Value = 0;
            //
            // label29
            //
            label29.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
            label29.Location = new System.Drawing.Point(224, 3);
            label29.Name = "label29";
            label29.Size = new System.Drawing.Size(48, 20);
            label29.TabIndex = 60;
            label29.Text = "Reszta";
            label29.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // label30
            //
            label30.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
            label30.Location = new System.Drawing.Point(8, 2);
            label30.Name = "label30";
            label30.Size = new System.Drawing.Size(93, 20);
            label30.TabIndex = 59;
            label30.Text = "Gotówka";
            label30.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // lacznieRoznicaLabel
            //
            lacznieRoznicaLabel.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
            lacznieRoznicaLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
            lacznieRoznicaLabel.ForeColor = System.Drawing.SystemColors.GrayText;
            lacznieRoznicaLabel.Location = new System.Drawing.Point(635, 27);
            lacznieRoznicaLabel.Name = "lacznieRoznicaLabel";
            lacznieRoznicaLabel.Size = new System.Drawing.Size(112, 16);
            lacznieRoznicaLabel.TabIndex = 44;
            lacznieRoznicaLabel.Text = "0";
            lacznieRoznicaLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lacznieRoznicaLabel.Visible = false;
            //
            // wplataDoKasyPriceTextBox
            //
            wplataDoKasyPriceTextBox.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
            wplataDoKasyPriceTextBox.In = true;
            wplataDoKasyPriceTextBox.Location = new System.Drawing.Point(104, 27);
            wplataDoKasyPriceTextBox.Multiline = true;
            wplataDoKasyPriceTextBox.Name = "wplataDoKasyPriceTextBox";
            wplataDoKasyPriceTextBox.Size = new System.Drawing.Size(100, 20);
            wplataDoKasyPriceTextBox.TabIndex = 1;
            wplataDoKasyPriceTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            wplataDoKasyPriceTextBox.Value = 0;
            wplataDoKasyPriceTextBox.TextChanged += new System.EventHandler(this.wplataDoKasyPriceTextBox_TextChanged);
            //
            // FakturaPriceTextBox
            //
            FakturaPriceTextBox.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
            FakturaPriceTextBox.In = true;
            FakturaPriceTextBox.Location = new System.Drawing.Point(272, 27);
            FakturaPriceTextBox.Multiline = true;
            FakturaPriceTextBox.Name = "FakturaPriceTextBox";
            FakturaPriceTextBox.Size = new System.Drawing.Size(100, 20);
            FakturaPriceTextBox.TabIndex = 2;
            FakturaPriceTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            FakturaPriceTextBox.Value = 0;
            FakturaPriceTextBox.TextChanged += new System.EventHandler(this.FakturaPriceTextBox_TextChanged);
            //
            // SaldoPriceTextBox
            //
            SaldoPriceTextBox.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
            SaldoPriceTextBox.In = true;
            SaldoPriceTextBox.Location = new System.Drawing.Point(432, 27);
            SaldoPriceTextBox.Multiline = true;
            SaldoPriceTextBox.Name = "SaldoPriceTextBox";
            SaldoPriceTextBox.Size = new System.Drawing.Size(100, 20);
            SaldoPriceTextBox.TabIndex = 3;
            SaldoPriceTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            SaldoPriceTextBox.Value = 0;
            //
            // fakturaPanel
            //
            fakturaPanel.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
            fakturaPanel.Controls.Add(platnik);
            fakturaPanel.Controls.Add(dodaj);
            fakturaPanel.Controls.Add(l_razem);
            fakturaPanel.Controls.Add(gWypisy);
            fakturaPanel.Controls.Add(checkBox2);
            fakturaPanel.Controls.Add(r_netto);
            fakturaPanel.Controls.Add(r_brutto);
            fakturaPanel.Controls.Add(r_podatek);
            fakturaPanel.Controls.Add(checkBox1);
            fakturaPanel.Controls.Add(groupBox1);
            fakturaPanel.Controls.Add(dataGrid1);
            fakturaPanel.Controls.Add(label18);
            fakturaPanel.Controls.Add(label19);
            fakturaPanel.Controls.Add(DodajPustyButton);
            fakturaPanel.Controls.Add(usun);
            fakturaPanel.Controls.Add(r_nettoRoznicaLabel);
            fakturaPanel.Controls.Add(r_podatekRoznicaLabel);
            fakturaPanel.Controls.Add(r_bruttoRoznicaLabel);
            fakturaPanel.Location = new System.Drawing.Point(0, 93);
            fakturaPanel.Name = "fakturaPanel";
            fakturaPanel.Size = new System.Drawing.Size(792, 382);
            fakturaPanel.TabIndex = 7;
            //
            // r_nettoRoznicaLabel
            //
            r_nettoRoznicaLabel.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
            r_nettoRoznicaLabel.ForeColor = System.Drawing.SystemColors.GrayText;
            r_nettoRoznicaLabel.Location = new System.Drawing.Point(528, 262);
            r_nettoRoznicaLabel.Name = "r_nettoRoznicaLabel";
            r_nettoRoznicaLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            r_nettoRoznicaLabel.Size = new System.Drawing.Size(72, 16);
            r_nettoRoznicaLabel.TabIndex = 33;
            r_nettoRoznicaLabel.Visible = false;
            //
            // r_podatekRoznicaLabel
            //
            r_podatekRoznicaLabel.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
            r_podatekRoznicaLabel.ForeColor = System.Drawing.SystemColors.GrayText;
            r_podatekRoznicaLabel.Location = new System.Drawing.Point(616, 262);
            r_podatekRoznicaLabel.Name = "r_podatekRoznicaLabel";
            r_podatekRoznicaLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            r_podatekRoznicaLabel.Size = new System.Drawing.Size(64, 16);
            r_podatekRoznicaLabel.TabIndex = 33;
            r_podatekRoznicaLabel.Visible = false;
            //
            // r_bruttoRoznicaLabel
            //
            r_bruttoRoznicaLabel.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
            r_bruttoRoznicaLabel.ForeColor = System.Drawing.SystemColors.GrayText;
            r_bruttoRoznicaLabel.Location = new System.Drawing.Point(696, 262);
            r_bruttoRoznicaLabel.Name = "r_bruttoRoznicaLabel";
            r_bruttoRoznicaLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            r_bruttoRoznicaLabel.Size = new System.Drawing.Size(80, 16);
            r_bruttoRoznicaLabel.TabIndex = 33;
            r_bruttoRoznicaLabel.Visible = false;
            //
            // korygowanaPanel
            //
            korygowanaPanel.Controls.Add(label23);
            korygowanaPanel.Controls.Add(KorygowanaGroupBox);
            korygowanaPanel.Location = new System.Drawing.Point(0, 89);
            korygowanaPanel.Name = "korygowanaPanel";
            korygowanaPanel.Size = new System.Drawing.Size(792, 5);
            korygowanaPanel.TabIndex = 1;
            korygowanaPanel.Visible = false;
            //
            // label23
            //
            label23.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
            label23.Location = new System.Drawing.Point(24, 400);
            label23.Name = "label23";
            label23.Size = new System.Drawing.Size(248, 24);
            label23.TabIndex = 51;
            label23.Text = "Dane faktury korygującej:";
            //
            // KorygowanaGroupBox
            //
            KorygowanaGroupBox.BackColor = System.Drawing.SystemColors.ControlLight;
            KorygowanaGroupBox.Controls.Add(r_bruttoKorygowanej);
            KorygowanaGroupBox.Controls.Add(r_podatekKorygowanej);
            KorygowanaGroupBox.Controls.Add(l_razemKorygowanej);
            KorygowanaGroupBox.Controls.Add(label24);
            KorygowanaGroupBox.Controls.Add(r_nettoKorygowanej);
            KorygowanaGroupBox.Controls.Add(dataGrid2);
            KorygowanaGroupBox.Controls.Add(lacznieKorygowanejLabel);
            KorygowanaGroupBox.Controls.Add(IczescKorygowanejLabel);
            KorygowanaGroupBox.Controls.Add(IIczescKorygowanejLabel);
            KorygowanaGroupBox.Controls.Add(platnikKorygowanyGroupBox);
            KorygowanaGroupBox.Controls.Add(groupBox2);
            KorygowanaGroupBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
            KorygowanaGroupBox.Location = new System.Drawing.Point(16, 8);
            KorygowanaGroupBox.Name = "KorygowanaGroupBox";
            KorygowanaGroupBox.Size = new System.Drawing.Size(760, 392);
            KorygowanaGroupBox.TabIndex = 50;
            KorygowanaGroupBox.TabStop = false;
            KorygowanaGroupBox.Text = "Dane faktury korygowanej";
            //
            // r_bruttoKorygowanej
            //
            r_bruttoKorygowanej.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
            r_bruttoKorygowanej.Location = new System.Drawing.Point(664, 256);
            r_bruttoKorygowanej.Name = "r_bruttoKorygowanej";
            r_bruttoKorygowanej.Size = new System.Drawing.Size(80, 19);
            r_bruttoKorygowanej.TabIndex = 34;
            r_bruttoKorygowanej.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // r_podatekKorygowanej
            //
            r_podatekKorygowanej.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
            r_podatekKorygowanej.Location = new System.Drawing.Point(584, 256);
            r_podatekKorygowanej.Name = "r_podatekKorygowanej";
            r_podatekKorygowanej.Size = new System.Drawing.Size(64, 19);
            r_podatekKorygowanej.TabIndex = 35;
            r_podatekKorygowanej.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // l_razemKorygowanej
            //
            l_razemKorygowanej.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
            l_razemKorygowanej.Location = new System.Drawing.Point(416, 256);
            l_razemKorygowanej.Name = "l_razemKorygowanej";
            l_razemKorygowanej.Size = new System.Drawing.Size(64, 24);
            l_razemKorygowanej.TabIndex = 27;
            l_razemKorygowanej.Text = "Razem";
            l_razemKorygowanej.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // label24
            //
            label24.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
            label24.Location = new System.Drawing.Point(464, 368);
            label24.Name = "label24";
            label24.Size = new System.Drawing.Size(120, 19);
            label24.TabIndex = 43;
            label24.Text = "Łącznie I i II";
            label24.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // r_nettoKorygowanej
            //
            r_nettoKorygowanej.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
            r_nettoKorygowanej.Location = new System.Drawing.Point(496, 256);
            r_nettoKorygowanej.Name = "r_nettoKorygowanej";
            r_nettoKorygowanej.Size = new System.Drawing.Size(72, 19);
            r_nettoKorygowanej.TabIndex = 33;
            r_nettoKorygowanej.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // dataGrid2
            //
            dataGrid2.AllowUserToAddRows = false;
            dataGrid2.AllowUserToDeleteRows = false;
            dataGrid2.BackgroundColor = System.Drawing.SystemColors.ControlLightLight;
            dataGrid2.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.LPK,
            this.TytulemK,
            this.IloscK,
            this.CenaJednostkowaK,
            this.NettoK,
            this.IdStawkiK,
            this.KwotaVatK,
            this.BruttoK});
            dataGrid2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
            dataGrid2.Location = new System.Drawing.Point(8, 128);
            dataGrid2.Name = "dataGrid2";
            dataGrid2.RowHeadersVisible = false;
            dataGrid2.Size = new System.Drawing.Size(744, 128);
            dataGrid2.TabIndex = 5;
            dataGrid2.TabStop = false;
            //
            // LPK
            //
            LPK.DataPropertyName = "LP";
            LPK.HeaderText = "Lp.";
            LPK.Name = "LPK";
            LPK.ReadOnly = true;
            //
            // TytulemK
            //
            TytulemK.DataPropertyName = "Tytulem";
            TytulemK.HeaderText = "Czynność";
            TytulemK.Name = "TytulemK";
            //
            // IloscK
            //
            IloscK.DataPropertyName = "Ilosc";
            IloscK.HeaderText = "Ilość";
            IloscK.Name = "IloscK";
            //
            // CenaJednostkowaK
            //
            CenaJednostkowaK.DataPropertyName = "CenaJednostkowa";
            CenaJednostkowaK.HeaderText = "Cena jednostkowa";
            CenaJednostkowaK.Name = "CenaJednostkowaK";
            //
            // NettoK
            //
            NettoK.DataPropertyName = "Netto";
            NettoK.HeaderText = "Wartość netto";
            NettoK.Name = "NettoK";
            NettoK.ReadOnly = true;
            //
            // IdStawkiK
            //
            IdStawkiK.DataPropertyName = "IdStawki";
            IdStawkiK.HeaderText = "VAT %";
            IdStawkiK.Name = "IdStawkiK";
            IdStawkiK.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            IdStawkiK.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            //
            // KwotaVatK
            //
            KwotaVatK.DataPropertyName = "KwotaVat";
            KwotaVatK.HeaderText = "Kwota VAT";
            KwotaVatK.Name = "KwotaVatK";
            KwotaVatK.ReadOnly = true;
            //
            // BruttoK
            //
            BruttoK.DataPropertyName = "Brutto";
            BruttoK.HeaderText = "Wartość brutto";
            BruttoK.Name = "BruttoK";
            BruttoK.ReadOnly = true;
            //
            // lacznieKorygowanejLabel
            //
            lacznieKorygowanejLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
            lacznieKorygowanejLabel.Location = new System.Drawing.Point(600, 368);
            lacznieKorygowanejLabel.Name = "lacznieKorygowanejLabel";
            lacznieKorygowanejLabel.Size = new System.Drawing.Size(112, 19);
            lacznieKorygowanejLabel.TabIndex = 44;
            lacznieKorygowanejLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // IczescKorygowanejLabel
            //
            IczescKorygowanejLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
            IczescKorygowanejLabel.Location = new System.Drawing.Point(32, 96);
            IczescKorygowanejLabel.Name = "IczescKorygowanejLabel";
            IczescKorygowanejLabel.Size = new System.Drawing.Size(32, 35);
            IczescKorygowanejLabel.TabIndex = 48;
            IczescKorygowanejLabel.Text = "I.";
            //
            // IIczescKorygowanejLabel
            //
            IIczescKorygowanejLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
            IIczescKorygowanejLabel.Location = new System.Drawing.Point(32, 256);
            IIczescKorygowanejLabel.Name = "IIczescKorygowanejLabel";
            IIczescKorygowanejLabel.Size = new System.Drawing.Size(40, 35);
            IIczescKorygowanejLabel.TabIndex = 49;
            IIczescKorygowanejLabel.Text = "II.";
            //
            // platnikKorygowanyGroupBox
            //
            platnikKorygowanyGroupBox.Controls.Add(klientKorygowanyButton);
            platnikKorygowanyGroupBox.Controls.Add(nazwaKorygowanegoLabel);
            platnikKorygowanyGroupBox.Controls.Add(nazwaKorygowanegoTextBox);
            platnikKorygowanyGroupBox.Controls.Add(nazwiskoKorygowanegoLabel);
            platnikKorygowanyGroupBox.Controls.Add(nazwiskoKorygowanegoTextBox);
            platnikKorygowanyGroupBox.Controls.Add(nipKorygowanegoLabel);
            platnikKorygowanyGroupBox.Controls.Add(adresKorygowanegoLabel);
            platnikKorygowanyGroupBox.Controls.Add(imieKorygowanegoLabel);
            platnikKorygowanyGroupBox.Controls.Add(nipKorygowanegoTextBox);
            platnikKorygowanyGroupBox.Controls.Add(adresKorygowanegoTextBox);
            platnikKorygowanyGroupBox.Controls.Add(imieKorygowanegoTextBox);
            platnikKorygowanyGroupBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
            platnikKorygowanyGroupBox.Location = new System.Drawing.Point(32, 24);
            platnikKorygowanyGroupBox.Name = "platnikKorygowanyGroupBox";
            platnikKorygowanyGroupBox.Size = new System.Drawing.Size(704, 72);
            platnikKorygowanyGroupBox.TabIndex = 6;
            platnikKorygowanyGroupBox.TabStop = false;
            platnikKorygowanyGroupBox.Text = "Dane platnika";
            //
            // klientKorygowanyButton
            //
            klientKorygowanyButton.Enabled = false;
            klientKorygowanyButton.Location = new System.Drawing.Point(8, 24);
            klientKorygowanyButton.Name = "klientKorygowanyButton";
            klientKorygowanyButton.Size = new System.Drawing.Size(56, 32);
            klientKorygowanyButton.TabIndex = 0;
            klientKorygowanyButton.Text = "Klient ..";
            //
            // nazwaKorygowanegoLabel
            //
            nazwaKorygowanegoLabel.Location = new System.Drawing.Point(72, 40);
            nazwaKorygowanegoLabel.Name = "nazwaKorygowanegoLabel";
            nazwaKorygowanegoLabel.Size = new System.Drawing.Size(40, 16);
            nazwaKorygowanegoLabel.TabIndex = 9;
            nazwaKorygowanegoLabel.Text = "Nazwa";
            //
            // nazwaKorygowanegoTextBox
            //
            nazwaKorygowanegoTextBox.Location = new System.Drawing.Point(112, 40);
            nazwaKorygowanegoTextBox.Name = "nazwaKorygowanegoTextBox";
            nazwaKorygowanegoTextBox.ReadOnly = true;
            nazwaKorygowanegoTextBox.Size = new System.Drawing.Size(304, 20);
            nazwaKorygowanegoTextBox.TabIndex = 3;
            //
            // nazwiskoKorygowanegoLabel
            //
            nazwiskoKorygowanegoLabel.Location = new System.Drawing.Point(224, 16);
            nazwiskoKorygowanegoLabel.Name = "nazwiskoKorygowanegoLabel";
            nazwiskoKorygowanegoLabel.Size = new System.Drawing.Size(56, 16);
            nazwiskoKorygowanegoLabel.TabIndex = 7;
            nazwiskoKorygowanegoLabel.Text = "Nazwisko";
            //
            // nazwiskoKorygowanegoTextBox
            //
            nazwiskoKorygowanegoTextBox.Location = new System.Drawing.Point(280, 16);
            nazwiskoKorygowanegoTextBox.Name = "nazwiskoKorygowanegoTextBox";
            nazwiskoKorygowanegoTextBox.ReadOnly = true;
            nazwiskoKorygowanegoTextBox.Size = new System.Drawing.Size(136, 20);
            nazwiskoKorygowanegoTextBox.TabIndex = 2;
            //
            // nipKorygowanegoLabel
            //
            nipKorygowanegoLabel.Location = new System.Drawing.Point(424, 40);
            nipKorygowanegoLabel.Name = "nipKorygowanegoLabel";
            nipKorygowanegoLabel.Size = new System.Drawing.Size(24, 24);
            nipKorygowanegoLabel.TabIndex = 5;
            nipKorygowanegoLabel.Text = "NIP";
            //
            // adresKorygowanegoLabel
            //
            adresKorygowanegoLabel.Location = new System.Drawing.Point(416, 16);
            adresKorygowanegoLabel.Name = "adresKorygowanegoLabel";
            adresKorygowanegoLabel.Size = new System.Drawing.Size(40, 24);
            adresKorygowanegoLabel.TabIndex = 4;
            adresKorygowanegoLabel.Text = "Adres";
            //
            // imieKorygowanegoLabel
            //
            imieKorygowanegoLabel.Location = new System.Drawing.Point(72, 16);
            imieKorygowanegoLabel.Name = "imieKorygowanegoLabel";
            imieKorygowanegoLabel.Size = new System.Drawing.Size(32, 16);
            imieKorygowanegoLabel.TabIndex = 3;
            imieKorygowanegoLabel.Text = "Imię";
            //
            // nipKorygowanegoTextBox
            //
            nipKorygowanegoTextBox.Location = new System.Drawing.Point(456, 40);
            nipKorygowanegoTextBox.Name = "nipKorygowanegoTextBox";
            nipKorygowanegoTextBox.ReadOnly = true;
            nipKorygowanegoTextBox.Size = new System.Drawing.Size(240, 20);
            nipKorygowanegoTextBox.TabIndex = 5;
            //
            // adresKorygowanegoTextBox
            //
            adresKorygowanegoTextBox.Location = new System.Drawing.Point(456, 16);
            adresKorygowanegoTextBox.Name = "adresKorygowanegoTextBox";
            adresKorygowanegoTextBox.ReadOnly = true;
            adresKorygowanegoTextBox.Size = new System.Drawing.Size(240, 20);
            adresKorygowanegoTextBox.TabIndex = 4;
            //
            // imieKorygowanegoTextBox
            //
            imieKorygowanegoTextBox.Location = new System.Drawing.Point(112, 16);
            imieKorygowanegoTextBox.Name = "imieKorygowanegoTextBox";
            imieKorygowanegoTextBox.ReadOnly = true;
            imieKorygowanegoTextBox.Size = new System.Drawing.Size(112, 20);
            imieKorygowanegoTextBox.TabIndex = 1;
            //
            // groupBox2
            //
            groupBox2.Controls.Add(wieczystaKorygowanejTextBox);
            groupBox2.Controls.Add(label31);
            groupBox2.Controls.Add(label32);
            groupBox2.Controls.Add(sadowaKorygowanejTextBox);
            groupBox2.Controls.Add(skarbowaKorygowanejTextBox);
            groupBox2.Controls.Add(label33);
            groupBox2.Controls.Add(spadekKorygowanejTextBox);
            groupBox2.Controls.Add(label34);
            groupBox2.Controls.Add(cywilnyKorygowanejTextBox);
            groupBox2.Controls.Add(label35);
            groupBox2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
            groupBox2.Location = new System.Drawing.Point(56, 288);
            groupBox2.Name = "groupBox2";
            groupBox2.Size = new System.Drawing.Size(656, 80);
            groupBox2.TabIndex = 7;
            groupBox2.TabStop = false;
            groupBox2.Text = "Ponadto Pobrano";
            //
            // wieczystaKorygowanejTextBox
            //
            wieczystaKorygowanejTextBox.Location = new System.Drawing.Point(520, 48);
            wieczystaKorygowanejTextBox.Name = "wieczystaKorygowanejTextBox";
            wieczystaKorygowanejTextBox.ReadOnly = true;
            wieczystaKorygowanejTextBox.Size = new System.Drawing.Size(120, 20);
            wieczystaKorygowanejTextBox.TabIndex = 11;
            //
            // label31
            //
            label31.Location = new System.Drawing.Point(520, 24);
            label31.Name = "label31";
            label31.Size = new System.Drawing.Size(112, 16);
            label31.TabIndex = 10;
            label31.Text = "Za księgę wieczystą";
            //
            // label32
            //
            label32.Location = new System.Drawing.Point(272, 24);
            label32.Name = "label32";
            label32.Size = new System.Drawing.Size(104, 16);
            label32.TabIndex = 9;
            label32.Text = "Oplatę sądową";
            //
            // sadowaKorygowanejTextBox
            //
            sadowaKorygowanejTextBox.Location = new System.Drawing.Point(264, 48);
            sadowaKorygowanejTextBox.Name = "sadowaKorygowanejTextBox";
            sadowaKorygowanejTextBox.ReadOnly = true;
            sadowaKorygowanejTextBox.Size = new System.Drawing.Size(120, 20);
            sadowaKorygowanejTextBox.TabIndex = 2;
            //
            // skarbowaKorygowanejTextBox
            //
            skarbowaKorygowanejTextBox.Location = new System.Drawing.Point(8, 48);
            skarbowaKorygowanejTextBox.Name = "skarbowaKorygowanejTextBox";
            skarbowaKorygowanejTextBox.ReadOnly = true;
            skarbowaKorygowanejTextBox.Size = new System.Drawing.Size(120, 20);
            skarbowaKorygowanejTextBox.TabIndex = 0;
            //
            // label33
            //
            label33.Location = new System.Drawing.Point(8, 24);
            label33.Name = "label33";
            label33.Size = new System.Drawing.Size(96, 16);
            label33.TabIndex = 5;
            label33.Text = "Oplatę skarbową";
            //
            // spadekKorygowanejTextBox
            //
            spadekKorygowanejTextBox.Location = new System.Drawing.Point(136, 48);
            spadekKorygowanejTextBox.Name = "spadekKorygowanejTextBox";
            spadekKorygowanejTextBox.ReadOnly = true;
            spadekKorygowanejTextBox.Size = new System.Drawing.Size(120, 20);
            spadekKorygowanejTextBox.TabIndex = 1;
            //
            // label34
            //
            label34.Location = new System.Drawing.Point(136, 16);
            label34.Name = "label34";
            label34.Size = new System.Drawing.Size(112, 32);
            label34.TabIndex = 6;
            label34.Text = "Podatek od spadków i darowizn";
            //
            // cywilnyKorygowanejTextBox
            //
            cywilnyKorygowanejTextBox.Location = new System.Drawing.Point(392, 48);
            cywilnyKorygowanejTextBox.Name = "cywilnyKorygowanejTextBox";
            cywilnyKorygowanejTextBox.ReadOnly = true;
            cywilnyKorygowanejTextBox.Size = new System.Drawing.Size(120, 20);
            cywilnyKorygowanejTextBox.TabIndex = 3;
            //
            // label35
            //
            label35.Location = new System.Drawing.Point(392, 16);
            label35.Name = "label35";
            label35.Size = new System.Drawing.Size(120, 32);
            label35.TabIndex = 7;
            label35.Text = "Podatek od czynności cywilnoprawnych";
            //
            // dataCzynnosciDTP
            //
            dataCzynnosciDTP.Location = new System.Drawing.Point(632, 47);
            dataCzynnosciDTP.Name = "dataCzynnosciDTP";
            dataCzynnosciDTP.Size = new System.Drawing.Size(160, 20);
            dataCzynnosciDTP.TabIndex = 47;
            //
            // label36
            //
            label36.Location = new System.Drawing.Point(550, 44);
            label36.Name = "label36";
            label36.Size = new System.Drawing.Size(80, 24);
            label36.TabIndex = 48;
            label36.Text = "Data czynnosci";
            label36.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // label37
            //
            label37.AutoSize = true;
            label37.Location = new System.Drawing.Point(566, 71);
            label37.Name = "label37";
            label37.Size = new System.Drawing.Size(64, 13);
            label37.TabIndex = 49;
            label37.Text = "NIP/PESEL";
            //
            // nipPeselCB
            //
            nipPeselCB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            nipPeselCB.FormattingEnabled = true;
            nipPeselCB.Items.AddRange(new object[] {
            "NIP",
            "PESEL"});
            nipPeselCB.Location = new System.Drawing.Point(633, 69);
            nipPeselCB.Name = "nipPeselCB";
            nipPeselCB.Size = new System.Drawing.Size(79, 21);
            nipPeselCB.TabIndex = 50;
            //
            // FakturaForm
            //
            AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.AutoScroll = true;
            this.AutoScrollMinSize = new System.Drawing.Size(100, 100);
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(242)))), ((int)(((byte)(203)))));
            this.CancelButton = anuluj;
            this.ClientSize = new System.Drawing.Size(794, 559);
            this.Controls.Add(addPlatnikFromCzyBT);
            this.Controls.Add(button1);
            this.Controls.Add(nipPeselCB);
            this.Controls.Add(label37);
            this.Controls.Add(dataCzynnosciDTP);
            this.Controls.Add(label36);
            this.Controls.Add(label9);
            this.Controls.Add(korygowanaPanel);
            this.Controls.Add(lacznieLabel);
            this.Controls.Add(fakturaPanel);
            this.Controls.Add(czynnosci);
            this.Controls.Add(label12);
            this.Controls.Add(notariusz);
            this.Controls.Add(dataPlatnosci);
            this.Controls.Add(label16);
            this.Controls.Add(numerFakturyLabel);
            this.Controls.Add(numerFaktury);
            this.Controls.Add(label13);
            this.Controls.Add(dataFaktury);
            this.Controls.Add(label11);
            this.Controls.Add(formaPlatnosci);
            this.Controls.Add(label10);
            this.Controls.Add(rodzaj);
            this.Controls.Add(label8);
            this.Controls.Add(przyciskiPanel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FakturaForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.PrintBillPanel_Load);
            ((System.ComponentModel.ISupportInitialize)(dataSet1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(dataGrid1)).EndInit();
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            platnik.ResumeLayout(false);
            platnik.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(ds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(dataSet2)).EndInit();
            przyciskiPanel.ResumeLayout(false);
            przyciskiPanel.PerformLayout();
            fakturaPanel.ResumeLayout(false);
            korygowanaPanel.ResumeLayout(false);
            KorygowanaGroupBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(dataGrid2)).EndInit();
            platnikKorygowanyGroupBox.ResumeLayout(false);
            platnikKorygowanyGroupBox.PerformLayout();
            groupBox2.ResumeLayout(false);
            groupBox2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
