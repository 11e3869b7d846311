#region Using directives

using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Win32;


using FENLETEC.Classes;
using FENLETEC.Classes.BasicData;

using FENLETEC.Controls;
using FENLETEC.Controls.Repertorium;
using FENLETEC.Controls.Common;

#endregion

namespace FENLETEC.Repertorium
{
	public sealed partial class OperationView : Form
	{
		/// <summary>
		/// Builds the window's layout. All copy-count, page-count and price boxes share
		/// oplata_TextChanged, except the client page and price boxes, which have their own
		/// handlers.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OperationView));
			this.NumberPanel = new System.Windows.Forms.Panel();
			this.referentCzyCB = new System.Windows.Forms.ComboBox();
			this.label2 = new System.Windows.Forms.Label();
			this.NumerAktuTextBox = new FENLETEC.Controls.NumericBox();
			this.zastepcaNotCB = new System.Windows.Forms.ComboBox();
			this.label1 = new System.Windows.Forms.Label();
			this.notariuszCzyCB = new System.Windows.Forms.ComboBox();
			this.InitialsLabel = new System.Windows.Forms.Label();
			this.DataCzynnosciTextBox = new System.Windows.Forms.TextBox();
			this.ZapiszSzablonButton = new System.Windows.Forms.Button();
			this.UsunSzablonButton = new System.Windows.Forms.Button();
			this.TytulComboBox = new System.Windows.Forms.ComboBox();
			this.NumberLabel = new System.Windows.Forms.Label();
			this.number = new System.Windows.Forms.TextBox();
			this.NumerAktuLabel = new System.Windows.Forms.Label();
			this.DataCzynnosciLabel = new System.Windows.Forms.Label();
			this.TytulLabel = new System.Windows.Forms.Label();
			this.PagesPanel = new System.Windows.Forms.Panel();
			this.pages = new System.Windows.Forms.TabControl();
			this.ImportTabPage = new System.Windows.Forms.TabPage();
			this.importCzynnosci = new FENLETEC.Controls.ImportUserControl();
			this.CzynnoscTabPage = new System.Windows.Forms.TabPage();
			this.details = new FENLETEC.Controls.Repertorium.OperationDetails();
			this.OpłatyTabPage = new System.Windows.Forms.TabPage();
			this.edit = new System.Windows.Forms.Button();
			this.remove = new System.Windows.Forms.Button();
			this.BTnowa = new System.Windows.Forms.Button();
			this.prices = new System.Windows.Forms.ListView();
			this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader9 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader11 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader12 = new System.Windows.Forms.ColumnHeader();
			this.WypisyTabPage = new System.Windows.Forms.TabPage();
			this.LiczbaWypisowGroupBox = new System.Windows.Forms.GroupBox();
			this.label4 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.bruttoGB = new System.Windows.Forms.GroupBox();
			this.bruttoSumPTB = new FENLETEC.Controls.Common.PriceTextBox();
			this.inneBruttoTB = new FENLETEC.Controls.Common.PriceTextBox();
			this.krusBruttoTB = new FENLETEC.Controls.Common.PriceTextBox();
			this.agencjaBruttoTB = new FENLETEC.Controls.Common.PriceTextBox();
			this.ministerstwoBruttoTB = new FENLETEC.Controls.Common.PriceTextBox();
			this.gminaBruttoTB = new FENLETEC.Controls.Common.PriceTextBox();
			this.skarbowyBruttoTB = new FENLETEC.Controls.Common.PriceTextBox();
			this.spoldzielniaBruttoTB = new FENLETEC.Controls.Common.PriceTextBox();
			this.geodezjaBruttoTB = new FENLETEC.Controls.Common.PriceTextBox();
			this.ksiegiBruttoTB = new FENLETEC.Controls.Common.PriceTextBox();
			this.klienciBruttoTB = new FENLETEC.Controls.Common.PriceTextBox();
			this.nettoGB = new System.Windows.Forms.GroupBox();
			this.nettoSumPTB = new FENLETEC.Controls.Common.PriceTextBox();
			this.inneNettoTB = new FENLETEC.Controls.Common.PriceTextBox();
			this.krusNettoTB = new FENLETEC.Controls.Common.PriceTextBox();
			this.agencjaNettoTB = new FENLETEC.Controls.Common.PriceTextBox();
			this.ministerstwoNettoTB = new FENLETEC.Controls.Common.PriceTextBox();
			this.gminaNettoTB = new FENLETEC.Controls.Common.PriceTextBox();
			this.skarbowyNettoTB = new FENLETEC.Controls.Common.PriceTextBox();
			this.spoldzielniaNettoTB = new FENLETEC.Controls.Common.PriceTextBox();
			this.geodezjaNettoTB = new FENLETEC.Controls.Common.PriceTextBox();
			this.ksiegiNettoTB = new FENLETEC.Controls.Common.PriceTextBox();
			this.klienciNettoTB = new FENLETEC.Controls.Common.PriceTextBox();
			this.groupBox4 = new System.Windows.Forms.GroupBox();
			this.iloscSumTB = new System.Windows.Forms.TextBox();
			this.inne = new FENLETEC.Controls.NumericBox();
			this.klienci = new FENLETEC.Controls.NumericBox();
			this.krus = new FENLETEC.Controls.NumericBox();
			this.ksiegi = new FENLETEC.Controls.NumericBox();
			this.agencja = new FENLETEC.Controls.NumericBox();
			this.geodezja = new FENLETEC.Controls.NumericBox();
			this.ministerstwo = new FENLETEC.Controls.NumericBox();
			this.spoldzielnia = new FENLETEC.Controls.NumericBox();
			this.gmina = new FENLETEC.Controls.NumericBox();
			this.skarbowy = new FENLETEC.Controls.NumericBox();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.iloscStronSumTB = new System.Windows.Forms.TextBox();
			this.ministerstwoLStron = new FENLETEC.Controls.NumericBox();
			this.spoldzielniaLStron = new FENLETEC.Controls.NumericBox();
			this.skarbowyLStron = new FENLETEC.Controls.NumericBox();
			this.gminaLStron = new FENLETEC.Controls.NumericBox();
			this.ksiegiLStron = new FENLETEC.Controls.NumericBox();
			this.klientLStron = new FENLETEC.Controls.NumericBox();
			this.geodezjaLStron = new FENLETEC.Controls.NumericBox();
			this.inneLStron = new FENLETEC.Controls.NumericBox();
			this.krusLStron = new FENLETEC.Controls.NumericBox();
			this.agencjaLStron = new FENLETEC.Controls.NumericBox();
			this.StawkaVatGroupBox = new System.Windows.Forms.GroupBox();
			this.inneStVatCB = new System.Windows.Forms.ComboBox();
			this.krusStVatCB = new System.Windows.Forms.ComboBox();
			this.agencjaStVatCB = new System.Windows.Forms.ComboBox();
			this.ministerstwoStVatCB = new System.Windows.Forms.ComboBox();
			this.gminaStVatCB = new System.Windows.Forms.ComboBox();
			this.skarbowyStVatCB = new System.Windows.Forms.ComboBox();
			this.spoldzielniaStVatCB = new System.Windows.Forms.ComboBox();
			this.geodezjaStVatCB = new System.Windows.Forms.ComboBox();
			this.ksiegiStVatCB = new System.Windows.Forms.ComboBox();
			this.klienciStVatCB = new System.Windows.Forms.ComboBox();
			this.innyOpisTextBox = new System.Windows.Forms.TextBox();
			this.DoInnyLabel = new System.Windows.Forms.Label();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.innePriceBox = new FENLETEC.Controls.PriceBox();
			this.krusPriceBox = new FENLETEC.Controls.PriceBox();
			this.agencjaPriceBox = new FENLETEC.Controls.PriceBox();
			this.ministerstwoPriceBox = new FENLETEC.Controls.PriceBox();
			this.gminaPriceBox = new FENLETEC.Controls.PriceBox();
			this.skarbowyPriceBox = new FENLETEC.Controls.PriceBox();
			this.spoldzielniaPriceBox = new FENLETEC.Controls.PriceBox();
			this.geodezjaPriceBox = new FENLETEC.Controls.PriceBox();
			this.ksiegiPriceBox = new FENLETEC.Controls.PriceBox();
			this.klienciPriceBox = new FENLETEC.Controls.PriceBox();
			this.OdbiorGroupBox = new System.Windows.Forms.GroupBox();
			this.inneOdbiorTextBox = new System.Windows.Forms.TextBox();
			this.klienciOdbiorTextBox = new System.Windows.Forms.TextBox();
			this.ksiegiOdbiorTextBox = new System.Windows.Forms.TextBox();
			this.geodezjaOdbiorTextBox = new System.Windows.Forms.TextBox();
			this.spoldzielniaOdbiorTextBox = new System.Windows.Forms.TextBox();
			this.skarbowyOdbiorTextBox = new System.Windows.Forms.TextBox();
			this.gminaOdbiorTextBox = new System.Windows.Forms.TextBox();
			this.ministerstwoOdbiorTextBox = new System.Windows.Forms.TextBox();
			this.agencjaOdbiorTextBox = new System.Windows.Forms.TextBox();
			this.krusOdbiorTextBox = new System.Windows.Forms.TextBox();
			this.DoKrusLabel = new System.Windows.Forms.Label();
			this.DoAgencjiLabel = new System.Windows.Forms.Label();
			this.DoMinisterstwaLabel = new System.Windows.Forms.Label();
			this.DoGminyLabel = new System.Windows.Forms.Label();
			this.DoUrzeduSkarbowegoLabel = new System.Windows.Forms.Label();
			this.DoSpoldzielniLabel = new System.Windows.Forms.Label();
			this.DoGeodezjiLabel = new System.Windows.Forms.Label();
			this.DoKsiagWieczystychLabel = new System.Windows.Forms.Label();
			this.DlaKlientowLabel = new System.Windows.Forms.Label();
			this.PricesPanel = new System.Windows.Forms.Panel();
			this.label5 = new System.Windows.Forms.Label();
			this.wynagrodzenie = new FENLETEC.Controls.Common.PriceTextBox();
			this.StatystykaTabPage = new System.Windows.Forms.TabPage();
			this.rodzaje = new FENLETEC.Controls.Shared.OperationTypes();
			this.ButtonsPanel = new System.Windows.Forms.Panel();
			this.przewijanieCzynnosciPanel = new System.Windows.Forms.Panel();
			this.zapiszBT = new System.Windows.Forms.Button();
			this.nastepnaCzynnoscBT = new System.Windows.Forms.Button();
			this.poprzedniaCzynnoscBT = new System.Windows.Forms.Button();
			this.sumKontrol = new FENLETEC.Controls.SumaKontrolnaCzynnosciView();
			this.AnulujButton = new System.Windows.Forms.Button();
			this.PotwierdzButton = new System.Windows.Forms.Button();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.NumberPanel.SuspendLayout();
			this.PagesPanel.SuspendLayout();
			this.pages.SuspendLayout();
			this.ImportTabPage.SuspendLayout();
			this.CzynnoscTabPage.SuspendLayout();
			this.OpłatyTabPage.SuspendLayout();
			this.WypisyTabPage.SuspendLayout();
			this.LiczbaWypisowGroupBox.SuspendLayout();
			this.bruttoGB.SuspendLayout();
			this.nettoGB.SuspendLayout();
			this.groupBox4.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.StawkaVatGroupBox.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.OdbiorGroupBox.SuspendLayout();
			this.PricesPanel.SuspendLayout();
			this.StatystykaTabPage.SuspendLayout();
			this.ButtonsPanel.SuspendLayout();
			this.przewijanieCzynnosciPanel.SuspendLayout();
			this.SuspendLayout();
			//
			// NumberPanel
			//
			this.NumberPanel.BackColor = System.Drawing.Color.FromArgb(
									236,
									242,
									203);
			this.NumberPanel.Controls.Add(this.referentCzyCB);
			this.NumberPanel.Controls.Add(this.label2);
			this.NumberPanel.Controls.Add(this.NumerAktuTextBox);
			this.NumberPanel.Controls.Add(this.zastepcaNotCB);
			this.NumberPanel.Controls.Add(this.label1);
			this.NumberPanel.Controls.Add(this.notariuszCzyCB);
			this.NumberPanel.Controls.Add(this.InitialsLabel);
			this.NumberPanel.Controls.Add(this.DataCzynnosciTextBox);
			this.NumberPanel.Controls.Add(this.ZapiszSzablonButton);
			this.NumberPanel.Controls.Add(this.UsunSzablonButton);
			this.NumberPanel.Controls.Add(this.TytulComboBox);
			this.NumberPanel.Controls.Add(this.NumberLabel);
			this.NumberPanel.Controls.Add(this.number);
			this.NumberPanel.Controls.Add(this.NumerAktuLabel);
			this.NumberPanel.Controls.Add(this.DataCzynnosciLabel);
			this.NumberPanel.Controls.Add(this.TytulLabel);
			this.NumberPanel.Dock = System.Windows.Forms.DockStyle.Top;
			this.NumberPanel.Name = "NumberPanel";
			this.NumberPanel.Location = new System.Drawing.Point(0, 0);
			this.NumberPanel.Size = new System.Drawing.Size(790, 72);
			this.NumberPanel.TabIndex = 0;
			//
			// referentCzyCB
			//
			this.referentCzyCB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.referentCzyCB.DropDownWidth = 324;
			this.referentCzyCB.Location = new System.Drawing.Point(627, 25);
			this.referentCzyCB.Name = "referentCzyCB";
			this.referentCzyCB.Size = new System.Drawing.Size(155, 21);
			this.referentCzyCB.TabIndex = 13;
			this.referentCzyCB.SelectedIndexChanged += new System.EventHandler(this.referentCzyCB_SelectedIndexChanged);
			//
			// label2
			//
			this.label2.Location = new System.Drawing.Point(578, 27);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(59, 16);
			this.label2.TabIndex = 12;
			this.label2.Text = "Referent";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			// NumerAktuTextBox
			//
			this.NumerAktuTextBox.BackColor = System.Drawing.SystemColors.Control;
			this.NumerAktuTextBox.BackTextColor = System.Drawing.SystemColors.Window;
			this.NumerAktuTextBox.ForeColor = System.Drawing.Color.Red;
			this.NumerAktuTextBox.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.NumerAktuTextBox.Location = new System.Drawing.Point(681, 1);
			this.NumerAktuTextBox.Name = "NumerAktuTextBox";
			this.NumerAktuTextBox.Size = new System.Drawing.Size(96, 20);
			this.NumerAktuTextBox.TabIndex = 1;
			this.NumerAktuTextBox.TabStop = false;
			this.NumerAktuTextBox.Value = 0;
			//
			// zastepcaNotCB
			//
			this.zastepcaNotCB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.zastepcaNotCB.DropDownWidth = 324;
			this.zastepcaNotCB.Location = new System.Drawing.Point(417, 24);
			this.zastepcaNotCB.Name = "zastepcaNotCB";
			this.zastepcaNotCB.Size = new System.Drawing.Size(155, 21);
			this.zastepcaNotCB.TabIndex = 11;
			this.zastepcaNotCB.SelectedIndexChanged += new System.EventHandler(this.zastepcaNotCB_SelectedIndexChanged);
			//
			// label1
			//
			this.label1.Location = new System.Drawing.Point(365, 25);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(59, 16);
			this.label1.TabIndex = 10;
			this.label1.Text = "Zastępca";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			// notariuszCzyCB
			//
			this.notariuszCzyCB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.notariuszCzyCB.DropDownWidth = 324;
			this.notariuszCzyCB.Location = new System.Drawing.Point(88, 24);
			this.notariuszCzyCB.Name = "notariuszCzyCB";
			this.notariuszCzyCB.Size = new System.Drawing.Size(277, 21);
			this.notariuszCzyCB.TabIndex = 9;
			this.notariuszCzyCB.SelectedIndexChanged += new System.EventHandler(this.inicjaly_SelectedIndexChanged);
			//
			// InitialsLabel
			//
			this.InitialsLabel.Location = new System.Drawing.Point(8, 24);
			this.InitialsLabel.Name = "InitialsLabel";
			this.InitialsLabel.Size = new System.Drawing.Size(59, 16);
			this.InitialsLabel.TabIndex = 8;
			this.InitialsLabel.Text = "Notariusz";
			this.InitialsLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			// DataCzynnosciTextBox
			//
			this.DataCzynnosciTextBox.BackColor = System.Drawing.SystemColors.Control;
			this.DataCzynnosciTextBox.Location = new System.Drawing.Point(88, 2);
			this.DataCzynnosciTextBox.Name = "DataCzynnosciTextBox";
			this.DataCzynnosciTextBox.ReadOnly = true;
			this.DataCzynnosciTextBox.Size = new System.Drawing.Size(100, 20);
			this.DataCzynnosciTextBox.TabIndex = 1;
			this.DataCzynnosciTextBox.TabStop = false;
			this.DataCzynnosciTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			//
			// ZapiszSzablonButton
			//
			this.ZapiszSzablonButton.ImageAlign = System.Drawing.ContentAlignment.BottomRight;
			this.ZapiszSzablonButton.Location = new System.Drawing.Point(723, 47);
			this.ZapiszSzablonButton.Name = "ZapiszSzablonButton";
			this.ZapiszSzablonButton.Size = new System.Drawing.Size(24, 24);
			this.ZapiszSzablonButton.TabIndex = 7;
			this.ZapiszSzablonButton.Text = "+";
			this.ZapiszSzablonButton.Click += new System.EventHandler(this.ZapiszSzablonButton_Click);
			//
			// UsunSzablonButton
			//
			this.UsunSzablonButton.Enabled = false;
			this.UsunSzablonButton.ImageAlign = System.Drawing.ContentAlignment.BottomRight;
			this.UsunSzablonButton.Location = new System.Drawing.Point(753, 47);
			this.UsunSzablonButton.Name = "UsunSzablonButton";
			this.UsunSzablonButton.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.UsunSzablonButton.Size = new System.Drawing.Size(24, 24);
			this.UsunSzablonButton.TabIndex = 6;
			this.UsunSzablonButton.Text = "-";
			this.UsunSzablonButton.Click += new System.EventHandler(this.UsunSzablonButton_Click);
			//
			// TytulComboBox
			//
			this.TytulComboBox.Location = new System.Drawing.Point(88, 48);
			this.TytulComboBox.Name = "TytulComboBox";
			this.TytulComboBox.Size = new System.Drawing.Size(630, 21);
			this.TytulComboBox.TabIndex = 4;
			this.TytulComboBox.SelectionChangeCommitted += new System.EventHandler(this.TytulComboBox_SelectionChangeCommitted);
			this.TytulComboBox.TextChanged += new System.EventHandler(this.TytulComboBox_TextChanged);
			//
			// NumberLabel
			//
			this.NumberLabel.Location = new System.Drawing.Point(206, 1);
			this.NumberLabel.Name = "NumberLabel";
			this.NumberLabel.Size = new System.Drawing.Size(112, 20);
			this.NumberLabel.TabIndex = 0;
			this.NumberLabel.Text = "Numer repertorium";
			this.NumberLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			// number
			//
			this.number.BackColor = System.Drawing.SystemColors.Control;
			this.number.Location = new System.Drawing.Point(324, 2);
			this.number.Name = "number";
			this.number.ReadOnly = true;
			this.number.Size = new System.Drawing.Size(100, 20);
			this.number.TabIndex = 1;
			this.number.TabStop = false;
			this.number.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			//
			// NumerAktuLabel
			//
			this.NumerAktuLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.NumerAktuLabel.AutoSize = true;
			this.NumerAktuLabel.Location = new System.Drawing.Point(552, 5);
			this.NumerAktuLabel.Name = "NumerAktuLabel";
			this.NumerAktuLabel.Size = new System.Drawing.Size(123, 13);
			this.NumerAktuLabel.TabIndex = 0;
			this.NumerAktuLabel.Text = "Numer aktu notarialnego";
			this.NumerAktuLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			// DataCzynnosciLabel
			//
			this.DataCzynnosciLabel.Location = new System.Drawing.Point(8, 0);
			this.DataCzynnosciLabel.Name = "DataCzynnosciLabel";
			this.DataCzynnosciLabel.Size = new System.Drawing.Size(88, 20);
			this.DataCzynnosciLabel.TabIndex = 0;
			this.DataCzynnosciLabel.Text = "Data";
			this.DataCzynnosciLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			// TytulLabel
			//
			this.TytulLabel.Location = new System.Drawing.Point(8, 40);
			this.TytulLabel.Name = "TytulLabel";
			this.TytulLabel.Size = new System.Drawing.Size(104, 32);
			this.TytulLabel.TabIndex = 0;
			this.TytulLabel.Text = "Tytuł (szablony)";
			this.TytulLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			// PagesPanel
			//
			this.PagesPanel.BackColor = System.Drawing.Color.FromArgb(
									236,
									242,
									203);
			this.PagesPanel.Controls.Add(this.pages);
			this.PagesPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.PagesPanel.Name = "PagesPanel";
			this.PagesPanel.Location = new System.Drawing.Point(0, 72);
			this.PagesPanel.Size = new System.Drawing.Size(790, 448);
			this.PagesPanel.TabIndex = 1;
			//
			// pages
			//
			this.pages.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.pages.Controls.Add(this.ImportTabPage);
			this.pages.Controls.Add(this.CzynnoscTabPage);
			this.pages.Controls.Add(this.OpłatyTabPage);
			this.pages.Controls.Add(this.WypisyTabPage);
			this.pages.Controls.Add(this.StatystykaTabPage);
			this.pages.HotTrack = true;
			this.pages.Name = "pages";
			this.pages.Location = new System.Drawing.Point(8, 0);
			this.pages.SelectedIndex = 0;
			this.pages.Size = new System.Drawing.Size(782, 442);
			this.pages.TabIndex = 0;
			this.pages.SelectedIndexChanged += new System.EventHandler(this.pages_SelectedIndexChanged);
			//
			// ImportTabPage
			//
			this.ImportTabPage.Controls.Add(this.importCzynnosci);
			this.ImportTabPage.Location = new System.Drawing.Point(4, 22);
			this.ImportTabPage.Name = "ImportTabPage";
			this.ImportTabPage.Size = new System.Drawing.Size(774, 416);
			this.ImportTabPage.TabIndex = 3;
			this.ImportTabPage.Text = "Import";
			//
			// importCzynnosci
			//
			this.importCzynnosci.BackColor = System.Drawing.Color.FromArgb(
									236,
									242,
									203);
			this.importCzynnosci.Location = new System.Drawing.Point(0, -8);
			this.importCzynnosci.Name = "importCzynnosci";
			this.importCzynnosci.Size = new System.Drawing.Size(778, 415);
			this.importCzynnosci.TabIndex = 0;
			//
			// CzynnoscTabPage
			//
			this.CzynnoscTabPage.Controls.Add(this.details);
			this.CzynnoscTabPage.Location = new System.Drawing.Point(4, 22);
			this.CzynnoscTabPage.Name = "CzynnoscTabPage";
			this.CzynnoscTabPage.Size = new System.Drawing.Size(774, 416);
			this.CzynnoscTabPage.TabIndex = 0;
			this.CzynnoscTabPage.Text = "Dane czynności";
			//
			// details
			//
			this.details.AutoScroll = true;
			this.details.BackColor = System.Drawing.Color.FromArgb(
									236,
									242,
									203);
			this.details.Czynnosc = null;
			this.details.Dock = System.Windows.Forms.DockStyle.Fill;
			this.details.Name = "details";
			this.details.Location = new System.Drawing.Point(0, 0);
			this.details.Size = new System.Drawing.Size(774, 416);
			this.details.TabIndex = 0;
			//
			// OpłatyTabPage
			//
			this.OpłatyTabPage.BackColor = System.Drawing.Color.FromArgb(
									236,
									242,
									203);
			this.OpłatyTabPage.Controls.Add(this.edit);
			this.OpłatyTabPage.Controls.Add(this.remove);
			this.OpłatyTabPage.Controls.Add(this.BTnowa);
			this.OpłatyTabPage.Controls.Add(this.prices);
			this.OpłatyTabPage.Location = new System.Drawing.Point(4, 22);
			this.OpłatyTabPage.Name = "OpłatyTabPage";
			this.OpłatyTabPage.Size = new System.Drawing.Size(774, 416);
			this.OpłatyTabPage.TabIndex = 4;
			this.OpłatyTabPage.Text = "Opłaty";
			//
			// edit
			//
			this.edit.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.edit.Location = new System.Drawing.Point(97, 383);
			this.edit.Name = "edit";
			this.edit.Size = new System.Drawing.Size(83, 24);
			this.edit.TabIndex = 6;
			this.edit.Text = "Edytuj";
			this.edit.UseVisualStyleBackColor = true;
			this.edit.Click += new System.EventHandler(this.edit_Click);
			//
			// remove
			//
			this.remove.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.remove.Location = new System.Drawing.Point(186, 383);
			this.remove.Name = "remove";
			this.remove.Size = new System.Drawing.Size(83, 24);
			this.remove.TabIndex = 7;
			this.remove.Text = "Usuń";
			this.remove.UseVisualStyleBackColor = true;
			this.remove.Click += new System.EventHandler(this.remove_Click);
			//
			// BTnowa
			//
			this.BTnowa.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.BTnowa.Location = new System.Drawing.Point(8, 383);
			this.BTnowa.Name = "BTnowa";
			this.BTnowa.Size = new System.Drawing.Size(83, 24);
			this.BTnowa.TabIndex = 5;
			this.BTnowa.Text = "Nowa";
			this.BTnowa.UseVisualStyleBackColor = true;
			this.BTnowa.Click += new System.EventHandler(this.add_Click);
			//
			// prices
			//
			this.prices.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right | System.Windows.Forms.AnchorStyles.Bottom;
			this.prices.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
									this.columnHeader3,
									this.columnHeader4,
									this.columnHeader5,
									this.columnHeader6,
									this.columnHeader7,
									this.columnHeader8,
									this.columnHeader9,
									this.columnHeader11,
									this.columnHeader12});
			this.prices.FullRowSelect = true;
			this.prices.GridLines = true;
			this.prices.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
			this.prices.HideSelection = false;
			this.prices.Location = new System.Drawing.Point(8, 8);
			this.prices.MultiSelect = false;
			this.prices.Name = "prices";
			this.prices.Size = new System.Drawing.Size(763, 371);
			this.prices.TabIndex = 4;
			this.prices.UseCompatibleStateImageBehavior = false;
			this.prices.View = System.Windows.Forms.View.Details;
			this.prices.SelectedIndexChanged += new System.EventHandler(this.prices_SelectedIndexChanged);
			this.prices.DoubleClick += new System.EventHandler(this.prices_DoubleClick);
			//
			// columnHeader3
			//
			this.columnHeader3.Text = "Wartość przedmiotu";
			this.columnHeader3.Width = 70;
			//
			// columnHeader4
			//
			this.columnHeader4.Text = "Grupa podatkowa";
			this.columnHeader4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.columnHeader4.Width = 55;
			//
			// columnHeader5
			//
			this.columnHeader5.Text = "Podatek od spadków i darowizn";
			this.columnHeader5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.columnHeader5.Width = 90;
			//
			// columnHeader6
			//
			this.columnHeader6.Text = "Stawka podatku";
			this.columnHeader6.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			//
			// columnHeader7
			//
			this.columnHeader7.Text = "Podatek od czynności cywilnoprawnych";
			this.columnHeader7.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.columnHeader7.Width = 90;
			//
			// columnHeader8
			//
			this.columnHeader8.Text = "Oplata skarbowa";
			this.columnHeader8.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.columnHeader8.Width = 70;
			//
			// columnHeader9
			//
			this.columnHeader9.Text = "Oplata sądowa";
			this.columnHeader9.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.columnHeader9.Width = 70;
			//
			// columnHeader11
			//
			this.columnHeader11.Text = "Wynagrodzenie notariusza";
			this.columnHeader11.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.columnHeader11.Width = 70;
			//
			// columnHeader12
			//
			this.columnHeader12.Text = "Podatek VAT";
			this.columnHeader12.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.columnHeader12.Width = 70;
			//
			// WypisyTabPage
			//
			this.WypisyTabPage.BackColor = System.Drawing.Color.FromArgb(
									236,
									242,
									203);
			this.WypisyTabPage.Controls.Add(this.LiczbaWypisowGroupBox);
			this.WypisyTabPage.Location = new System.Drawing.Point(4, 22);
			this.WypisyTabPage.Name = "WypisyTabPage";
			this.WypisyTabPage.Size = new System.Drawing.Size(774, 416);
			this.WypisyTabPage.TabIndex = 1;
			this.WypisyTabPage.Text = "Wypisy";
			//
			// LiczbaWypisowGroupBox
			//
			this.LiczbaWypisowGroupBox.BackColor = System.Drawing.Color.FromArgb(
									236,
									242,
									203);
			this.LiczbaWypisowGroupBox.Controls.Add(this.label4);
			this.LiczbaWypisowGroupBox.Controls.Add(this.label3);
			this.LiczbaWypisowGroupBox.Controls.Add(this.bruttoGB);
			this.LiczbaWypisowGroupBox.Controls.Add(this.nettoGB);
			this.LiczbaWypisowGroupBox.Controls.Add(this.groupBox4);
			this.LiczbaWypisowGroupBox.Controls.Add(this.groupBox2);
			this.LiczbaWypisowGroupBox.Controls.Add(this.StawkaVatGroupBox);
			this.LiczbaWypisowGroupBox.Controls.Add(this.innyOpisTextBox);
			this.LiczbaWypisowGroupBox.Controls.Add(this.DoInnyLabel);
			this.LiczbaWypisowGroupBox.Controls.Add(this.groupBox1);
			this.LiczbaWypisowGroupBox.Controls.Add(this.OdbiorGroupBox);
			this.LiczbaWypisowGroupBox.Controls.Add(this.DoKrusLabel);
			this.LiczbaWypisowGroupBox.Controls.Add(this.DoAgencjiLabel);
			this.LiczbaWypisowGroupBox.Controls.Add(this.DoMinisterstwaLabel);
			this.LiczbaWypisowGroupBox.Controls.Add(this.DoGminyLabel);
			this.LiczbaWypisowGroupBox.Controls.Add(this.DoUrzeduSkarbowegoLabel);
			this.LiczbaWypisowGroupBox.Controls.Add(this.DoSpoldzielniLabel);
			this.LiczbaWypisowGroupBox.Controls.Add(this.DoGeodezjiLabel);
			this.LiczbaWypisowGroupBox.Controls.Add(this.DoKsiagWieczystychLabel);
			this.LiczbaWypisowGroupBox.Controls.Add(this.DlaKlientowLabel);
			this.LiczbaWypisowGroupBox.Controls.Add(this.PricesPanel);
			this.LiczbaWypisowGroupBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.LiczbaWypisowGroupBox.ForeColor = System.Drawing.Color.FromArgb(
									255,
									128,
									0);
			this.LiczbaWypisowGroupBox.Name = "LiczbaWypisowGroupBox";
			this.LiczbaWypisowGroupBox.Location = new System.Drawing.Point(8, 8);
			this.LiczbaWypisowGroupBox.Size = new System.Drawing.Size(758, 399);
			this.LiczbaWypisowGroupBox.TabIndex = 4;
			this.LiczbaWypisowGroupBox.TabStop = false;
			this.LiczbaWypisowGroupBox.Text = "Wypisy";
			//
			// label4
			//
			this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.label4.ForeColor = System.Drawing.Color.Black;
			this.label4.Location = new System.Drawing.Point(334, 280);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(120, 15);
			this.label4.TabIndex = 60;
			this.label4.Text = "Suma:";
			this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			// label3
			//
			this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.label3.ForeColor = System.Drawing.Color.Black;
			this.label3.Location = new System.Drawing.Point(8, 276);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(120, 24);
			this.label3.TabIndex = 59;
			this.label3.Text = "Suma wypisów:";
			this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			// bruttoGB
			//
			this.bruttoGB.Controls.Add(this.bruttoSumPTB);
			this.bruttoGB.Controls.Add(this.inneBruttoTB);
			this.bruttoGB.Controls.Add(this.krusBruttoTB);
			this.bruttoGB.Controls.Add(this.agencjaBruttoTB);
			this.bruttoGB.Controls.Add(this.ministerstwoBruttoTB);
			this.bruttoGB.Controls.Add(this.gminaBruttoTB);
			this.bruttoGB.Controls.Add(this.skarbowyBruttoTB);
			this.bruttoGB.Controls.Add(this.spoldzielniaBruttoTB);
			this.bruttoGB.Controls.Add(this.geodezjaBruttoTB);
			this.bruttoGB.Controls.Add(this.ksiegiBruttoTB);
			this.bruttoGB.Controls.Add(this.klienciBruttoTB);
			this.bruttoGB.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.bruttoGB.Location = new System.Drawing.Point(531, 19);
			this.bruttoGB.Name = "bruttoGB";
			this.bruttoGB.Size = new System.Drawing.Size(73, 286);
			this.bruttoGB.TabIndex = 58;
			this.bruttoGB.TabStop = false;
			this.bruttoGB.Text = "Brutto";
			//
			// bruttoSumPTB
			//
			this.bruttoSumPTB.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.bruttoSumPTB.In = true;
			this.bruttoSumPTB.Location = new System.Drawing.Point(4, 259);
			this.bruttoSumPTB.Name = "bruttoSumPTB";
			this.bruttoSumPTB.TabIndex = 69;
			this.bruttoSumPTB.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.bruttoSumPTB.ReadOnly = true;
			this.bruttoSumPTB.Size = new System.Drawing.Size(65, 20);
			this.bruttoSumPTB.Value = 0;
			//
			// inneBruttoTB
			//
			this.inneBruttoTB.In = true;
			this.inneBruttoTB.Location = new System.Drawing.Point(4, 232);
			this.inneBruttoTB.Name = "inneBruttoTB";
			this.inneBruttoTB.TabIndex = 67;
			this.inneBruttoTB.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.inneBruttoTB.ReadOnly = true;
			this.inneBruttoTB.Size = new System.Drawing.Size(65, 20);
			this.inneBruttoTB.Value = 0;
			//
			// krusBruttoTB
			//
			this.krusBruttoTB.In = true;
			this.krusBruttoTB.Location = new System.Drawing.Point(4, 208);
			this.krusBruttoTB.Name = "krusBruttoTB";
			this.krusBruttoTB.TabIndex = 66;
			this.krusBruttoTB.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.krusBruttoTB.ReadOnly = true;
			this.krusBruttoTB.Size = new System.Drawing.Size(65, 20);
			this.krusBruttoTB.Value = 0;
			//
			// agencjaBruttoTB
			//
			this.agencjaBruttoTB.In = true;
			this.agencjaBruttoTB.Location = new System.Drawing.Point(4, 185);
			this.agencjaBruttoTB.Name = "agencjaBruttoTB";
			this.agencjaBruttoTB.TabIndex = 65;
			this.agencjaBruttoTB.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.agencjaBruttoTB.ReadOnly = true;
			this.agencjaBruttoTB.Size = new System.Drawing.Size(65, 20);
			this.agencjaBruttoTB.Value = 0;
			//
			// ministerstwoBruttoTB
			//
			this.ministerstwoBruttoTB.In = true;
			this.ministerstwoBruttoTB.Location = new System.Drawing.Point(4, 160);
			this.ministerstwoBruttoTB.Name = "ministerstwoBruttoTB";
			this.ministerstwoBruttoTB.TabIndex = 64;
			this.ministerstwoBruttoTB.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.ministerstwoBruttoTB.ReadOnly = true;
			this.ministerstwoBruttoTB.Size = new System.Drawing.Size(65, 20);
			this.ministerstwoBruttoTB.Value = 0;
			//
			// gminaBruttoTB
			//
			this.gminaBruttoTB.In = true;
			this.gminaBruttoTB.Location = new System.Drawing.Point(4, 136);
			this.gminaBruttoTB.Name = "gminaBruttoTB";
			this.gminaBruttoTB.TabIndex = 63;
			this.gminaBruttoTB.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.gminaBruttoTB.ReadOnly = true;
			this.gminaBruttoTB.Size = new System.Drawing.Size(65, 20);
			this.gminaBruttoTB.Value = 0;
			//
			// skarbowyBruttoTB
			//
			this.skarbowyBruttoTB.In = true;
			this.skarbowyBruttoTB.Location = new System.Drawing.Point(4, 112);
			this.skarbowyBruttoTB.Name = "skarbowyBruttoTB";
			this.skarbowyBruttoTB.TabIndex = 62;
			this.skarbowyBruttoTB.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.skarbowyBruttoTB.ReadOnly = true;
			this.skarbowyBruttoTB.Size = new System.Drawing.Size(65, 20);
			this.skarbowyBruttoTB.Value = 0;
			//
			// spoldzielniaBruttoTB
			//
			this.spoldzielniaBruttoTB.In = true;
			this.spoldzielniaBruttoTB.Location = new System.Drawing.Point(4, 88);
			this.spoldzielniaBruttoTB.Name = "spoldzielniaBruttoTB";
			this.spoldzielniaBruttoTB.TabIndex = 61;
			this.spoldzielniaBruttoTB.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.spoldzielniaBruttoTB.ReadOnly = true;
			this.spoldzielniaBruttoTB.Size = new System.Drawing.Size(65, 20);
			this.spoldzielniaBruttoTB.Value = 0;
			//
			// geodezjaBruttoTB
			//
			this.geodezjaBruttoTB.In = true;
			this.geodezjaBruttoTB.Location = new System.Drawing.Point(4, 64);
			this.geodezjaBruttoTB.Name = "geodezjaBruttoTB";
			this.geodezjaBruttoTB.TabIndex = 60;
			this.geodezjaBruttoTB.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.geodezjaBruttoTB.ReadOnly = true;
			this.geodezjaBruttoTB.Size = new System.Drawing.Size(65, 20);
			this.geodezjaBruttoTB.Value = 0;
			//
			// ksiegiBruttoTB
			//
			this.ksiegiBruttoTB.In = true;
			this.ksiegiBruttoTB.Location = new System.Drawing.Point(4, 40);
			this.ksiegiBruttoTB.Name = "ksiegiBruttoTB";
			this.ksiegiBruttoTB.TabIndex = 59;
			this.ksiegiBruttoTB.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.ksiegiBruttoTB.ReadOnly = true;
			this.ksiegiBruttoTB.Size = new System.Drawing.Size(65, 20);
			this.ksiegiBruttoTB.Value = 0;
			//
			// klienciBruttoTB
			//
			this.klienciBruttoTB.In = true;
			this.klienciBruttoTB.Location = new System.Drawing.Point(4, 16);
			this.klienciBruttoTB.Name = "klienciBruttoTB";
			this.klienciBruttoTB.TabIndex = 58;
			this.klienciBruttoTB.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.klienciBruttoTB.ReadOnly = true;
			this.klienciBruttoTB.Size = new System.Drawing.Size(65, 20);
			this.klienciBruttoTB.Value = 0;
			//
			// nettoGB
			//
			this.nettoGB.Controls.Add(this.nettoSumPTB);
			this.nettoGB.Controls.Add(this.inneNettoTB);
			this.nettoGB.Controls.Add(this.krusNettoTB);
			this.nettoGB.Controls.Add(this.agencjaNettoTB);
			this.nettoGB.Controls.Add(this.ministerstwoNettoTB);
			this.nettoGB.Controls.Add(this.gminaNettoTB);
			this.nettoGB.Controls.Add(this.skarbowyNettoTB);
			this.nettoGB.Controls.Add(this.spoldzielniaNettoTB);
			this.nettoGB.Controls.Add(this.geodezjaNettoTB);
			this.nettoGB.Controls.Add(this.ksiegiNettoTB);
			this.nettoGB.Controls.Add(this.klienciNettoTB);
			this.nettoGB.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.nettoGB.Location = new System.Drawing.Point(459, 19);
			this.nettoGB.Name = "nettoGB";
			this.nettoGB.Size = new System.Drawing.Size(73, 286);
			this.nettoGB.TabIndex = 57;
			this.nettoGB.TabStop = false;
			this.nettoGB.Text = "Netto";
			//
			// nettoSumPTB
			//
			this.nettoSumPTB.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.nettoSumPTB.In = true;
			this.nettoSumPTB.Location = new System.Drawing.Point(4, 259);
			this.nettoSumPTB.Name = "nettoSumPTB";
			this.nettoSumPTB.TabIndex = 69;
			this.nettoSumPTB.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.nettoSumPTB.ReadOnly = true;
			this.nettoSumPTB.Size = new System.Drawing.Size(65, 20);
			this.nettoSumPTB.Value = 0;
			//
			// inneNettoTB
			//
			this.inneNettoTB.In = true;
			this.inneNettoTB.Location = new System.Drawing.Point(4, 232);
			this.inneNettoTB.Name = "inneNettoTB";
			this.inneNettoTB.TabIndex = 67;
			this.inneNettoTB.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.inneNettoTB.ReadOnly = true;
			this.inneNettoTB.Size = new System.Drawing.Size(65, 20);
			this.inneNettoTB.Value = 0;
			//
			// krusNettoTB
			//
			this.krusNettoTB.In = true;
			this.krusNettoTB.Location = new System.Drawing.Point(4, 208);
			this.krusNettoTB.Name = "krusNettoTB";
			this.krusNettoTB.TabIndex = 66;
			this.krusNettoTB.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.krusNettoTB.ReadOnly = true;
			this.krusNettoTB.Size = new System.Drawing.Size(65, 20);
			this.krusNettoTB.Value = 0;
			//
			// agencjaNettoTB
			//
			this.agencjaNettoTB.In = true;
			this.agencjaNettoTB.Location = new System.Drawing.Point(4, 185);
			this.agencjaNettoTB.Name = "agencjaNettoTB";
			this.agencjaNettoTB.TabIndex = 65;
			this.agencjaNettoTB.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.agencjaNettoTB.ReadOnly = true;
			this.agencjaNettoTB.Size = new System.Drawing.Size(65, 20);
			this.agencjaNettoTB.Value = 0;
			//
			// ministerstwoNettoTB
			//
			this.ministerstwoNettoTB.In = true;
			this.ministerstwoNettoTB.Location = new System.Drawing.Point(4, 160);
			this.ministerstwoNettoTB.Name = "ministerstwoNettoTB";
			this.ministerstwoNettoTB.TabIndex = 64;
			this.ministerstwoNettoTB.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.ministerstwoNettoTB.ReadOnly = true;
			this.ministerstwoNettoTB.Size = new System.Drawing.Size(65, 20);
			this.ministerstwoNettoTB.Value = 0;
			//
			// gminaNettoTB
			//
			this.gminaNettoTB.In = true;
			this.gminaNettoTB.Location = new System.Drawing.Point(4, 136);
			this.gminaNettoTB.Name = "gminaNettoTB";
			this.gminaNettoTB.TabIndex = 63;
			this.gminaNettoTB.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.gminaNettoTB.ReadOnly = true;
			this.gminaNettoTB.Size = new System.Drawing.Size(65, 20);
			this.gminaNettoTB.Value = 0;
			//
			// skarbowyNettoTB
			//
			this.skarbowyNettoTB.In = true;
			this.skarbowyNettoTB.Location = new System.Drawing.Point(4, 112);
			this.skarbowyNettoTB.Name = "skarbowyNettoTB";
			this.skarbowyNettoTB.TabIndex = 62;
			this.skarbowyNettoTB.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.skarbowyNettoTB.ReadOnly = true;
			this.skarbowyNettoTB.Size = new System.Drawing.Size(65, 20);
			this.skarbowyNettoTB.Value = 0;
			//
			// spoldzielniaNettoTB
			//
			this.spoldzielniaNettoTB.In = true;
			this.spoldzielniaNettoTB.Location = new System.Drawing.Point(4, 88);
			this.spoldzielniaNettoTB.Name = "spoldzielniaNettoTB";
			this.spoldzielniaNettoTB.TabIndex = 61;
			this.spoldzielniaNettoTB.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.spoldzielniaNettoTB.ReadOnly = true;
			this.spoldzielniaNettoTB.Size = new System.Drawing.Size(65, 20);
			this.spoldzielniaNettoTB.Value = 0;
			//
			// geodezjaNettoTB
			//
			this.geodezjaNettoTB.In = true;
			this.geodezjaNettoTB.Location = new System.Drawing.Point(4, 64);
			this.geodezjaNettoTB.Name = "geodezjaNettoTB";
			this.geodezjaNettoTB.TabIndex = 60;
			this.geodezjaNettoTB.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.geodezjaNettoTB.ReadOnly = true;
			this.geodezjaNettoTB.Size = new System.Drawing.Size(65, 20);
			this.geodezjaNettoTB.Value = 0;
			//
			// ksiegiNettoTB
			//
			this.ksiegiNettoTB.In = true;
			this.ksiegiNettoTB.Location = new System.Drawing.Point(4, 40);
			this.ksiegiNettoTB.Name = "ksiegiNettoTB";
			this.ksiegiNettoTB.TabIndex = 59;
			this.ksiegiNettoTB.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.ksiegiNettoTB.ReadOnly = true;
			this.ksiegiNettoTB.Size = new System.Drawing.Size(65, 20);
			this.ksiegiNettoTB.Value = 0;
			//
			// klienciNettoTB
			//
			this.klienciNettoTB.In = true;
			this.klienciNettoTB.Location = new System.Drawing.Point(4, 16);
			this.klienciNettoTB.Name = "klienciNettoTB";
			this.klienciNettoTB.TabIndex = 58;
			this.klienciNettoTB.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.klienciNettoTB.ReadOnly = true;
			this.klienciNettoTB.Size = new System.Drawing.Size(65, 20);
			this.klienciNettoTB.Value = 0;
			//
			// groupBox4
			//
			this.groupBox4.Controls.Add(this.iloscSumTB);
			this.groupBox4.Controls.Add(this.inne);
			this.groupBox4.Controls.Add(this.klienci);
			this.groupBox4.Controls.Add(this.krus);
			this.groupBox4.Controls.Add(this.ksiegi);
			this.groupBox4.Controls.Add(this.agencja);
			this.groupBox4.Controls.Add(this.geodezja);
			this.groupBox4.Controls.Add(this.ministerstwo);
			this.groupBox4.Controls.Add(this.spoldzielnia);
			this.groupBox4.Controls.Add(this.gmina);
			this.groupBox4.Controls.Add(this.skarbowy);
			this.groupBox4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.groupBox4.Location = new System.Drawing.Point(128, 19);
			this.groupBox4.Name = "groupBox4";
			this.groupBox4.Size = new System.Drawing.Size(52, 286);
			this.groupBox4.TabIndex = 56;
			this.groupBox4.TabStop = false;
			this.groupBox4.Text = "Ilość";
			//
			// iloscSumTB
			//
			this.iloscSumTB.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.iloscSumTB.Location = new System.Drawing.Point(6, 261);
			this.iloscSumTB.Name = "iloscSumTB";
			this.iloscSumTB.Size = new System.Drawing.Size(41, 20);
			this.iloscSumTB.TabIndex = 11;
			this.iloscSumTB.ReadOnly = true;
			//
			// inne
			//
			this.inne.BackTextColor = System.Drawing.SystemColors.Window;
			this.inne.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.inne.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.inne.Location = new System.Drawing.Point(6, 230);
			this.inne.Name = "inne";
			this.inne.Size = new System.Drawing.Size(41, 24);
			this.inne.TabIndex = 10;
			this.inne.Value = 0;
			this.inne.OnValueChanged += new System.EventHandler(this.oplata_TextChanged);
			//
			// klienci
			//
			this.klienci.BackTextColor = System.Drawing.SystemColors.Window;
			this.klienci.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.klienci.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.klienci.Location = new System.Drawing.Point(6, 14);
			this.klienci.Name = "klienci";
			this.klienci.Size = new System.Drawing.Size(41, 24);
			this.klienci.TabIndex = 1;
			this.klienci.Value = 0;
			this.klienci.OnValueChanged += new System.EventHandler(this.oplata_TextChanged);
			//
			// krus
			//
			this.krus.BackTextColor = System.Drawing.SystemColors.Window;
			this.krus.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.krus.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.krus.Location = new System.Drawing.Point(6, 206);
			this.krus.Name = "krus";
			this.krus.Size = new System.Drawing.Size(41, 24);
			this.krus.TabIndex = 9;
			this.krus.Value = 0;
			this.krus.OnValueChanged += new System.EventHandler(this.oplata_TextChanged);
			//
			// ksiegi
			//
			this.ksiegi.BackTextColor = System.Drawing.SystemColors.Window;
			this.ksiegi.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.ksiegi.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.ksiegi.Location = new System.Drawing.Point(6, 38);
			this.ksiegi.Name = "ksiegi";
			this.ksiegi.Size = new System.Drawing.Size(41, 24);
			this.ksiegi.TabIndex = 2;
			this.ksiegi.Value = 0;
			this.ksiegi.OnValueChanged += new System.EventHandler(this.oplata_TextChanged);
			//
			// agencja
			//
			this.agencja.BackTextColor = System.Drawing.SystemColors.Window;
			this.agencja.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.agencja.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.agencja.Location = new System.Drawing.Point(6, 182);
			this.agencja.Name = "agencja";
			this.agencja.Size = new System.Drawing.Size(41, 24);
			this.agencja.TabIndex = 8;
			this.agencja.Value = 0;
			this.agencja.OnValueChanged += new System.EventHandler(this.oplata_TextChanged);
			//
			// geodezja
			//
			this.geodezja.BackTextColor = System.Drawing.SystemColors.Window;
			this.geodezja.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.geodezja.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.geodezja.Location = new System.Drawing.Point(6, 62);
			this.geodezja.Name = "geodezja";
			this.geodezja.Size = new System.Drawing.Size(41, 24);
			this.geodezja.TabIndex = 3;
			this.geodezja.Value = 0;
			this.geodezja.OnValueChanged += new System.EventHandler(this.oplata_TextChanged);
			//
			// ministerstwo
			//
			this.ministerstwo.BackTextColor = System.Drawing.SystemColors.Window;
			this.ministerstwo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.ministerstwo.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.ministerstwo.Location = new System.Drawing.Point(6, 158);
			this.ministerstwo.Name = "ministerstwo";
			this.ministerstwo.Size = new System.Drawing.Size(41, 24);
			this.ministerstwo.TabIndex = 7;
			this.ministerstwo.Value = 0;
			this.ministerstwo.OnValueChanged += new System.EventHandler(this.oplata_TextChanged);
			//
			// spoldzielnia
			//
			this.spoldzielnia.BackTextColor = System.Drawing.SystemColors.Window;
			this.spoldzielnia.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.spoldzielnia.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.spoldzielnia.Location = new System.Drawing.Point(6, 86);
			this.spoldzielnia.Name = "spoldzielnia";
			this.spoldzielnia.Size = new System.Drawing.Size(41, 24);
			this.spoldzielnia.TabIndex = 4;
			this.spoldzielnia.Value = 0;
			this.spoldzielnia.OnValueChanged += new System.EventHandler(this.oplata_TextChanged);
			//
			// gmina
			//
			this.gmina.BackTextColor = System.Drawing.SystemColors.Window;
			this.gmina.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.gmina.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.gmina.Location = new System.Drawing.Point(6, 134);
			this.gmina.Name = "gmina";
			this.gmina.Size = new System.Drawing.Size(41, 24);
			this.gmina.TabIndex = 6;
			this.gmina.Value = 0;
			this.gmina.OnValueChanged += new System.EventHandler(this.oplata_TextChanged);
			//
			// skarbowy
			//
			this.skarbowy.BackTextColor = System.Drawing.SystemColors.Window;
			this.skarbowy.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.skarbowy.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.skarbowy.Location = new System.Drawing.Point(6, 110);
			this.skarbowy.Name = "skarbowy";
			this.skarbowy.Size = new System.Drawing.Size(41, 24);
			this.skarbowy.TabIndex = 5;
			this.skarbowy.Value = 0;
			this.skarbowy.OnValueChanged += new System.EventHandler(this.oplata_TextChanged);
			//
			// groupBox2
			//
			this.groupBox2.Controls.Add(this.iloscStronSumTB);
			this.groupBox2.Controls.Add(this.ministerstwoLStron);
			this.groupBox2.Controls.Add(this.spoldzielniaLStron);
			this.groupBox2.Controls.Add(this.skarbowyLStron);
			this.groupBox2.Controls.Add(this.gminaLStron);
			this.groupBox2.Controls.Add(this.ksiegiLStron);
			this.groupBox2.Controls.Add(this.klientLStron);
			this.groupBox2.Controls.Add(this.geodezjaLStron);
			this.groupBox2.Controls.Add(this.inneLStron);
			this.groupBox2.Controls.Add(this.krusLStron);
			this.groupBox2.Controls.Add(this.agencjaLStron);
			this.groupBox2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.groupBox2.Location = new System.Drawing.Point(179, 19);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(88, 286);
			this.groupBox2.TabIndex = 11;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Ilość stron";
			//
			// iloscStronSumTB
			//
			this.iloscStronSumTB.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.iloscStronSumTB.Location = new System.Drawing.Point(7, 261);
			this.iloscStronSumTB.Name = "iloscStronSumTB";
			this.iloscStronSumTB.Size = new System.Drawing.Size(73, 20);
			this.iloscStronSumTB.TabIndex = 22;
			this.iloscStronSumTB.ReadOnly = true;
			//
			// ministerstwoLStron
			//
			this.ministerstwoLStron.BackTextColor = System.Drawing.SystemColors.Window;
			this.ministerstwoLStron.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.ministerstwoLStron.Location = new System.Drawing.Point(8, 158);
			this.ministerstwoLStron.Name = "ministerstwoLStron";
			this.ministerstwoLStron.Size = new System.Drawing.Size(72, 24);
			this.ministerstwoLStron.TabIndex = 18;
			this.ministerstwoLStron.Value = 0;
			this.ministerstwoLStron.OnValueChanged += new System.EventHandler(this.oplata_TextChanged);
			//
			// spoldzielniaLStron
			//
			this.spoldzielniaLStron.BackTextColor = System.Drawing.SystemColors.Window;
			this.spoldzielniaLStron.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.spoldzielniaLStron.Location = new System.Drawing.Point(8, 86);
			this.spoldzielniaLStron.Name = "spoldzielniaLStron";
			this.spoldzielniaLStron.Size = new System.Drawing.Size(72, 24);
			this.spoldzielniaLStron.TabIndex = 15;
			this.spoldzielniaLStron.Value = 0;
			this.spoldzielniaLStron.OnValueChanged += new System.EventHandler(this.oplata_TextChanged);
			//
			// skarbowyLStron
			//
			this.skarbowyLStron.BackTextColor = System.Drawing.SystemColors.Window;
			this.skarbowyLStron.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.skarbowyLStron.Location = new System.Drawing.Point(8, 110);
			this.skarbowyLStron.Name = "skarbowyLStron";
			this.skarbowyLStron.Size = new System.Drawing.Size(72, 24);
			this.skarbowyLStron.TabIndex = 16;
			this.skarbowyLStron.Value = 0;
			this.skarbowyLStron.OnValueChanged += new System.EventHandler(this.oplata_TextChanged);
			//
			// gminaLStron
			//
			this.gminaLStron.BackTextColor = System.Drawing.SystemColors.Window;
			this.gminaLStron.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.gminaLStron.Location = new System.Drawing.Point(8, 134);
			this.gminaLStron.Name = "gminaLStron";
			this.gminaLStron.Size = new System.Drawing.Size(72, 24);
			this.gminaLStron.TabIndex = 17;
			this.gminaLStron.Value = 0;
			this.gminaLStron.OnValueChanged += new System.EventHandler(this.oplata_TextChanged);
			//
			// ksiegiLStron
			//
			this.ksiegiLStron.BackTextColor = System.Drawing.SystemColors.Window;
			this.ksiegiLStron.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.ksiegiLStron.Location = new System.Drawing.Point(8, 38);
			this.ksiegiLStron.Name = "ksiegiLStron";
			this.ksiegiLStron.Size = new System.Drawing.Size(72, 24);
			this.ksiegiLStron.TabIndex = 13;
			this.ksiegiLStron.Value = 0;
			this.ksiegiLStron.OnValueChanged += new System.EventHandler(this.oplata_TextChanged);
			//
			// klientLStron
			//
			this.klientLStron.BackTextColor = System.Drawing.Color.FromArgb(
									192,
									255,
									192);
			this.klientLStron.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.klientLStron.Location = new System.Drawing.Point(8, 14);
			this.klientLStron.Name = "klientLStron";
			this.klientLStron.Size = new System.Drawing.Size(72, 24);
			this.klientLStron.TabIndex = 12;
			this.klientLStron.Value = 0;
			this.klientLStron.OnValueChanged += new System.EventHandler(this.klientLStron_OnValueChanged);
			//
			// geodezjaLStron
			//
			this.geodezjaLStron.BackTextColor = System.Drawing.SystemColors.Window;
			this.geodezjaLStron.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.geodezjaLStron.Location = new System.Drawing.Point(8, 62);
			this.geodezjaLStron.Name = "geodezjaLStron";
			this.geodezjaLStron.Size = new System.Drawing.Size(72, 24);
			this.geodezjaLStron.TabIndex = 14;
			this.geodezjaLStron.Value = 0;
			this.geodezjaLStron.OnValueChanged += new System.EventHandler(this.oplata_TextChanged);
			//
			// inneLStron
			//
			this.inneLStron.BackTextColor = System.Drawing.SystemColors.Window;
			this.inneLStron.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.inneLStron.Location = new System.Drawing.Point(8, 230);
			this.inneLStron.Name = "inneLStron";
			this.inneLStron.Size = new System.Drawing.Size(72, 24);
			this.inneLStron.TabIndex = 21;
			this.inneLStron.Value = 0;
			this.inneLStron.OnValueChanged += new System.EventHandler(this.oplata_TextChanged);
			//
			// krusLStron
			//
			this.krusLStron.BackTextColor = System.Drawing.SystemColors.Window;
			this.krusLStron.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.krusLStron.Location = new System.Drawing.Point(8, 206);
			this.krusLStron.Name = "krusLStron";
			this.krusLStron.Size = new System.Drawing.Size(72, 24);
			this.krusLStron.TabIndex = 20;
			this.krusLStron.Value = 0;
			this.krusLStron.OnValueChanged += new System.EventHandler(this.oplata_TextChanged);
			//
			// agencjaLStron
			//
			this.agencjaLStron.BackTextColor = System.Drawing.SystemColors.Window;
			this.agencjaLStron.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.agencjaLStron.Location = new System.Drawing.Point(8, 182);
			this.agencjaLStron.Name = "agencjaLStron";
			this.agencjaLStron.Size = new System.Drawing.Size(72, 24);
			this.agencjaLStron.TabIndex = 19;
			this.agencjaLStron.Value = 0;
			this.agencjaLStron.OnValueChanged += new System.EventHandler(this.oplata_TextChanged);
			//
			// StawkaVatGroupBox
			//
			this.StawkaVatGroupBox.Controls.Add(this.inneStVatCB);
			this.StawkaVatGroupBox.Controls.Add(this.krusStVatCB);
			this.StawkaVatGroupBox.Controls.Add(this.agencjaStVatCB);
			this.StawkaVatGroupBox.Controls.Add(this.ministerstwoStVatCB);
			this.StawkaVatGroupBox.Controls.Add(this.gminaStVatCB);
			this.StawkaVatGroupBox.Controls.Add(this.skarbowyStVatCB);
			this.StawkaVatGroupBox.Controls.Add(this.spoldzielniaStVatCB);
			this.StawkaVatGroupBox.Controls.Add(this.geodezjaStVatCB);
			this.StawkaVatGroupBox.Controls.Add(this.ksiegiStVatCB);
			this.StawkaVatGroupBox.Controls.Add(this.klienciStVatCB);
			this.StawkaVatGroupBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.StawkaVatGroupBox.Location = new System.Drawing.Point(369, 19);
			this.StawkaVatGroupBox.Name = "StawkaVatGroupBox";
			this.StawkaVatGroupBox.Size = new System.Drawing.Size(91, 257);
			this.StawkaVatGroupBox.TabIndex = 33;
			this.StawkaVatGroupBox.TabStop = false;
			this.StawkaVatGroupBox.Text = "% VAT";
			//
			// inneStVatCB
			//
			this.inneStVatCB.FormattingEnabled = true;
			this.inneStVatCB.Location = new System.Drawing.Point(3, 232);
			this.inneStVatCB.Name = "inneStVatCB";
			this.inneStVatCB.Size = new System.Drawing.Size(85, 21);
			this.inneStVatCB.TabIndex = 9;
			this.inneStVatCB.SelectionChangeCommitted += new System.EventHandler(this.klienciStVatCB_SelectionChangeCommitted);
			//
			// krusStVatCB
			//
			this.krusStVatCB.FormattingEnabled = true;
			this.krusStVatCB.Location = new System.Drawing.Point(3, 208);
			this.krusStVatCB.Name = "krusStVatCB";
			this.krusStVatCB.Size = new System.Drawing.Size(85, 21);
			this.krusStVatCB.TabIndex = 8;
			this.krusStVatCB.SelectionChangeCommitted += new System.EventHandler(this.klienciStVatCB_SelectionChangeCommitted);
			//
			// agencjaStVatCB
			//
			this.agencjaStVatCB.FormattingEnabled = true;
			this.agencjaStVatCB.Location = new System.Drawing.Point(3, 184);
			this.agencjaStVatCB.Name = "agencjaStVatCB";
			this.agencjaStVatCB.Size = new System.Drawing.Size(85, 21);
			this.agencjaStVatCB.TabIndex = 7;
			this.agencjaStVatCB.SelectionChangeCommitted += new System.EventHandler(this.klienciStVatCB_SelectionChangeCommitted);
			//
			// ministerstwoStVatCB
			//
			this.ministerstwoStVatCB.FormattingEnabled = true;
			this.ministerstwoStVatCB.Location = new System.Drawing.Point(3, 160);
			this.ministerstwoStVatCB.Name = "ministerstwoStVatCB";
			this.ministerstwoStVatCB.Size = new System.Drawing.Size(85, 21);
			this.ministerstwoStVatCB.TabIndex = 6;
			this.ministerstwoStVatCB.SelectionChangeCommitted += new System.EventHandler(this.klienciStVatCB_SelectionChangeCommitted);
			//
			// gminaStVatCB
			//
			this.gminaStVatCB.FormattingEnabled = true;
			this.gminaStVatCB.Location = new System.Drawing.Point(3, 136);
			this.gminaStVatCB.Name = "gminaStVatCB";
			this.gminaStVatCB.Size = new System.Drawing.Size(85, 21);
			this.gminaStVatCB.TabIndex = 5;
			this.gminaStVatCB.SelectionChangeCommitted += new System.EventHandler(this.klienciStVatCB_SelectionChangeCommitted);
			//
			// skarbowyStVatCB
			//
			this.skarbowyStVatCB.FormattingEnabled = true;
			this.skarbowyStVatCB.Location = new System.Drawing.Point(3, 112);
			this.skarbowyStVatCB.Name = "skarbowyStVatCB";
			this.skarbowyStVatCB.Size = new System.Drawing.Size(85, 21);
			this.skarbowyStVatCB.TabIndex = 4;
			this.skarbowyStVatCB.SelectionChangeCommitted += new System.EventHandler(this.klienciStVatCB_SelectionChangeCommitted);
			//
			// spoldzielniaStVatCB
			//
			this.spoldzielniaStVatCB.FormattingEnabled = true;
			this.spoldzielniaStVatCB.Location = new System.Drawing.Point(3, 88);
			this.spoldzielniaStVatCB.Name = "spoldzielniaStVatCB";
			this.spoldzielniaStVatCB.Size = new System.Drawing.Size(85, 21);
			this.spoldzielniaStVatCB.TabIndex = 3;
			this.spoldzielniaStVatCB.SelectionChangeCommitted += new System.EventHandler(this.klienciStVatCB_SelectionChangeCommitted);
			//
			// geodezjaStVatCB
			//
			this.geodezjaStVatCB.FormattingEnabled = true;
			this.geodezjaStVatCB.Location = new System.Drawing.Point(3, 64);
			this.geodezjaStVatCB.Name = "geodezjaStVatCB";
			this.geodezjaStVatCB.Size = new System.Drawing.Size(85, 21);
			this.geodezjaStVatCB.TabIndex = 2;
			this.geodezjaStVatCB.SelectionChangeCommitted += new System.EventHandler(this.klienciStVatCB_SelectionChangeCommitted);
			//
			// ksiegiStVatCB
			//
			this.ksiegiStVatCB.FormattingEnabled = true;
			this.ksiegiStVatCB.Location = new System.Drawing.Point(3, 40);
			this.ksiegiStVatCB.Name = "ksiegiStVatCB";
			this.ksiegiStVatCB.Size = new System.Drawing.Size(85, 21);
			this.ksiegiStVatCB.TabIndex = 1;
			this.ksiegiStVatCB.SelectionChangeCommitted += new System.EventHandler(this.klienciStVatCB_SelectionChangeCommitted);
			//
			// klienciStVatCB
			//
			this.klienciStVatCB.FormattingEnabled = true;
			this.klienciStVatCB.Location = new System.Drawing.Point(3, 16);
			this.klienciStVatCB.Name = "klienciStVatCB";
			this.klienciStVatCB.Size = new System.Drawing.Size(85, 21);
			this.klienciStVatCB.TabIndex = 0;
			this.klienciStVatCB.SelectionChangeCommitted += new System.EventHandler(this.klienciStVatCB_SelectionChangeCommitted);
			//
			// innyOpisTextBox
			//
			this.innyOpisTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
									| System.Windows.Forms.AnchorStyles.Right)));
			this.innyOpisTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.innyOpisTextBox.Location = new System.Drawing.Point(40, 251);
			this.innyOpisTextBox.Name = "innyOpisTextBox";
			this.innyOpisTextBox.Size = new System.Drawing.Size(78, 20);
			this.innyOpisTextBox.TabIndex = 23;
			this.innyOpisTextBox.Text = "INNY";
			//
			// DoInnyLabel
			//
			this.DoInnyLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.DoInnyLabel.ForeColor = System.Drawing.Color.Black;
			this.DoInnyLabel.Location = new System.Drawing.Point(16, 250);
			this.DoInnyLabel.Name = "DoInnyLabel";
			this.DoInnyLabel.Size = new System.Drawing.Size(24, 24);
			this.DoInnyLabel.TabIndex = 22;
			this.DoInnyLabel.Text = "Do";
			this.DoInnyLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			// groupBox1
			//
			this.groupBox1.Controls.Add(this.innePriceBox);
			this.groupBox1.Controls.Add(this.krusPriceBox);
			this.groupBox1.Controls.Add(this.agencjaPriceBox);
			this.groupBox1.Controls.Add(this.ministerstwoPriceBox);
			this.groupBox1.Controls.Add(this.gminaPriceBox);
			this.groupBox1.Controls.Add(this.skarbowyPriceBox);
			this.groupBox1.Controls.Add(this.spoldzielniaPriceBox);
			this.groupBox1.Controls.Add(this.geodezjaPriceBox);
			this.groupBox1.Controls.Add(this.ksiegiPriceBox);
			this.groupBox1.Controls.Add(this.klienciPriceBox);
			this.groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.groupBox1.Location = new System.Drawing.Point(266, 19);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(104, 257);
			this.groupBox1.TabIndex = 22;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Opłata za stronę";
			//
			// innePriceBox
			//
			this.innePriceBox.BackTextColor = System.Drawing.SystemColors.Window;
			this.innePriceBox.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.innePriceBox.Location = new System.Drawing.Point(8, 230);
			this.innePriceBox.Name = "innePriceBox";
			this.innePriceBox.Size = new System.Drawing.Size(88, 24);
			this.innePriceBox.TabIndex = 42;
			this.innePriceBox.Value = 0;
			this.innePriceBox.ValueChanged += new System.EventHandler(this.oplata_TextChanged);
			//
			// krusPriceBox
			//
			this.krusPriceBox.BackTextColor = System.Drawing.SystemColors.Window;
			this.krusPriceBox.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.krusPriceBox.Location = new System.Drawing.Point(8, 206);
			this.krusPriceBox.Name = "krusPriceBox";
			this.krusPriceBox.Size = new System.Drawing.Size(88, 24);
			this.krusPriceBox.TabIndex = 41;
			this.krusPriceBox.Value = 0;
			this.krusPriceBox.ValueChanged += new System.EventHandler(this.oplata_TextChanged);
			//
			// agencjaPriceBox
			//
			this.agencjaPriceBox.BackTextColor = System.Drawing.SystemColors.Window;
			this.agencjaPriceBox.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.agencjaPriceBox.Location = new System.Drawing.Point(8, 182);
			this.agencjaPriceBox.Name = "agencjaPriceBox";
			this.agencjaPriceBox.Size = new System.Drawing.Size(88, 24);
			this.agencjaPriceBox.TabIndex = 40;
			this.agencjaPriceBox.Value = 0;
			this.agencjaPriceBox.ValueChanged += new System.EventHandler(this.oplata_TextChanged);
			//
			// ministerstwoPriceBox
			//
			this.ministerstwoPriceBox.BackTextColor = System.Drawing.SystemColors.Window;
			this.ministerstwoPriceBox.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.ministerstwoPriceBox.Location = new System.Drawing.Point(8, 158);
			this.ministerstwoPriceBox.Name = "ministerstwoPriceBox";
			this.ministerstwoPriceBox.Size = new System.Drawing.Size(88, 24);
			this.ministerstwoPriceBox.TabIndex = 39;
			this.ministerstwoPriceBox.Value = 0;
			this.ministerstwoPriceBox.ValueChanged += new System.EventHandler(this.oplata_TextChanged);
			//
			// gminaPriceBox
			//
			this.gminaPriceBox.BackTextColor = System.Drawing.SystemColors.Window;
			this.gminaPriceBox.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.gminaPriceBox.Location = new System.Drawing.Point(8, 134);
			this.gminaPriceBox.Name = "gminaPriceBox";
			this.gminaPriceBox.Size = new System.Drawing.Size(88, 24);
			this.gminaPriceBox.TabIndex = 38;
			this.gminaPriceBox.Value = 0;
			this.gminaPriceBox.ValueChanged += new System.EventHandler(this.oplata_TextChanged);
			//
			// skarbowyPriceBox
			//
			this.skarbowyPriceBox.BackTextColor = System.Drawing.SystemColors.Window;
			this.skarbowyPriceBox.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.skarbowyPriceBox.Location = new System.Drawing.Point(8, 110);
			this.skarbowyPriceBox.Name = "skarbowyPriceBox";
			this.skarbowyPriceBox.Size = new System.Drawing.Size(88, 24);
			this.skarbowyPriceBox.TabIndex = 37;
			this.skarbowyPriceBox.Value = 0;
			this.skarbowyPriceBox.ValueChanged += new System.EventHandler(this.oplata_TextChanged);
			//
			// spoldzielniaPriceBox
			//
			this.spoldzielniaPriceBox.BackTextColor = System.Drawing.SystemColors.Window;
			this.spoldzielniaPriceBox.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.spoldzielniaPriceBox.Location = new System.Drawing.Point(8, 86);
			this.spoldzielniaPriceBox.Name = "spoldzielniaPriceBox";
			this.spoldzielniaPriceBox.Size = new System.Drawing.Size(88, 24);
			this.spoldzielniaPriceBox.TabIndex = 36;
			this.spoldzielniaPriceBox.Value = 0;
			this.spoldzielniaPriceBox.ValueChanged += new System.EventHandler(this.oplata_TextChanged);
			//
			// geodezjaPriceBox
			//
			this.geodezjaPriceBox.BackTextColor = System.Drawing.SystemColors.Window;
			this.geodezjaPriceBox.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.geodezjaPriceBox.Location = new System.Drawing.Point(8, 62);
			this.geodezjaPriceBox.Name = "geodezjaPriceBox";
			this.geodezjaPriceBox.Size = new System.Drawing.Size(88, 24);
			this.geodezjaPriceBox.TabIndex = 35;
			this.geodezjaPriceBox.Value = 0;
			this.geodezjaPriceBox.ValueChanged += new System.EventHandler(this.oplata_TextChanged);
			//
			// ksiegiPriceBox
			//
			this.ksiegiPriceBox.BackTextColor = System.Drawing.SystemColors.Window;
			this.ksiegiPriceBox.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.ksiegiPriceBox.Location = new System.Drawing.Point(8, 38);
			this.ksiegiPriceBox.Name = "ksiegiPriceBox";
			this.ksiegiPriceBox.Size = new System.Drawing.Size(88, 24);
			this.ksiegiPriceBox.TabIndex = 34;
			this.ksiegiPriceBox.Value = 0;
			this.ksiegiPriceBox.ValueChanged += new System.EventHandler(this.oplata_TextChanged);
			//
			// klienciPriceBox
			//
			this.klienciPriceBox.BackTextColor = System.Drawing.Color.FromArgb(
									192,
									255,
									192);
			this.klienciPriceBox.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.klienciPriceBox.Location = new System.Drawing.Point(8, 14);
			this.klienciPriceBox.Name = "klienciPriceBox";
			this.klienciPriceBox.Size = new System.Drawing.Size(88, 24);
			this.klienciPriceBox.TabIndex = 33;
			this.klienciPriceBox.Value = 0;
			this.klienciPriceBox.ValueChanged += new System.EventHandler(this.klienciPriceBox_ValueChanged);
			//
			// OdbiorGroupBox
			//
			this.OdbiorGroupBox.Controls.Add(this.inneOdbiorTextBox);
			this.OdbiorGroupBox.Controls.Add(this.klienciOdbiorTextBox);
			this.OdbiorGroupBox.Controls.Add(this.ksiegiOdbiorTextBox);
			this.OdbiorGroupBox.Controls.Add(this.geodezjaOdbiorTextBox);
			this.OdbiorGroupBox.Controls.Add(this.spoldzielniaOdbiorTextBox);
			this.OdbiorGroupBox.Controls.Add(this.skarbowyOdbiorTextBox);
			this.OdbiorGroupBox.Controls.Add(this.gminaOdbiorTextBox);
			this.OdbiorGroupBox.Controls.Add(this.ministerstwoOdbiorTextBox);
			this.OdbiorGroupBox.Controls.Add(this.agencjaOdbiorTextBox);
			this.OdbiorGroupBox.Controls.Add(this.krusOdbiorTextBox);
			this.OdbiorGroupBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.OdbiorGroupBox.Location = new System.Drawing.Point(616, 19);
			this.OdbiorGroupBox.Name = "OdbiorGroupBox";
			this.OdbiorGroupBox.Size = new System.Drawing.Size(136, 264);
			this.OdbiorGroupBox.TabIndex = 44;
			this.OdbiorGroupBox.TabStop = false;
			this.OdbiorGroupBox.Text = "Potwierdzenie odbioru";
			//
			// inneOdbiorTextBox
			//
			this.inneOdbiorTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
									| System.Windows.Forms.AnchorStyles.Right)));
			this.inneOdbiorTextBox.Location = new System.Drawing.Point(8, 232);
			this.inneOdbiorTextBox.Name = "inneOdbiorTextBox";
			this.inneOdbiorTextBox.Size = new System.Drawing.Size(120, 20);
			this.inneOdbiorTextBox.TabIndex = 54;
			this.inneOdbiorTextBox.Text = "INNY";
			//
			// klienciOdbiorTextBox
			//
			this.klienciOdbiorTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
									| System.Windows.Forms.AnchorStyles.Right)));
			this.klienciOdbiorTextBox.Location = new System.Drawing.Point(8, 16);
			this.klienciOdbiorTextBox.Name = "klienciOdbiorTextBox";
			this.klienciOdbiorTextBox.Size = new System.Drawing.Size(120, 20);
			this.klienciOdbiorTextBox.TabIndex = 45;
			this.klienciOdbiorTextBox.Text = "STRON";
			//
			// ksiegiOdbiorTextBox
			//
			this.ksiegiOdbiorTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
									| System.Windows.Forms.AnchorStyles.Right)));
			this.ksiegiOdbiorTextBox.Location = new System.Drawing.Point(8, 40);
			this.ksiegiOdbiorTextBox.Name = "ksiegiOdbiorTextBox";
			this.ksiegiOdbiorTextBox.Size = new System.Drawing.Size(120, 20);
			this.ksiegiOdbiorTextBox.TabIndex = 46;
			this.ksiegiOdbiorTextBox.Text = "SR";
			//
			// geodezjaOdbiorTextBox
			//
			this.geodezjaOdbiorTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
									| System.Windows.Forms.AnchorStyles.Right)));
			this.geodezjaOdbiorTextBox.Location = new System.Drawing.Point(8, 64);
			this.geodezjaOdbiorTextBox.Name = "geodezjaOdbiorTextBox";
			this.geodezjaOdbiorTextBox.Size = new System.Drawing.Size(120, 20);
			this.geodezjaOdbiorTextBox.TabIndex = 47;
			this.geodezjaOdbiorTextBox.Text = "GEO";
			//
			// spoldzielniaOdbiorTextBox
			//
			this.spoldzielniaOdbiorTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
									| System.Windows.Forms.AnchorStyles.Right)));
			this.spoldzielniaOdbiorTextBox.Location = new System.Drawing.Point(8, 88);
			this.spoldzielniaOdbiorTextBox.Name = "spoldzielniaOdbiorTextBox";
			this.spoldzielniaOdbiorTextBox.Size = new System.Drawing.Size(120, 20);
			this.spoldzielniaOdbiorTextBox.TabIndex = 48;
			this.spoldzielniaOdbiorTextBox.Text = "SM";
			//
			// skarbowyOdbiorTextBox
			//
			this.skarbowyOdbiorTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
									| System.Windows.Forms.AnchorStyles.Right)));
			this.skarbowyOdbiorTextBox.Location = new System.Drawing.Point(8, 112);
			this.skarbowyOdbiorTextBox.Name = "skarbowyOdbiorTextBox";
			this.skarbowyOdbiorTextBox.Size = new System.Drawing.Size(120, 20);
			this.skarbowyOdbiorTextBox.TabIndex = 49;
			this.skarbowyOdbiorTextBox.Text = "US";
			//
			// gminaOdbiorTextBox
			//
			this.gminaOdbiorTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
									| System.Windows.Forms.AnchorStyles.Right)));
			this.gminaOdbiorTextBox.Location = new System.Drawing.Point(8, 136);
			this.gminaOdbiorTextBox.Name = "gminaOdbiorTextBox";
			this.gminaOdbiorTextBox.Size = new System.Drawing.Size(120, 20);
			this.gminaOdbiorTextBox.TabIndex = 50;
			this.gminaOdbiorTextBox.Text = "UG";
			//
			// ministerstwoOdbiorTextBox
			//
			this.ministerstwoOdbiorTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
									| System.Windows.Forms.AnchorStyles.Right)));
			this.ministerstwoOdbiorTextBox.Location = new System.Drawing.Point(8, 160);
			this.ministerstwoOdbiorTextBox.Name = "ministerstwoOdbiorTextBox";
			this.ministerstwoOdbiorTextBox.Size = new System.Drawing.Size(120, 20);
			this.ministerstwoOdbiorTextBox.TabIndex = 51;
			this.ministerstwoOdbiorTextBox.Text = "MSWiA";
			//
			// agencjaOdbiorTextBox
			//
			this.agencjaOdbiorTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
									| System.Windows.Forms.AnchorStyles.Right)));
			this.agencjaOdbiorTextBox.Location = new System.Drawing.Point(8, 184);
			this.agencjaOdbiorTextBox.Name = "agencjaOdbiorTextBox";
			this.agencjaOdbiorTextBox.Size = new System.Drawing.Size(120, 20);
			this.agencjaOdbiorTextBox.TabIndex = 52;
			this.agencjaOdbiorTextBox.Text = "ANR";
			//
			// krusOdbiorTextBox
			//
			this.krusOdbiorTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
									| System.Windows.Forms.AnchorStyles.Right)));
			this.krusOdbiorTextBox.Location = new System.Drawing.Point(8, 208);
			this.krusOdbiorTextBox.Name = "krusOdbiorTextBox";
			this.krusOdbiorTextBox.Size = new System.Drawing.Size(120, 20);
			this.krusOdbiorTextBox.TabIndex = 53;
			this.krusOdbiorTextBox.Text = "KRUS";
			//
			// DoKrusLabel
			//
			this.DoKrusLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.DoKrusLabel.ForeColor = System.Drawing.Color.Black;
			this.DoKrusLabel.Location = new System.Drawing.Point(16, 224);
			this.DoKrusLabel.Name = "DoKrusLabel";
			this.DoKrusLabel.Size = new System.Drawing.Size(120, 24);
			this.DoKrusLabel.TabIndex = 18;
			this.DoKrusLabel.Text = "Do KRUS";
			this.DoKrusLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			// DoAgencjiLabel
			//
			this.DoAgencjiLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.DoAgencjiLabel.ForeColor = System.Drawing.Color.Black;
			this.DoAgencjiLabel.Location = new System.Drawing.Point(16, 200);
			this.DoAgencjiLabel.Name = "DoAgencjiLabel";
			this.DoAgencjiLabel.Size = new System.Drawing.Size(120, 24);
			this.DoAgencjiLabel.TabIndex = 16;
			this.DoAgencjiLabel.Text = "Do agencji";
			this.DoAgencjiLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			// DoMinisterstwaLabel
			//
			this.DoMinisterstwaLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.DoMinisterstwaLabel.ForeColor = System.Drawing.Color.Black;
			this.DoMinisterstwaLabel.Location = new System.Drawing.Point(16, 176);
			this.DoMinisterstwaLabel.Name = "DoMinisterstwaLabel";
			this.DoMinisterstwaLabel.Size = new System.Drawing.Size(120, 24);
			this.DoMinisterstwaLabel.TabIndex = 14;
			this.DoMinisterstwaLabel.Text = "Do ministerstwa";
			this.DoMinisterstwaLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			// DoGminyLabel
			//
			this.DoGminyLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.DoGminyLabel.ForeColor = System.Drawing.Color.Black;
			this.DoGminyLabel.Location = new System.Drawing.Point(16, 152);
			this.DoGminyLabel.Name = "DoGminyLabel";
			this.DoGminyLabel.Size = new System.Drawing.Size(120, 24);
			this.DoGminyLabel.TabIndex = 12;
			this.DoGminyLabel.Text = "Do gminy";
			this.DoGminyLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			// DoUrzeduSkarbowegoLabel
			//
			this.DoUrzeduSkarbowegoLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.DoUrzeduSkarbowegoLabel.ForeColor = System.Drawing.Color.Black;
			this.DoUrzeduSkarbowegoLabel.Location = new System.Drawing.Point(16, 128);
			this.DoUrzeduSkarbowegoLabel.Name = "DoUrzeduSkarbowegoLabel";
			this.DoUrzeduSkarbowegoLabel.Size = new System.Drawing.Size(120, 24);
			this.DoUrzeduSkarbowegoLabel.TabIndex = 10;
			this.DoUrzeduSkarbowegoLabel.Text = "Do urzędu skarbowego";
			this.DoUrzeduSkarbowegoLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			// DoSpoldzielniLabel
			//
			this.DoSpoldzielniLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.DoSpoldzielniLabel.ForeColor = System.Drawing.Color.Black;
			this.DoSpoldzielniLabel.Location = new System.Drawing.Point(16, 104);
			this.DoSpoldzielniLabel.Name = "DoSpoldzielniLabel";
			this.DoSpoldzielniLabel.Size = new System.Drawing.Size(120, 25);
			this.DoSpoldzielniLabel.TabIndex = 8;
			this.DoSpoldzielniLabel.Text = "Do spóldziełni";
			this.DoSpoldzielniLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			// DoGeodezjiLabel
			//
			this.DoGeodezjiLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.DoGeodezjiLabel.ForeColor = System.Drawing.Color.Black;
			this.DoGeodezjiLabel.Location = new System.Drawing.Point(16, 80);
			this.DoGeodezjiLabel.Name = "DoGeodezjiLabel";
			this.DoGeodezjiLabel.Size = new System.Drawing.Size(120, 22);
			this.DoGeodezjiLabel.TabIndex = 6;
			this.DoGeodezjiLabel.Text = "Do geodezji";
			this.DoGeodezjiLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			// DoKsiagWieczystychLabel
			//
			this.DoKsiagWieczystychLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.DoKsiagWieczystychLabel.ForeColor = System.Drawing.Color.Black;
			this.DoKsiagWieczystychLabel.Location = new System.Drawing.Point(16, 56);
			this.DoKsiagWieczystychLabel.Name = "DoKsiagWieczystychLabel";
			this.DoKsiagWieczystychLabel.Size = new System.Drawing.Size(120, 19);
			this.DoKsiagWieczystychLabel.TabIndex = 4;
			this.DoKsiagWieczystychLabel.Text = "Do ksiąg wieczystych";
			this.DoKsiagWieczystychLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			// DlaKlientowLabel
			//
			this.DlaKlientowLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.DlaKlientowLabel.ForeColor = System.Drawing.Color.Black;
			this.DlaKlientowLabel.Location = new System.Drawing.Point(16, 32);
			this.DlaKlientowLabel.Name = "DlaKlientowLabel";
			this.DlaKlientowLabel.Size = new System.Drawing.Size(120, 24);
			this.DlaKlientowLabel.TabIndex = 0;
			this.DlaKlientowLabel.Text = "Dla klientów";
			this.DlaKlientowLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			// PricesPanel
			//
			this.PricesPanel.Controls.Add(this.label5);
			this.PricesPanel.Controls.Add(this.wynagrodzenie);
			this.PricesPanel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.PricesPanel.Location = new System.Drawing.Point(496, 353);
			this.PricesPanel.Name = "PricesPanel";
			this.PricesPanel.Size = new System.Drawing.Size(256, 40);
			this.PricesPanel.TabIndex = 12;
			this.PricesPanel.Visible = false;
			//
			// label5
			//
			this.label5.ForeColor = System.Drawing.Color.Black;
			this.label5.Location = new System.Drawing.Point(8, 8);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(144, 20);
			this.label5.TabIndex = 5;
			this.label5.Text = "Wynagrodzenie notariusza";
			this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			// wynagrodzenie
			//
			this.wynagrodzenie.In = true;
			this.wynagrodzenie.Location = new System.Drawing.Point(152, 8);
			this.wynagrodzenie.Multiline = true;
			this.wynagrodzenie.Name = "wynagrodzenie";
			this.wynagrodzenie.TabIndex = 66;
			this.wynagrodzenie.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.wynagrodzenie.Size = new System.Drawing.Size(100, 20);
			this.wynagrodzenie.Value = 0;
			this.wynagrodzenie.TextChanged += new System.EventHandler(this.wynagrodzenie_TextChanged);
			this.wynagrodzenie.KeyUp += new System.Windows.Forms.KeyEventHandler(this.wynagrodzenie_KeyUp);
			//
			// StatystykaTabPage
			//
			this.StatystykaTabPage.BackColor = System.Drawing.Color.FromArgb(
									236,
									242,
									203);
			this.StatystykaTabPage.Controls.Add(this.rodzaje);
			this.StatystykaTabPage.Location = new System.Drawing.Point(4, 22);
			this.StatystykaTabPage.Name = "StatystykaTabPage";
			this.StatystykaTabPage.Size = new System.Drawing.Size(774, 416);
			this.StatystykaTabPage.TabIndex = 2;
			this.StatystykaTabPage.Text = "Statystyka";
			//
			// rodzaje
			//
			this.rodzaje.BackColor = System.Drawing.Color.FromArgb(
									236,
									242,
									203);
			this.rodzaje.DataStatystyk = new System.DateTime(0);
			this.rodzaje.Location = new System.Drawing.Point(0, 0);
			this.rodzaje.Name = "rodzaje";
			this.rodzaje.PierwszaStatystyka = 0;
			this.rodzaje.Size = new System.Drawing.Size(768, 405);
			this.rodzaje.TabIndex = 0;
			this.rodzaje.StatChanged += new System.EventHandler(this.rodzaje_StatChanged);
			//
			// ButtonsPanel
			//
			this.ButtonsPanel.BackColor = System.Drawing.Color.FromArgb(
									236,
									242,
									203);
			this.ButtonsPanel.Controls.Add(this.przewijanieCzynnosciPanel);
			this.ButtonsPanel.Controls.Add(this.sumKontrol);
			this.ButtonsPanel.Controls.Add(this.AnulujButton);
			this.ButtonsPanel.Controls.Add(this.PotwierdzButton);
			this.ButtonsPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.ButtonsPanel.Name = "ButtonsPanel";
			this.ButtonsPanel.Location = new System.Drawing.Point(0, 520);
			this.ButtonsPanel.Size = new System.Drawing.Size(790, 48);
			this.ButtonsPanel.TabIndex = 2;
			//
			// przewijanieCzynnosciPanel
			//
			this.przewijanieCzynnosciPanel.Controls.Add(this.zapiszBT);
			this.przewijanieCzynnosciPanel.Controls.Add(this.nastepnaCzynnoscBT);
			this.przewijanieCzynnosciPanel.Controls.Add(this.poprzedniaCzynnoscBT);
			this.przewijanieCzynnosciPanel.Location = new System.Drawing.Point(615, 0);
			this.przewijanieCzynnosciPanel.Name = "przewijanieCzynnosciPanel";
			this.przewijanieCzynnosciPanel.Size = new System.Drawing.Size(171, 19);
			this.przewijanieCzynnosciPanel.TabIndex = 8;
			this.przewijanieCzynnosciPanel.Visible = false;
			//
			// zapiszBT
			//
			this.zapiszBT.Location = new System.Drawing.Point(38, (-1));
			this.zapiszBT.Name = "zapiszBT";
			this.zapiszBT.Size = new System.Drawing.Size(93, 21);
			this.zapiszBT.TabIndex = 2;
			this.zapiszBT.Text = "Zapisz";
			this.zapiszBT.UseVisualStyleBackColor = true;
			this.zapiszBT.Click += new System.EventHandler(this.zapiszBT_Click);
			//
			// nastepnaCzynnoscBT
			//
			this.nastepnaCzynnoscBT.Location = new System.Drawing.Point(133, (-1));
			this.nastepnaCzynnoscBT.Name = "nastepnaCzynnoscBT";
			this.nastepnaCzynnoscBT.Size = new System.Drawing.Size(33, 21);
			this.nastepnaCzynnoscBT.TabIndex = 1;
			this.nastepnaCzynnoscBT.Text = "->";
			this.nastepnaCzynnoscBT.UseVisualStyleBackColor = true;
			this.nastepnaCzynnoscBT.Click += new System.EventHandler(this.nastepnaCzynnoscBT_Click);
			//
			// poprzedniaCzynnoscBT
			//
			this.poprzedniaCzynnoscBT.Location = new System.Drawing.Point(3, (-1));
			this.poprzedniaCzynnoscBT.Name = "poprzedniaCzynnoscBT";
			this.poprzedniaCzynnoscBT.Size = new System.Drawing.Size(33, 21);
			this.poprzedniaCzynnoscBT.TabIndex = 0;
			this.poprzedniaCzynnoscBT.Text = "<-";
			this.poprzedniaCzynnoscBT.UseVisualStyleBackColor = true;
			this.poprzedniaCzynnoscBT.Click += new System.EventHandler(this.poprzedniaCzynnoscBT_Click);
			//
			// sumKontrol
			//
			this.sumKontrol.BackColor = System.Drawing.Color.FromArgb(
									236,
									242,
									203);
			this.sumKontrol.CzynnoscValue = 0;
			this.sumKontrol.Location = new System.Drawing.Point(8, 0);
			this.sumKontrol.Name = "sumKontrol";
			this.sumKontrol.OplatyValue = 0;
			this.sumKontrol.Size = new System.Drawing.Size(607, 48);
			this.sumKontrol.TabIndex = 7;
			this.sumKontrol.WypisyValue = 0;
			//
			// AnulujButton
			//
			this.AnulujButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			this.AnulujButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.AnulujButton.Location = new System.Drawing.Point(724, 21);
			this.AnulujButton.Name = "AnulujButton";
			this.AnulujButton.Size = new System.Drawing.Size(62, 23);
			this.AnulujButton.TabIndex = 3;
			this.AnulujButton.Text = "Anuluj";
			this.AnulujButton.UseVisualStyleBackColor = true;
			//
			// PotwierdzButton
			//
			this.PotwierdzButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			this.PotwierdzButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.PotwierdzButton.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.PotwierdzButton.Location = new System.Drawing.Point(615, 21);
			this.PotwierdzButton.Name = "PotwierdzButton";
			this.PotwierdzButton.Size = new System.Drawing.Size(106, 23);
			this.PotwierdzButton.TabIndex = 2;
			this.PotwierdzButton.Text = "Zapisz i zamknij";
			this.PotwierdzButton.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.PotwierdzButton.UseVisualStyleBackColor = true;
			this.PotwierdzButton.Click += new System.EventHandler(this.PotwierdzButton_Click);
			//
			// OperationView
			//
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.BackColor = System.Drawing.Color.FromArgb(
									236,
									242,
									203);
			this.CancelButton = this.AnulujButton;
			this.ClientSize = new System.Drawing.Size(790, 568);
			this.Controls.Add(this.PagesPanel);
			this.Controls.Add(this.ButtonsPanel);
			this.Controls.Add(this.NumberPanel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(800, 600);
			this.Name = "OperationView";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Dane czynności notarialnych";
			this.NumberPanel.ResumeLayout(false);
			this.NumberPanel.PerformLayout();
			this.PagesPanel.ResumeLayout(false);
			this.pages.ResumeLayout(false);
			this.ImportTabPage.ResumeLayout(false);
			this.CzynnoscTabPage.ResumeLayout(false);
			this.OpłatyTabPage.ResumeLayout(false);
			this.WypisyTabPage.ResumeLayout(false);
			this.LiczbaWypisowGroupBox.ResumeLayout(false);
			this.LiczbaWypisowGroupBox.PerformLayout();
			this.bruttoGB.ResumeLayout(false);
			this.bruttoGB.PerformLayout();
			this.nettoGB.ResumeLayout(false);
			this.nettoGB.PerformLayout();
			this.groupBox4.ResumeLayout(false);
			this.groupBox4.PerformLayout();
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.StawkaVatGroupBox.ResumeLayout(false);
			this.groupBox1.ResumeLayout(false);
			this.OdbiorGroupBox.ResumeLayout(false);
			this.OdbiorGroupBox.PerformLayout();
			this.PricesPanel.ResumeLayout(false);
			this.PricesPanel.PerformLayout();
			this.StatystykaTabPage.ResumeLayout(false);
			this.ButtonsPanel.ResumeLayout(false);
			this.przewijanieCzynnosciPanel.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}
}
