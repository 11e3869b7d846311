/*
 * A user-control panel that shows euro exchange rates for the month picked in a date picker and
 * lets the user correct them. Rates come from KursEuro as a DataTable that the panel keeps in its
 * own DataSet and binds to a DataGrid with a fixed column layout. Editing a rate in the grid
 * writes it back through KursEuro and recomputes three złoty amounts in the same row. The toolbar
 * and menu buttons ask KursEuro to fill gaps, fetch rates again or delete everything, and then
 * reload the grid.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using FENLETEC.Classes.DataBase;
using FENLETEC.Repertorium.GIIF;

namespace FENLETEC.Repertorium.Widoki
{
    public sealed class KursyEuroPanel : WindowPanel
    {
        /// <summary>
        /// Holds only the table currently on screen; each reload replaces it, so column 0 is always
        /// the rate table, or nothing before the first load.
        /// </summary>
        private DataSet dse;
        private GroupBox groupBox1;
        private DataGrid DGkursyEuro;
        private DateTimePicker DTEuroDate;
        private ToolTip toolTip1;
        private ToolStrip kursEuroToolStrip;
        private ToolStripButton pobierzTSButton;
        private ToolStripButton pobierzAllTSButton;
        private ToolStripButton wstawPusteTSButton;
        private MenuStrip kursyEuroMenuStrip;
        private ToolStripMenuItem dokumentToolStripMenuItem;
        private ToolStripMenuItem nowyToolStripMenuItem;
        private ToolStripMenuItem otworzToolStripMenuItem;
        private ToolStripMenuItem usunToolStripMenuItem;
        private ToolStripMenuItem drukujToolStripMenuItem;
        private ToolStripMenuItem zapiszToolStripMenuItem;
        private ToolStripMenuItem anulToolStripMenuItem;
        private ToolStripMenuItem odświerzToolStripMenuItem;
        private ToolStripMenuItem powielToolStripMenuItem;
        private ToolStripMenuItem wystFakturyToolStripMenuItem;
        private ToolStripMenuItem dataToolStripMenuItem;
        private ToolStripMenuItem znajdźToolStripMenuItem;
        private ToolStripMenuItem blokujToolStripMenuItem;
        private ToolStripMenuItem zapiszXMLToolStripMenuItem;
        private ToolStripMenuItem podglądToolStripMenuItem;
        /// <summary>
        /// Container created in InitializeComponent that owns the tooltip and is released in
        /// Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;
        public KursyEuroPanel()
        {
            InitializeComponent();
            // The menu strip is hidden here; it is handed to the inherited MenuPanelu so its
            // shortcuts serve the panel.
            MenuPanelu = kursyEuroMenuStrip;
            // The constructor loads no rates, so the grid stays empty until LoadKursy runs, for
            // example on a date change.
            dse = new DataSet();
        }

        private void SetColumnProporties()
        {
                DataTable dt;
                dt = new DataTable();
                dse.Tables.Clear();
                dse.Clear();
                dt.Clear();
                dt.Columns.Add("Lp.");
                dt.Columns.Add("Nr. Tabeli NBP");
                dt.Columns.Add("Data");
                dt.Columns.Add("Kurs EURO");
                dt.Columns.Add(" 5000 EU w PLN");
                dt.Columns.Add("10000 EU w PLN");
                dt.Columns.Add("15000 EU w PLN");
                dt.Columns[0].DataType = System.Type.GetType("System.Int32");
                dt.Columns[0].ReadOnly = true;
                dt.Columns[1].DataType = System.Type.GetType("System.Int32");
                dt.Columns[1].ReadOnly = true;
                dt.Columns[2].DataType = System.Type.GetType("System.DateTime");
                dt.Columns[2].ReadOnly = true;
                dt.Columns[3].DataType = System.Type.GetType("System.Double");
                dt.Columns[3].ReadOnly = false;
                dt.Columns[4].DataType = System.Type.GetType("System.Double");
                dt.Columns[4].ReadOnly = true;
                dt.Columns[5].DataType = System.Type.GetType("System.Double");
                dt.Columns[5].ReadOnly = true;
                dt.Columns[6].DataType = System.Type.GetType("System.Double");
                dt.Columns[6].ReadOnly = true;
                dse.Tables.Add(dt);
                DGkursyEuro.DataSource = dse.Tables[0];
        }
        public void LoadKursy()
        {
                dse.Tables.Clear();
                // Fetches a fresh table for the picked date's month (the picker shows MM-yyyy),
                // discarding the previous one along with any edits not yet saved.
                dse.Tables.Add(KursEuro.LoadKursy(DTEuroDate.Value));
                DGkursyEuro.DataSource = dse.Tables[0];
                DataGridTableStyle TStyle = new DataGridTableStyle();
                TStyle.GridColumnStyles.Clear();
                // Old styles are cleared first, because a second style mapped to the same table
                // name would be rejected.
                DGkursyEuro.TableStyles.Clear();
                // The style applies only when MappingName equals the bound table's name, so it is
                // taken from the loaded table rather than hard-coded.
                TStyle.MappingName = ((DataTable)DGkursyEuro.DataSource).TableName;
                DataGridTextBoxColumn col0 = new DataGridTextBoxColumn();
                DataGridTextBoxColumn col1 = new DataGridTextBoxColumn();
                DataGridTextBoxColumn col2 = new DataGridTextBoxColumn();
                DataGridTextBoxColumn col3 = new DataGridTextBoxColumn();
                    DataGridTextBoxColumn col4 = new DataGridTextBoxColumn();
                    DataGridTextBoxColumn col5 = new DataGridTextBoxColumn();
                    DataGridTextBoxColumn col6 = new DataGridTextBoxColumn();
                 

                col0.MappingName = "Lp.";
                col0.HeaderText = "Lp.";
                col0.Width = 40;
                col0.ReadOnly = true;
                TStyle.GridColumnStyles.Add(col0);
                col1.MappingName = "Nr. Tabeli NBP";
                col1.HeaderText = "Nr. Tabeli NBP";
                col1.Width = 30;
                col1.ReadOnly = true;
                TStyle.GridColumnStyles.Add(col1);
                col2.MappingName = "Data";
                col2.HeaderText = "Data";
                col2.Width = 100;
                col2.ReadOnly = true;
                TStyle.GridColumnStyles.Add(col2);
                // Unlike the other columns, the rate column is left editable; editing it is what
                // triggers KursyEuroPanel_ColumnChanged.
                col3.MappingName = "Kurs EURO";
                col3.HeaderText ="Kurs EURO";
                col3.Alignment = HorizontalAlignment.Right;
                col3.Width = 75;
                // F4 shows four decimal places, so a rate of 4.3 appears as 4.3000.
                col3.Format ="F4";
                TStyle.GridColumnStyles.Add(col3);
                        col4.MappingName = " 5000 EU w PLN";
                        col4.HeaderText = " 5000 EU w PLN";
                        col4.Alignment = HorizontalAlignment.Right;
                        // Amount cells with no value show this placeholder instead of being blank.
                        col4.NullText = "<kwota>";
                        col4.Width = 90;
                        col4.ReadOnly = true;
                        col4.Format = "F4";
                        TStyle.GridColumnStyles.Add(col4);
                        col5.MappingName = "10000 EU w PLN";
                        col5.HeaderText = "10000 EU w PLN";
                        col5.Alignment = HorizontalAlignment.Right;
                        col5.NullText = "<kwota>";
                        col5.Width = 90;
                        col5.ReadOnly = true;
                        col5.Format = "F4";
                        TStyle.GridColumnStyles.Add(col5);
                        col6.MappingName = "15000 EU w PLN";
                        col6.HeaderText = "15000 EU w PLN";
                        col6.Alignment = HorizontalAlignment.Right;
                        col6.NullText = "<kwota>";
                        col6.ReadOnly = true;
                        col6.Format = "F4";
                        col6.Width = 90;
                TStyle.GridColumnStyles.Add(col6);
                TStyle.RowHeadersVisible = false;
                TStyle.AllowSorting = false;
                DGkursyEuro.TableStyles.Add(TStyle);
                // The handler is attached only after the table is filled and bound, so values
                // loaded from KursEuro do not fire it. Each load makes a new table, so each table
                // gets exactly one subscription.
                dse.Tables[0].ColumnChanged += new DataColumnChangeEventHandler(KursyEuroPanel_ColumnChanged);
        }
        /// <summary>
        /// Sends the whole displayed table to KursEuro. LoadKursy must have run first, or Tables[0]
        /// does not exist.
        /// </summary>
        public void SaveKursy()
        {
                KursEuro.SaveKursy(dse.Tables[0]);
        }

        /// <summary>
        /// Every date change reloads, including a change only within the same month.
        /// </summary>
        private void DTEuroDate_ValueChanged(object sender, EventArgs e)
        {
            LoadKursy();
        }

        private void DGkursyEuro_CurrentCellChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Reloads once the modal fetch window closes, whatever the user did in it. The Odśwież
        /// menu item uses this same handler.
        /// </summary>
        private void pobierzTSButton_Click(object sender, EventArgs e)
        {
            PobieranieKursow Okno = new PobieranieKursow();
            Okno.ShowDialog();
            LoadKursy();
        }

        private void BT_zapisz_Click(object sender, EventArgs e)
        {
            SaveKursy();
        }

        /// <summary>
        /// Fills missing rates in storage, then reloads so the grid shows the new rows.
        /// </summary>
        private void BTuzupelnijPustymi_Click(object sender, EventArgs e)
        {
            KursEuro.WypelnijPustymi();
            LoadKursy();
        }

        private void BTpobiezOdNowa_Click(object sender, EventArgs e)
        {
            // The online check runs only when the setting allows fetching, because && stops at a
            // false first operand. Both must hold, or nothing is deleted.
            if ((Classes.Configuration.RepertoriumConfiguration2.Repertorium.KartaTransakcji.PobierajKursZInternetu)
            && (Classes.Internet.Conection.IsWWWSiteOnline(Classes.Configuration.RepertoriumConfiguration.AdresKursowNBP)))
            {
                // Stored rates are removed before the update window opens, so that window starts
                // from an empty store. This path is shared by the Pobierz button and the Nowy menu
                // item (Ctrl+N).
                KursEuro.UsunWszystko();
                pobierzTSButton_Click(sender, e);
            }
            else
            {
                MessageBox.Show("Brak połączenia z internetem, lub opcja wyłączona");
            }
        }

        private void KursyEuroPanel_ColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
            // Fires when the rate (column 3) is changed; a row's values can't be set while the
            // row change itself is being committed. A null rate makes the double cast throw, so
            // every row must carry a rate. The three amounts are the rate times
            // 5000, 10000 and 15000; for example, a rate of 4.3000 gives 21500, 43000 and 64500
            // złoty.
            if (e.Column.Ordinal != 3 || e.Row.ItemArray[2] is DBNull)
            {
                // Rows without a date are skipped because the date is the key KursEuro.ZmienKurs
                // needs.
                return;
            }
            // Stores the new rate under the row's date before the amounts are derived.
            KursEuro.ZmienKurs((DateTime)e.Row.ItemArray[2], (double)e.Row.ItemArray[3]);
            // Each of these assignments raises ColumnChanged again for columns 4 to 6, and the
            // ordinal check above returns at once, so there is no recursion.
            e.Row[4] = ((double)e.Row.ItemArray[3] * 5000.0);
            e.Row[5] = ((double)e.Row.ItemArray[3] * 10000.0);
            e.Row[6] = ((double)e.Row.ItemArray[3] * 15000.0);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.DGkursyEuro = new System.Windows.Forms.DataGrid();
            this.DTEuroDate = new System.Windows.Forms.DateTimePicker();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.kursyEuroMenuStrip = new System.Windows.Forms.MenuStrip();
            this.dokumentToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.nowyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.otworzToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.usunToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.drukujToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.zapiszToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.anulToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.odświerzToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.powielToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.wystFakturyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dataToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.znajdźToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.blokujToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.zapiszXMLToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.podglądToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.kursEuroToolStrip = new System.Windows.Forms.ToolStrip();
            this.wstawPusteTSButton = new System.Windows.Forms.ToolStripButton();
            this.pobierzAllTSButton = new System.Windows.Forms.ToolStripButton();
            this.pobierzTSButton = new System.Windows.Forms.ToolStripButton();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGkursyEuro)).BeginInit();
            this.kursyEuroMenuStrip.SuspendLayout();
            this.kursEuroToolStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.groupBox1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(242)))), ((int)(((byte)(203)))));
            this.groupBox1.Controls.Add(this.DGkursyEuro);
            this.groupBox1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.groupBox1.ForeColor = System.Drawing.Color.OrangeRed;
            this.groupBox1.Location = new System.Drawing.Point(8, 28);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(550, 516);
            this.groupBox1.TabIndex = 13;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Średnie kursy euro";
            // 
            // DGkursyEuro
            // 
            this.DGkursyEuro.AllowNavigation = false;
            this.DGkursyEuro.AllowSorting = false;
            this.DGkursyEuro.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.DGkursyEuro.BackgroundColor = System.Drawing.SystemColors.ControlLightLight;
            this.DGkursyEuro.CaptionVisible = false;
            this.DGkursyEuro.DataMember = "";
            this.DGkursyEuro.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.DGkursyEuro.Location = new System.Drawing.Point(8, 16);
            this.DGkursyEuro.Name = "DGkursyEuro";
            this.DGkursyEuro.ParentRowsVisible = false;
            this.DGkursyEuro.RowHeadersVisible = false;
            this.DGkursyEuro.Size = new System.Drawing.Size(536, 492);
            this.DGkursyEuro.TabIndex = 11;
            this.DGkursyEuro.CurrentCellChanged += new System.EventHandler(this.DGkursyEuro_CurrentCellChanged);
            // 
            // DTEuroDate
            // 
            this.DTEuroDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.DTEuroDate.CustomFormat = "MM-yyyy";
            this.DTEuroDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.DTEuroDate.Location = new System.Drawing.Point(299, 2);
            this.DTEuroDate.Name = "DTEuroDate";
            this.DTEuroDate.Size = new System.Drawing.Size(144, 20);
            this.DTEuroDate.TabIndex = 14;
            this.DTEuroDate.ValueChanged += new System.EventHandler(this.DTEuroDate_ValueChanged);
            // 
            // kursyEuroMenuStrip
            // 
            this.kursyEuroMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.dokumentToolStripMenuItem});
            this.kursyEuroMenuStrip.Location = new System.Drawing.Point(0, 0);
            this.kursyEuroMenuStrip.Name = "kursyEuroMenuStrip";
            this.kursyEuroMenuStrip.Size = new System.Drawing.Size(528, 24);
            this.kursyEuroMenuStrip.TabIndex = 15;
            this.kursyEuroMenuStrip.Text = "menuStrip1";
            this.kursyEuroMenuStrip.Visible = false;
            // 
            // dokumentToolStripMenuItem
            // 
            this.dokumentToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.nowyToolStripMenuItem,
            this.otworzToolStripMenuItem,
            this.usunToolStripMenuItem,
            this.drukujToolStripMenuItem,
            this.zapiszToolStripMenuItem,
            this.anulToolStripMenuItem,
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
            this.dokumentToolStripMenuItem.Visible = false;
            // 
            // nowyToolStripMenuItem
            // 
            this.nowyToolStripMenuItem.Name = "nowyToolStripMenuItem";
            this.nowyToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.N)));
            this.nowyToolStripMenuItem.Size = new System.Drawing.Size(195, 22);
            this.nowyToolStripMenuItem.Text = "Nowy";
            this.nowyToolStripMenuItem.Click += new System.EventHandler(this.BTpobiezOdNowa_Click);
            // 
            // otworzToolStripMenuItem
            // 
            this.otworzToolStripMenuItem.Enabled = false;
            this.otworzToolStripMenuItem.Name = "otworzToolStripMenuItem";
            this.otworzToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O)));
            this.otworzToolStripMenuItem.Size = new System.Drawing.Size(195, 22);
            this.otworzToolStripMenuItem.Text = "Otwórz";
            // 
            // usunToolStripMenuItem
            // 
            this.usunToolStripMenuItem.Enabled = false;
            this.usunToolStripMenuItem.Name = "usunToolStripMenuItem";
            this.usunToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.U)));
            this.usunToolStripMenuItem.Size = new System.Drawing.Size(195, 22);
            this.usunToolStripMenuItem.Text = "Usuń";
            // 
            // drukujToolStripMenuItem
            // 
            this.drukujToolStripMenuItem.Enabled = false;
            this.drukujToolStripMenuItem.Name = "drukujToolStripMenuItem";
            this.drukujToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.D)));
            this.drukujToolStripMenuItem.Size = new System.Drawing.Size(195, 22);
            this.drukujToolStripMenuItem.Text = "Drukuj";
            // 
            // zapiszToolStripMenuItem
            // 
            this.zapiszToolStripMenuItem.Enabled = false;
            this.zapiszToolStripMenuItem.Name = "zapiszToolStripMenuItem";
            this.zapiszToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Z)));
            this.zapiszToolStripMenuItem.Size = new System.Drawing.Size(195, 22);
            this.zapiszToolStripMenuItem.Text = "Zapisz";
            // 
            // anulToolStripMenuItem
            // 
            this.anulToolStripMenuItem.Enabled = false;
            this.anulToolStripMenuItem.Name = "anulToolStripMenuItem";
            this.anulToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.A)));
            this.anulToolStripMenuItem.Size = new System.Drawing.Size(195, 22);
            this.anulToolStripMenuItem.Text = "Anuluj";
            // 
            // odświerzToolStripMenuItem
            // 
            this.odświerzToolStripMenuItem.Name = "odświerzToolStripMenuItem";
            this.odświerzToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F5)));
            this.odświerzToolStripMenuItem.Size = new System.Drawing.Size(195, 22);
            this.odświerzToolStripMenuItem.Text = "Odśwież";
            this.odświerzToolStripMenuItem.Click += new System.EventHandler(this.pobierzTSButton_Click);
            // 
            // powielToolStripMenuItem
            // 
            this.powielToolStripMenuItem.Enabled = false;
            this.powielToolStripMenuItem.Name = "powielToolStripMenuItem";
            this.powielToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P)));
            this.powielToolStripMenuItem.Size = new System.Drawing.Size(195, 22);
            this.powielToolStripMenuItem.Text = "Powiel";
            // 
            // wystFakturyToolStripMenuItem
            // 
            this.wystFakturyToolStripMenuItem.Enabled = false;
            this.wystFakturyToolStripMenuItem.Name = "wystFakturyToolStripMenuItem";
            this.wystFakturyToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F)));
            this.wystFakturyToolStripMenuItem.Size = new System.Drawing.Size(195, 22);
            this.wystFakturyToolStripMenuItem.Text = "Wyst. Faktury";
            // 
            // dataToolStripMenuItem
            // 
            this.dataToolStripMenuItem.Enabled = false;
            this.dataToolStripMenuItem.Name = "dataToolStripMenuItem";
            this.dataToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.T)));
            this.dataToolStripMenuItem.Size = new System.Drawing.Size(195, 22);
            this.dataToolStripMenuItem.Text = "Data";
            // 
            // znajdźToolStripMenuItem
            // 
            this.znajdźToolStripMenuItem.Enabled = false;
            this.znajdźToolStripMenuItem.Name = "znajdźToolStripMenuItem";
            this.znajdźToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.J)));
            this.znajdźToolStripMenuItem.Size = new System.Drawing.Size(195, 22);
            this.znajdźToolStripMenuItem.Text = "Znajdź";
            // 
            // blokujToolStripMenuItem
            // 
            this.blokujToolStripMenuItem.Enabled = false;
            this.blokujToolStripMenuItem.Name = "blokujToolStripMenuItem";
            this.blokujToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.B)));
            this.blokujToolStripMenuItem.Size = new System.Drawing.Size(195, 22);
            this.blokujToolStripMenuItem.Text = "Blokuj";
            // 
            // zapiszXMLToolStripMenuItem
            // 
            this.zapiszXMLToolStripMenuItem.Enabled = false;
            this.zapiszXMLToolStripMenuItem.Name = "zapiszXMLToolStripMenuItem";
            this.zapiszXMLToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.X)));
            this.zapiszXMLToolStripMenuItem.Size = new System.Drawing.Size(195, 22);
            this.zapiszXMLToolStripMenuItem.Text = "Zapisz XML";
            // 
            // podglądToolStripMenuItem
            // 
            this.podglądToolStripMenuItem.Enabled = false;
            this.podglądToolStripMenuItem.Name = "podglądToolStripMenuItem";
            this.podglądToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.G)));
            this.podglądToolStripMenuItem.Size = new System.Drawing.Size(195, 22);
            this.podglądToolStripMenuItem.Text = "Podgląd";
            // 
            // kursEuroToolStrip
            // 
            this.kursEuroToolStrip.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(242)))), ((int)(((byte)(203)))));
            this.kursEuroToolStrip.BackgroundImage = global::Repertorium.Properties.Resources.tlo_menu;
            this.kursEuroToolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.kursEuroToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.wstawPusteTSButton,
            this.pobierzAllTSButton,
            this.pobierzTSButton});
            this.kursEuroToolStrip.Location = new System.Drawing.Point(0, 0);
            this.kursEuroToolStrip.Name = "kursEuroToolStrip";
            this.kursEuroToolStrip.Size = new System.Drawing.Size(609, 25);
            this.kursEuroToolStrip.TabIndex = 14;
            this.kursEuroToolStrip.Text = "toolStrip1";
            // 
            // wstawPusteTSButton
            // 
            this.wstawPusteTSButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.wstawPusteTSButton.Image = global::Repertorium.Properties.Resources.ikona_nowy;
            this.wstawPusteTSButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.wstawPusteTSButton.Name = "wstawPusteTSButton";
            this.wstawPusteTSButton.Size = new System.Drawing.Size(23, 22);
            this.wstawPusteTSButton.Text = "Uzupełnij pustymi";
            this.wstawPusteTSButton.ToolTipText = "Uzupełnij pustymi brakujące kursy";
            this.wstawPusteTSButton.Click += new System.EventHandler(this.BTuzupelnijPustymi_Click);
            // 
            // pobierzAllTSButton
            // 
            this.pobierzAllTSButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.pobierzAllTSButton.Image = global::Repertorium.Properties.Resources.ikona_odswiez_b;
            this.pobierzAllTSButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.pobierzAllTSButton.Name = "pobierzAllTSButton";
            this.pobierzAllTSButton.Size = new System.Drawing.Size(23, 22);
            this.pobierzAllTSButton.Text = "Pobierz";
            this.pobierzAllTSButton.ToolTipText = "Pobierz od nowa wszystkie kursy";
            this.pobierzAllTSButton.Click += new System.EventHandler(this.BTpobiezOdNowa_Click);
            // 
            // pobierzTSButton
            // 
            this.pobierzTSButton.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.pobierzTSButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.pobierzTSButton.Image = global::Repertorium.Properties.Resources.ikona_odswiez_a;
            this.pobierzTSButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.pobierzTSButton.Margin = new System.Windows.Forms.Padding(0, 1, 311, 2);
            this.pobierzTSButton.Name = "pobierzTSButton";
            this.pobierzTSButton.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pobierzTSButton.Size = new System.Drawing.Size(23, 22);
            this.pobierzTSButton.Text = "Aktualizuj ";
            this.pobierzTSButton.ToolTipText = "Aktualizuj brakujące kursy";
            this.pobierzTSButton.Click += new System.EventHandler(this.pobierzTSButton_Click);
            // 
            // KursyEuroPanel
            // 
            this.Controls.Add(this.DTEuroDate);
            this.Controls.Add(this.kursEuroToolStrip);
            this.Controls.Add(this.kursyEuroMenuStrip);
            this.Controls.Add(this.groupBox1);
            this.Name = "KursyEuroPanel";
            this.Size = new System.Drawing.Size(609, 552);
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DGkursyEuro)).EndInit();
            this.kursyEuroMenuStrip.ResumeLayout(false);
            this.kursyEuroMenuStrip.PerformLayout();
            this.kursEuroToolStrip.ResumeLayout(false);
            this.kursEuroToolStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        #region Member Variables

        /// <summary>
        /// Releases the component container, and with it the tooltip, before the base class
        /// disposes the controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        #endregion

    }
}
