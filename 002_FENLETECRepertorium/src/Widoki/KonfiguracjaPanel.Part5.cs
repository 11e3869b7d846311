using System.Drawing;
using System.Windows.Forms;

namespace FENLETEC.Repertorium.Widoki
{
    public sealed partial class KonfiguracjaPanel : WindowPanel
    {
        /// <summary>
        /// Lays out the labels left in the Repertorium group, the Automat and Ustawienia w BD tabs,
        /// the service providers and the old editor's settings below the settings tabs, the
        /// panel's menu and buttons, and resumes the layout suspended in InitializeComponent.
        /// </summary>
        private void InitializeComponentPart5()
        {
            label27.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            label27.ForeColor = Color.Black;
            label27.Location = new Point(9, 13);
            label27.Name = "label27";
            label27.Size = new Size(290, 20);
            label27.Text = "Notariusz domyślny";
            label27.TextAlign = ContentAlignment.MiddleLeft;

            PrzelaczWidokLabel.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            PrzelaczWidokLabel.ForeColor = Color.Black;
            PrzelaczWidokLabel.Location = new Point(9, 35);
            PrzelaczWidokLabel.Name = "PrzelaczWidokLabel";
            PrzelaczWidokLabel.Size = new Size(290, 20);
            PrzelaczWidokLabel.Text = "Przełączaj widok po dodaniu czynności";
            PrzelaczWidokLabel.TextAlign = ContentAlignment.MiddleLeft;

            PierwszaPustaLabel.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            PierwszaPustaLabel.ForeColor = Color.Black;
            PierwszaPustaLabel.Location = new Point(9, 57);
            PierwszaPustaLabel.Name = "PierwszaPustaLabel";
            PierwszaPustaLabel.Size = new Size(290, 20);
            PierwszaPustaLabel.Text = "Pierwsza strona Repertorium A pusta";
            PierwszaPustaLabel.TextAlign = ContentAlignment.MiddleLeft;

            StronaRepertoriumALabel.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            StronaRepertoriumALabel.ForeColor = Color.Black;
            StronaRepertoriumALabel.Location = new Point(9, 79);
            StronaRepertoriumALabel.Name = "StronaRepertoriumALabel";
            StronaRepertoriumALabel.Size = new Size(290, 20);
            StronaRepertoriumALabel.Text = "Numer strony Repertorium A";
            StronaRepertoriumALabel.TextAlign = ContentAlignment.MiddleLeft;

            WstawZeroLabel.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            WstawZeroLabel.ForeColor = Color.Black;
            WstawZeroLabel.Location = new Point(9, 100);
            WstawZeroLabel.Name = "WstawZeroLabel";
            WstawZeroLabel.Size = new Size(290, 20);
            WstawZeroLabel.Text = "Wstawiaj zero w pustych opłatach";
            WstawZeroLabel.TextAlign = ContentAlignment.MiddleLeft;

            NumerujParagrafyTELNELIA2003Label.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            NumerujParagrafyTELNELIA2003Label.ForeColor = Color.Black;
            NumerujParagrafyTELNELIA2003Label.Location = new Point(9, 122);
            NumerujParagrafyTELNELIA2003Label.Name = "NumerujParagrafyTELNELIA2003Label";
            NumerujParagrafyTELNELIA2003Label.Size = new Size(290, 20);
            NumerujParagrafyTELNELIA2003Label.Text = "Numeruj paragrafy \"TELNELIA2003\"";
            NumerujParagrafyTELNELIA2003Label.TextAlign = ContentAlignment.MiddleLeft;

            PokazTelneliaNotarialnyLabel.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            PokazTelneliaNotarialnyLabel.ForeColor = Color.Black;
            PokazTelneliaNotarialnyLabel.Location = new Point(9, 144);
            PokazTelneliaNotarialnyLabel.Name = "PokazTelneliaNotarialnyLabel";
            PokazTelneliaNotarialnyLabel.Size = new Size(290, 20);
            PokazTelneliaNotarialnyLabel.Text = "Dodaj napis \"Telnelia notarialny\"";
            PokazTelneliaNotarialnyLabel.TextAlign = ContentAlignment.MiddleLeft;

            CzyscOczekujaceLabel.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            CzyscOczekujaceLabel.ForeColor = Color.Black;
            CzyscOczekujaceLabel.Location = new Point(9, 166);
            CzyscOczekujaceLabel.Name = "CzyscOczekujaceLabel";
            CzyscOczekujaceLabel.Size = new Size(290, 20);
            CzyscOczekujaceLabel.Text = "Czyść oczekujące czynności";
            CzyscOczekujaceLabel.TextAlign = ContentAlignment.MiddleLeft;

            KlasyfikujWypisyLabel.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            KlasyfikujWypisyLabel.ForeColor = Color.Black;
            KlasyfikujWypisyLabel.Location = new Point(9, 188);
            KlasyfikujWypisyLabel.Name = "KlasyfikujWypisyLabel";
            KlasyfikujWypisyLabel.Size = new Size(290, 20);
            KlasyfikujWypisyLabel.Text = "Klasyfikuj wypisy jako";
            KlasyfikujWypisyLabel.TextAlign = ContentAlignment.MiddleLeft;

            SortowanieLabel.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            SortowanieLabel.ForeColor = Color.Black;
            SortowanieLabel.Location = new Point(9, 209);
            SortowanieLabel.Name = "SortowanieLabel";
            SortowanieLabel.Size = new Size(290, 20);
            SortowanieLabel.Text = "Sortuj czynności w widoku dodawania";
            SortowanieLabel.TextAlign = ContentAlignment.MiddleLeft;

            label25.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            label25.ForeColor = Color.Black;
            label25.Location = new Point(9, 231);
            label25.Name = "label25";
            label25.Size = new Size(290, 20);
            label25.Text = "Akty do zaznaczenia";
            label25.TextAlign = ContentAlignment.MiddleLeft;

            label30.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            label30.ForeColor = Color.Black;
            label30.Location = new Point(9, 252);
            label30.Name = "label30";
            label30.Size = new Size(290, 20);
            label30.Text = "Imię i nazwisko notariusza w treści czynnosci Rep A";
            label30.TextAlign = ContentAlignment.MiddleLeft;

            automatTabPage.AutoScroll = true;
            automatTabPage.BackColor = Color.FromArgb(236, 242, 203);
            automatTabPage.Controls.Add(groupBox4);
            automatTabPage.Controls.Add(groupBox5);
            automatTabPage.Location = new Point(4, 22);
            automatTabPage.Name = "automatTabPage";
            automatTabPage.Size = new Size(578, 428);
            automatTabPage.TabIndex = 6;
            automatTabPage.Text = "Automat";

            groupBox4.Controls.Add(frazyUlicaT);
            groupBox4.Controls.Add(label15);
            groupBox4.Controls.Add(frazyNrDomuT);
            groupBox4.Controls.Add(label16);
            groupBox4.Controls.Add(frazyNrLokaluT);
            groupBox4.Controls.Add(label17);
            groupBox4.Controls.Add(frazyMiejscowoscT);
            groupBox4.Controls.Add(label18);
            groupBox4.Controls.Add(frazyPeselT);
            groupBox4.Controls.Add(label19);
            groupBox4.Controls.Add(frazyNipT);
            groupBox4.Controls.Add(label20);
            groupBox4.Controls.Add(frazyRegonT);
            groupBox4.Controls.Add(label21);
            groupBox4.Controls.Add(frazyNrDowoduT);
            groupBox4.Controls.Add(label22);
            groupBox4.Controls.Add(label23);
            groupBox4.Controls.Add(label24);
            groupBox4.Controls.Add(AutoCHB);
            groupBox4.Controls.Add(AutoPusteCHB);
            groupBox4.Controls.Add(TylkoPusteCHB);
            groupBox4.Controls.Add(AutomatDomyslneButton);
            groupBox4.Location = new Point(3, 3);
            groupBox4.Name = "groupBox4";
            groupBox4.Size = new Size(560, 300);
            groupBox4.TabIndex = 0;
            groupBox4.TabStop = false;
            groupBox4.Text = "Frazy w opisie osoby";

            frazyUlicaT.Location = new Point(140, 20);
            frazyUlicaT.Name = "frazyUlicaT";
            frazyUlicaT.Size = new Size(410, 20);
            frazyUlicaT.TabIndex = 1;

            label15.Location = new Point(8, 20);
            label15.Name = "label15";
            label15.Size = new Size(130, 20);
            label15.Text = "Ulica";
            label15.TextAlign = ContentAlignment.MiddleLeft;

            frazyNrDomuT.Location = new Point(140, 44);
            frazyNrDomuT.Name = "frazyNrDomuT";
            frazyNrDomuT.Size = new Size(410, 20);
            frazyNrDomuT.TabIndex = 3;

            label16.Location = new Point(8, 44);
            label16.Name = "label16";
            label16.Size = new Size(130, 20);
            label16.Text = "Numer domu";
            label16.TextAlign = ContentAlignment.MiddleLeft;

            frazyNrLokaluT.Location = new Point(140, 68);
            frazyNrLokaluT.Name = "frazyNrLokaluT";
            frazyNrLokaluT.Size = new Size(410, 20);
            frazyNrLokaluT.TabIndex = 5;

            label17.Location = new Point(8, 68);
            label17.Name = "label17";
            label17.Size = new Size(130, 20);
            label17.Text = "Numer lokalu";
            label17.TextAlign = ContentAlignment.MiddleLeft;

            frazyMiejscowoscT.Location = new Point(140, 92);
            frazyMiejscowoscT.Name = "frazyMiejscowoscT";
            frazyMiejscowoscT.Size = new Size(410, 20);
            frazyMiejscowoscT.TabIndex = 7;

            label18.Location = new Point(8, 92);
            label18.Name = "label18";
            label18.Size = new Size(130, 20);
            label18.Text = "Miejscowość";
            label18.TextAlign = ContentAlignment.MiddleLeft;

            frazyPeselT.Location = new Point(140, 116);
            frazyPeselT.Name = "frazyPeselT";
            frazyPeselT.Size = new Size(410, 20);
            frazyPeselT.TabIndex = 9;

            label19.Location = new Point(8, 116);
            label19.Name = "label19";
            label19.Size = new Size(130, 20);
            label19.Text = "PESEL";
            label19.TextAlign = ContentAlignment.MiddleLeft;

            frazyNipT.Location = new Point(140, 140);
            frazyNipT.Name = "frazyNipT";
            frazyNipT.Size = new Size(410, 20);
            frazyNipT.TabIndex = 11;

            label20.Location = new Point(8, 140);
            label20.Name = "label20";
            label20.Size = new Size(130, 20);
            label20.Text = "NIP";
            label20.TextAlign = ContentAlignment.MiddleLeft;

            frazyRegonT.Location = new Point(140, 164);
            frazyRegonT.Name = "frazyRegonT";
            frazyRegonT.Size = new Size(410, 20);
            frazyRegonT.TabIndex = 13;

            label21.Location = new Point(8, 164);
            label21.Name = "label21";
            label21.Size = new Size(130, 20);
            label21.Text = "REGON";
            label21.TextAlign = ContentAlignment.MiddleLeft;

            frazyNrDowoduT.Location = new Point(140, 188);
            frazyNrDowoduT.Name = "frazyNrDowoduT";
            frazyNrDowoduT.Size = new Size(410, 20);
            frazyNrDowoduT.TabIndex = 15;

            label22.Location = new Point(8, 188);
            label22.Name = "label22";
            label22.Size = new Size(130, 20);
            label22.Text = "Numer dowodu";
            label22.TextAlign = ContentAlignment.MiddleLeft;

            label23.Location = new Point(140, 212);
            label23.Name = "label23";
            label23.Size = new Size(410, 20);
            label23.Text = "Frazy rozdziela się średnikiem (;)";
            label23.TextAlign = ContentAlignment.MiddleLeft;

            label24.Location = new Point(8, 236);
            label24.Name = "label24";
            label24.Size = new Size(130, 20);
            label24.Text = "Dziel opis osoby";
            label24.TextAlign = ContentAlignment.MiddleLeft;

            AutoCHB.Location = new Point(140, 236);
            AutoCHB.Name = "AutoCHB";
            AutoCHB.Size = new Size(105, 20);
            AutoCHB.TabIndex = 20;
            AutoCHB.Text = "automatycznie";
            AutoCHB.CheckedChanged += new System.EventHandler(AutoCHB_CheckedChanged);

            AutoPusteCHB.Location = new Point(248, 236);
            AutoPusteCHB.Name = "AutoPusteCHB";
            AutoPusteCHB.Size = new Size(172, 20);
            AutoPusteCHB.TabIndex = 21;
            AutoPusteCHB.Text = "automatycznie do pustych";

            TylkoPusteCHB.Location = new Point(424, 236);
            TylkoPusteCHB.Name = "TylkoPusteCHB";
            TylkoPusteCHB.Size = new Size(130, 20);
            TylkoPusteCHB.TabIndex = 22;
            TylkoPusteCHB.Text = "tylko puste dane";

            AutomatDomyslneButton.Location = new Point(440, 266);
            AutomatDomyslneButton.Name = "AutomatDomyslneButton";
            AutomatDomyslneButton.Size = new Size(110, 23);
            AutomatDomyslneButton.TabIndex = 23;
            AutomatDomyslneButton.Text = "Domyślne frazy";
            AutomatDomyslneButton.UseVisualStyleBackColor = true;
            AutomatDomyslneButton.Click += new System.EventHandler(button1_Click);

            groupBox5.Controls.Add(frazyNrKsieWieT);
            groupBox5.Controls.Add(label2);
            groupBox5.Location = new Point(3, 309);
            groupBox5.Name = "groupBox5";
            groupBox5.Size = new Size(560, 50);
            groupBox5.TabIndex = 1;
            groupBox5.TabStop = false;
            groupBox5.Text = "Frazy w opisie nieruchomości";

            frazyNrKsieWieT.Location = new Point(140, 20);
            frazyNrKsieWieT.Name = "frazyNrKsieWieT";
            frazyNrKsieWieT.Size = new Size(410, 20);
            frazyNrKsieWieT.TabIndex = 1;

            label2.Location = new Point(8, 20);
            label2.Name = "label2";
            label2.Size = new Size(130, 20);
            label2.Text = "Numer KW";
            label2.TextAlign = ContentAlignment.MiddleLeft;

            ustawieniaWBDTabPage.Controls.Add(ustawieniaLoader1);
            ustawieniaWBDTabPage.Location = new Point(4, 22);
            ustawieniaWBDTabPage.Name = "ustawieniaWBDTabPage";
            ustawieniaWBDTabPage.Size = new Size(578, 428);
            ustawieniaWBDTabPage.TabIndex = 7;
            ustawieniaWBDTabPage.Text = "Ustawienia w BD";

            ustawieniaLoader1.Dock = DockStyle.Fill;
            ustawieniaLoader1.Name = "ustawieniaLoader1";

            tabControl2.Controls.Add(tabPage6);
            tabControl2.Controls.Add(tabPage8);
            tabControl2.Dock = DockStyle.Bottom;
            tabControl2.Location = new Point(0, 480);
            tabControl2.Name = "tabControl2";
            tabControl2.SelectedIndex = 0;
            tabControl2.Size = new Size(586, 200);
            tabControl2.TabIndex = 1;

            tabPage6.Controls.Add(uslugodawcyDGV);
            tabPage6.Controls.Add(ParametryFirmyToolStrip);
            tabPage6.Location = new Point(4, 22);
            tabPage6.Name = "tabPage6";
            tabPage6.Size = new Size(578, 174);
            tabPage6.TabIndex = 0;
            tabPage6.Text = "Usługodawcy";

            uslugodawcyDGV.AllowUserToAddRows = false;
            uslugodawcyDGV.AllowUserToDeleteRows = false;
            uslugodawcyDGV.Columns.AddRange(new DataGridViewColumn[] { IdUslugodawcy, Imie, Nazwisko, Nazwa, Typ, Aktywny });
            uslugodawcyDGV.Dock = DockStyle.Fill;
            uslugodawcyDGV.MultiSelect = false;
            uslugodawcyDGV.Name = "uslugodawcyDGV";
            uslugodawcyDGV.ReadOnly = true;
            uslugodawcyDGV.RowHeadersVisible = false;
            uslugodawcyDGV.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            uslugodawcyDGV.TabIndex = 1;
            uslugodawcyDGV.CellMouseDoubleClick += new DataGridViewCellMouseEventHandler(uslugodawcyDGV_CellMouseDoubleClick);
            uslugodawcyDGV.SelectionChanged += new System.EventHandler(uslugodawcyDGV_SelectionChanged);

            IdUslugodawcy.DataPropertyName = "IdUslugodawcy";
            IdUslugodawcy.HeaderText = "Id";
            IdUslugodawcy.Name = "IdUslugodawcy";
            IdUslugodawcy.Width = 50;

            Imie.DataPropertyName = "Imie";
            Imie.HeaderText = "Imię";
            Imie.Name = "Imie";

            Nazwisko.DataPropertyName = "Nazwisko";
            Nazwisko.HeaderText = "Nazwisko";
            Nazwisko.Name = "Nazwisko";

            Nazwa.DataPropertyName = "Nazwa";
            Nazwa.HeaderText = "Nazwa";
            Nazwa.Name = "Nazwa";
            Nazwa.Width = 200;

            Typ.HeaderText = "Typ";
            Typ.Name = "Typ";

            Aktywny.HeaderText = "Aktywny";
            Aktywny.Name = "Aktywny";
            Aktywny.Width = 60;

            ParametryFirmyToolStrip.GripStyle = ToolStripGripStyle.Hidden;
            ParametryFirmyToolStrip.Items.AddRange(new ToolStripItem[] { nowyTSButton, edycjaTSButton, usunTSButton, drukujTSButton });
            ParametryFirmyToolStrip.Name = "ParametryFirmyToolStrip";
            ParametryFirmyToolStrip.TabIndex = 0;

            nowyTSButton.Image = global::Repertorium.Properties.Resources.ikona_nowy;
            nowyTSButton.Name = "nowyTSButton";
            nowyTSButton.Text = "Nowy";
            nowyTSButton.Click += new System.EventHandler(NowyUslugodawcaButton_Click);

            edycjaTSButton.Image = global::Repertorium.Properties.Resources.ikona_otworz;
            edycjaTSButton.Name = "edycjaTSButton";
            edycjaTSButton.Text = "Edycja";
            edycjaTSButton.Click += new System.EventHandler(EdytujUslugodawceButton_Click);

            usunTSButton.Image = global::Repertorium.Properties.Resources.ikona_usun;
            usunTSButton.Name = "usunTSButton";
            usunTSButton.Text = "Usuń";
            usunTSButton.Click += new System.EventHandler(UsunUslugodawceButton_Click);

            drukujTSButton.Enabled = false;
            drukujTSButton.Image = global::Repertorium.Properties.Resources.ikona_drukuj;
            drukujTSButton.Name = "drukujTSButton";
            drukujTSButton.Text = "Drukuj";

            tabPage8.Controls.Add(label26);
            tabPage8.Controls.Add(pathTextBox);
            tabPage8.Controls.Add(katalogEdytoraBT);
            tabPage8.Controls.Add(chBoxNoBazaImport);
            tabPage8.Location = new Point(4, 22);
            tabPage8.Name = "tabPage8";
            tabPage8.Size = new Size(578, 174);
            tabPage8.TabIndex = 1;
            tabPage8.Text = "Stary edytor";
            tabPage8.Enter += new System.EventHandler(tabPage8_Enter);

            label26.Location = new Point(8, 12);
            label26.Name = "label26";
            label26.Size = new Size(400, 20);
            label26.Text = "Katalog starego edytora";

            pathTextBox.Location = new Point(8, 34);
            pathTextBox.Name = "pathTextBox";
            pathTextBox.Size = new Size(400, 20);
            pathTextBox.TabIndex = 1;

            katalogEdytoraBT.Location = new Point(414, 32);
            katalogEdytoraBT.Name = "katalogEdytoraBT";
            katalogEdytoraBT.Size = new Size(45, 23);
            katalogEdytoraBT.TabIndex = 2;
            katalogEdytoraBT.Text = "Zmień";
            katalogEdytoraBT.UseVisualStyleBackColor = true;
            katalogEdytoraBT.Click += new System.EventHandler(katalogEdytoraBT_Click);

            chBoxNoBazaImport.Location = new Point(8, 62);
            chBoxNoBazaImport.Name = "chBoxNoBazaImport";
            chBoxNoBazaImport.Size = new Size(400, 20);
            chBoxNoBazaImport.TabIndex = 3;
            chBoxNoBazaImport.Text = "Nie importuj danych ze starej bazy";
            chBoxNoBazaImport.CheckedChanged += new System.EventHandler(chBoxNoBazaImport_CheckedChanged);

            KonfiguracjamenuStrip.Items.AddRange(new ToolStripItem[] { dokumentToolStripMenuItem });
            KonfiguracjamenuStrip.Name = "KonfiguracjamenuStrip";
            KonfiguracjamenuStrip.Visible = false;

            dokumentToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
                nowyToolStripMenuItem, otworzToolStripMenuItem, usunToolStripMenuItem, drukujToolStripMenuItem,
                zaoiszToolStripMenuItem, anulujToolStripMenuItem, odświerzToolStripMenuItem, powielToolStripMenuItem,
                wystFakturyToolStripMenuItem, dataToolStripMenuItem, znajdźToolStripMenuItem, blokujToolStripMenuItem,
                zapiszXMLToolStripMenuItem, podglądToolStripMenuItem });
            dokumentToolStripMenuItem.Name = "dokumentToolStripMenuItem";
            dokumentToolStripMenuItem.Text = "&Dokument";

            nowyToolStripMenuItem.Enabled = false;
            nowyToolStripMenuItem.Name = "nowyToolStripMenuItem";
            nowyToolStripMenuItem.Text = "Nowy";

            otworzToolStripMenuItem.Enabled = false;
            otworzToolStripMenuItem.Name = "otworzToolStripMenuItem";
            otworzToolStripMenuItem.Text = "Otwórz";

            usunToolStripMenuItem.Enabled = false;
            usunToolStripMenuItem.Name = "usunToolStripMenuItem";
            usunToolStripMenuItem.Text = "Usuń";

            drukujToolStripMenuItem.Enabled = false;
            drukujToolStripMenuItem.Name = "drukujToolStripMenuItem";
            drukujToolStripMenuItem.Text = "Drukuj";

            zaoiszToolStripMenuItem.Enabled = false;
            zaoiszToolStripMenuItem.Name = "zaoiszToolStripMenuItem";
            zaoiszToolStripMenuItem.Text = "Zapisz";

            anulujToolStripMenuItem.Enabled = false;
            anulujToolStripMenuItem.Name = "anulujToolStripMenuItem";
            anulujToolStripMenuItem.Text = "Anuluj";

            odświerzToolStripMenuItem.Enabled = false;
            odświerzToolStripMenuItem.Name = "odświerzToolStripMenuItem";
            odświerzToolStripMenuItem.Text = "Odśwież";

            powielToolStripMenuItem.Enabled = false;
            powielToolStripMenuItem.Name = "powielToolStripMenuItem";
            powielToolStripMenuItem.Text = "Powiel";

            wystFakturyToolStripMenuItem.Enabled = false;
            wystFakturyToolStripMenuItem.Name = "wystFakturyToolStripMenuItem";
            wystFakturyToolStripMenuItem.Text = "Wyst. faktury";

            dataToolStripMenuItem.Enabled = false;
            dataToolStripMenuItem.Name = "dataToolStripMenuItem";
            dataToolStripMenuItem.Text = "Data";

            znajdźToolStripMenuItem.Enabled = false;
            znajdźToolStripMenuItem.Name = "znajdźToolStripMenuItem";
            znajdźToolStripMenuItem.Text = "Znajdź";

            blokujToolStripMenuItem.Enabled = false;
            blokujToolStripMenuItem.Name = "blokujToolStripMenuItem";
            blokujToolStripMenuItem.Text = "Blokuj";

            zapiszXMLToolStripMenuItem.Enabled = false;
            zapiszXMLToolStripMenuItem.Name = "zapiszXMLToolStripMenuItem";
            zapiszXMLToolStripMenuItem.Text = "Zapisz XML";

            podglądToolStripMenuItem.Enabled = false;
            podglądToolStripMenuItem.Name = "podglądToolStripMenuItem";
            podglądToolStripMenuItem.Text = "Podgląd";

            PotwierdzButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            PotwierdzButton.Location = new Point(426, 479);
            PotwierdzButton.Name = "PotwierdzButton";
            PotwierdzButton.Size = new Size(75, 22);
            PotwierdzButton.TabIndex = 2;
            PotwierdzButton.Text = "Potwierdź";
            PotwierdzButton.UseVisualStyleBackColor = true;
            PotwierdzButton.Click += new System.EventHandler(PotwierdzButton_Click);

            AnulujButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            AnulujButton.Location = new Point(506, 479);
            AnulujButton.Name = "AnulujButton";
            AnulujButton.Size = new Size(75, 22);
            AnulujButton.TabIndex = 3;
            AnulujButton.Text = "Anuluj";
            AnulujButton.UseVisualStyleBackColor = true;

            BackColor = Color.FromArgb(236, 242, 203);
            Controls.Add(PotwierdzButton);
            Controls.Add(AnulujButton);
            Controls.Add(ConfigurationTabControl);
            Controls.Add(tabControl2);
            Controls.Add(KonfiguracjamenuStrip);
            MenuPanelu = KonfiguracjamenuStrip;
            Name = "KonfiguracjaPanel";
            Size = new Size(586, 680);
            Load += new System.EventHandler(KonfiguracjaPanel_Load);
            VisibleChanged += new System.EventHandler(KonfiguracjaPanel_VisibleChanged);

            ConfigurationTabControl.ResumeLayout(false);
            FakturaTabPage.ResumeLayout(false);
            DaneOtwarciaTabPage.ResumeLayout(false);
            groupBox1.ResumeLayout(false);
            daneOperacjiGroupBox.ResumeLayout(false);
            KartyTransakcjiTabPage.ResumeLayout(false);
            ZestawieniaTabPage.ResumeLayout(false);
            groupBox8.ResumeLayout(false);
            groupBox9.ResumeLayout(false);
            groupBox7.ResumeLayout(false);
            krotkaTrescCzGB.ResumeLayout(false);
            groupBox6.ResumeLayout(false);
            poborcyGBox.ResumeLayout(false);
            RepertoriumTabPage.ResumeLayout(false);
            groupBox3.ResumeLayout(false);
            groupBox2.ResumeLayout(false);
            automatTabPage.ResumeLayout(false);
            groupBox5.ResumeLayout(false);
            groupBox4.ResumeLayout(false);
            ustawieniaWBDTabPage.ResumeLayout(false);
            tabControl2.ResumeLayout(false);
            tabPage6.ResumeLayout(false);
            tabPage7.ResumeLayout(false);
            tabPage8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(uslugodawcyDGV)).EndInit();
            ParametryFirmyToolStrip.ResumeLayout(false);
            ParametryFirmyToolStrip.PerformLayout();
            KonfiguracjamenuStrip.ResumeLayout(false);
            KonfiguracjamenuStrip.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
