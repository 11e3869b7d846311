/*
 * Shows one day's repertorium: a toolstrip with a date box, refresh, save and print above a
 * RepertoriumPages control. The date box starts at the repertorium date from
 * OstatnieId.CurrentData(). Refresh builds RepertoriumGroups for the chosen date and assigns them
 * through Groups, which makes the pages rebuild. Saving calls Save on the current page. Both save
 * and refresh then clear the static edytowane flags of DataPart, PricePart and FinalPart. The
 * hidden menu strip is handed to the base class as MenuPanelu.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

using FENLETEC.Repertorium.Widoki;




namespace FENLETEC.Repertorium {
    public class RepertoriumPanel : WindowPanel {

        #region Zmienne
        /// <summary>
        /// Set and returned through Parent; nothing else in this class reads it.
        /// </summary>
        private RepertoriumForm parent = null;

        private Controls.Repertorium.RepertoriumPages repertorium;
        private Classes.RepertoriumGroups groups = null;

        /// <summary>
        /// Stays null in this class, so Dispose skips it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ToolStrip archiwumToolStrip;
        private System.Windows.Forms.ToolStripButton nowyTSButton;
        private System.Windows.Forms.ToolStripButton edycjaTSButton;
        private System.Windows.Forms.ToolStripButton usunTSButton;
        private System.Windows.Forms.ToolStripButton drukujTSButton;
        private System.Windows.Forms.ToolStripSeparator pierwszyTSSeparator;
        private System.Windows.Forms.ToolStripSeparator drugiTSSeparator;
        private System.Windows.Forms.ToolStripButton anulujTSButton;
        private System.Windows.Forms.ToolStripComboBox szukajParTSComboBox;
        private System.Windows.Forms.ToolStripTextBox szukajTSTextBox;
        private Controls.ToolStripData.DataToolStripItem dataTSTextBox;
        private System.Windows.Forms.ToolStripSplitButton odswiezTSSplitButton;
        private System.Windows.Forms.MenuStrip RepertoriummenuStrip1;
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

        private System.Windows.Forms.ToolStripButton OKTSButton;
        private System.Windows.Forms.ToolStripMenuItem biezacyDzienTSMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private Controls.ToolStripData.Data1x dzienDtp;
        #endregion



        #region Propertiesy

        /// <summary>
        /// Reads or writes only the date box; the pages keep their data until refresh runs.
        /// </summary>
        public DateTime Day {
            get { return dataTSTextBox.Data; }
            set { dataTSTextBox.Data = value; }
        }

        /// <summary>
        /// Every assignment calls InitializePages, even when the same object is assigned again.
        /// </summary>
        public Classes.RepertoriumGroups Groups {
            get { return groups; }
            set {
                groups = value;
                repertorium.InitializePages(groups);
            }
        }

        public FENLETEC.Controls.Repertorium.RepertoriumPages Repertorium { get { return repertorium; } }

        /// <summary>
        /// Hides the inherited Control.Parent when used through this type; it only stores a
        /// reference and does not add the panel to a form.
        /// </summary>
        public RepertoriumForm Parent { get { return parent; } set { parent = value; } }
        #endregion


        /// <summary>
        /// InitializeComponent must run first, because Initialize writes to dataTSTextBox, which is
        /// created there.
        /// </summary>
        public RepertoriumPanel() {
            InitializeComponent();
            Initialize();
            MenuPanelu = RepertoriummenuStrip1;
        }

        private void Initialize() {
            // Writes the field rather than the Groups property, so InitializePages is not called
            // during construction.
            groups = null;
            dataTSTextBox.Data = Classes.DataBase.OstatnieId.CurrentData().DataRepertorium;
        }

        #region Events

        /// <summary>
        /// Handles "Bieżący dzień". It only resets the date box; the pages still show the old day
        /// until refresh is clicked.
        /// </summary>
        private void biezacyDzienTSMenuItem_Click(object sender, EventArgs e) {
            dataTSTextBox.Data = Classes.DataBase.OstatnieId.CurrentData().DataRepertorium;
        }

        /// <summary>
        /// Shared by the OK toolstrip button and the Zapisz menu item.
        /// </summary>
        private void ArchiwaZapisz_Click(object sender, EventArgs e) {
            try {
                repertorium.Page.Save();
                System.Windows.Forms.MessageBox.Show("Zapisano zmiany", "Zapamiętywanie zmian", MessageBoxButtons.OK, MessageBoxIcon.Information);

                // The edit flags are static, so clearing them affects every panel. They are
                // cleared only if Save returns without throwing; after a failure they stay set.
                FENLETEC.Controls.Repertorium.DataPart.edytowane = false;
                FENLETEC.Controls.Repertorium.PricePart.edytowane = false;
                FENLETEC.Controls.Repertorium.FinalPart.edytowane = false;
            }
            catch (Exception) {
                System.Windows.Forms.MessageBox.Show("Zapisanie zmian nie powiodlo się. Spróbuj wykonać operację ponownie", "Bląd zapisu danych", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }            
        }

        /// <summary>
        /// The print dialog is modal and gets no data from this panel.
        /// </summary>
        private void drukujTSButton_Click(object sender, EventArgs e) {
            PrintForm printForm = new PrintForm();
            printForm.ShowDialog();
        }

        private void WyborDnia_ValueChanged(object sender, EventArgs e) {

        }

        private void repertorium_Load(object sender, EventArgs e) {

        }
        #endregion

        #region EventHandlers

        /// <summary>
        /// Handles the refresh split button, the Anuluj button and the Odśwież menu item.
        /// Cancelling therefore drops unsaved edits by reloading the chosen day.
        /// </summary>
        private void refreshTSButton_Click(object sender, EventArgs e) {
            // Hides the panel while the pages are rebuilt.
            Visible = false;
            Classes.DataBase.OstatnieId lid = Classes.DataBase.OstatnieId.CurrentData();
            // Sets the day on the page that is current before the groups are replaced on the next
            // line.
            repertorium.Page.Balance.Day = dataTSTextBox.Data;
            Groups = Classes.RepertoriumGroups.Create(dataTSTextBox.Data);

            FENLETEC.Controls.Repertorium.DataPart.edytowane = false;
            FENLETEC.Controls.Repertorium.PricePart.edytowane = false;
            FENLETEC.Controls.Repertorium.FinalPart.edytowane = false;
            Visible = true;
        }

        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.archiwumToolStrip = new System.Windows.Forms.ToolStrip();
            this.nowyTSButton = new System.Windows.Forms.ToolStripButton();
            this.edycjaTSButton = new System.Windows.Forms.ToolStripButton();
            this.usunTSButton = new System.Windows.Forms.ToolStripButton();
            this.drukujTSButton = new System.Windows.Forms.ToolStripButton();
            this.pierwszyTSSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.drugiTSSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.OKTSButton = new System.Windows.Forms.ToolStripButton();
            this.anulujTSButton = new System.Windows.Forms.ToolStripButton();
            this.szukajParTSComboBox = new System.Windows.Forms.ToolStripComboBox();
            this.szukajTSTextBox = new System.Windows.Forms.ToolStripTextBox();
            this.dataTSTextBox = new FENLETEC.Controls.ToolStripData.DataToolStripItem();
            this.odswiezTSSplitButton = new System.Windows.Forms.ToolStripSplitButton();
            this.biezacyDzienTSMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.repertorium = new FENLETEC.Controls.Repertorium.RepertoriumPages();
            this.RepertoriummenuStrip1 = new System.Windows.Forms.MenuStrip();
            this.dokumentToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.nowyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.otwórzToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.usuńToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.drukujToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.zapiszToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.anulujToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.odświerzToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.powielToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.wystFakturyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dataToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.znajdźToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.blokujToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.zapiszXMLToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.podglądToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.archiwumToolStrip.SuspendLayout();
            this.RepertoriummenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // archiwumToolStrip
            // 
            this.archiwumToolStrip.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(242)))), ((int)(((byte)(203)))));
            this.archiwumToolStrip.BackgroundImage = global::Repertorium.Properties.Resources.tlo_menu;
            this.archiwumToolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.archiwumToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.nowyTSButton,
            this.edycjaTSButton,
            this.usunTSButton,
            this.drukujTSButton,
            this.pierwszyTSSeparator,
            this.drugiTSSeparator,
            this.OKTSButton,
            this.anulujTSButton,
            this.szukajParTSComboBox,
            this.szukajTSTextBox,
            this.dataTSTextBox,
            this.odswiezTSSplitButton});
            this.archiwumToolStrip.Location = new System.Drawing.Point(0, 0);
            this.archiwumToolStrip.Name = "archiwumToolStrip";
            this.archiwumToolStrip.Size = new System.Drawing.Size(744, 26);
            this.archiwumToolStrip.TabIndex = 5;
            this.archiwumToolStrip.Text = "toolStrip1";
            // 
            // nowyTSButton
            // 
            this.nowyTSButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.nowyTSButton.Enabled = false;
            this.nowyTSButton.Image = global::Repertorium.Properties.Resources.ikona_nowy;
            this.nowyTSButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.nowyTSButton.Name = "nowyTSButton";
            this.nowyTSButton.Size = new System.Drawing.Size(23, 23);
            this.nowyTSButton.Text = "toolStripButton1";
            this.nowyTSButton.ToolTipText = "Nowy";
            // 
            // edycjaTSButton
            // 
            this.edycjaTSButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.edycjaTSButton.Enabled = false;
            this.edycjaTSButton.Image = global::Repertorium.Properties.Resources.ikona_otworz;
            this.edycjaTSButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.edycjaTSButton.Name = "edycjaTSButton";
            this.edycjaTSButton.Size = new System.Drawing.Size(23, 23);
            this.edycjaTSButton.Text = "toolStripButton2";
            this.edycjaTSButton.ToolTipText = "Otwórz";
            // 
            // usunTSButton
            // 
            this.usunTSButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.usunTSButton.Enabled = false;
            this.usunTSButton.Image = global::Repertorium.Properties.Resources.ikona_usun;
            this.usunTSButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.usunTSButton.Name = "usunTSButton";
            this.usunTSButton.Size = new System.Drawing.Size(23, 23);
            this.usunTSButton.Text = "toolStripButton3";
            this.usunTSButton.ToolTipText = "Usuń";
            // 
            // drukujTSButton
            // 
            this.drukujTSButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.drukujTSButton.Image = global::Repertorium.Properties.Resources.ikona_drukuj;
            this.drukujTSButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.drukujTSButton.Name = "drukujTSButton";
            this.drukujTSButton.Size = new System.Drawing.Size(23, 23);
            this.drukujTSButton.Text = "toolStripButton4";
            this.drukujTSButton.ToolTipText = "Drukuj";
            this.drukujTSButton.Click += new System.EventHandler(this.drukujTSButton_Click);
            // 
            // pierwszyTSSeparator
            // 
            this.pierwszyTSSeparator.Name = "pierwszyTSSeparator";
            this.pierwszyTSSeparator.Size = new System.Drawing.Size(6, 26);
            // 
            // drugiTSSeparator
            // 
            this.drugiTSSeparator.Name = "drugiTSSeparator";
            this.drugiTSSeparator.Size = new System.Drawing.Size(6, 26);
            // 
            // OKTSButton
            // 
            this.OKTSButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.OKTSButton.Image = global::Repertorium.Properties.Resources.ikona_akceptuje;
            this.OKTSButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.OKTSButton.Name = "OKTSButton";
            this.OKTSButton.Size = new System.Drawing.Size(23, 23);
            this.OKTSButton.Text = "Ok - zapisz";
            this.OKTSButton.ToolTipText = "Potwierdź";
            this.OKTSButton.Click += new System.EventHandler(this.ArchiwaZapisz_Click);
            // 
            // anulujTSButton
            // 
            this.anulujTSButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.anulujTSButton.Image = global::Repertorium.Properties.Resources.ikona_anuluje;
            this.anulujTSButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.anulujTSButton.Name = "anulujTSButton";
            this.anulujTSButton.Size = new System.Drawing.Size(23, 23);
            this.anulujTSButton.Text = "toolStripButton1";
            this.anulujTSButton.ToolTipText = "Anuluj";
            this.anulujTSButton.Click += new System.EventHandler(this.refreshTSButton_Click);
            // 
            // szukajParTSComboBox
            // 
            this.szukajParTSComboBox.AccessibleRole = System.Windows.Forms.AccessibleRole.SplitButton;
            this.szukajParTSComboBox.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.szukajParTSComboBox.Enabled = false;
            this.szukajParTSComboBox.Name = "szukajParTSComboBox";
            this.szukajParTSComboBox.Size = new System.Drawing.Size(110, 26);
            // 
            // szukajTSTextBox
            // 
            this.szukajTSTextBox.AccessibleRole = System.Windows.Forms.AccessibleRole.SplitButton;
            this.szukajTSTextBox.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.szukajTSTextBox.Enabled = false;
            this.szukajTSTextBox.Name = "szukajTSTextBox";
            this.szukajTSTextBox.Size = new System.Drawing.Size(100, 26);
            // 
            // dataTSTextBox
            // 
            this.dataTSTextBox.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.dataTSTextBox.Name = "dataTSTextBox";
            this.dataTSTextBox.Size = new System.Drawing.Size(140, 23);
            this.dataTSTextBox.Text = "2013-04-08";

            // 
            // odswiezTSSplitButton
            // 
            this.odswiezTSSplitButton.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.odswiezTSSplitButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.odswiezTSSplitButton.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.biezacyDzienTSMenuItem,
            this.toolStripSeparator1});
            this.odswiezTSSplitButton.Image = global::Repertorium.Properties.Resources.ikona_odswiez_a;
            this.odswiezTSSplitButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.odswiezTSSplitButton.Name = "odswiezTSSplitButton";
            this.odswiezTSSplitButton.Size = new System.Drawing.Size(32, 23);
            this.odswiezTSSplitButton.Text = "Odśwież";
            this.odswiezTSSplitButton.ToolTipText = "Odśwież";
            this.odswiezTSSplitButton.ButtonClick += new System.EventHandler(this.refreshTSButton_Click);
            // 
            // biezacyDzienTSMenuItem
            // 
            this.biezacyDzienTSMenuItem.Name = "biezacyDzienTSMenuItem";
            this.biezacyDzienTSMenuItem.Size = new System.Drawing.Size(152, 22);
            this.biezacyDzienTSMenuItem.Text = "Bieżący dzień";
            this.biezacyDzienTSMenuItem.Click += new System.EventHandler(this.biezacyDzienTSMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(149, 6);
            // 
            // repertorium
            // 
            this.repertorium.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.repertorium.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(242)))), ((int)(((byte)(203)))));
            this.repertorium.Location = new System.Drawing.Point(0, 29);
            this.repertorium.Name = "repertorium";
            this.repertorium.Size = new System.Drawing.Size(744, 475);
            this.repertorium.TabIndex = 1;
            this.repertorium.Load += new System.EventHandler(this.repertorium_Load);
            // 
            // RepertoriummenuStrip1
            // 
            this.RepertoriummenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.dokumentToolStripMenuItem});
            this.RepertoriummenuStrip1.Location = new System.Drawing.Point(0, 0);
            this.RepertoriummenuStrip1.Name = "RepertoriummenuStrip1";
            this.RepertoriummenuStrip1.Size = new System.Drawing.Size(744, 24);
            this.RepertoriummenuStrip1.TabIndex = 6;
            this.RepertoriummenuStrip1.Text = "menuStrip1";
            this.RepertoriummenuStrip1.Visible = false;

            // 
            // dokumentToolStripMenuItem
            // 
            this.dokumentToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.nowyToolStripMenuItem,
            this.otwórzToolStripMenuItem,
            this.usuńToolStripMenuItem,
            this.drukujToolStripMenuItem,
            this.zapiszToolStripMenuItem,
            this.anulujToolStripMenuItem,
            this.odświerzToolStripMenuItem,
            this.powielToolStripMenuItem,
            this.wystFakturyToolStripMenuItem,
            this.dataToolStripMenuItem,
            this.znajdźToolStripMenuItem,
            this.blokujToolStripMenuItem,
            this.zapiszXMLToolStripMenuItem,
            this.podglądToolStripMenuItem});
            this.dokumentToolStripMenuItem.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.dokumentToolStripMenuItem.Name = "dokumentToolStripMenuItem";
            this.dokumentToolStripMenuItem.Size = new System.Drawing.Size(78, 20);
            this.dokumentToolStripMenuItem.Text = "Dokument";
            // 
            // nowyToolStripMenuItem
            // 
            this.nowyToolStripMenuItem.Enabled = false;
            this.nowyToolStripMenuItem.Name = "nowyToolStripMenuItem";
            this.nowyToolStripMenuItem.Size = new System.Drawing.Size(153, 22);
            this.nowyToolStripMenuItem.Text = "Nowy";
            // 
            // otwórzToolStripMenuItem
            // 
            this.otwórzToolStripMenuItem.Enabled = false;
            this.otwórzToolStripMenuItem.Name = "otwórzToolStripMenuItem";
            this.otwórzToolStripMenuItem.Size = new System.Drawing.Size(153, 22);
            this.otwórzToolStripMenuItem.Text = "Otwórz";
            // 
            // usuńToolStripMenuItem
            // 
            this.usuńToolStripMenuItem.Enabled = false;
            this.usuńToolStripMenuItem.Name = "usuńToolStripMenuItem";
            this.usuńToolStripMenuItem.Size = new System.Drawing.Size(153, 22);
            this.usuńToolStripMenuItem.Text = "Usuń";
            // 
            // drukujToolStripMenuItem
            // 
            this.drukujToolStripMenuItem.Enabled = false;
            this.drukujToolStripMenuItem.Name = "drukujToolStripMenuItem";
            this.drukujToolStripMenuItem.Size = new System.Drawing.Size(153, 22);
            this.drukujToolStripMenuItem.Text = "Drukuj";
            // 
            // zapiszToolStripMenuItem
            // 
            this.zapiszToolStripMenuItem.Name = "zapiszToolStripMenuItem";
            this.zapiszToolStripMenuItem.Size = new System.Drawing.Size(153, 22);
            this.zapiszToolStripMenuItem.Text = "Zapisz";
            this.zapiszToolStripMenuItem.Click += new System.EventHandler(this.ArchiwaZapisz_Click);
            // 
            // anulujToolStripMenuItem
            // 
            this.anulujToolStripMenuItem.Enabled = false;
            this.anulujToolStripMenuItem.Name = "anulujToolStripMenuItem";
            this.anulujToolStripMenuItem.Size = new System.Drawing.Size(153, 22);
            this.anulujToolStripMenuItem.Text = "Anuluj";
            // 
            // odświerzToolStripMenuItem
            // 
            this.odświerzToolStripMenuItem.Name = "odświerzToolStripMenuItem";
            this.odświerzToolStripMenuItem.Size = new System.Drawing.Size(153, 22);
            this.odświerzToolStripMenuItem.Text = "Odśwież";
            this.odświerzToolStripMenuItem.Click += new System.EventHandler(this.refreshTSButton_Click);
            // 
            // powielToolStripMenuItem
            // 
            this.powielToolStripMenuItem.Enabled = false;
            this.powielToolStripMenuItem.Name = "powielToolStripMenuItem";
            this.powielToolStripMenuItem.Size = new System.Drawing.Size(153, 22);
            this.powielToolStripMenuItem.Text = "Powiel";
            // 
            // wystFakturyToolStripMenuItem
            // 
            this.wystFakturyToolStripMenuItem.Enabled = false;
            this.wystFakturyToolStripMenuItem.Name = "wystFakturyToolStripMenuItem";
            this.wystFakturyToolStripMenuItem.Size = new System.Drawing.Size(153, 22);
            this.wystFakturyToolStripMenuItem.Text = "Wyst. Faktury";
            // 
            // dataToolStripMenuItem
            // 
            this.dataToolStripMenuItem.Enabled = false;
            this.dataToolStripMenuItem.Name = "dataToolStripMenuItem";
            this.dataToolStripMenuItem.Size = new System.Drawing.Size(153, 22);
            this.dataToolStripMenuItem.Text = "Data";
            // 
            // znajdźToolStripMenuItem
            // 
            this.znajdźToolStripMenuItem.Enabled = false;
            this.znajdźToolStripMenuItem.Name = "znajdźToolStripMenuItem";
            this.znajdźToolStripMenuItem.Size = new System.Drawing.Size(153, 22);
            this.znajdźToolStripMenuItem.Text = "Znajdź";
            // 
            // blokujToolStripMenuItem
            // 
            this.blokujToolStripMenuItem.Enabled = false;
            this.blokujToolStripMenuItem.Name = "blokujToolStripMenuItem";
            this.blokujToolStripMenuItem.Size = new System.Drawing.Size(153, 22);
            this.blokujToolStripMenuItem.Text = "Blokuj";
            // 
            // zapiszXMLToolStripMenuItem
            // 
            this.zapiszXMLToolStripMenuItem.Enabled = false;
            this.zapiszXMLToolStripMenuItem.Name = "zapiszXMLToolStripMenuItem";
            this.zapiszXMLToolStripMenuItem.Size = new System.Drawing.Size(153, 22);
            this.zapiszXMLToolStripMenuItem.Text = "Zapisz XML";
            // 
            // podglądToolStripMenuItem
            // 
            this.podglądToolStripMenuItem.Enabled = false;
            this.podglądToolStripMenuItem.Name = "podglądToolStripMenuItem";
            this.podglądToolStripMenuItem.Size = new System.Drawing.Size(153, 22);
            this.podglądToolStripMenuItem.Text = "Podgląd";
            // 
            // RepertoriumPanel
            // 
            this.Controls.Add(this.archiwumToolStrip);
            this.Controls.Add(this.RepertoriummenuStrip1);
            this.Controls.Add(this.repertorium);
            this.Name = "RepertoriumPanel";
            this.Size = new System.Drawing.Size(744, 504);
            this.archiwumToolStrip.ResumeLayout(false);
            this.archiwumToolStrip.PerformLayout();
            this.RepertoriummenuStrip1.ResumeLayout(false);
            this.RepertoriummenuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

    }
}
