/*
 * Builds a printed monthly register of civil-law transaction tax from the czynnosc and oplata
 * tables, laid out as a titled table with a totals row and a page footer. A caller sets the public
 * fields and then calls Init. Init gets the square tree from InitializePrintSquarePCC, writes the
 * title into it and fetches the month's rows with GetPCC. It then merges neighbouring rows that
 * share a repertorium number, adds up the tax column, and binds the total and the table to squares
 * found by name. The two static sum methods run the same WHERE clause as GetPCC, so a caller can
 * get month totals without building a document.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Drawing;

using IPL.PrintLib;
using FENLETEC.DB;
using FENLETEC.Classes;
using FENLETEC.Classes.DataBase;

using FENLETEC.Repertorium.Wydruki;
using FENLETEC.Classes.Configuration;
using TELNELIAVersion = FENLETEC.Tool.Version.Version;

namespace FENLETEC.Repertorium.Wydruki
{
	/// <summary>
	/// Print document for the tax register. The public fields are inputs read only by Init, so each
	/// must be set before Init runs; setting one later does not change a layout that is already
	/// built.
	/// </summary>
	internal class ZestPCC2PDoc : PrintDoc
	{
        /// <summary>
        /// Month to report. Only its Month and Year reach the SQL filter, and the title prints it
        /// as the four-digit year, a hyphen and the two-digit month, so the day and time have no
        /// effect.
        /// </summary>
        public DateTime Data;
        /// <summary>
        /// Optional client used as a filter. When it is null or its IdKlienta is 0 or less, no
        /// id_klienta_do_pcc filter is added and the title gets no second line.
        /// </summary>
        public Klient Gmina;
        /// <summary>
        /// Optional provider used as a filter and as the title prefix. When it is null or its
        /// IdUslugodawcy is 0 or less, the title prefix comes from the configured provider and
        /// GetPCC receives a value that adds no id_uslugodawcy filter.
        /// </summary>
        public Uslugodawca Notariusz;
        /// <summary>
        /// Chooses the page binding side in Init: true gives BindType.Left, false gives
        /// BindType.Right.
        /// </summary>
        public bool MarginesNaZszycie;
        /// <summary>
        /// Defaults to true. Init copies it into PrintSettings.Landscape, and that flag then picks
        /// the percent width of column 5 in all three rows of the layout.
        /// </summary>
        public bool Pionowo = true;
        
        #region methods

        /// <summary>
        /// Builds the whole document in a fixed order: base setup, layout tree, title text, data
        /// fetch, print settings, row merging with a running tax total, and finally binding by
        /// square name. The binding calls must come after the squares exist and after the table has
        /// been reshaped, because BindTable receives the DataTable as it is at that moment.
        /// </summary>
        public override void Init()
        {
            // The base initialisation runs first, so every PrintSettings value set later in this
            // method is written on top of whatever it set.
            base.Init();
            // The same Landscape value is passed to InitializePrintSquarePCC on the next line as
            // its pionowo argument, so the page orientation and the width of the content column
            // are both decided by Pionowo.
            base.PrintSettings.Landscape = Pionowo;
            // The returned root holds a single child, OnePagePS, and that child is what this local
            // holds despite its name. The title square sits two levels below it, as the first
            // child of the first child, so the child order inside InitializePrintSquarePCC must
            // not change.
            PrintSquare tytul = this.InitializePrintSquarePCC(this.PrintSettings.Landscape).Childrens[0];
            // The title text grows in three parts: an optional provider prefix ending in " - ",
            // the register title with the month, and an optional second line naming the client.
            string tekst = "";

            // An explicit provider wins. Its NazwaId is used here, while the fallback branch below
            // uses Nazwa.
            if (Notariusz != null && Notariusz.IdUslugodawcy > 0)
            {
                tekst += Notariusz.NazwaId + " - ";
            }
            else
            {
                // Fallback: the provider id stored in the repertorium invoice configuration. If
                // Create returns null or an object with IdUslugodawcy of 0 or less, the title
                // simply starts with the register text.
                Uslugodawca us = Uslugodawca.Create(RepertoriumConfiguration2.Repertorium.Faktura.IdUslugodawcy);
                if (us != null && us.IdUslugodawcy > 0)
                {
                    tekst += us.Nazwa + " - ";
                }
            }
            
            // The "yyyy-MM" format gives a four-digit year, a hyphen and a zero-padded month, so
            // month 3 prints as "03".
            tekst += "Rejestr podatku od czynności cywilnoprawnych za " + Data.Date.ToString("yyyy-MM");
            // The client's name goes on its own line because of the CRLF, so the title can take
            // two lines inside the 40-point-high title square.
            if (Gmina != null && Gmina.IdKlienta > 0)
            {
                // The "\r\n" is a line break that the title square draws as a second line.
                tekst += "\r\nDla " + Gmina.Nazwa;
            }

            // Child path: OnePagePS, then naglowekPS (its first child), then tytul (the first
            // child of that). This replaces the default title text set in
            // InitializePrintSquarePCC.
            tytul.Childrens[0].Childrens[0].Text = tekst;
            // The page square, not the root, becomes the document template.
            this.Szablon = tytul;

            // A null object is passed as 0, and GetPCC adds a filter only for ids above 0, so 0 or
            // a negative id means "all". The configured fallback provider that may appear in the
            // title is not passed here.
            DataTable dataSource = this.GetPCC(Data, Notariusz != null ? Notariusz.IdUslugodawcy : 0, Gmina != null ? Gmina.IdKlienta : 0);
            // The footer page counter starts at FirstPageNumber, which the caller sets.
            PrintSettings.FirstEmpty = false;
            // Binding side for the stapling margin, chosen only by MarginesNaZszycie.
            if (MarginesNaZszycie)
            {
                // Left binding when the margin for binding is requested.
                this.PrintSettings.PageBind = IPL.PrintLib.BindType.Left;
            }
            else
            {
                // Right binding otherwise.
                this.PrintSettings.PageBind = IPL.PrintLib.BindType.Right;
            }

            int lp = 0;
            double d = 0;
            // After merges the table holds fewer rows, so Rows.Count is re-read on every pass. i
            // always points at the first row of a group of equal repertorium numbers.
            for (int i = 0; i < dataSource.Rows.Count; i++)
            {
                // Column 7 is the tax amount (podatek_od_czynnosci_cywilnoprawnych). It is added
                // before the merge loop below appends other values to this cell, because after
                // that the cell holds several CRLF-joined numbers and no longer a single value.
                d += Convertions.DoubleMToR(dataSource.Rows[i][7].ToString());
            
                // Column 0 first holds the padded sort prefix from the SQL. It is replaced by a
                // running position, which is what the "Lp." column prints. Because merged rows are
                // removed, positions count distinct repertorium numbers: with 5 fetched rows where
                // rows 2 and 3 share a number, the result shows 1 to 4.
                dataSource.Rows[i][0] = (i + 1).ToString();
                // Column 4 holds either tresc or tytul, depending on configuration. The literal
                // marker "<os00>" is removed from it wherever it appears, and any other text stays
                // as it is.
                dataSource.Rows[i][4] = dataSource.Rows[i][4].ToString().Replace("<os00>", "");

                // The bounds check comes first, so Rows[i + 1] is only read when it exists. Only
                // direct neighbours with an equal numer_repertorium string (column 1) are merged,
                // and the ORDER BY in GetPCC puts rows with the same prefix next to each other.
                while (i < dataSource.Rows.Count - 1 && dataSource.Rows[i][1].ToString() == dataSource.Rows[i + 1][1].ToString())
                {
                    //wartosc oplaty
                    dataSource.Rows[i][7] = dataSource.Rows[i][7].ToString() + "\r\n" + dataSource.Rows[i + 1][7].ToString();
                    //stawka oplaty
                    dataSource.Rows[i][6] = dataSource.Rows[i][6].ToString() + "\r\n" + dataSource.Rows[i + 1][6].ToString();
                    //wartosc przedmiotu
                    dataSource.Rows[i][5] = dataSource.Rows[i][5].ToString() + "\r\n" + dataSource.Rows[i + 1][5].ToString();

                    // The next row's tax is added before that row is removed, so the total
                    // includes every fetched row. Worked example: taxes 10.00 and 5.00 on two rows
                    // with one number, then 2.50 on the next number, give a total of 17.50 and two
                    // printed rows.
                    d += Convertions.DoubleMToR(dataSource.Rows[i + 1][7].ToString());

                    // RemoveAt shifts the following rows up, so the while loop re-tests the new
                    // row at i + 1 without advancing i. Three rows with one number therefore
                    // collapse into row i with three lines in columns 5, 6 and 7.
                    dataSource.Rows.RemoveAt(i + 1);
                }
            }

            //Telnelia Notarialny
            DataRow row = dataSource.NewRow();
            row[0] = "Telnelia notarialny";
            row[1] = "101";
            row[2] = lp.ToString();
            
            //suma3
            this.BindText(d.ToString("F"), "suma3KwotaPS");

            // The name must match the TableDataPS built in InitializePrintSquarePCC, and the table
            // is bound after merging, so the print shows the merged rows. Just above, the total is
            // written into the square named suma3KwotaPS with the "F" format, which uses the
            // culture's default number of decimals, for example 17.5 printed as "17.50" in a
            // culture with two decimals and a point. With no rows at all the loop never runs and
            // the total prints as zero in that format.
            this.BindTable(dataSource, "TableD1PS");
        }

        /// <summary>
        /// Builds the square tree bottom-up: leaf cells first, then the containers that take them
        /// as children, and finally the root that is returned. The page stacks a header (title,
        /// column headings, column numbers), a content block (data table and totals row) and a
        /// footer (page number and version line). The argument is used only to pick the percent
        /// width of column 5 in the heading row, the number row and the data row template. The
        /// names "TableD1PS" and "suma3KwotaPS" are the keys Init passes to BindTable and BindText.
        /// </summary>
        private PrintSquare InitializePrintSquarePCC(bool pionowo) 
        {
            // Global square
            // global definition
            PrintSquare tytul = new PrintSquare(
                "tytolPS", 
                new PrintSquare[] {});

                // Title square. It must stay the first child of naglowekPS, because Init reaches
                // it by index to overwrite its text.
                tytul.ChildrenArrange = ChildrenArrangeType.Default;

                // 9.75-point regular Arial. The constructor's last argument is the GDI character
                // set byte.
                tytul.Font = new Font("Arial",9.75f, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(238)));
                tytul.FontKolor = Color.Black;

                // All four sides are 0 here, as on every container square in this tree, while the
                // table cells use 1 on each side.
                Rant tytul_Frame = new Rant();
                tytul_Frame.Bottom = 0;
                tytul_Frame.Left = 0;
                tytul_Frame.Right = 0;
                tytul_Frame.Top = 0;
                tytul.Frame = tytul_Frame; //Frame

                tytul.FrameColor = Color.Black;
                // Height is fixed at the 40 given in Size, which is part of the 106 points of
                // naglowekPS. Width is auto-sized.
                tytul.HeightSizeType = SizeType.Absolute;
                tytul.LineAligment = StringAlignment.Near;
                tytul.PrintPosition = PrintingPositionType.Default;
                // 780 is the content width used by every full-width row in this layout and by the
                // page square.
                tytul.Size = new SizeF(780F,40F);
                // Default only. Init always replaces this text with the provider, the month and
                // the optional client line.
                tytul.Text = "NOTARIUSZ - Jan Przykladowy - Rejestr podatku od czynności cywilnoprawnych dla:"; //Text
                tytul.TextAligment = StringAlignment.Center;
                
                // Centred horizontally and aligned to the top, matching the TextAligment and
                // LineAligment values set on the square.
                StringFormat tytul_TextFormat = new StringFormat();
                tytul_TextFormat.Alignment = StringAlignment.Center;
                // With HotkeyPrefix.None, an '&' in a provider or client name is drawn as a
                // literal character, not taken as a mnemonic marker.
                tytul_TextFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
                tytul_TextFormat.LineAlignment = StringAlignment.Near;
                // Text that does not fit is trimmed at a character boundary rather than at a word
                // boundary.
                tytul_TextFormat.Trimming = System.Drawing.StringTrimming.Character;
                tytul.TextFormat = tytul_TextFormat;

                // The title width is auto-sized, unlike the absolute height set above.
                tytul.WidthSizeType = SizeType.AutoSize;

            // Heading cell of column 1, "Lp.". Its 30-point width repeats in col1NPS and in the
            // template cell Col1PS, so heading, number and data cells line up.
            PrintSquare Col1NagPS = new PrintSquare(
                "Col1NagPS",                 
                new PrintSquare[] {});

                Col1NagPS.ChildrenArrange = ChildrenArrangeType.Default;

                // Heading cells use 7-point bold. The number row and most data cells use regular
                // type.
                Col1NagPS.Font = new Font("Arial", 7f, FontStyle.Bold);
                Col1NagPS.FontKolor = Color.Black;

                // A value of 1 on every side gives each heading cell its own border, and
                // neighbouring borders form the table grid.
                Rant Col1NagPS_Frame = new Rant();
                Col1NagPS_Frame.Bottom = 1f;
                Col1NagPS_Frame.Left = 1;
                Col1NagPS_Frame.Right = 1;
                Col1NagPS_Frame.Top = 1f;
                Col1NagPS.Frame = Col1NagPS_Frame;

                Col1NagPS.FrameColor = Color.Black;
                // Height is auto-sized, starting from the 55 in Size, which equals the fixed
                // height of the heading row nagTabeliPS.
                Col1NagPS.HeightSizeType = SizeType.AutoSize;
                Col1NagPS.LineAligment = StringAlignment.Center;
                Col1NagPS.PrintPosition = PrintingPositionType.Default;
                // 30 wide, 55 high.
                Col1NagPS.Size = new SizeF(30f, 55f);
                Col1NagPS.Text = "Lp."; //Text

                Col1NagPS.TextAligment = StringAlignment.Center;

                StringFormat Col1NagPS_TextFormat = new StringFormat();
                Col1NagPS_TextFormat.Alignment = StringAlignment.Center;
                Col1NagPS_TextFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
                Col1NagPS_TextFormat.LineAlignment = StringAlignment.Center;
                Col1NagPS_TextFormat.Trimming = System.Drawing.StringTrimming.Character;
                Col1NagPS.TextFormat = Col1NagPS_TextFormat;

                // Absolute width keeps the 30 points fixed.
                Col1NagPS.WidthSizeType = SizeType.Absolute;

            // Heading of column 2, the repertorium number. It is 70 points wide, like col2NPS and
            // the template cell Col2PS.
            PrintSquare Col2NagPS = new PrintSquare(
                "Col2NagPS",                 
                new PrintSquare[] {});

                Col2NagPS.ChildrenArrange = ChildrenArrangeType.Default;

                Col2NagPS.Font = new Font("Arial", 7f, FontStyle.Bold);
                Col2NagPS.FontKolor = Color.Black;

                Rant Col2NagPS_Frame = new Rant();
                Col2NagPS_Frame.Bottom = 1f;
                Col2NagPS_Frame.Left = 1;
                Col2NagPS_Frame.Right = 1;
                Col2NagPS_Frame.Top = 1f;
                Col2NagPS.Frame = Col2NagPS_Frame;

                Col2NagPS.FrameColor = Color.Black;
                Col2NagPS.HeightSizeType = SizeType.AutoSize;
                Col2NagPS.LineAligment = StringAlignment.Center;
                Col2NagPS.PrintPosition = PrintingPositionType.Default;
                // The width 70 must stay equal in the three rows for the grid to line up.
                Col2NagPS.Size = new SizeF(70f, 55f);
                Col2NagPS.Text = "Numer repertorium"; //Text

                Col2NagPS.TextAligment = StringAlignment.Center;

                StringFormat Col2NagPS_TextFormat = new StringFormat();
                Col2NagPS_TextFormat.Alignment = StringAlignment.Center;
                Col2NagPS_TextFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
                Col2NagPS_TextFormat.LineAlignment = StringAlignment.Center;
                Col2NagPS_TextFormat.Trimming = System.Drawing.StringTrimming.Character;
                Col2NagPS.TextFormat = Col2NagPS_TextFormat;

                Col2NagPS.WidthSizeType = SizeType.Absolute;
                
            // Heading of column 3, the date of the act. It is 65 points wide in all three rows.
            PrintSquare Col3NagPS = new PrintSquare(
                "Col3NagPS",                 
                new PrintSquare[] {});

                 Col3NagPS.ChildrenArrange = ChildrenArrangeType.Default;

                Col3NagPS.Font = new Font("Arial", 7f, FontStyle.Bold);
                Col3NagPS.FontKolor = Color.Black;

                Rant Col3NagPS_Frame = new Rant();
                Col3NagPS_Frame.Bottom = 1f;
                Col3NagPS_Frame.Left = 1;
                Col3NagPS_Frame.Right = 1;
                Col3NagPS_Frame.Top = 1f;
                Col3NagPS.Frame = Col3NagPS_Frame;

                Col3NagPS.FrameColor = Color.Black;
                Col3NagPS.HeightSizeType = SizeType.AutoSize;
                Col3NagPS.LineAligment = StringAlignment.Center;
                Col3NagPS.PrintPosition = PrintingPositionType.Default;
                Col3NagPS.Size = new SizeF(65f, 55f); //szerokosc
                Col3NagPS.Text = "Data czynności"; //Text

                Col3NagPS.TextAligment = StringAlignment.Center;

                StringFormat Col3NagPS_TextFormat = new StringFormat();
                Col3NagPS_TextFormat.Alignment = StringAlignment.Center;
                Col3NagPS_TextFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
                Col3NagPS_TextFormat.LineAlignment = StringAlignment.Center;
                Col3NagPS_TextFormat.Trimming = System.Drawing.StringTrimming.Character;
                Col3NagPS.TextFormat = Col3NagPS_TextFormat;

                Col3NagPS.WidthSizeType = SizeType.Absolute;
                
            // Heading of column 4, the parties. This is one of the two heading cells whose width
            // is not absolute.
            PrintSquare Col4NagPS = new PrintSquare(
                "Col4NagPS",                 
                new PrintSquare[] {});

                 Col4NagPS.ChildrenArrange = ChildrenArrangeType.Default;

                Col4NagPS.Font = new Font("Arial", 7f, FontStyle.Bold);
                Col4NagPS.FontKolor = Color.Black;

                Rant Col4NagPS_Frame = new Rant();
                Col4NagPS_Frame.Bottom = 1f;
                Col4NagPS_Frame.Left = 1;
                Col4NagPS_Frame.Right = 1;
                Col4NagPS_Frame.Top = 1f;
                Col4NagPS.Frame = Col4NagPS_Frame;

                Col4NagPS.FrameColor = Color.Black;
                Col4NagPS.HeightSizeType = SizeType.AutoSize;
                Col4NagPS.LineAligment = StringAlignment.Center;
                Col4NagPS.PrintPosition = PrintingPositionType.Default;
                // 215 is the starting width. The size type set below is AutoSize, not Absolute.
                Col4NagPS.Size = new SizeF(215f, 55f);
				// Five lines joined by CRLF, each printed on its own line inside the 55-point
				// heading row.
				Col4NagPS.Text = "Imiona i nazwiska oraz miejsce\r\nzamieszkania stron, nazwa i siedziba\r\nosób prawnych lub innych podmiotów\r\nbiorących udział w akcie\r\nNumer identyfikacji podatkowej (NIP)"; //Text

                Col4NagPS.TextAligment = StringAlignment.Center;

                StringFormat Col4NagPS_TextFormat = new StringFormat();
                Col4NagPS_TextFormat.Alignment = StringAlignment.Center;
                Col4NagPS_TextFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
                Col4NagPS_TextFormat.LineAlignment = StringAlignment.Center;
                Col4NagPS_TextFormat.Trimming = System.Drawing.StringTrimming.Character;
                Col4NagPS.TextFormat = Col4NagPS_TextFormat;

                // AutoSize width, like col4NPS and the template cell Col4PS, whose start width is
                // 0.
                Col4NagPS.WidthSizeType = SizeType.AutoSize;
                
            // Heading of column 5, the content of the act, filled from tresc or tytul.
            PrintSquare Col5NagPS = new PrintSquare(
                "Col5NagPS",                 
                new PrintSquare[] {});

                Col5NagPS.ChildrenArrange = ChildrenArrangeType.Default;

                Col5NagPS.Font = new Font("Arial", 7f, FontStyle.Bold);
                Col5NagPS.FontKolor = Color.Black;

                Rant Col5NagPS_Frame = new Rant();
                Col5NagPS_Frame.Bottom = 1f;
                Col5NagPS_Frame.Left = 1;
                Col5NagPS_Frame.Right = 1;
                Col5NagPS_Frame.Top = 1f;
                Col5NagPS.Frame = Col5NagPS_Frame;

                Col5NagPS.FrameColor = Color.Black;
                Col5NagPS.HeightSizeType = SizeType.AutoSize;
                Col5NagPS.LineAligment = StringAlignment.Center;
                Col5NagPS.PrintPosition = PrintingPositionType.Default;
                // 400 is the starting width. The Percent size type set below decides how
                // PercentWidth is used.
                Col5NagPS.Size = new SizeF(400f, 55f);
                Col5NagPS.Text = "Treść czynnosci"; //Text

                Col5NagPS.TextAligment = StringAlignment.Center;

                StringFormat Col5NagPS_TextFormat = new StringFormat();
                Col5NagPS_TextFormat.Alignment = StringAlignment.Center;
                Col5NagPS_TextFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
                Col5NagPS_TextFormat.LineAlignment = StringAlignment.Center;
                Col5NagPS_TextFormat.Trimming = System.Drawing.StringTrimming.Character;
                Col5NagPS.TextFormat = Col5NagPS_TextFormat;

                // A true argument gives 43 percent and a false one gives 70. The same choice is
                // repeated for col5NPS and the template cell Col5PS, so the column keeps one width
                // in all three rows.
                if(pionowo) 
                    Col5NagPS.PercentWidth = 43f;
                else 
                    Col5NagPS.PercentWidth = 70f; //procenty szerokosci

                // This is the only heading cell sized by percent.
                Col5NagPS.WidthSizeType = SizeType.Percent;

            // Heading of column 6, the value of the subject. The printed column n shows DataTable
            // column n - 1, so this shows index 5, wartosc_przedmiotu.
            PrintSquare Col6NagPS = new PrintSquare(
                "Col6NagPS",                 
                new PrintSquare[] {});

                Col6NagPS.ChildrenArrange = ChildrenArrangeType.Default;

                Col6NagPS.Font = new Font("Arial", 7f, FontStyle.Bold);
                Col6NagPS.FontKolor = Color.Black;

                Rant Col6NagPS_Frame = new Rant();
                Col6NagPS_Frame.Bottom = 1f;
                Col6NagPS_Frame.Left = 1;
                Col6NagPS_Frame.Right = 1; 
                Col6NagPS_Frame.Top = 1f;
                Col6NagPS.Frame = Col6NagPS_Frame;

                Col6NagPS.FrameColor = Color.Black;
                Col6NagPS.HeightSizeType = SizeType.AutoSize;
                Col6NagPS.LineAligment = StringAlignment.Center;
                Col6NagPS.PrintPosition = PrintingPositionType.Default;
                Col6NagPS.Size = new SizeF(60f, 55f);
                // Two lines because of the CRLF.
                Col6NagPS.Text = "Wartość\r\nprzedmiotu"; //Text

                Col6NagPS.TextAligment = StringAlignment.Center;

                StringFormat Col6NagPS_TextFormat = new StringFormat();
                Col6NagPS_TextFormat.Alignment = StringAlignment.Center;
                Col6NagPS_TextFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
                Col6NagPS_TextFormat.LineAlignment = StringAlignment.Center;
                Col6NagPS_TextFormat.Trimming = System.Drawing.StringTrimming.Character;
                Col6NagPS.TextFormat = Col6NagPS_TextFormat;

                Col6NagPS.WidthSizeType = SizeType.Absolute;

            // Heading of column 7, the tax rate. It shows DataTable index 6, stawka_podatku, and
            // is 45 points wide in all three rows and in the totals cell suma4StPodPS.
            PrintSquare Col7NagPS = new PrintSquare(
                "Col7NagPS",                 
                new PrintSquare[] {});

                Col7NagPS.ChildrenArrange = ChildrenArrangeType.Default;

                Col7NagPS.Font = new Font("Arial", 7f, FontStyle.Bold);
                Col7NagPS.FontKolor = Color.Black;

                Rant Col7NagPS_Frame = new Rant();
                Col7NagPS_Frame.Bottom = 1f;
                Col7NagPS_Frame.Left = 1;
                Col7NagPS_Frame.Right = 1;
                Col7NagPS_Frame.Top = 1f;
                Col7NagPS.Frame = Col7NagPS_Frame;

                Col7NagPS.FrameColor = Color.Black;
                Col7NagPS.HeightSizeType = SizeType.AutoSize;
                Col7NagPS.LineAligment = StringAlignment.Center;
                Col7NagPS.PrintPosition = PrintingPositionType.Default;
                Col7NagPS.Size = new SizeF(45f, 55f);
                Col7NagPS.Text = "Stawka\r\npodatku"; //Text

                Col7NagPS.TextAligment = StringAlignment.Center;

                StringFormat Col7NagPS_TextFormat = new StringFormat();
                Col7NagPS_TextFormat.Alignment = StringAlignment.Center;
                Col7NagPS_TextFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
                Col7NagPS_TextFormat.LineAlignment = StringAlignment.Center;
                Col7NagPS_TextFormat.Trimming = System.Drawing.StringTrimming.Character;
                Col7NagPS.TextFormat = Col7NagPS_TextFormat;

                Col7NagPS.WidthSizeType = SizeType.Absolute;

            // Heading of column 8, the tax amount. It shows DataTable index 7, the column Init
            // adds up, and is 60 points wide like the totals cell suma3KwotaPS that prints the
            // sum.
            PrintSquare Col8NagPS = new PrintSquare(
                "Col8NagPS",                 
                new PrintSquare[] {});

                Col8NagPS.ChildrenArrange = ChildrenArrangeType.Default;

                Col8NagPS.Font = new Font("Arial", 7f, FontStyle.Bold);
                Col8NagPS.FontKolor = Color.Black;

                Rant Col8NagPS_Frame = new Rant();
                Col8NagPS_Frame.Bottom = 1f;
                Col8NagPS_Frame.Left = 1;
                Col8NagPS_Frame.Right = 1;
                Col8NagPS_Frame.Top = 1f;
                Col8NagPS.Frame = Col8NagPS_Frame;

                Col8NagPS.FrameColor = Color.Black;
                Col8NagPS.HeightSizeType = SizeType.AutoSize;
                Col8NagPS.LineAligment = StringAlignment.Center;
                Col8NagPS.PrintPosition = PrintingPositionType.Default;
                Col8NagPS.Size = new SizeF(60f, 55f);
                Col8NagPS.Text = "Kwota\r\npodatku"; //Text

                Col8NagPS.TextAligment = StringAlignment.Center;

                StringFormat Col8NagPS_TextFormat = new StringFormat();
                Col8NagPS_TextFormat.Alignment = StringAlignment.Center;
                Col8NagPS_TextFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
                Col8NagPS_TextFormat.LineAlignment = StringAlignment.Center;
                Col8NagPS_TextFormat.Trimming = System.Drawing.StringTrimming.Character;
                Col8NagPS.TextFormat = Col8NagPS_TextFormat;

                Col8NagPS.WidthSizeType = SizeType.Absolute;

            // Heading of column 9, remarks. It shows DataTable index 8, uwagi, and is 40 points
            // wide.
            PrintSquare Col9NagPS = new PrintSquare(
                "Col9NagPS",                 
                new PrintSquare[] {});

                Col9NagPS.ChildrenArrange = ChildrenArrangeType.Default;

                Col9NagPS.Font = new Font("Arial", 7f, FontStyle.Bold);
                Col9NagPS.FontKolor = Color.Black;

                Rant Col9NagPS_Frame = new Rant();
                Col9NagPS_Frame.Bottom = 1f;
                Col9NagPS_Frame.Left = 1;
                Col9NagPS_Frame.Right = 1;
                Col9NagPS_Frame.Top = 1f;
                Col9NagPS.Frame = Col9NagPS_Frame;

                Col9NagPS.FrameColor = Color.Black;
                Col9NagPS.HeightSizeType = SizeType.AutoSize;
                Col9NagPS.LineAligment = StringAlignment.Center;
                Col9NagPS.PrintPosition = PrintingPositionType.Default;
                Col9NagPS.Size = new SizeF(40f, 55f);
                Col9NagPS.Text = "Uwagi"; //Text

                Col9NagPS.TextAligment = StringAlignment.Center;

                StringFormat Col9NagPS_TextFormat = new StringFormat();
                Col9NagPS_TextFormat.Alignment = StringAlignment.Center;
                Col9NagPS_TextFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
                Col9NagPS_TextFormat.LineAlignment = StringAlignment.Center;
                Col9NagPS_TextFormat.Trimming = System.Drawing.StringTrimming.Character;
                Col9NagPS.TextFormat = Col9NagPS_TextFormat;

                Col9NagPS.WidthSizeType = SizeType.Absolute;

            // Row of the nine headings in column order. Containers that stack rows use Vertical
            // arrangement, while this row and the other cell rows use Default.
            PrintSquare nagTabeliPS = new PrintSquare(
                "nagTabeliPS", 
                new PrintSquare[] {
                    Col1NagPS,
                    Col2NagPS,
                    Col3NagPS,
                    Col4NagPS,
                    Col5NagPS,
                    Col6NagPS,
                    Col7NagPS,
                    Col8NagPS,
                    Col9NagPS});

                nagTabeliPS.ChildrenArrange = ChildrenArrangeType.Default;

                nagTabeliPS.Font = new Font("Arial", 7f);
                nagTabeliPS.FontKolor = Color.Black;

                Rant nagTabeliPS_Frame = new Rant();
                nagTabeliPS_Frame.Bottom = 0f;
                nagTabeliPS_Frame.Left = 0f;
                nagTabeliPS_Frame.Right = 0f;
                nagTabeliPS_Frame.Top = 0f;
                nagTabeliPS.Frame = nagTabeliPS_Frame;

                nagTabeliPS.FrameColor = Color.Black;
                // The fixed height of 55 is one of the three parts of the 106 points of
                // naglowekPS.
                nagTabeliPS.HeightSizeType = SizeType.Absolute;
                nagTabeliPS.LineAligment = StringAlignment.Near;
                nagTabeliPS.PrintPosition = PrintingPositionType.Default;
                // 780 wide, the same as the title and the data table.
                nagTabeliPS.Size = new SizeF(780f, 55f);

                nagTabeliPS.TextAligment = StringAlignment.Near;

                StringFormat nagTabeliPS_TextFormat = new StringFormat();
                nagTabeliPS_TextFormat.Alignment = StringAlignment.Near;
                nagTabeliPS_TextFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
                nagTabeliPS_TextFormat.LineAlignment = StringAlignment.Near;
                nagTabeliPS_TextFormat.Trimming = System.Drawing.StringTrimming.Character;
                nagTabeliPS.TextFormat = nagTabeliPS_TextFormat;

                nagTabeliPS.WidthSizeType = SizeType.AutoSize;

            // Number row, cell 1. Cells 1 to 9 carry fixed labels with the same widths and size
            // types as the headings above.
            PrintSquare col1NPS = new PrintSquare(
                "col1NPS",                 
                new PrintSquare[] {});

                    col1NPS.ChildrenArrange = ChildrenArrangeType.Default;

                col1NPS.Font = new Font("Arial", 7f);
                col1NPS.FontKolor = Color.Black;

                Rant col1NPS_Frame = new Rant();
                col1NPS_Frame.Bottom = 1f;
                col1NPS_Frame.Left = 1;
                col1NPS_Frame.Right = 1;
                col1NPS_Frame.Top = 1f;
                col1NPS.Frame = col1NPS_Frame;

                col1NPS.FrameColor = Color.Black;
                col1NPS.HeightSizeType = SizeType.AutoSize;
                col1NPS.LineAligment = StringAlignment.Center;
                col1NPS.PrintPosition = PrintingPositionType.Default;
                // 11 points high, the fixed height of nrColTabeliPS.
                col1NPS.Size = new SizeF(30f, 11f);
                // A fixed label that is never bound to data.
                col1NPS.Text = "1"; //Text

                col1NPS.TextAligment = StringAlignment.Center;

                StringFormat col1NPS_TextFormat = new StringFormat();
                col1NPS_TextFormat.Alignment = StringAlignment.Center;
                col1NPS_TextFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
                col1NPS_TextFormat.LineAlignment = StringAlignment.Center;
                col1NPS_TextFormat.Trimming = System.Drawing.StringTrimming.Character;
                col1NPS.TextFormat = col1NPS_TextFormat;

                col1NPS.WidthSizeType = SizeType.Absolute;

            // Number cell 2, 70 wide.
            PrintSquare col2NPS = new PrintSquare(
                "col2NPS",                 
                new PrintSquare[] {});

                    col2NPS.ChildrenArrange = ChildrenArrangeType.Default;

                col2NPS.Font = new Font("Arial", 7f);
                col2NPS.FontKolor = Color.Black;

                Rant col2NPS_Frame = new Rant();
                col2NPS_Frame.Bottom = 1f;
                col2NPS_Frame.Left = 1;
                col2NPS_Frame.Right = 1;
                col2NPS_Frame.Top = 1f;
                col2NPS.Frame = col2NPS_Frame;

                col2NPS.FrameColor = Color.Black;
                col2NPS.HeightSizeType = SizeType.AutoSize;
                col2NPS.LineAligment = StringAlignment.Center;
                col2NPS.PrintPosition = PrintingPositionType.Default;
                col2NPS.Size = new SizeF(70f, 11f);
                col2NPS.Text = "2"; //Text

                col2NPS.TextAligment = StringAlignment.Center;

                StringFormat col2NPS_TextFormat = new StringFormat();
                col2NPS_TextFormat.Alignment = StringAlignment.Center;
                col2NPS_TextFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
                col2NPS_TextFormat.LineAlignment = StringAlignment.Center;
                col2NPS_TextFormat.Trimming = System.Drawing.StringTrimming.Character;
                col2NPS.TextFormat = col2NPS_TextFormat;

                col2NPS.WidthSizeType = SizeType.Absolute;

            // Number cell 3, 65 wide.
            PrintSquare col3NPS = new PrintSquare(
                "col3NPS",                 
                new PrintSquare[] {});

                    col3NPS.ChildrenArrange = ChildrenArrangeType.Default;

                col3NPS.Font = new Font("Arial", 7f);
                col3NPS.FontKolor = Color.Black;

                Rant col3NPS_Frame = new Rant();
                col3NPS_Frame.Bottom = 1f;
                col3NPS_Frame.Left = 1;
                col3NPS_Frame.Right = 1;
                col3NPS_Frame.Top = 1f;
                col3NPS.Frame = col3NPS_Frame;

                col3NPS.FrameColor = Color.Black;
                col3NPS.HeightSizeType = SizeType.AutoSize;
                col3NPS.LineAligment = StringAlignment.Center;
                col3NPS.PrintPosition = PrintingPositionType.Default;
                col3NPS.Size = new SizeF(65f, 11f);
                col3NPS.Text = "3"; //Text

                col3NPS.TextAligment = StringAlignment.Center;

                StringFormat col3NPS_TextFormat = new StringFormat();
                col3NPS_TextFormat.Alignment = StringAlignment.Center;
                col3NPS_TextFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
                col3NPS_TextFormat.LineAlignment = StringAlignment.Center;
                col3NPS_TextFormat.Trimming = System.Drawing.StringTrimming.Character;
                col3NPS.TextFormat = col3NPS_TextFormat;

                col3NPS.WidthSizeType = SizeType.Absolute;

            // Number cell 4. Like heading 4 it starts at 215 and has an AutoSize width.
            PrintSquare col4NPS = new PrintSquare(
                "col4NPS",                 
                new PrintSquare[] {});

                    col4NPS.ChildrenArrange = ChildrenArrangeType.Default;

                col4NPS.Font = new Font("Arial", 7f);
                col4NPS.FontKolor = Color.Black;

                Rant col4NPS_Frame = new Rant();
                col4NPS_Frame.Bottom = 1f;
                col4NPS_Frame.Left = 1;
                col4NPS_Frame.Right = 1;
                col4NPS_Frame.Top = 1f;
                col4NPS.Frame = col4NPS_Frame;

                col4NPS.FrameColor = Color.Black;
                col4NPS.HeightSizeType = SizeType.AutoSize;
                col4NPS.LineAligment = StringAlignment.Center;
                col4NPS.PrintPosition = PrintingPositionType.Default;
                col4NPS.Size = new SizeF(215f, 11f);
                col4NPS.Text = "4"; //Text

                col4NPS.TextAligment = StringAlignment.Center;

                StringFormat col4NPS_TextFormat = new StringFormat();
                col4NPS_TextFormat.Alignment = StringAlignment.Center;
                col4NPS_TextFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
                col4NPS_TextFormat.LineAlignment = StringAlignment.Center;
                col4NPS_TextFormat.Trimming = System.Drawing.StringTrimming.Character;
                col4NPS.TextFormat = col4NPS_TextFormat;

                // AutoSize here matches heading 4 and the template cell Col4PS.
                col4NPS.WidthSizeType = SizeType.AutoSize;

            // Number cell 5. The percent choice below must stay the same as in Col5NagPS and the
            // template cell Col5PS.
            PrintSquare col5NPS = new PrintSquare(
                "col5NPS",                 
                new PrintSquare[] {});

                    col5NPS.ChildrenArrange = ChildrenArrangeType.Default;

                col5NPS.Font = new Font("Arial", 7f);
                col5NPS.FontKolor = Color.Black;

                Rant col5NPS_Frame = new Rant();
                col5NPS_Frame.Bottom = 1f;
                col5NPS_Frame.Left = 1;
                col5NPS_Frame.Right = 1;
                col5NPS_Frame.Top = 1f;
                col5NPS.Frame = col5NPS_Frame;

                col5NPS.FrameColor = Color.Black;
                col5NPS.HeightSizeType = SizeType.AutoSize;
                col5NPS.LineAligment = StringAlignment.Center;
                col5NPS.PrintPosition = PrintingPositionType.Default;
                col5NPS.Size = new SizeF(400f, 11f);
                col5NPS.Text = "5"; //Text

                col5NPS.TextAligment = StringAlignment.Center;

                StringFormat col5NPS_TextFormat = new StringFormat();
                col5NPS_TextFormat.Alignment = StringAlignment.Center;
                col5NPS_TextFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
                col5NPS_TextFormat.LineAlignment = StringAlignment.Center;
                col5NPS_TextFormat.Trimming = System.Drawing.StringTrimming.Character;
                col5NPS.TextFormat = col5NPS_TextFormat;

                // 43 percent when the argument is true, 70 otherwise.
                if(pionowo) 
                    col5NPS.PercentWidth = 43f;
                else 
                    col5NPS.PercentWidth = 70f; //procenty szerokosci
                col5NPS.WidthSizeType = SizeType.Percent;

            // Number cell 6, 60 wide.
            PrintSquare col6NPS = new PrintSquare(
                "col6NPS",                 
                new PrintSquare[] {});

                    col6NPS.ChildrenArrange = ChildrenArrangeType.Default;

                col6NPS.Font = new Font("Arial", 7f);
                col6NPS.FontKolor = Color.Black;

                Rant col6NPS_Frame = new Rant();
                col6NPS_Frame.Bottom = 1f;
                col6NPS_Frame.Left = 1;
                col6NPS_Frame.Right = 1;
                col6NPS_Frame.Top = 1f;
                col6NPS.Frame = col6NPS_Frame;

                col6NPS.FrameColor = Color.Black;
                col6NPS.HeightSizeType = SizeType.AutoSize;
                col6NPS.LineAligment = StringAlignment.Center;
                col6NPS.PrintPosition = PrintingPositionType.Default;
                col6NPS.Size = new SizeF(60f, 11f);
                col6NPS.Text = "6"; //Text

                col6NPS.TextAligment = StringAlignment.Center;

                StringFormat col6NPS_TextFormat = new StringFormat();
                col6NPS_TextFormat.Alignment = StringAlignment.Center;
                col6NPS_TextFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
                col6NPS_TextFormat.LineAlignment = StringAlignment.Center;
                col6NPS_TextFormat.Trimming = System.Drawing.StringTrimming.Character;
                col6NPS.TextFormat = col6NPS_TextFormat;

                col6NPS.WidthSizeType = SizeType.Absolute;

            // Number cell 7, 45 wide.
            PrintSquare col7NPS = new PrintSquare(
                "col7NPS",                 
                new PrintSquare[] {});

                    col7NPS.ChildrenArrange = ChildrenArrangeType.Default;

                col7NPS.Font = new Font("Arial", 7f);
                col7NPS.FontKolor = Color.Black;

                Rant col7NPS_Frame = new Rant();
                col7NPS_Frame.Bottom = 1f;
                col7NPS_Frame.Left = 1;
                col7NPS_Frame.Right = 1;
                col7NPS_Frame.Top = 1f;
                col7NPS.Frame = col7NPS_Frame;

                col7NPS.FrameColor = Color.Black;
                col7NPS.HeightSizeType = SizeType.AutoSize;
                col7NPS.LineAligment = StringAlignment.Center;
                col7NPS.PrintPosition = PrintingPositionType.Default;
                col7NPS.Size = new SizeF(45f, 11f);
                col7NPS.Text = "7"; //Text

                col7NPS.TextAligment = StringAlignment.Center;

                StringFormat col7NPS_TextFormat = new StringFormat();
                col7NPS_TextFormat.Alignment = StringAlignment.Center;
                col7NPS_TextFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
                col7NPS_TextFormat.LineAlignment = StringAlignment.Center;
                col7NPS_TextFormat.Trimming = System.Drawing.StringTrimming.Character;
                col7NPS.TextFormat = col7NPS_TextFormat;

                col7NPS.WidthSizeType = SizeType.Absolute;

            // Number cell 8, 60 wide.
            PrintSquare col8NPS = new PrintSquare(
                "col8NPS",                 
                new PrintSquare[] {});

                    col8NPS.ChildrenArrange = ChildrenArrangeType.Default;

                col8NPS.Font = new Font("Arial", 7f);
                col8NPS.FontKolor = Color.Black;

                Rant col8NPS_Frame = new Rant();
                col8NPS_Frame.Bottom = 1f;
                col8NPS_Frame.Left = 1;
                col8NPS_Frame.Right = 1;
                col8NPS_Frame.Top = 1f;
                col8NPS.Frame = col8NPS_Frame;

                col8NPS.FrameColor = Color.Black;
                col8NPS.HeightSizeType = SizeType.AutoSize;
                col8NPS.LineAligment = StringAlignment.Center;
                col8NPS.PrintPosition = PrintingPositionType.Default;
                col8NPS.Size = new SizeF(60f, 11f);
                col8NPS.Text = "8"; //Text

                col8NPS.TextAligment = StringAlignment.Center;

                StringFormat col8NPS_TextFormat = new StringFormat();
                col8NPS_TextFormat.Alignment = StringAlignment.Center;
                col8NPS_TextFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
                col8NPS_TextFormat.LineAlignment = StringAlignment.Center;
                col8NPS_TextFormat.Trimming = System.Drawing.StringTrimming.Character;
                col8NPS.TextFormat = col8NPS_TextFormat;

                col8NPS.WidthSizeType = SizeType.Absolute;

            // Number cell 9, 40 wide.
            PrintSquare col9NPS = new PrintSquare(
                "col9NPS",                 
                new PrintSquare[] {});

                    col9NPS.ChildrenArrange = ChildrenArrangeType.Default;

                col9NPS.Font = new Font("Arial", 7f);
                col9NPS.FontKolor = Color.Black;

                Rant col9NPS_Frame = new Rant();
                col9NPS_Frame.Bottom = 1f;
                col9NPS_Frame.Left = 1;
                col9NPS_Frame.Right = 1;
                col9NPS_Frame.Top = 1f;
                col9NPS.Frame = col9NPS_Frame;

                col9NPS.FrameColor = Color.Black;
                col9NPS.HeightSizeType = SizeType.AutoSize;
                col9NPS.LineAligment = StringAlignment.Center;
                col9NPS.PrintPosition = PrintingPositionType.Default;
                col9NPS.Size = new SizeF(40f, 11f);
                col9NPS.Text = "9"; //Text

                col9NPS.TextAligment = StringAlignment.Center;

                StringFormat col9NPS_TextFormat = new StringFormat();
                col9NPS_TextFormat.Alignment = StringAlignment.Center;
                col9NPS_TextFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
                col9NPS_TextFormat.LineAlignment = StringAlignment.Center;
                col9NPS_TextFormat.Trimming = System.Drawing.StringTrimming.Character;
                col9NPS.TextFormat = col9NPS_TextFormat;

                col9NPS.WidthSizeType = SizeType.Absolute;

            // Row of the nine column numbers, in the same order as the headings.
            PrintSquare nrColTabeliPS = new PrintSquare(
                "nrColTabeliPS", 
                new PrintSquare[] {
                    col1NPS,
                    col2NPS,
                    col3NPS,
                    col4NPS,
                    col5NPS,
                    col6NPS,
                    col7NPS,
                    col8NPS,
                    col9NPS});

                    nrColTabeliPS.ChildrenArrange = ChildrenArrangeType.Default;

                nrColTabeliPS.Font = new Font("Arial", 7f);
                nrColTabeliPS.FontKolor = Color.Black;

                Rant nrColTabeliPS_Frame = new Rant();
                nrColTabeliPS_Frame.Bottom = 0f;
                nrColTabeliPS_Frame.Left = 0f;
                nrColTabeliPS_Frame.Right = 0f;
                nrColTabeliPS_Frame.Top = 0f;
                nrColTabeliPS.Frame = nrColTabeliPS_Frame;

                nrColTabeliPS.FrameColor = Color.Black;
                nrColTabeliPS.HeightSizeType = SizeType.Absolute;
                nrColTabeliPS.LineAligment = StringAlignment.Near;
                nrColTabeliPS.PrintPosition = PrintingPositionType.Default;
                // 780 by 11. The 11 is the last part of the 106 points of naglowekPS.
                nrColTabeliPS.Size = new SizeF(780f, 11f);

                nrColTabeliPS.TextAligment = StringAlignment.Near;

                StringFormat nrColTabeliPS_TextFormat = new StringFormat();
                nrColTabeliPS_TextFormat.Alignment = StringAlignment.Near;
                nrColTabeliPS_TextFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
                nrColTabeliPS_TextFormat.LineAlignment = StringAlignment.Near;
                nrColTabeliPS_TextFormat.Trimming = System.Drawing.StringTrimming.Character;
                nrColTabeliPS.TextFormat = nrColTabeliPS_TextFormat;

                nrColTabeliPS.WidthSizeType = SizeType.AutoSize;

            // Header block. The title must stay the first child, because Init finds it by index.
            PrintSquare naglowekPS = new PrintSquare(
                "naglowekPS", 
                new PrintSquare[] {
                    tytul,
                    nagTabeliPS,
                    nrColTabeliPS});

                // Vertical arrangement stacks the title, the headings and the numbers.
                naglowekPS.ChildrenArrange = ChildrenArrangeType.Vertical;

                naglowekPS.Font = new Font("Arial", 9.75f, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(238)));
                naglowekPS.FontKolor = Color.Black;

                Rant naglowekPS_Frame = new Rant();
                naglowekPS_Frame.Bottom = 0f;
                naglowekPS_Frame.Left = 0f;
                naglowekPS_Frame.Right = 0f;
                naglowekPS_Frame.Top = 0f;
                naglowekPS.Frame = naglowekPS_Frame;

                naglowekPS.FrameColor = Color.Red;
                naglowekPS.HeightSizeType = SizeType.Absolute;
                naglowekPS.LineAligment = StringAlignment.Near;
                naglowekPS.PrintPosition = PrintingPositionType.Default;
                // 106 = 40 (title) + 55 (headings) + 11 (numbers).
                naglowekPS.Size = new SizeF(780f, 106f);

                naglowekPS.TextAligment = StringAlignment.Near;

                StringFormat naglowekPS_TextFormat = new StringFormat();
                naglowekPS_TextFormat.Alignment = StringAlignment.Near;
                naglowekPS_TextFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
                naglowekPS_TextFormat.LineAlignment = StringAlignment.Near;
                naglowekPS_TextFormat.Trimming = System.Drawing.StringTrimming.Character;
                naglowekPS.TextFormat = naglowekPS_TextFormat;

                naglowekPS.WidthSizeType = SizeType.AutoSize;

            // Data table square. It has no fixed children: its rows come from the RowSzablon
            // template and the DataTable that Init binds under this exact name.
            TableDataPS TableD1PS = new TableDataPS(
                "TableD1PS", 
                new PrintSquare[] {});

                // Data rows are stacked vertically.
                TableD1PS.ChildrenArrange = ChildrenArrangeType.Vertical;

                TableD1PS.Font = new Font("Arial", 7f);
                TableD1PS.FontKolor = Color.Black;

                Rant TableD1PS_Frame = new Rant();
                TableD1PS_Frame.Bottom = 0f;
                TableD1PS_Frame.Left = 0f;
                TableD1PS_Frame.Right = 0f;
                TableD1PS_Frame.Top = 0f;
                TableD1PS.Frame = TableD1PS_Frame;

                TableD1PS.FrameColor = Color.Black;
                // Height is auto-sized, so it grows with the number of bound rows and with any
                // cells made taller by merged multi-line values.
                TableD1PS.HeightSizeType = SizeType.AutoSize;
                TableD1PS.LineAligment = StringAlignment.Near;
                TableD1PS.PrintPosition = PrintingPositionType.Default;

                    // Template cell 1, named "Col1PS", which prints the position number Init
                    // writes into DataTable column 0. The template cells are named Col1PS to
                    // Col9PS even though the variables are named rowSzablon and PrintSquare5 to
                    // PrintSquare12.
                    PrintSquare rowSzablon = new PrintSquare(
                        "Col1PS", 
                        new PrintSquare[] {});

                        rowSzablon.ChildrenArrange = ChildrenArrangeType.Default;

                    // Cells 1 to 3 use 8.25 point, cells 4 to 9 use 7 point.
                    rowSzablon.Font = new Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(238)));
                    rowSzablon.FontKolor = Color.Black;

                    Rant rowSzablon_Frame = new Rant();
                    rowSzablon_Frame.Bottom = 1f;
                    rowSzablon_Frame.Left = 1;
                    rowSzablon_Frame.Right = 1;
                    rowSzablon_Frame.Top = 1f;
                    rowSzablon.Frame = rowSzablon_Frame;

                    rowSzablon.FrameColor = Color.Black;
                    rowSzablon.HeightSizeType = SizeType.AutoSize;
                    rowSzablon.LineAligment = StringAlignment.Near;
                    rowSzablon.PrintPosition = PrintingPositionType.Default;
                    // Height 0 with AutoSize height lets the cell grow to its content, for example
                    // the CRLF-joined values left by merging in Init.
                    rowSzablon.Size = new SizeF(30f, 0f);

                    rowSzablon.TextAligment = StringAlignment.Center;

                    StringFormat rowSzablon_TextFormat = new StringFormat();
                    rowSzablon_TextFormat.Alignment = StringAlignment.Center;
                    rowSzablon_TextFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
                    // Top alignment keeps single-line cells level with the first line of merged
                    // multi-line cells in the same row.
                    rowSzablon_TextFormat.LineAlignment = StringAlignment.Near;
                    rowSzablon_TextFormat.Trimming = System.Drawing.StringTrimming.Character;
                    rowSzablon.TextFormat = rowSzablon_TextFormat;

                    rowSzablon.WidthSizeType = SizeType.Absolute;
                
                    // Template cell 2, "Col2PS": the repertorium number, 70 wide and centred.
                    PrintSquare PrintSquare5 = new PrintSquare(
                        "Col2PS", 
                        new PrintSquare[] {});

                        PrintSquare5.ChildrenArrange = ChildrenArrangeType.Default;

                    PrintSquare5.Font = new Font("Arial", 8.25f);
                    PrintSquare5.FontKolor = Color.Black;

                    Rant PrintSquare5_Frame = new Rant();
                    PrintSquare5_Frame.Bottom = 1f;
                    PrintSquare5_Frame.Left = 1;
                    PrintSquare5_Frame.Right = 1;
                    PrintSquare5_Frame.Top = 1f;
                    PrintSquare5.Frame = PrintSquare5_Frame;

                    PrintSquare5.FrameColor = Color.Black;
                    PrintSquare5.HeightSizeType = SizeType.AutoSize;
                    PrintSquare5.LineAligment = StringAlignment.Near;
                    PrintSquare5.PrintPosition = PrintingPositionType.Default;
                    PrintSquare5.Size = new SizeF(70f, 0f);

                    PrintSquare5.TextAligment = StringAlignment.Center;

                    StringFormat PrintSquare5_TextFormat = new StringFormat();
                    PrintSquare5_TextFormat.Alignment = StringAlignment.Center;
                    PrintSquare5_TextFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
                    PrintSquare5_TextFormat.LineAlignment = StringAlignment.Near;
                    PrintSquare5_TextFormat.Trimming = System.Drawing.StringTrimming.Character;
                    PrintSquare5.TextFormat = PrintSquare5_TextFormat;

                    PrintSquare5.WidthSizeType = SizeType.Absolute;

                    // Template cell 3, "Col3PS": the date column, 65 wide.
                    PrintSquare PrintSquare6 = new PrintSquare(
                        "Col3PS", 
                        new PrintSquare[] {});

                        PrintSquare6.ChildrenArrange = ChildrenArrangeType.Default;

                    PrintSquare6.Font = new Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(238)));
                    PrintSquare6.FontKolor = Color.Black;

                    Rant PrintSquare6_Frame = new Rant();
                    PrintSquare6_Frame.Bottom = 1f;
                    PrintSquare6_Frame.Left = 1;
                    PrintSquare6_Frame.Right = 1;
                    PrintSquare6_Frame.Top = 1f;
                    PrintSquare6.Frame = PrintSquare6_Frame;

                    PrintSquare6.FrameColor = Color.Black;
                    PrintSquare6.HeightSizeType = SizeType.AutoSize;
                    PrintSquare6.LineAligment = StringAlignment.Near;
                    PrintSquare6.PrintPosition = PrintingPositionType.Default;
                    PrintSquare6.Size = new SizeF(65f, 0f); //szerokosc

                    PrintSquare6.TextAligment = StringAlignment.Center;

                    StringFormat PrintSquare6_TextFormat = new StringFormat();
                    PrintSquare6_TextFormat.Alignment = StringAlignment.Center;
                    PrintSquare6_TextFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
                    PrintSquare6_TextFormat.LineAlignment = StringAlignment.Near;
                    PrintSquare6_TextFormat.Trimming = System.Drawing.StringTrimming.Character;
                    PrintSquare6.TextFormat = PrintSquare6_TextFormat;

                    PrintSquare6.WidthSizeType = SizeType.Absolute;

                    // Template cell 4, "Col4PS": the parties, aligned left with an auto-sized
                    // width.
                    PrintSquare PrintSquare7 = new PrintSquare(
                        "Col4PS", 
                        new PrintSquare[] {});

                        PrintSquare7.ChildrenArrange = ChildrenArrangeType.Default;

                    PrintSquare7.Font = new Font("Arial", 7f);
                    PrintSquare7.FontKolor = Color.Black;

                    Rant PrintSquare7_Frame = new Rant();
                    PrintSquare7_Frame.Bottom = 1f;
                    PrintSquare7_Frame.Left = 1;
                    PrintSquare7_Frame.Right = 1;
                    PrintSquare7_Frame.Top = 1f;
                    PrintSquare7.Frame = PrintSquare7_Frame;

                    PrintSquare7.FrameColor = Color.Black;
                    PrintSquare7.HeightSizeType = SizeType.AutoSize;
                    PrintSquare7.LineAligment = StringAlignment.Near;
                    PrintSquare7.PrintPosition = PrintingPositionType.Default;
                    // A zero size is the starting value; both dimensions come from AutoSize
                    // handling.
                    PrintSquare7.Size = new SizeF(0f, 0f);

                    PrintSquare7.TextAligment = StringAlignment.Near;

                    StringFormat PrintSquare7_TextFormat = new StringFormat();
                    PrintSquare7_TextFormat.Alignment = StringAlignment.Near;
                    PrintSquare7_TextFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
                    PrintSquare7_TextFormat.LineAlignment = StringAlignment.Near;
                    PrintSquare7_TextFormat.Trimming = System.Drawing.StringTrimming.Character;
                    PrintSquare7.TextFormat = PrintSquare7_TextFormat;

                    PrintSquare7.WidthSizeType = SizeType.AutoSize;

                    // Template cell 5, "Col5PS": tresc or tytul with the "<os00>" marker already
                    // removed by Init.
                    PrintSquare PrintSquare8 = new PrintSquare(
                        "Col5PS", 
                        new PrintSquare[] {});

                        PrintSquare8.ChildrenArrange = ChildrenArrangeType.Default;

                    PrintSquare8.Font = new Font("Arial", 7f);
                    PrintSquare8.FontKolor = Color.Black;

                    Rant PrintSquare8_Frame = new Rant();
                    PrintSquare8_Frame.Bottom = 1f;
                    PrintSquare8_Frame.Left = 1;
                    PrintSquare8_Frame.Right = 1;
                    PrintSquare8_Frame.Top = 1f;
                    PrintSquare8.Frame = PrintSquare8_Frame;

                    PrintSquare8.FrameColor = Color.Black;
                    PrintSquare8.HeightSizeType = SizeType.AutoSize;
                    PrintSquare8.LineAligment = StringAlignment.Near;
                    PrintSquare8.PrintPosition = PrintingPositionType.Default;
                    PrintSquare8.Size = new SizeF(400f, 0f);

                    PrintSquare8.TextAligment = StringAlignment.Near;

                    StringFormat PrintSquare8_TextFormat = new StringFormat();
                    PrintSquare8_TextFormat.Alignment = StringAlignment.Near;
                    PrintSquare8_TextFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
                    PrintSquare8_TextFormat.LineAlignment = StringAlignment.Near;
                    PrintSquare8_TextFormat.Trimming = System.Drawing.StringTrimming.Character;
                    PrintSquare8.TextFormat = PrintSquare8_TextFormat;

                    // The same 43 or 70 percent choice as the heading and number cells of column
                    // 5.
                    if(pionowo) 
                        PrintSquare8.PercentWidth = 43f;
                    else 
                        PrintSquare8.PercentWidth = 70f;
                    PrintSquare8.WidthSizeType = SizeType.Percent;

                    // Template cell 6, "Col6PS": value of the subject, one line per merged fee
                    // row.
                    PrintSquare PrintSquare9 = new PrintSquare(
                        "Col6PS", 
                        new PrintSquare[] {});

                        PrintSquare9.ChildrenArrange = ChildrenArrangeType.Default;

                    PrintSquare9.Font = new Font("Arial", 7f);
                    PrintSquare9.FontKolor = Color.Black;

                    Rant PrintSquare9_Frame = new Rant();
                    PrintSquare9_Frame.Bottom = 1f;
                    PrintSquare9_Frame.Left = 1;
                    PrintSquare9_Frame.Right = 1;
                    PrintSquare9_Frame.Top = 1f;
                    PrintSquare9.Frame = PrintSquare9_Frame;

                    PrintSquare9.FrameColor = Color.Black;
                    PrintSquare9.HeightSizeType = SizeType.AutoSize;
                    PrintSquare9.LineAligment = StringAlignment.Near;
                    PrintSquare9.PrintPosition = PrintingPositionType.Default;
                    PrintSquare9.Size = new SizeF(60f, 0f);

                    // Far alignment right-aligns the amounts so their digits line up from the
                    // right.
                    PrintSquare9.TextAligment = StringAlignment.Far;

                    StringFormat PrintSquare9_TextFormat = new StringFormat();
                    PrintSquare9_TextFormat.Alignment = StringAlignment.Far;
                    PrintSquare9_TextFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
                    PrintSquare9_TextFormat.LineAlignment = StringAlignment.Near;
                    PrintSquare9_TextFormat.Trimming = System.Drawing.StringTrimming.Character;
                    PrintSquare9.TextFormat = PrintSquare9_TextFormat;

                    PrintSquare9.WidthSizeType = SizeType.Absolute;

                    // Template cell 7, "Col7PS": tax rate, right-aligned and 45 wide.
                    PrintSquare PrintSquare10 = new PrintSquare(
                        "Col7PS", 
                        new PrintSquare[] {});

                        PrintSquare10.ChildrenArrange = ChildrenArrangeType.Default;

                    PrintSquare10.Font = new Font("Arial", 7f);
                    PrintSquare10.FontKolor = Color.Black;

                    Rant PrintSquare10_Frame = new Rant();
                    PrintSquare10_Frame.Bottom = 1f;
                    PrintSquare10_Frame.Left = 1;
                    PrintSquare10_Frame.Right = 1;
                    PrintSquare10_Frame.Top = 1f;
                    PrintSquare10.Frame = PrintSquare10_Frame;

                    PrintSquare10.FrameColor = Color.Black;
                    PrintSquare10.HeightSizeType = SizeType.AutoSize;
                    PrintSquare10.LineAligment = StringAlignment.Near;
                    PrintSquare10.PrintPosition = PrintingPositionType.Default;
                    PrintSquare10.Size = new SizeF(45f, 0f);

                    PrintSquare10.TextAligment = StringAlignment.Far;

                    StringFormat PrintSquare10_TextFormat = new StringFormat();
                    PrintSquare10_TextFormat.Alignment = StringAlignment.Far;
                    PrintSquare10_TextFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
                    PrintSquare10_TextFormat.LineAlignment = StringAlignment.Near;
                    PrintSquare10_TextFormat.Trimming = System.Drawing.StringTrimming.Character;
                    PrintSquare10.TextFormat = PrintSquare10_TextFormat;

                    PrintSquare10.WidthSizeType = SizeType.Absolute;

                    // Template cell 8, "Col8PS": tax amount, whose values make up the total shown
                    // in suma3KwotaPS.
                    PrintSquare PrintSquare11 = new PrintSquare(
                        "Col8PS", 
                        new PrintSquare[] {});

                        PrintSquare11.ChildrenArrange = ChildrenArrangeType.Default;

                    PrintSquare11.Font = new Font("Arial", 7f);
                    PrintSquare11.FontKolor = Color.Black;

                    Rant PrintSquare11_Frame = new Rant();
                    PrintSquare11_Frame.Bottom = 1f;
                    PrintSquare11_Frame.Left = 1;
                    PrintSquare11_Frame.Right = 1;
                    PrintSquare11_Frame.Top = 1f;
                    PrintSquare11.Frame = PrintSquare11_Frame;

                    PrintSquare11.FrameColor = Color.Black;
                    PrintSquare11.HeightSizeType = SizeType.AutoSize;
                    PrintSquare11.LineAligment = StringAlignment.Near;
                    PrintSquare11.PrintPosition = PrintingPositionType.Default;
                    PrintSquare11.Size = new SizeF(60f, 0f);

                    PrintSquare11.TextAligment = StringAlignment.Far;

                    StringFormat PrintSquare11_TextFormat = new StringFormat();
                    PrintSquare11_TextFormat.Alignment = StringAlignment.Far;
                    PrintSquare11_TextFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
                    PrintSquare11_TextFormat.LineAlignment = StringAlignment.Near;
                    PrintSquare11_TextFormat.Trimming = System.Drawing.StringTrimming.Character;
                    PrintSquare11.TextFormat = PrintSquare11_TextFormat;

                    PrintSquare11.WidthSizeType = SizeType.Absolute;

                    // Template cell 9, "Col9PS": remarks, aligned left and 40 wide.
                    PrintSquare PrintSquare12 = new PrintSquare(
                        "Col9PS", 
                        new PrintSquare[] {});

                        PrintSquare12.ChildrenArrange = ChildrenArrangeType.Default;

                    PrintSquare12.Font = new Font("Arial", 7f);
                    PrintSquare12.FontKolor = Color.Black;

                    Rant PrintSquare12_Frame = new Rant();
                    PrintSquare12_Frame.Bottom = 1f;
                    PrintSquare12_Frame.Left = 1;
                    PrintSquare12_Frame.Right = 1;
                    PrintSquare12_Frame.Top = 1f;
                    PrintSquare12.Frame = PrintSquare12_Frame;

                    PrintSquare12.FrameColor = Color.Black;
                    PrintSquare12.HeightSizeType = SizeType.AutoSize;
                    PrintSquare12.LineAligment = StringAlignment.Near;
                    PrintSquare12.PrintPosition = PrintingPositionType.Default;
                    PrintSquare12.Size = new SizeF(40f, 0f);

                    PrintSquare12.TextAligment = StringAlignment.Near;

                    StringFormat PrintSquare12_TextFormat = new StringFormat();
                    PrintSquare12_TextFormat.Alignment = StringAlignment.Near;
                    PrintSquare12_TextFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
                    PrintSquare12_TextFormat.LineAlignment = StringAlignment.Near;
                    PrintSquare12_TextFormat.Trimming = System.Drawing.StringTrimming.Character;
                    PrintSquare12.TextFormat = PrintSquare12_TextFormat;

                    PrintSquare12.WidthSizeType = SizeType.Absolute;

            // Row template. Its nine cells run in the same order as the nine columns GetPCC
            // selects, index 0 through 8.
            PrintSquare SchemaPS = new PrintSquare(
                "SchemaPS", 
                new PrintSquare[] {
                    rowSzablon,
                    PrintSquare5,
                    PrintSquare6,
                    PrintSquare7,
                    PrintSquare8,
                    PrintSquare9,
                    PrintSquare10,
                    PrintSquare11,
                    PrintSquare12});

                    SchemaPS.ChildrenArrange = ChildrenArrangeType.Default;

                SchemaPS.Font = new Font("Arial", 7f);
                SchemaPS.FontKolor = Color.Black;

                Rant SchemaPS_Frame = new Rant();
                SchemaPS_Frame.Bottom = 0f;
                SchemaPS_Frame.Left = 0f;
                SchemaPS_Frame.Right = 0f;
                SchemaPS_Frame.Top = 0f;
                SchemaPS.Frame = SchemaPS_Frame;

                SchemaPS.FrameColor = Color.Black;
                SchemaPS.HeightSizeType = SizeType.AutoSize;
                SchemaPS.LineAligment = StringAlignment.Near;
                SchemaPS.PrintPosition = PrintingPositionType.Default;
                // Zero size with AutoSize on both axes, so the row takes its size from its cells.
                SchemaPS.Size = new SizeF(0f, 0f);

                SchemaPS.TextAligment = StringAlignment.Near;

                StringFormat SchemaPS_TextFormat = new StringFormat();
                SchemaPS_TextFormat.Alignment = StringAlignment.Near;
                SchemaPS_TextFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
                SchemaPS_TextFormat.LineAlignment = StringAlignment.Near;
                SchemaPS_TextFormat.Trimming = System.Drawing.StringTrimming.Character;
                SchemaPS.TextFormat = SchemaPS_TextFormat;

                SchemaPS.WidthSizeType = SizeType.AutoSize;
            // The template is attached here, before the table's size and text format are set.
            TableD1PS.RowSzablon = SchemaPS;

                // 780 wide, like the header rows, so table and header share the same width.
                TableD1PS.Size = new SizeF(780f, 0f);
                TableD1PS.TextAligment = StringAlignment.Near;

                StringFormat TableD1PS_TextFormat = new StringFormat();
                TableD1PS_TextFormat.Alignment = StringAlignment.Near;
                TableD1PS_TextFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
                TableD1PS_TextFormat.LineAlignment = StringAlignment.Near;
                TableD1PS_TextFormat.Trimming = System.Drawing.StringTrimming.Character;
                TableD1PS.TextFormat = TableD1PS_TextFormat;

                TableD1PS.WidthSizeType = SizeType.AutoSize;

            // Left spacer of the totals row: no text and no frame, 540 wide.
            PrintSquare suma1PS = new PrintSquare(
                "suma1PS",                 
                new PrintSquare[] {});

                suma1PS.ChildrenArrange = ChildrenArrangeType.Default;

                suma1PS.Font = new Font("Arial", 7f);
                suma1PS.FontKolor = Color.Black;

                Rant suma1PS_Frame = new Rant();
                suma1PS_Frame.Bottom = 0f;
                suma1PS_Frame.Left = 0f;
                suma1PS_Frame.Right = 0f;
                suma1PS_Frame.Top = 0f;
                suma1PS.Frame = suma1PS_Frame;

                suma1PS.FrameColor = Color.Black;
                suma1PS.HeightSizeType = SizeType.AutoSize;
                suma1PS.LineAligment = StringAlignment.Near;
                suma1PS.PrintPosition = PrintingPositionType.Default;
                // 540 plus the 40 of the "Razem:" cell puts the next four cells at widths 60, 45,
                // 60 and 40, the same as columns 6 to 9.
                suma1PS.Size = new SizeF(540F, 13F);

                suma1PS.TextAligment = StringAlignment.Near;

                StringFormat suma1PS_TextFormat = new StringFormat();
                suma1PS_TextFormat.Alignment = StringAlignment.Near;
                suma1PS_TextFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
                suma1PS_TextFormat.LineAlignment = StringAlignment.Near;
                suma1PS_TextFormat.Trimming = System.Drawing.StringTrimming.Character;
                suma1PS.TextFormat = suma1PS_TextFormat;

                suma1PS.WidthSizeType = SizeType.AutoSize;

            // Label cell of the totals row, bold and framed.
            PrintSquare suma2TextPS = new PrintSquare(
                "suma2TextPS",                 
                new PrintSquare[] {});

                suma2TextPS.ChildrenArrange = ChildrenArrangeType.Default;

                suma2TextPS.Font = new Font("Arial", 7f, FontStyle.Bold);
                suma2TextPS.FontKolor = Color.Black;

                Rant suma2TextPS_Frame = new Rant();
                suma2TextPS_Frame.Bottom = 1f;
                suma2TextPS_Frame.Left = 1;
                suma2TextPS_Frame.Right = 1;
                suma2TextPS_Frame.Top = 1f;
                suma2TextPS.Frame = suma2TextPS_Frame;

                suma2TextPS.FrameColor = Color.Black;
                suma2TextPS.HeightSizeType = SizeType.AutoSize;
                suma2TextPS.LineAligment = StringAlignment.Near;
                suma2TextPS.PrintPosition = PrintingPositionType.Default;
                suma2TextPS.Size = new SizeF(40f, 13f);
                // The label text is fixed.
                suma2TextPS.Text = "Razem:"; //Text

                // Right-aligned, so the label sits next to the amount cells.
                suma2TextPS.TextAligment = StringAlignment.Far;

                StringFormat suma2TextPS_TextFormat = new StringFormat();
                suma2TextPS_TextFormat.Alignment = StringAlignment.Far;
                suma2TextPS_TextFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
                suma2TextPS_TextFormat.LineAlignment = StringAlignment.Near;
                suma2TextPS_TextFormat.Trimming = System.Drawing.StringTrimming.Character;
                suma2TextPS.TextFormat = suma2TextPS_TextFormat;

                suma2TextPS.WidthSizeType = SizeType.Absolute;

            // Totals cell under column 6, 60 wide.
            PrintSquare suma3WartPrzPS = new PrintSquare(
                "suma3WartPrzPS",                 
                new PrintSquare[] {});

                suma3WartPrzPS.ChildrenArrange = ChildrenArrangeType.Default; 

                suma3WartPrzPS.Font = new Font("Arial", 7f);
                suma3WartPrzPS.FontKolor = Color.Black;

                Rant suma3WartPrzPS_Frame = new Rant();
                suma3WartPrzPS_Frame.Bottom = 1f;
                suma3WartPrzPS_Frame.Left = 1;
                suma3WartPrzPS_Frame.Right = 1;
                suma3WartPrzPS_Frame.Top = 1f;
                suma3WartPrzPS.Frame = suma3WartPrzPS_Frame;

                suma3WartPrzPS.FrameColor = Color.Black;
                suma3WartPrzPS.HeightSizeType = SizeType.AutoSize;
                suma3WartPrzPS.LineAligment = StringAlignment.Center;
                suma3WartPrzPS.PrintPosition = PrintingPositionType.Default;
                suma3WartPrzPS.Size = new SizeF(60f, 13f);

                suma3WartPrzPS.TextAligment = StringAlignment.Far;

                StringFormat suma3WartPrzPS_TextFormat = new StringFormat();
                suma3WartPrzPS_TextFormat.Alignment = StringAlignment.Far;
                suma3WartPrzPS_TextFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
                suma3WartPrzPS_TextFormat.LineAlignment = StringAlignment.Center;
                suma3WartPrzPS_TextFormat.Trimming = System.Drawing.StringTrimming.Character;
                suma3WartPrzPS.TextFormat = suma3WartPrzPS_TextFormat;

                suma3WartPrzPS.WidthSizeType = SizeType.Absolute;

            // Totals cell under column 7, 45 wide.
            PrintSquare suma4StPodPS = new PrintSquare(
                "suma4StPodPS",                 
                new PrintSquare[] {});

                suma4StPodPS.ChildrenArrange = ChildrenArrangeType.Default;

                suma4StPodPS.Font = new Font("Arial", 7f);
                suma4StPodPS.FontKolor = Color.Black;

                Rant suma4StPodPS_Frame = new Rant();
                suma4StPodPS_Frame.Bottom = 1f;
                suma4StPodPS_Frame.Left = 1;
                suma4StPodPS_Frame.Right = 1;
                suma4StPodPS_Frame.Top = 1f;
                suma4StPodPS.Frame = suma4StPodPS_Frame;

                suma4StPodPS.FrameColor = Color.Black;
                suma4StPodPS.HeightSizeType = SizeType.AutoSize;
                suma4StPodPS.LineAligment = StringAlignment.Center;
                suma4StPodPS.PrintPosition = PrintingPositionType.Default;
                suma4StPodPS.Size = new SizeF(45f, 13f);

                suma4StPodPS.TextAligment = StringAlignment.Far;

                StringFormat suma4StPodPS_TextFormat = new StringFormat();
                suma4StPodPS_TextFormat.Alignment = StringAlignment.Far;
                suma4StPodPS_TextFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
                suma4StPodPS_TextFormat.LineAlignment = StringAlignment.Center;
                suma4StPodPS_TextFormat.Trimming = System.Drawing.StringTrimming.Character;
                suma4StPodPS.TextFormat = suma4StPodPS_TextFormat;

                suma4StPodPS.WidthSizeType = SizeType.Absolute;

            // Totals cell under column 8, the tax amount. Init writes the summed tax into it
            // through BindText using this name.
            PrintSquare suma3KwotaPS = new PrintSquare(
                "suma3KwotaPS",                 
                new PrintSquare[] {});

                suma3KwotaPS.ChildrenArrange = ChildrenArrangeType.Default;

                suma3KwotaPS.Font = new Font("Arial", 7f);
                suma3KwotaPS.FontKolor = Color.Black;

                Rant suma3KwotaPS_Frame = new Rant();
                suma3KwotaPS_Frame.Bottom = 1f;
                suma3KwotaPS_Frame.Left = 1;
                suma3KwotaPS_Frame.Right = 1;
                suma3KwotaPS_Frame.Top = 1f;
                suma3KwotaPS.Frame = suma3KwotaPS_Frame;

                suma3KwotaPS.FrameColor = Color.Black;
                suma3KwotaPS.HeightSizeType = SizeType.AutoSize;
                suma3KwotaPS.LineAligment = StringAlignment.Center;
                suma3KwotaPS.PrintPosition = PrintingPositionType.Default;
                suma3KwotaPS.Size = new SizeF(60f, 13f);

                // Right-aligned, like the tax values in template cell Col8PS above it.
                suma3KwotaPS.TextAligment = StringAlignment.Far;

                StringFormat suma3KwotaPS_TextFormat = new StringFormat();
                suma3KwotaPS_TextFormat.Alignment = StringAlignment.Far;
                suma3KwotaPS_TextFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
                suma3KwotaPS_TextFormat.LineAlignment = StringAlignment.Center;
                suma3KwotaPS_TextFormat.Trimming = System.Drawing.StringTrimming.Character;
                suma3KwotaPS.TextFormat = suma3KwotaPS_TextFormat;

                suma3KwotaPS.WidthSizeType = SizeType.Absolute;

            // Totals cell under column 9, 40 wide, without a frame.
            PrintSquare suma4PS = new PrintSquare(
                "suma4PS",                 
                new PrintSquare[] {});

                suma4PS.ChildrenArrange = ChildrenArrangeType.Default;

                suma4PS.Font = new Font("Arial", 7f);
                suma4PS.FontKolor = Color.Black;

                Rant suma4PS_Frame = new Rant();
                suma4PS_Frame.Bottom = 0f;
                suma4PS_Frame.Left = 0f;
                suma4PS_Frame.Right = 0f;
                suma4PS_Frame.Top = 0f;
                suma4PS.Frame = suma4PS_Frame;

                suma4PS.FrameColor = Color.Black;
                suma4PS.HeightSizeType = SizeType.AutoSize;
                suma4PS.LineAligment = StringAlignment.Near;
                suma4PS.PrintPosition = PrintingPositionType.Default;
                suma4PS.Size = new SizeF(40f, 13f);

                suma4PS.TextAligment = StringAlignment.Near;

                StringFormat suma4PS_TextFormat = new StringFormat();
                suma4PS_TextFormat.Alignment = StringAlignment.Near;
                suma4PS_TextFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
                suma4PS_TextFormat.LineAlignment = StringAlignment.Near;
                suma4PS_TextFormat.Trimming = System.Drawing.StringTrimming.Character;
                suma4PS.TextFormat = suma4PS_TextFormat;

                suma4PS.WidthSizeType = SizeType.Absolute;

            // Totals row. Its six cells are 540, 40, 60, 45, 60 and 40 wide.
            PrintSquare SumaD1PS = new PrintSquare(
                "SumaD1PS", 
                new PrintSquare[] {
                    suma1PS,
                    suma2TextPS,
                    suma3WartPrzPS,
                    suma4StPodPS,
                    suma3KwotaPS,
                    suma4PS});

                SumaD1PS.ChildrenArrange = ChildrenArrangeType.Default;

                SumaD1PS.Font = new Font("Arial", 7f);
                SumaD1PS.FontKolor = Color.Black;

                Rant SumaD1PS_Frame = new Rant();
                SumaD1PS_Frame.Bottom = 0f;
                SumaD1PS_Frame.Left = 0f;
                SumaD1PS_Frame.Right = 0f;
                SumaD1PS_Frame.Top = 0f;
                SumaD1PS.Frame = SumaD1PS_Frame;

                SumaD1PS.FrameColor = Color.Black;
                // Fixed height of 13, matching the 13 given to each of its cells.
                SumaD1PS.HeightSizeType = SizeType.Absolute;
                SumaD1PS.LineAligment = StringAlignment.Near;
                SumaD1PS.PrintPosition = PrintingPositionType.Default;
                // 780 wide, like the rows above.
                SumaD1PS.Size = new SizeF(780f, 13f);

                SumaD1PS.TextAligment = StringAlignment.Near;

                StringFormat SumaD1PS_TextFormat = new StringFormat();
                SumaD1PS_TextFormat.Alignment = StringAlignment.Near;
                SumaD1PS_TextFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
                SumaD1PS_TextFormat.LineAlignment = StringAlignment.Near;
                SumaD1PS_TextFormat.Trimming = System.Drawing.StringTrimming.Character;
                SumaD1PS.TextFormat = SumaD1PS_TextFormat;

                SumaD1PS.WidthSizeType = SizeType.AutoSize;

            // Content block. The totals row follows directly after the data table in the stack.
            AutoYPS trescAutoYPS = new AutoYPS(
                "trescAutoYPS", 
                new PrintSquare[] {
                    TableD1PS,
                    SumaD1PS});

                // Vertical arrangement places the totals row under the table.
                trescAutoYPS.ChildrenArrange = ChildrenArrangeType.Vertical;

                trescAutoYPS.Font = new Font("Arial", 7f);
                trescAutoYPS.FontKolor = Color.Black;

                Rant trescAutoYPS_Frame = new Rant();
                trescAutoYPS_Frame.Bottom = 0f;
                trescAutoYPS_Frame.Left = 0f;
                trescAutoYPS_Frame.Right = 0f;
                trescAutoYPS_Frame.Top = 0f;
                trescAutoYPS.Frame = trescAutoYPS_Frame;

                trescAutoYPS.FrameColor = Color.Black;
                trescAutoYPS.HeightSizeType = SizeType.AutoSize;
                trescAutoYPS.LineAligment = StringAlignment.Near;
                trescAutoYPS.PrintPosition = PrintingPositionType.Default;
                // 437 is what remains of the 568-point page after the 106-point header and the
                // 25-point footer.
                trescAutoYPS.Size = new SizeF(780F, 437F);

                trescAutoYPS.TextAligment = StringAlignment.Near;

                StringFormat trescAutoYPS_TextFormat = new StringFormat();
                trescAutoYPS_TextFormat.Alignment = StringAlignment.Near;
                trescAutoYPS_TextFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
                trescAutoYPS_TextFormat.LineAlignment = StringAlignment.Near;
                trescAutoYPS_TextFormat.Trimming = System.Drawing.StringTrimming.Character;
                trescAutoYPS.TextFormat = trescAutoYPS_TextFormat;

                trescAutoYPS.WidthSizeType = SizeType.AutoSize;

            // Page number line of the footer.
            PrintSquare strPS = new PrintSquare(
                "strPS",                 
                new PrintSquare[] {});

                strPS.ChildrenArrange = ChildrenArrangeType.Default;

                strPS.Font = new Font("Arial", 7f);
                strPS.FontKolor = Color.Black;

                Rant strPS_Frame = new Rant();
                strPS_Frame.Bottom = 0f;
                strPS_Frame.Left = 0f;
                strPS_Frame.Right = 0f;
                strPS_Frame.Top = 0f;
                strPS.Frame = strPS_Frame;

                strPS.FrameColor = Color.Black;
                strPS.HeightSizeType = SizeType.AutoSize;
                strPS.LineAligment = StringAlignment.Center;
                // Footer position, like infoPS.
                strPS.PrintPosition = PrintingPositionType.Footer;
                strPS.Size = new SizeF(780f, 12.5f);
                // The text holds a page-number token in angle brackets rather than a fixed number.
                strPS.Text = "Str. <VarPageNumber>"; //Text

                strPS.TextAligment = StringAlignment.Center;

                StringFormat strPS_TextFormat = new StringFormat();
                strPS_TextFormat.Alignment = StringAlignment.Center;
                strPS_TextFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
                strPS_TextFormat.LineAlignment = StringAlignment.Center;
                strPS_TextFormat.Trimming = System.Drawing.StringTrimming.Character;
                strPS.TextFormat = strPS_TextFormat;

                strPS.WidthSizeType = SizeType.AutoSize;

            // Version line of the footer in 5.25-point type, aligned left.
            PrintSquare infoPS = new PrintSquare(
                "infoPS",                 
                new PrintSquare[] {});

                infoPS.ChildrenArrange = ChildrenArrangeType.Default;

                infoPS.Font = new Font("Arial", 5.25f, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(238)));
                infoPS.FontKolor = Color.Black;

                Rant infoPS_Frame = new Rant();
                infoPS_Frame.Bottom = 0f;
                infoPS_Frame.Left = 0f;
                infoPS_Frame.Right = 0f;
                infoPS_Frame.Top = 0f;
                infoPS.Frame = infoPS_Frame;

                infoPS.FrameColor = Color.Black;
                infoPS.HeightSizeType = SizeType.AutoSize;
                infoPS.LineAligment = StringAlignment.Center;
                // Footer position, like strPS.
                infoPS.PrintPosition = PrintingPositionType.Footer;
                infoPS.Size = new SizeF(780f, 12.5f);
                // The version is read from TELNELIAVersion.ActualVersion each time the layout is
                // built, and this text is not changed afterwards.
                infoPS.Text = "vendor.example PrintLib v. 0.3 Notaris v. " + TELNELIAVersion.ActualVersion; //Text

                infoPS.TextAligment = StringAlignment.Near;

                StringFormat infoPS_TextFormat = new StringFormat();
                infoPS_TextFormat.Alignment = StringAlignment.Near;
                infoPS_TextFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
                infoPS_TextFormat.LineAlignment = StringAlignment.Center;
                infoPS_TextFormat.Trimming = System.Drawing.StringTrimming.Character;
                infoPS.TextFormat = infoPS_TextFormat;

                infoPS.WidthSizeType = SizeType.AutoSize;

            // Footer block that stacks the page number line and the version line.
            PrintSquare stopkaPS = new PrintSquare(
                "stopkaPS", 
                new PrintSquare[] {
                    strPS,
                    infoPS});

                stopkaPS.ChildrenArrange = ChildrenArrangeType.Vertical;

                stopkaPS.Font = new Font("Arial", 7f);
                stopkaPS.FontKolor = Color.Black;

                Rant stopkaPS_Frame = new Rant();
                stopkaPS_Frame.Bottom = 0f;
                stopkaPS_Frame.Left = 0f;
                stopkaPS_Frame.Right = 0f;
                stopkaPS_Frame.Top = 0f;
                stopkaPS.Frame = stopkaPS_Frame;

                stopkaPS.FrameColor = Color.Black;
                stopkaPS.HeightSizeType = SizeType.Absolute;
                stopkaPS.LineAligment = StringAlignment.Near;
                stopkaPS.PrintPosition = PrintingPositionType.Default;
                // 25 = 12.5 + 12.5, the heights of strPS and infoPS.
                stopkaPS.Size = new SizeF(780f, 25F);

                stopkaPS.TextAligment = StringAlignment.Near;

                StringFormat stopkaPS_TextFormat = new StringFormat();
                stopkaPS_TextFormat.Alignment = StringAlignment.Near;
                stopkaPS_TextFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
                stopkaPS_TextFormat.LineAlignment = StringAlignment.Near;
                stopkaPS_TextFormat.Trimming = System.Drawing.StringTrimming.Character;
                stopkaPS.TextFormat = stopkaPS_TextFormat;

                stopkaPS.WidthSizeType = SizeType.AutoSize;

            // Page square. Init takes it as the document template (Szablon) and reaches the title
            // through its first child, so naglowekPS must stay first.
            OnePagePS OnePagePS = new OnePagePS(
                "OnePagePS",                 
                new PrintSquare[] {
                    naglowekPS,
                    trescAutoYPS,
                    stopkaPS});

                // Vertical arrangement places header, content and footer in that order.
                OnePagePS.ChildrenArrange = ChildrenArrangeType.Vertical;

                OnePagePS.Font = new Font("Arial", 7f);
                OnePagePS.FontKolor = Color.Black;

                Rant OnePagePS_Frame = new Rant();
                OnePagePS_Frame.Bottom = 0f;
                OnePagePS_Frame.Left = 0f;
                OnePagePS_Frame.Right = 0f;
                OnePagePS_Frame.Top = 0f;
                OnePagePS.Frame = OnePagePS_Frame;

                OnePagePS.FrameColor = Color.Black;
                OnePagePS.HeightSizeType = SizeType.AutoSize;
                OnePagePS.LineAligment = StringAlignment.Near;
                // Margins take left, right, top and bottom in that order: 50, 50, 40 and 40.
                OnePagePS.PageMargins = new System.Drawing.Printing.Margins(50, 50, 40, 40);
                OnePagePS.PrintPosition = PrintingPositionType.Default;
                // 568 = 106 (header) + 437 (content) + 25 (footer).
                OnePagePS.Size = new SizeF(780f, 568f);

                OnePagePS.TextAligment = StringAlignment.Near;

                StringFormat OnePagePS_TextFormat = new StringFormat();
                OnePagePS_TextFormat.Alignment = StringAlignment.Near;
                OnePagePS_TextFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
                OnePagePS_TextFormat.LineAlignment = StringAlignment.Near;
                OnePagePS_TextFormat.Trimming = System.Drawing.StringTrimming.Character;
                OnePagePS.TextFormat = OnePagePS_TextFormat;

                OnePagePS.WidthSizeType = SizeType.AutoSize;

            // Root with one child, the page square, which Init takes as Childrens[0].
            PrintSquare PrintSquare = new PrintSquare(
                "PrintSquare", 
                new PrintSquare[] {
                    OnePagePS});

                PrintSquare.ChildrenArrange = ChildrenArrangeType.Default;

                PrintSquare.Font = new Font("Arial", 7f);
                PrintSquare.FontKolor = Color.Black;

                Rant PrintSquare_Frame = new Rant();
                PrintSquare_Frame.Bottom = 0f;
                PrintSquare_Frame.Left = 0f;
                PrintSquare_Frame.Right = 0f;
                PrintSquare_Frame.Top = 0f;
                PrintSquare.Frame = PrintSquare_Frame;

                PrintSquare.FrameColor = Color.Red;
                PrintSquare.HeightSizeType = SizeType.Absolute;
                PrintSquare.LineAligment = StringAlignment.Near;
                PrintSquare.PrintPosition = PrintingPositionType.Default;
                // 880 = 780 + 50 + 50 and 648 = 568 + 40 + 40, the page size plus its margins.
                PrintSquare.Size = new SizeF(880f, 648f);

                PrintSquare.TextAligment = StringAlignment.Near;

                StringFormat PrintSquare_TextFormat = new StringFormat();
                PrintSquare_TextFormat.Alignment = StringAlignment.Near;
                PrintSquare_TextFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
                PrintSquare_TextFormat.LineAlignment = StringAlignment.Near;
                PrintSquare_TextFormat.Trimming = System.Drawing.StringTrimming.Character;
                PrintSquare.TextFormat = PrintSquare_TextFormat;

                PrintSquare.WidthSizeType = SizeType.Absolute;

            // The whole tree is returned, and Init keeps only its first child.
            return PrintSquare;
        }


        /// <summary>
        /// Returns the tax rows for one month, with optional provider and client filters. Init
        /// reads the table by position, so the SELECT list order defines the indexes: 0 prefix, 1
        /// number, 2 date, 3 parties, 4 content, 5 value, 6 rate, 7 tax, 8 remarks. A value of 0 or
        /// less for either id means no filter on that id.
        /// </summary>
        private System.Data.DataTable GetPCC(DateTime data, long idUslugodawcy, long idKlientaPCC)
        {
            string query;

            DataTable dt;

            // Any exception from building or running the query reaches the caller.
            try
            {
                // Sort key: the part of numer_repertorium before the first '-', or before the
                // first '/' when there is no '-'. It is left-padded with '0' to 15 characters, so
                // a string sort follows numeric order, for example "45/x" becomes 13 zeros then
                // "45" and sorts after "7-2/x", which becomes 14 zeros then "7". With neither
                // character the MySQL substring length is -1, the part is empty, and the key is 15
                // zeros.
                query = "SELECT LPAD(if(locate('-', czynnosc.numer_repertorium) > 0, substring(czynnosc.numer_repertorium, 1, locate('-',czynnosc.numer_repertorium) - 1), substring(czynnosc.numer_repertorium, 1, locate('/',czynnosc.numer_repertorium) - 1) ),15,'0') as prefix, numer_repertorium, data, strony, ";

                // The configuration chooses tresc or tytul. Either way it is the fifth column,
                // index 4, which Init cleans of "<os00>".
                if (RepertoriumConfiguration2.Repertorium.Zestawienia.KrotkaTrescPCC)
                {
                    query += "tresc, ";
                }
                else
                {
                    query += "tytul, ";
                }

                // Each fee row in oplata joins to its act in czynnosc, so one act can yield
                // several rows that Init later merges by repertorium number. Only acts with status
                // DZISIEJSZY or ARCHIWUM are included.
                query += "wartosc_przedmiotu, stawka_podatku, podatek_od_czynnosci_cywilnoprawnych, uwagi FROM czynnosc INNER JOIN oplata ON czynnosc.id_czynnosci=oplata.id_czynnosci WHERE (czynnosc.status='DZISIEJSZY' OR czynnosc.status='ARCHIWUM') ";

                // The provider filter is added only for a positive id.
                if (idUslugodawcy > 0)
                {
                    query += "AND id_uslugodawcy='" + idUslugodawcy.ToString() + "' ";
                }

                // The client filter is added only for a positive id.
                if (idKlientaPCC > 0)
                {
                    query += "AND id_klienta_do_pcc='" + idKlientaPCC.ToString() + "' ";
                }

                // Limits the rows to the month and year of the given date, and only to fees marked
                // do_zestawienia_pcc='Y'. The ORDER BY puts rows with the same prefix side by side
                // and orders them by date.
                query += "AND MONTH(data)='" + data.Month.ToString() + "' AND YEAR(data)=" + data.Year.ToString() +
                    " AND do_zestawienia_pcc='Y' ORDER BY prefix, czynnosc.data ";

                // The table returned here is the one Init renumbers, merges and binds.
                dt = BD.SExQueryDT(query);
            }
            catch (Exception exc)
            {
                throw exc;
            }

            // Returned without further processing; all reshaping happens in Init.
            return dt;
        }


        /// <summary>
        /// Sum of the tax column for one month. The WHERE clause matches GetPCC, so it covers the
        /// same rows whose tax Init adds into its printed total. It is static, so it needs no
        /// document instance.
        /// </summary>
        public static double GetPCCSum(DateTime data, long idUslugodawcy, long idKlientaPCC)
        {
            string query, str;

            double dval;

            try
            {
                // The SUM is taken over the joined fee rows with the same status filter as GetPCC.
                query = "SELECT SUM(podatek_od_czynnosci_cywilnoprawnych) FROM czynnosc INNER JOIN oplata ON czynnosc.id_czynnosci=oplata.id_czynnosci WHERE (czynnosc.status='DZISIEJSZY' OR czynnosc.status='ARCHIWUM') ";

                if (idUslugodawcy > 0)
                {
                    query += "AND id_uslugodawcy='" + idUslugodawcy.ToString() + "' ";
                }

                if (idKlientaPCC > 0)
                {
                    query += "AND id_klienta_do_pcc='" + idKlientaPCC.ToString() + "' ";
                }


                // Same month, year and do_zestawienia_pcc filter as GetPCC, without ordering since
                // only one value comes back.
                query += "AND MONTH(data)='" + data.Month.ToString() + "' AND YEAR(data)=" + data.Year.ToString() +
                    " AND do_zestawienia_pcc='Y';";

                // The single value comes back as a string.
                str = BD.SExQueryS(query);

                // A non-empty string is converted with Convertions.DoubleMToR.
                if (str.Length > 0)
                {
                    dval = Convertions.DoubleMToR(str);
                }
                else
                {
                    // An empty string counts as a zero sum.
                    dval = 0.00;
                }
            }
            catch (Exception exc)
            {
                throw exc;
            }

            return dval;
        }

        /// <summary>
        /// Like GetPCCSum, but limited further to fees with pcc_od_s_kap='Y', so it covers a subset
        /// of the rows GetPCCSum adds up.
        /// </summary>
        public static double GetPCCSKapSum(DateTime data, long idUslugodawcy, long idKlientaPCC)
        {
            string query, str;

            double dval;

            try
            {
                // The base query is the same as in GetPCCSum; only the final condition differs.
                query = "SELECT SUM(podatek_od_czynnosci_cywilnoprawnych) FROM czynnosc INNER JOIN oplata ON czynnosc.id_czynnosci=oplata.id_czynnosci WHERE (czynnosc.status='DZISIEJSZY' OR czynnosc.status='ARCHIWUM') ";

                if (idUslugodawcy > 0)
                {
                    query += "AND id_uslugodawcy='" + idUslugodawcy.ToString() + "' ";
                }

                if (idKlientaPCC > 0)
                {
                    query += "AND id_klienta_do_pcc='" + idKlientaPCC.ToString() + "' ";
                }


                // The extra pcc_od_s_kap='Y' condition is the only difference from GetPCCSum.
                query += "AND MONTH(data)='" + data.Month.ToString() + "' AND YEAR(data)=" + data.Year.ToString() +
                    " AND do_zestawienia_pcc='Y' AND pcc_od_s_kap='Y';";

                str = BD.SExQueryS(query);

                // Conversion and the empty-string zero rule work as in GetPCCSum.
                if (str.Length > 0)
                {
                    dval = Convertions.DoubleMToR(str);
                }
                else
                {
                    dval = 0.00;
                }
            }
            catch (Exception exc)
            {
                throw exc;
            }

            // Returns 0.00 when the query gave an empty string.
            return dval;
        }

        #endregion
	}
}
