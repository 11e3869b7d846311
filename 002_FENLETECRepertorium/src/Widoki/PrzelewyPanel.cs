/*
 * Lists the transfer forms (bank, ZUS and tax office) stored in the database and switches between
 * that list and an editor for one form. Row i of PrzelewyListView is always built from
 * przelewy[i], so a selected row index doubles as an index into przelewy. Every insert or removal
 * therefore has to keep the two in step. AktywujEdycje hosts a PrzelewBase subclass chosen by a
 * type string in przelewPanel and fills it when an existing entry is opened. Saving copies the
 * editor back through DoPrzelewu, writes with DataBaseEx.Query and rebuilds the rows, and
 * AktywujListe returns to the list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using FENLETEC.Repertorium.Przelewy;

namespace FENLETEC.Repertorium.Widoki
{
    /// <summary>
    /// Obsługa panelu z oddzielonymi przelewami. Obsługa przelewów bankowych, US i ZUS
    /// </summary>
    public class PrzelewyPanel : WindowPanel
    {
        #region Private declarations

        /// <summary>
        /// These three strings must equal the class names of PrzelewZUS, Bankowy and PrzelewUS.
        /// AktywujEdycje compares them with przelew.GetType().Name, and saving stores
        /// GetType().Name as the entry's typ.
        /// </summary>
        private const string typZUS = "PrzelewZUS";
        private const string typBankowy = "Bankowy";
        private const string typUS = "PrzelewUS";
        /// <summary>
        /// In-memory copy of the stored forms. Its order defines the row order of PrzelewyListView,
        /// with position 0 the most recently inserted.
        /// </summary>
        private FENLETEC.Classes.BasicData.ListaPrzelewow przelewy;
        /// <summary>
        /// Editor currently hosted in przelewPanel. It is null until the first edit and is reused
        /// while later edits ask for the same type.
        /// </summary>
        private PrzelewBase przelew;
        private ListView PrzelewyListView;
        private ColumnHeader Nazwa;
        private ColumnHeader Typ;
        private ColumnHeader Data;
        private ColumnHeader Kwota;
        private TextBox nazwaTextBox;
        private ComboBox typNowegoComboBox;
        private ColumnHeader Lp;
        private ToolStrip kpKwToolStrip;
        private ToolStripButton nowyTSButton;
        private ToolStripButton edycjaTSButton;
        private ToolStripButton usunTSButton;
        private ToolStripButton drukujTSButton;
        private ToolStripButton listaTSButton;
        private ToolStripButton podgladTSButton;
        private ToolStripSeparator pierwszyTSSeparator;
        private Label label1;
        private Label label2;
        private Panel przelewPanel;
        private MenuStrip przelewyMenuStrip;
        private ToolStripButton anulujTSButton;
        private ToolStripMenuItem dokumentToolStripMenuItem;
        private ToolStripButton OKTSButton;
        private ToolStripSeparator drugiTSSeparator;
        private ToolStripMenuItem nowyToolStripMenuItem;
        private ToolStripMenuItem otwórzToolStripMenuItem;
        private ToolStripMenuItem usuńToolStripMenuItem;
        private ToolStripMenuItem drukujToolStripMenuItem;
        private ToolStripMenuItem zapiszToolStripMenuItem;
        private ToolStripMenuItem anulujToolStripMenuItem;
        private ToolStripMenuItem odświerzToolStripMenuItem;
        private ToolStripMenuItem powielToolStripMenuItem;
        private ToolStripMenuItem wystFakturyToolStripMenuItem;
        private ToolStripMenuItem dataToolStripMenuItem;
        private ToolStripMenuItem znajdźToolStripMenuItem;
        private ToolStripMenuItem blokujToolStripMenuItem;
        private ToolStripMenuItem zapiszXMLToolStripMenuItem;
        private ToolStripMenuItem podglądToolStripMenuItem;
        private System.ComponentModel.Container components;

        #endregion

        #region Constructor

        /// <summary>
        /// Starts in list mode: the editor area is hidden, the rows are loaded from the database,
        /// and the buttons that need a shown form or a selected row are disabled.
        /// </summary>
        public PrzelewyPanel()
        {
            InitializeComponent();

            // The base panel receives the strip through MenuPanelu. The strip itself sits inside
            // przelewPanel, so it shows only while that panel is visible.
            MenuPanelu = przelewyMenuStrip;

            przelew = null;

            przelewPanel.Visible = false;

            //pobranie z bazydanych zdefiniowanych przelewow i ustandaryzowanie nazw
            przelewy = FENLETEC.Classes.BasicData.ListaPrzelewow.Create();

            //wypelnij listę dostępnych przelewów z bazy danych
            OdswiezPrzelewyListView();

            usunTSButton.Enabled = false;
            podgladTSButton.Enabled = false;
            drukujTSButton.Enabled = false;
            OKTSButton.Enabled = false;

            // Index 0 is "Przelew bankowy", so a new form defaults to the bank type. This needs
            // the three items added in InitializeComponent.
            typNowegoComboBox.SelectedIndex = 0;
        }

        #endregion

        #region Implementation

        /// <summary>
        /// Wypełnij treścią listę przelewów
        /// </summary>
        private void OdswiezPrzelewyListView()
        {
            // Value for the Kwota column, read from k03 for ZUS forms and from k05 for bank and
            // tax office forms.
            string data10 = "";

            PrzelewyListView.Items.Clear();

            // Each row is built from the entry at the same index, which is what lets handlers use
            // SelectedIndices directly on przelewy.
            for(int i = 0; i < przelewy.Count; i++)
            {
                if(przelewy[i].typ.Equals(typZUS))
                {
                    data10 = przelewy[i].k03;
                }
                if (przelewy[i].typ.Equals(typBankowy))
                {
                    data10 = przelewy[i].k05;
                }
                if (przelewy[i].typ.Equals(typUS))
                {
                    data10 = przelewy[i].k05;
                }

                // Lp counts down, so with 3 entries the rows read 3, 2, 1 and the newest entry, at
                // index 0, has the highest number. The Data column shows k20, which saving sets to
                // the save date.
                PrzelewyListView.Items.Add(new ListViewItem(new string[]  
                {   (przelewy.Count - i).ToString(),
                    przelewy[i].nazwa,
                    przelewy[i].typ,
                    przelewy[i].k20,
                    data10
                } ));
            }
        }

        /// <summary>
        /// Aktywuj list przelewów i dezaktywuj edycję
        /// </summary>
        private void AktywujListe()
        {
            // Layout is suspended while several controls change visibility, then resumed at the
            // end.
            this.SuspendLayout();

            if (przelew != null)
            {
                przelewPanel.Visible = false;
            }
            PrzelewyListView.Visible = true;

            // Edit-mode actions are switched off. Editing comes back only when
            // SelectedIndexChanged or Enter sees a selected row.
            edycjaTSButton.Enabled = false;
            listaTSButton.Enabled = false;
            nazwaTextBox.Enabled = false;
            OKTSButton.Enabled = false;
            podgladTSButton.Enabled = false;
            drukujTSButton.Enabled = false;

            // Rebuilding the rows clears the current selection, so the list returns with nothing
            // selected.
            OdswiezPrzelewyListView();

            this.ResumeLayout();
        }

        /// <summary>
        /// Aktywuj panel edycii o odpowiednim typie przelewu
        /// </summary>
        /// <param name="nowy">
        /// <c>true</c> - jeżeli włączamy nowy przelew lub <c>false</c> - edycja istniejącego przelewu
        /// </param>
        private void AktywujEdycje(bool nowy)
        {
            string typ = "";

            // jeżeli tworzony jest nowy przelew, sprawdź który jest wybrany
            if (nowy)
            {
                // Combo indices map to types in the order the items were added: 0 bank, 1 ZUS, 2
                // tax office.
                if (typNowegoComboBox.SelectedIndex == 0)
                {
                    typ = typBankowy;
                }
                else if (typNowegoComboBox.SelectedIndex == 1)
                {
                    typ = typZUS;
                }
                else if (typNowegoComboBox.SelectedIndex == 2)
                {
                    typ = typUS;
                }
            }
            else
            {
                // Editing needs a selected row. edycjaButton_Click checks for one, and
                // ItemActivate is raised for an item. The type comes from the Typ column, which
                // holds przelewy[index].typ.
                int index = PrzelewyListView.SelectedIndices[0];
                typ = PrzelewyListView.Items[index].SubItems[2].Text;
            }

            // czy musimy stworzyć nowy panel, czy wystarczy ten istniejący
            if (przelew != null)
            {
                // When the requested type matches the hosted editor's class name, that editor is
                // kept. Only controls whose runtime class is exactly TextBox are cleared, and only
                // direct children of przelew are visited.
                if (przelew.GetType().Name.Equals(typ))
                {
                    //wyczyść zawartość panelu
                    foreach (Control c in przelew.Controls)
                    {
                        if (c.GetType().Name == "TextBox")
                        {
                            c.Text = "";
                        }
                        c.Visible = true;
                    }
                    przelew.ResetImage();
                }
                else
                {
                    // A different type replaces the editor: the old control is removed from
                    // przelewPanel, and a new one of the matching class is added and docked.
                    przelewPanel.Controls.Remove(przelew);

                    // stwórz i podłącz odpowiedni panel
                    if (typ.Equals(typZUS))
                    {
                        przelew = new PrzelewZUS();
                    }
                    if (typ.Equals(typBankowy))
                    {
                        przelew = new Bankowy();
                    }
                    if (typ.Equals(typUS))
                    {
                        przelew = new PrzelewUS();
                    }
                    przelewPanel.Controls.Add(przelew);
                    // Fill docking sizes the editor to przelewPanel, which occupies the same
                    // bounds as the list view.
                    przelew.Dock = DockStyle.Fill;
                }
            }
            else
            {
                // stwórz i podłącz odpowiedni panel
                if (typ.Equals(typZUS))
                {
                    przelew = new PrzelewZUS();
                }
                if (typ.Equals(typBankowy))
                {
                    przelew = new Bankowy();
                }
                if (typ.Equals(typUS))
                {
                    przelew = new PrzelewUS();
                }
                przelewPanel.Controls.Add(przelew);
                przelew.Dock = DockStyle.Fill;
            }

            //wypelnienie formularza
            if (!nowy)
            {
                // Fills the form from the entry at the selected row's index, which relies on rows
                // and entries staying aligned.
                przelew.DoPaneluPrzelewu(przelewy[PrzelewyListView.SelectedIndices[0]]);
            }

            // The list view and przelewPanel share the same position and size; only one is visible
            // at a time.
            przelewPanel.Visible = true;
            PrzelewyListView.Visible = false;

            edycjaTSButton.Enabled = false;
            listaTSButton.Enabled = true;
            nazwaTextBox.Enabled = true;
            OKTSButton.Enabled = true;
            podgladTSButton.Enabled = true;
            drukujTSButton.Enabled = true;

            this.ResumeLayout();
        }

        #endregion

        #region Component Designer generated code
        /// <summary>
        /// Zwalnianie wszystkich używanych zasobów.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Toolbar buttons and the Dokument menu items are wired to the same Click handlers, so
        /// changing a handler affects both entry points.
        /// </summary>
        private void InitializeComponent()
        {
            this.PrzelewyListView = new System.Windows.Forms.ListView();
            this.Lp = new System.Windows.Forms.ColumnHeader();
            this.Nazwa = new System.Windows.Forms.ColumnHeader();
            this.Typ = new System.Windows.Forms.ColumnHeader();
            this.Data = new System.Windows.Forms.ColumnHeader();
            this.Kwota = new System.Windows.Forms.ColumnHeader();
            this.nazwaTextBox = new System.Windows.Forms.TextBox();
            this.typNowegoComboBox = new System.Windows.Forms.ComboBox();
            this.kpKwToolStrip = new System.Windows.Forms.ToolStrip();
            this.nowyTSButton = new System.Windows.Forms.ToolStripButton();
            this.edycjaTSButton = new System.Windows.Forms.ToolStripButton();
            this.usunTSButton = new System.Windows.Forms.ToolStripButton();
            this.drukujTSButton = new System.Windows.Forms.ToolStripButton();
            this.pierwszyTSSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.listaTSButton = new System.Windows.Forms.ToolStripButton();
            this.podgladTSButton = new System.Windows.Forms.ToolStripButton();
            this.drugiTSSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.OKTSButton = new System.Windows.Forms.ToolStripButton();
            this.anulujTSButton = new System.Windows.Forms.ToolStripButton();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.przelewPanel = new System.Windows.Forms.Panel();
            this.przelewyMenuStrip = new System.Windows.Forms.MenuStrip();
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
            this.kpKwToolStrip.SuspendLayout();
            this.przelewPanel.SuspendLayout();
            this.przelewyMenuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // PrzelewyListView
            // 
            this.PrzelewyListView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.PrzelewyListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.Lp,
            this.Nazwa,
            this.Typ,
            this.Data,
            this.Kwota});
            this.PrzelewyListView.FullRowSelect = true;
            this.PrzelewyListView.GridLines = true;
            this.PrzelewyListView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.PrzelewyListView.Location = new System.Drawing.Point(0, 58);
            this.PrzelewyListView.Name = "PrzelewyListView";
            this.PrzelewyListView.Size = new System.Drawing.Size(780, 454);
            this.PrzelewyListView.TabIndex = 0;
            this.PrzelewyListView.UseCompatibleStateImageBehavior = false;
            this.PrzelewyListView.View = System.Windows.Forms.View.Details;
            this.PrzelewyListView.ItemActivate += new System.EventHandler(this.PrzelewyListView_ItemActivate);
            this.PrzelewyListView.Enter += new System.EventHandler(this.PrzelewyListView_Enter);
            this.PrzelewyListView.SelectedIndexChanged += new System.EventHandler(this.PrzelewyListView_SelectedIndexChanged);
            // 
            // Lp
            // 
            this.Lp.Text = "Lp";
            this.Lp.Width = 30;
            // 
            // Nazwa
            // 
            this.Nazwa.Text = "Nazwa";
            this.Nazwa.Width = 197;
            // 
            // Typ
            // 
            this.Typ.Text = "Typ formularza";
            this.Typ.Width = 105;
            // 
            // Data
            // 
            this.Data.Text = "Data zapisu";
            this.Data.Width = 117;
            // 
            // Kwota
            // 
            this.Kwota.Text = "Kwota";
            this.Kwota.Width = 144;
            // 
            // nazwaTextBox
            // 
            this.nazwaTextBox.Enabled = false;
            this.nazwaTextBox.Location = new System.Drawing.Point(314, 31);
            this.nazwaTextBox.Name = "nazwaTextBox";
            this.nazwaTextBox.Size = new System.Drawing.Size(160, 20);
            this.nazwaTextBox.TabIndex = 4;
            // 
            // typNowegoComboBox
            // 
            this.typNowegoComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.typNowegoComboBox.Items.AddRange(new object[] {
            "Przelew bankowy",
            "Przelew do ZUS",
            "Przelew do Urzędu Skarbowego"});
            this.typNowegoComboBox.Location = new System.Drawing.Point(80, 31);
            this.typNowegoComboBox.Name = "typNowegoComboBox";
            this.typNowegoComboBox.Size = new System.Drawing.Size(176, 21);
            this.typNowegoComboBox.TabIndex = 2;
            // 
            // kpKwToolStrip
            // 
            this.kpKwToolStrip.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(242)))), ((int)(((byte)(203)))));
            this.kpKwToolStrip.BackgroundImage = global::Repertorium.Properties.Resources.tlo_menu;
            this.kpKwToolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.kpKwToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.nowyTSButton,
            this.edycjaTSButton,
            this.usunTSButton,
            this.drukujTSButton,
            this.pierwszyTSSeparator,
            this.listaTSButton,
            this.podgladTSButton,
            this.drugiTSSeparator,
            this.OKTSButton,
            this.anulujTSButton});
            this.kpKwToolStrip.Location = new System.Drawing.Point(0, 0);
            this.kpKwToolStrip.Name = "kpKwToolStrip";
            this.kpKwToolStrip.Size = new System.Drawing.Size(780, 25);
            this.kpKwToolStrip.TabIndex = 10;
            this.kpKwToolStrip.Text = "KpKwToolStrip";
            // 
            // nowyTSButton
            // 
            this.nowyTSButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.nowyTSButton.Image = global::Repertorium.Properties.Resources.ikona_nowy;
            this.nowyTSButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.nowyTSButton.Name = "nowyTSButton";
            this.nowyTSButton.Size = new System.Drawing.Size(23, 22);
            this.nowyTSButton.Text = "toolStripButton1";
            this.nowyTSButton.ToolTipText = "Nowy";
            this.nowyTSButton.Click += new System.EventHandler(this.nowyButton_Click);
            // 
            // edycjaTSButton
            // 
            this.edycjaTSButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.edycjaTSButton.Image = global::Repertorium.Properties.Resources.ikona_otworz;
            this.edycjaTSButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.edycjaTSButton.Name = "edycjaTSButton";
            this.edycjaTSButton.Size = new System.Drawing.Size(23, 22);
            this.edycjaTSButton.Text = "toolStripButton2";
            this.edycjaTSButton.ToolTipText = "Edycja";
            this.edycjaTSButton.Click += new System.EventHandler(this.edycjaButton_Click);
            // 
            // usunTSButton
            // 
            this.usunTSButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.usunTSButton.Image = global::Repertorium.Properties.Resources.ikona_usun;
            this.usunTSButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.usunTSButton.Name = "usunTSButton";
            this.usunTSButton.Size = new System.Drawing.Size(23, 22);
            this.usunTSButton.Text = "toolStripButton3";
            this.usunTSButton.ToolTipText = "Usuń";
            this.usunTSButton.Click += new System.EventHandler(this.usunButton_Click);
            // 
            // drukujTSButton
            // 
            this.drukujTSButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.drukujTSButton.Image = global::Repertorium.Properties.Resources.ikona_drukuj;
            this.drukujTSButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.drukujTSButton.Name = "drukujTSButton";
            this.drukujTSButton.Size = new System.Drawing.Size(23, 22);
            this.drukujTSButton.Text = "toolStripButton4";
            this.drukujTSButton.ToolTipText = "Drukuj";
            this.drukujTSButton.Click += new System.EventHandler(this.drukujButton_Click);
            // 
            // pierwszyTSSeparator
            // 
            this.pierwszyTSSeparator.Name = "pierwszyTSSeparator";
            this.pierwszyTSSeparator.Size = new System.Drawing.Size(6, 25);
            // 
            // listaTSButton
            // 
            this.listaTSButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.listaTSButton.Image = global::Repertorium.Properties.Resources.ikona_zestawienia;
            this.listaTSButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.listaTSButton.Name = "listaTSButton";
            this.listaTSButton.Size = new System.Drawing.Size(23, 22);
            this.listaTSButton.ToolTipText = "Lista";
            this.listaTSButton.Click += new System.EventHandler(this.listaButton_Click);
            // 
            // podgladTSButton
            // 
            this.podgladTSButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.podgladTSButton.Image = global::Repertorium.Properties.Resources.ikona_podglad;
            this.podgladTSButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.podgladTSButton.Name = "podgladTSButton";
            this.podgladTSButton.Size = new System.Drawing.Size(23, 22);
            this.podgladTSButton.Text = "toolStripButton6";
            this.podgladTSButton.ToolTipText = "Podgląd";
            this.podgladTSButton.Click += new System.EventHandler(this.podgladButton_Click);
            // 
            // drugiTSSeparator
            // 
            this.drugiTSSeparator.Name = "drugiTSSeparator";
            this.drugiTSSeparator.Size = new System.Drawing.Size(6, 25);
            // 
            // OKTSButton
            // 
            this.OKTSButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.OKTSButton.Enabled = false;
            this.OKTSButton.Image = global::Repertorium.Properties.Resources.ikona_akceptuje;
            this.OKTSButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.OKTSButton.Name = "OKTSButton";
            this.OKTSButton.Size = new System.Drawing.Size(23, 22);
            this.OKTSButton.Text = "Ok - zapisz";
            this.OKTSButton.ToolTipText = "Potwierdź";
            this.OKTSButton.Click += new System.EventHandler(this.zapiszButton_Click);
            // 
            // anulujTSButton
            // 
            this.anulujTSButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.anulujTSButton.Enabled = false;
            this.anulujTSButton.Image = global::Repertorium.Properties.Resources.ikona_anuluje;
            this.anulujTSButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.anulujTSButton.Name = "anulujTSButton";
            this.anulujTSButton.Size = new System.Drawing.Size(23, 22);
            this.anulujTSButton.Text = "toolStripButton1";
            this.anulujTSButton.ToolTipText = "Anuluj";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(1, 34);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(73, 13);
            this.label1.TabIndex = 11;
            this.label1.Text = "Typ przelewu:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(265, 34);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(43, 13);
            this.label2.TabIndex = 12;
            this.label2.Text = "Nazwa:";
            // 
            // przelewPanel
            // 
            this.przelewPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.przelewPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(242)))), ((int)(((byte)(203)))));
            this.przelewPanel.Controls.Add(this.przelewyMenuStrip);
            this.przelewPanel.Location = new System.Drawing.Point(0, 58);
            this.przelewPanel.Name = "przelewPanel";
            this.przelewPanel.Size = new System.Drawing.Size(780, 454);
            this.przelewPanel.TabIndex = 13;
            // 
            // przelewyMenuStrip
            // 
            this.przelewyMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.dokumentToolStripMenuItem});
            this.przelewyMenuStrip.Location = new System.Drawing.Point(0, 0);
            this.przelewyMenuStrip.Name = "przelewyMenuStrip";
            this.przelewyMenuStrip.Size = new System.Drawing.Size(780, 24);
            this.przelewyMenuStrip.TabIndex = 0;
            this.przelewyMenuStrip.Text = "menuStrip1";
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
            this.nowyToolStripMenuItem.Name = "nowyToolStripMenuItem";
            this.nowyToolStripMenuItem.Size = new System.Drawing.Size(164, 22);
            this.nowyToolStripMenuItem.Text = "Nowy";
            this.nowyToolStripMenuItem.Click += new System.EventHandler(this.nowyButton_Click);
            // 
            // otwórzToolStripMenuItem
            // 
            this.otwórzToolStripMenuItem.Name = "otwórzToolStripMenuItem";
            this.otwórzToolStripMenuItem.Size = new System.Drawing.Size(164, 22);
            this.otwórzToolStripMenuItem.Text = "Otwórz";
            this.otwórzToolStripMenuItem.Click += new System.EventHandler(this.edycjaButton_Click);
            // 
            // usuńToolStripMenuItem
            // 
            this.usuńToolStripMenuItem.Name = "usuńToolStripMenuItem";
            this.usuńToolStripMenuItem.Size = new System.Drawing.Size(164, 22);
            this.usuńToolStripMenuItem.Text = "Usuń";
            this.usuńToolStripMenuItem.Click += new System.EventHandler(this.usunButton_Click);
            // 
            // drukujToolStripMenuItem
            // 
            this.drukujToolStripMenuItem.Name = "drukujToolStripMenuItem";
            this.drukujToolStripMenuItem.Size = new System.Drawing.Size(164, 22);
            this.drukujToolStripMenuItem.Text = "Drukuj";
            this.drukujToolStripMenuItem.Click += new System.EventHandler(this.drukujButton_Click);
            // 
            // zapiszToolStripMenuItem
            // 
            this.zapiszToolStripMenuItem.Name = "zapiszToolStripMenuItem";
            this.zapiszToolStripMenuItem.Size = new System.Drawing.Size(164, 22);
            this.zapiszToolStripMenuItem.Text = "Zapisz";
            this.zapiszToolStripMenuItem.Click += new System.EventHandler(this.zapiszButton_Click);
            // 
            // anulujToolStripMenuItem
            // 
            this.anulujToolStripMenuItem.Enabled = false;
            this.anulujToolStripMenuItem.Name = "anulujToolStripMenuItem";
            this.anulujToolStripMenuItem.Size = new System.Drawing.Size(164, 22);
            this.anulujToolStripMenuItem.Text = "Anuluj";
            // 
            // odświerzToolStripMenuItem
            // 
            this.odświerzToolStripMenuItem.Enabled = false;
            this.odświerzToolStripMenuItem.Name = "odświerzToolStripMenuItem";
            this.odświerzToolStripMenuItem.Size = new System.Drawing.Size(164, 22);
            this.odświerzToolStripMenuItem.Text = "Odśwież";
            // 
            // powielToolStripMenuItem
            // 
            this.powielToolStripMenuItem.Enabled = false;
            this.powielToolStripMenuItem.Name = "powielToolStripMenuItem";
            this.powielToolStripMenuItem.Size = new System.Drawing.Size(164, 22);
            this.powielToolStripMenuItem.Text = "Powiel";
            // 
            // wystFakturyToolStripMenuItem
            // 
            this.wystFakturyToolStripMenuItem.Enabled = false;
            this.wystFakturyToolStripMenuItem.Name = "wystFakturyToolStripMenuItem";
            this.wystFakturyToolStripMenuItem.Size = new System.Drawing.Size(164, 22);
            this.wystFakturyToolStripMenuItem.Text = "Wyst. Faktury";
            // 
            // dataToolStripMenuItem
            // 
            this.dataToolStripMenuItem.Enabled = false;
            this.dataToolStripMenuItem.Name = "dataToolStripMenuItem";
            this.dataToolStripMenuItem.Size = new System.Drawing.Size(164, 22);
            this.dataToolStripMenuItem.Text = "Data";
            // 
            // znajdźToolStripMenuItem
            // 
            this.znajdźToolStripMenuItem.Enabled = false;
            this.znajdźToolStripMenuItem.Name = "znajdźToolStripMenuItem";
            this.znajdźToolStripMenuItem.Size = new System.Drawing.Size(164, 22);
            this.znajdźToolStripMenuItem.Text = "Znajdź";
            // 
            // blokujToolStripMenuItem
            // 
            this.blokujToolStripMenuItem.Enabled = false;
            this.blokujToolStripMenuItem.Name = "blokujToolStripMenuItem";
            this.blokujToolStripMenuItem.Size = new System.Drawing.Size(164, 22);
            this.blokujToolStripMenuItem.Text = "Blokuj";
            // 
            // zapiszXMLToolStripMenuItem
            // 
            this.zapiszXMLToolStripMenuItem.Enabled = false;
            this.zapiszXMLToolStripMenuItem.Name = "zapiszXMLToolStripMenuItem";
            this.zapiszXMLToolStripMenuItem.Size = new System.Drawing.Size(164, 22);
            this.zapiszXMLToolStripMenuItem.Text = "Zapisz XML";
            // 
            // podglądToolStripMenuItem
            // 
            this.podglądToolStripMenuItem.Name = "podglądToolStripMenuItem";
            this.podglądToolStripMenuItem.Size = new System.Drawing.Size(164, 22);
            this.podglądToolStripMenuItem.Text = "Podgląd";
            this.podglądToolStripMenuItem.Click += new System.EventHandler(this.podgladButton_Click);
            // 
            // PrzelewyPanel
            // 
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(242)))), ((int)(((byte)(203)))));
            this.Controls.Add(this.przelewPanel);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.kpKwToolStrip);
            this.Controls.Add(this.typNowegoComboBox);
            this.Controls.Add(this.nazwaTextBox);
            this.Controls.Add(this.PrzelewyListView);
            this.Name = "PrzelewyPanel";
            this.Size = new System.Drawing.Size(780, 512);
            this.kpKwToolStrip.ResumeLayout(false);
            this.kpKwToolStrip.PerformLayout();
            this.przelewPanel.ResumeLayout(false);
            this.przelewPanel.PerformLayout();
            this.przelewyMenuStrip.ResumeLayout(false);
            this.przelewyMenuStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        #region Events Handling

        /// <summary>
        /// Podgląd formularza
        /// </summary>
        private void podgladButton_Click(object sender, EventArgs e)
        {
            // Delegates to the hosted editor. The toolbar button is enabled only after
            // AktywujEdycje has created one.
            przelew.Podglad();
        }

        /// <summary>
        /// Edycja zaznaczonego przelewu
        /// </summary>
        private void PrzelewyListView_ItemActivate(object sender, EventArgs e)
        {
            // Opening a row (by default a double-click) edits that entry.
            AktywujEdycje(false);
        }

        /// <summary>
        /// Przełączenie na widok listy przelewó i dezaktywowanie panelu
        /// </summary>
        private void listaButton_Click(object sender, EventArgs e)
        {
            AktywujListe();
        }

        /// <summary>
        /// Edycja wybranego przelewu
        /// </summary>
        private void edycjaButton_Click(object sender, EventArgs e)
        {
            // The menu item shares this handler while the list may have nothing selected, hence
            // the check.
            if (PrzelewyListView.SelectedIndices.Count > 0)
            {
                AktywujEdycje(false);
            }
        }

        /// <summary>
        /// Wybrano przelew (lub odznaczono)
        /// </summary>
        private void PrzelewyListView_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Copies the first selected row's name into nazwaTextBox. Saving under that unchanged
            // name then finds the entry and asks about overwriting.
            if (PrzelewyListView.SelectedIndices.Count > 0)
            {
                edycjaTSButton.Enabled = true;
                usunTSButton.Enabled = true;
                int index = PrzelewyListView.SelectedIndices[0];
                nazwaTextBox.Text = PrzelewyListView.Items[index].SubItems[1].Text;
            }
            else
            {
                edycjaTSButton.Enabled = false;
                usunTSButton.Enabled = false;
            }
        }

        /// <summary>
        /// Wpisanie aktywności w listę przelewó(przesunięcie się na zakładkę) powoduje wybranie elementu
        /// </summary>
        private void PrzelewyListView_Enter(object sender, EventArgs e)
        {
            // Mirrors SelectedIndexChanged so the buttons match the selection whenever the list
            // regains focus.
            if (PrzelewyListView.SelectedIndices.Count > 0)
            {
                edycjaTSButton.Enabled = true;
                usunTSButton.Enabled = true;
            }
            else
            {
                edycjaTSButton.Enabled = false;
                usunTSButton.Enabled = false;
            }
        }

        /// <summary>
        /// Zapisz wyświetlany przelew
        /// </summary>
        private void zapiszButton_Click(object sender, EventArgs e)
        {
            // i is declared outside the loop. After the break it still holds the index of the
            // first entry with the same name, which the Yes branch uses.
            int i = 0;
            bool reset = false;
            int p = przelewy.Count;

            // sprawdź czy lista przelewów ma jakiś wpis o takiej samej nazwie
            for (i = 0; i < p; i++)
            {
                // The comparison is exact and case-sensitive, so "ZUS" and "zus" count as
                // different names.
                if (nazwaTextBox.Text.Equals(przelewy[i].nazwa))
                {
                    reset = true;
                    break;
                }
            }

            // jeżeli wybrano istniejącą nazwę dokumentu - pytaj czy nadpisać lub zapisać wyświetlany przelew jako nowy
            if (reset)
            {   // przelew o nazwie, którą chcemy zapisać już istnieje.
                // Yes overwrites the found entry, No stores the shown form as another entry with
                // the same name, and Cancel goes back to editing the name.
                DialogResult result = MessageBox.Show("Przelew o podanej nazwie już istnieje.\nNadpisać dane?", "Uwaga", MessageBoxButtons.YesNoCancel);

                // nadpisz istniejący przelew
                if (result == DialogResult.Yes)
                {
                    // The editor's fields are copied into the existing entry, its k20 is stamped
                    // in yyyy-MM-dd form, and the object's Save() result is passed to Query.
                    przelew.DoPrzelewu(przelewy[i]);
                    przelewy[i].k20 = DateTime.Now.ToString("yyyy-MM-dd");

                    FENLETEC.Classes.DataBase.DataBaseEx.Query(przelewy[i].Save());
                    MessageBox.Show("Przelew został nadpisany na istniejący", "Informacja", MessageBoxButtons.OK);
                }
                // zapisz wyświetlany przelew jako nowy
                else if (result == DialogResult.No)
                {
                    // Builds a fresh record from the name box, the editor's class name and today's
                    // date, then lets the editor fill in the remaining fields.
                    FENLETEC.Classes.DataBase.Przelew przel = new FENLETEC.Classes.DataBase.Przelew();
                    przel.nazwa = nazwaTextBox.Text;
                    // The copy saved under the same name takes the class name of the panel being
                    // shown, which matches one of the type constants.
                    przel.typ = przelew.GetType().Name;
                    przel.k20 = DateTime.Now.ToString("yyyy-MM-dd");

                    przelew.DoPrzelewu(przel);

                    FENLETEC.Classes.DataBase.DataBaseEx.Query(przel.Save());
                    // The new form goes in at position 0 so that the list stays newest-first. The
                    // rows are rebuilt from this list right away, so rows and entries stay in step.
                    przelewy.Insert(0, FENLETEC.Classes.DataBase.Przelew.CreateOstatni());
                    OdswiezPrzelewyListView();

                    MessageBox.Show("Przelew został zapisany jako nowy z tą samą nazwą", "Informacja", MessageBoxButtons.OK);
                }
                // anuluj operację i wróć do zapisywania dokumentu
                else if (result == DialogResult.Cancel)
                {
                    // Nothing is saved; the name is selected so the user can type a different one.
                    nazwaTextBox.Focus();
                    nazwaTextBox.SelectAll();
                }
            }
            else
            {
                // tworzy nowy wpis do bazy danych

                FENLETEC.Classes.DataBase.Przelew przel = new FENLETEC.Classes.DataBase.Przelew();

                // A name not yet in the list always creates a new entry, following the same steps
                // as the No branch above.
                przel.nazwa = nazwaTextBox.Text;
                przel.typ = przelew.GetType().Name;
                przel.k20 = DateTime.Now.ToString("yyyy-MM-dd");
                przelew.DoPrzelewu(przel);

                FENLETEC.Classes.DataBase.DataBaseEx.Query(przel.Save());
                przelewy.Insert(0, FENLETEC.Classes.DataBase.Przelew.CreateOstatni());
                OdswiezPrzelewyListView();

                // Enables delete after a save, although no row is selected until the user picks
                // one.
                usunTSButton.Enabled = true;
                MessageBox.Show("Przelew został zapisany", "Informacja", MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// Usuń wskazany przelew/przelewy
        /// </summary>
        private void usunButton_Click(object sender, EventArgs e)
        {
            DialogResult result = MessageBox.Show("Usunąć zaznaczone przelewy?", "Potwierdzenie", MessageBoxButtons.YesNo);
            if (result == DialogResult.Yes)
            {
                // Always takes the first selected index. The record is deleted in the database and
                // then removed from przelewy and from the rows at the same index, which keeps them
                // aligned. Each removal drops a row from SelectedIndices, so the loop ends once
                // none are left.
                while (PrzelewyListView.SelectedIndices.Count > 0)
                {
                    int i = PrzelewyListView.SelectedIndices[0];
                    FENLETEC.Classes.DataBase.DataBaseEx.Query(przelewy[i].Delete());
                    przelewy.RemoveAt(i);
                    PrzelewyListView.Items.RemoveAt(i);
                }
            }
            // Runs for both answers: it leaves edit mode and rebuilds the rows, renumbering Lp.
            AktywujListe();
        }

        /// <summary>
        /// Przełącz na tryb tworzenia nowego przelewu
        /// </summary>
        private void nowyButton_Click(object sender, EventArgs e)
        {
            // The type of the new form comes from typNowegoComboBox rather than from the selected
            // row.
            AktywujEdycje(true);
            
            // A new form is not tied to a stored entry, so delete is switched off until a row is
            // selected again.
            usunTSButton.Enabled = false;
        }

        /// <summary>
        /// Drukuj pokazywany przelew
        /// </summary>
        private void drukujButton_Click(object sender, EventArgs e)
        {
            // Delegates printing to the hosted editor. The toolbar button is enabled only after
            // AktywujEdycje has created one.
            przelew.Drukuj();
        }

        #endregion
    }
}
