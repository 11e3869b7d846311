/*
 * Builds a printout for one month that lists rows of czynnosc joined with their oplata rows and
 * totals the podatek_od_spadkow_i_darowizn amounts. The caller sets Data, Gmina, Notariusz,
 * Pionowo and MarginesNaZszycie and then calls Init. Init asks InitializePrintSquareSD for the
 * page layout tree, writes the title into it and makes it the template. It then loads the month's
 * rows through GetSD, numbers them, merges consecutive rows that share a numer_repertorium, and
 * binds the table and the tax total by element name. GetSDSum is a static query that gets the same
 * tax total from the database under the same filters, without building a document.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using IPL.PrintLib;
using FENLETEC.DB;
using FENLETEC.Classes;
using FENLETEC.Classes.Configuration;
using FENLETEC.Classes.DataBase;
using TELNELIAVersion = FENLETEC.Tool.Version.Version;

namespace FENLETEC.Repertorium.Wydruki
{
    /// <summary>
    /// A PrintDoc whose Init does all the work: it sets Szablon, PrintSettings and the bound data.
    /// The public fields must be set before Init runs, because Init reads them once and nothing
    /// re-reads them later.
    /// </summary>
    internal class ZestSD2PDoc:PrintDoc
    {
        /// <summary>
        /// Only the month and year of this value are used: in the title as yyyy-MM and in the
        /// MONTH/YEAR filter of GetSD. The day and time have no effect on the output.
        /// </summary>
        public DateTime Data;
        /// <summary>
        /// Optional. When it is non-null with IdKlienta above 0, its id filters rows on
        /// id_klienta_do_sd and its Nazwa is added as a second title line. Otherwise 0 goes to
        /// GetSD and no client filter is applied.
        /// </summary>
        public Klient Gmina;
        /// <summary>
        /// Optional. When it is non-null with IdUslugodawcy above 0, rows are limited to that
        /// id_uslugodawcy and NazwaId starts the title. When it is null, 0 is passed and rows of
        /// every provider are listed. Note that a non-null instance with id 0 still passes 0.
        /// </summary>
        public Uslugodawca Notariusz;
        /// <summary>
        /// Selects the PercentWidth of the fifth column in all three rows that show it: 43 when
        /// true, 70 when false. The default is true.
        /// </summary>
        public bool Pionowo = true;
        /// <summary>
        /// Maps straight onto PrintSettings.PageBind: true gives BindType.Right and the default
        /// false gives BindType.Left.
        /// </summary>
        public bool MarginesNaZszycie = false;

        /// <summary>
        /// Order matters here. The layout tree must exist before the title is written into it, and
        /// the rows must be merged before BindTable, because the table element only sees the
        /// finished DataTable.
        /// </summary>
        public override void Init()
        {
            // Runs the PrintDoc setup first, so that the PrintSettings and Szablon assignments
            // below are applied on top of it.
            base.Init();

            // The field is read once into a local. The title and the query below therefore use the
            // same month even if the field changes during Init.
            DateTime data = Data;
            // InitializePrintSquareSD returns an outer element whose only child is the one-page
            // element. Childrens[0] is that page, not the title. The title itself sits two levels
            // further down, at Childrens[0].Childrens[0].
            PrintSquare titleBox = InitializePrintSquareSD(Pionowo).Childrens[0];
            string tytul = "";

            // The title prefix comes from the chosen provider when one is set. Both the null check
            // and the id check are needed: a provider object with IdUslugodawcy 0 falls through to
            // the configured provider.
            if ((Notariusz != null) && (Notariusz.IdUslugodawcy > 0))
            {
                tytul += Notariusz.NazwaId + " - ";
            }
            else
            {
                // Fallback when no provider is chosen: the provider whose id is configured under
                // RepertoriumConfiguration2.Repertorium.Faktura is loaded and its Nazwa is used.
                // NazwaId is used only in the branch above.
                Uslugodawca us = Uslugodawca.Create(RepertoriumConfiguration2.Repertorium.Faktura.IdUslugodawcy);
                // If the configured provider cannot be loaded, or loads with id 0, the title has
                // no prefix and starts directly with the fixed text.
                if ((us != null) && (us.IdUslugodawcy > 0))
                {
                    tytul += us.Nazwa + " - ";
                }
            }

            // The period uses the yyyy-MM format. For month 3, for example, it prints the
            // four-digit year, a dash and 03. Date is taken first, so the time of day never
            // affects the text.
            tytul += "Rejest podatku od spadku i darowizn za " + data.Date.ToString("yyyy-MM");

            // The client line is added after an embedded CRLF, so the title element shows it as a
            // second line within its fixed 40-unit height.
            if (Gmina != null && Gmina.IdKlienta > 0)
                tytul += "\r\nDla " + Gmina.Nazwa;

            // This path depends on the tree order built in InitializePrintSquareSD: the header
            // block must be the first child of the page and the title the first child of the
            // header. Reordering either breaks this assignment silently or with an index error.
            titleBox.Childrens[0].Childrens[0].Text = tytul;

            // The one-page element becomes the document template. The 880x648 outer element
            // returned by the builder is not kept.
            Szablon = titleBox;

            // A 0 for either id disables that filter in GetSD. The result has the nine SELECT
            // columns in query order: prefix, numer_repertorium, data, strony, tresc,
            // wartosc_przedmiotu, grupa_podatkowa, the tax amount, and uwagi.
            DataTable dt = GetSD(data, Notariusz != null ? Notariusz.IdUslugodawcy : 0, Gmina != null ? Gmina.IdKlienta : 0);

            // Page numbering for the "Str. <VarPageNumber>" footer starts at FirstPageNumber,
            // which the caller sets.
            PrintSettings.FirstEmpty = false;

            // Chooses the binding side from MarginesNaZszycie. Both branches assign a value, so a
            // value left over from base.Init never survives.
            if (MarginesNaZszycie)
                PrintSettings.PageBind = BindType.Right;
            else
                PrintSettings.PageBind = BindType.Left;

            int indeks = 0;

            // The running tax total. It is built from the row values before merging, so the cells
            // joined with line breaks are never parsed again.
            double rsuma = 0.0;

            // The bound is re-read on every pass, because the inner loop removes rows. The index
            // moves forward only once per surviving row.
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // The tax of row i is added before any following row is merged into it. If this
                // moved below the while loop, DoubleMToR would get the joined multi-line text
                // instead of a single amount.
                rsuma += Convertions.DoubleMToR(dt.Rows[i][7].ToString());
                // The padded sort prefix in column 0 has already done its job in ORDER BY. It is
                // overwritten with the ordinal, so column 0 prints as the row number. Numbers come
                // out gapless: for rows A, A, B, the first pass numbers row 0 as 1 and removes the
                // second A, and then B, now at index 1, gets 2.
                dt.Rows[i][0] = (i + 1).ToString();
                // Removes every occurrence of the literal token <os00> from the tresc column. Only
                // the surviving row of a merged group is cleaned, because the tresc of the
                // absorbed rows is discarded.
                dt.Rows[i][4] = dt.Rows[i][4].ToString().Replace("<os00>", "");
                // Merges only neighbouring rows with identical numer_repertorium text. The query
                // sorts by prefix and then date, and the INNER JOIN yields one row per oplata
                // record, so several fee rows of one act usually arrive together. Rows with the
                // same number that are not adjacent stay separate. The first condition keeps i+1
                // inside the table when i is the last row.
                while ((i < dt.Rows.Count - 1) && (dt.Rows[i][1].ToString() == dt.Rows[i + 1][1].ToString()))
                {
                    // Columns 7, 6 and 5 of the next row are appended below the current values
                    // with CRLF, so one printed cell lists every amount, tax group and object
                    // value of the act. The other columns of the absorbed row, such as the date,
                    // parties, content and remarks, are dropped.
                    dt.Rows[i][7] = dt.Rows[i][7].ToString() + "\r\n" + dt.Rows[i + 1][7].ToString();
                    dt.Rows[i][6] = dt.Rows[i][6].ToString() + "\r\n" + dt.Rows[i + 1][6].ToString();
                    dt.Rows[i][5] = dt.Rows[i][5].ToString() + "\r\n" + dt.Rows[i + 1][5].ToString();
                    // The absorbed row's tax is counted here because the outer loop never visits
                    // it. For example, amounts that DoubleMToR reads as 100.5 and 20.25 give a
                    // running total of 120.75 and a cell showing both values on two lines.
                    rsuma += Convertions.DoubleMToR(dt.Rows[i + 1][7].ToString());
                    // After the removal the next candidate moves into index i+1, so the while loop
                    // checks again without changing i. This is what lets three or more consecutive
                    // rows collapse into one.
                    dt.Rows.RemoveAt(i + 1);
                }
            }

            DataRow dr2;

            dr2 = dt.NewRow();
            dr2[0] = "Telnelia notarialny";
            dr2[1] = "101";
            dr2[2] = indeks.ToString();

            // The total goes to the element named suma3KwotaPS, which is the fifth cell of the sum
            // row and 60 wide like the tax column. The "F" format uses the current culture's
            // decimal separator and default digit count, so 120.75 typically prints as 120.75 or
            // 120,75. An empty result prints zero in that format.
            BindText(rsuma.ToString("F"), "suma3KwotaPS");

            // The merged table is bound to the TableDataPS named TableD1PS. Its row template has
            // nine cells, matching the nine columns that GetSD returns.
            BindTable(dt, "TableD1PS");
        }

        /// <summary>
        /// Builds a new layout tree on every call, in two passes. The first pass creates each
        /// element with its children, a Rant for its frame and a StringFormat. The second pass sets
        /// fonts, frames, sizes, alignment and text. The pionowo value only changes the percent
        /// width of the fifth column. Element names matter, because Init and BindText/BindTable
        /// find elements by name.
        /// </summary>
        private PrintSquare InitializePrintSquareSD(bool pionowo)
        {
            ///////////////NAGLOWEK///////////////
            //TytultPS       			
            PrintSquare titl = new PrintSquare("tytolPS", new PrintSquare[] { });
            // Each element is paired with its own Rant and StringFormat. These are assigned to
            // Frame and TextFormat in the second pass, so an element never shares them with
            // another element.
            Rant titlRant = new Rant();
            StringFormat titlStringFormat = new StringFormat();

            //Col1NagPS      			
            PrintSquare Col1NagPS = new PrintSquare("Col1NagPS", new PrintSquare[] { });
            // Each header cell is created without children; its caption and geometry are set in
            // the second pass.
            Rant Col1NagPSRant = new Rant();
            StringFormat Col1NagPSStringFormat = new StringFormat();

            //Col2NagPS      			
            PrintSquare Col2NagPS = new PrintSquare("Col2NagPS", new PrintSquare[] { });
            Rant Col2NagPSRant = new Rant();
            StringFormat Col2NagPSStringFormat = new StringFormat();

            //Col3NagPS      			
            PrintSquare Col3NagPS = new PrintSquare("Col3NagPS", new PrintSquare[] { });
            Rant Col3NagPSRant = new Rant();
            StringFormat Col3NagPSStringFormat = new StringFormat();

            //Col4NagPS      			
            PrintSquare Col4NagPS = new PrintSquare("Col4NagPS", new PrintSquare[] { });
            Rant Col4NagPSRant = new Rant();
            StringFormat Col4NagPSStringFormat = new StringFormat();

            //Col5NagPS      			
            PrintSquare Col5NagPS = new PrintSquare("Col5NagPS", new PrintSquare[] { });
            Rant Col5NagPSRant = new Rant();
            StringFormat Col5NagPSStringFormat = new StringFormat();

            //Col6NagPS      			
            PrintSquare Col6NagPS = new PrintSquare("Col6NagPS", new PrintSquare[] { });
            Rant Col6NagPSRant = new Rant();
            StringFormat Col6NagPSStringFormat = new StringFormat();

            //Col7NagPS      			
            PrintSquare Col7NagPS = new PrintSquare("Col7NagPS", new PrintSquare[] { });
            Rant Col7NagPSRant = new Rant();
            StringFormat Col7NagPSStringFormat = new StringFormat();

            //Col8NagPS      			
            PrintSquare Col8NagPS = new PrintSquare("Col8NagPS", new PrintSquare[] { });
            Rant Col8NagPSRant = new Rant();
            StringFormat Col8NagPSStringFormat = new StringFormat();

            //Col9NagPS      			
            PrintSquare Col9NagPS = new PrintSquare("Col9NagPS", new PrintSquare[] { });
            Rant Col9NagPSRant = new Rant();
            StringFormat Col9NagPSStringFormat = new StringFormat();

            //nagTabeliPS    			
            PrintSquare nagTabeliPS = new PrintSquare("nagTabeliPS", new PrintSquare[]{
                    Col1NagPS,
                    Col2NagPS,
                    Col3NagPS,
                    Col4NagPS,
                    Col5NagPS,
                    Col6NagPS,
                    Col7NagPS,
                    Col8NagPS,
                    Col9NagPS
            });
            // The header row holds the nine caption cells in print order. Changing the order here
            // changes the column order of the page heading but not of the data cells.
            Rant nagTabeliPSRant = new Rant();
            StringFormat nagTabeliPSStringFormat = new StringFormat();

            //col1NPS        			
            PrintSquare col1NPS = new PrintSquare("col1NPS", new PrintSquare[] { });
            Rant col1NPSRant = new Rant();
            StringFormat col1NPSStringFormat = new StringFormat();

            //col2NPS        			
            PrintSquare col2NPS = new PrintSquare("col2NPS", new PrintSquare[] { });
            Rant col2NPSRant = new Rant();
            StringFormat col2NPSStringFormat = new StringFormat();

            //col3NPS        			
            PrintSquare col3NPS = new PrintSquare("col3NPS", new PrintSquare[] { });
            Rant col3NPSRant = new Rant();
            StringFormat col3NPSStringFormat = new StringFormat();

            //col4NPS        			
            PrintSquare col4NPS = new PrintSquare("col4NPS", new PrintSquare[] { });
            Rant col4NPSRant = new Rant();
            StringFormat col4NPSStringFormat = new StringFormat();

            //col5NPS        			
            PrintSquare col5NPS = new PrintSquare("col5NPS", new PrintSquare[] { });
            Rant col5NPSRant = new Rant();
            StringFormat col5NPSStringFormat = new StringFormat();

            //col6NPS        			
            PrintSquare col6NPS = new PrintSquare("col6NPS", new PrintSquare[] { });
            Rant col6NPSRant = new Rant();
            StringFormat col6NPSStringFormat = new StringFormat();

            //col7NPS        			
            PrintSquare col7NPS = new PrintSquare("col7NPS", new PrintSquare[] { });
            Rant col7NPSRant = new Rant();
            StringFormat col7NPSStringFormat = new StringFormat();

            //col8NPS        			
            PrintSquare col8NPS = new PrintSquare("col8NPS", new PrintSquare[] { });
            Rant col8NPSRant = new Rant();
            StringFormat col8NPSStringFormat = new StringFormat();

            //col9NPS        			
            PrintSquare col9NPS = new PrintSquare("col9NPS", new PrintSquare[] { });
            Rant col9NPSRant = new Rant();
            StringFormat col9NPSStringFormat = new StringFormat();

            //nrColTabeliPS  			
            PrintSquare nrColTabeliPS = new PrintSquare("nrColTabeliPS", new PrintSquare[]{
                    col1NPS,
                    col2NPS,
                    col3NPS,
                    col4NPS,
                    col5NPS,
                    col6NPS,
                    col7NPS,
                    col8NPS,
                    col9NPS
            });
            // This row holds the nine cells that print the column numbers 1 to 9 under the
            // captions. It mirrors the widths of the caption row.
            Rant nrColTabeliPSRant = new Rant();
            StringFormat nrColTabeliPSStringFormat = new StringFormat();

            //naglowekPS     			
            PrintSquare naglowekPS = new PrintSquare("naglowekPS", new PrintSquare[]{
                    titl,
                    nagTabeliPS,
                    nrColTabeliPS
            });
            // The header block stacks the title, the caption row and the number row. Their heights
            // of 40, 55 and 11 add up to the 106 given to this block later.
            Rant naglowekPSRant = new Rant();
            StringFormat naglowekPSStringFormat = new StringFormat();

            /////////////TRESC CZYNNOSCI//////////
            //TableDataPS    			
            TableDataPS TableD1PS = new TableDataPS("TableD1PS", new PrintSquare[] { });
            // TableDataPS gets a Rant but no StringFormat of its own in this pass. Its TextFormat
            // is later set to SchemaPSTryMergeStringFormat.
            Rant TableD1PSRant = new Rant();

            //Col1PS         			
            PrintSquare Col1PS = new PrintSquare("Col1PS", new PrintSquare[] { });
            // The nine data cells form the template of one table row. Their widths mirror the
            // header cells, so the printed values line up under the captions.
            Rant Col1PSRant = new Rant();
            StringFormat Col1PSStringFormat = new StringFormat();

            //Col2PS         			
            PrintSquare Col2PS = new PrintSquare("Col2PS", new PrintSquare[] { });
            Rant Col2PSRant = new Rant();
            StringFormat Col2PSStringFormat = new StringFormat();

            //Col3PS         			
            PrintSquare Col3PS = new PrintSquare("Col3PS", new PrintSquare[] { });
            Rant Col3PSRant = new Rant();
            StringFormat Col3PSStringFormat = new StringFormat();

            //Col4PS         			
            PrintSquare Col4PS = new PrintSquare("Col4PS", new PrintSquare[] { });
            Rant Col4PSRant = new Rant();
            StringFormat Col4PSStringFormat = new StringFormat();

            //Col5PS         			
            PrintSquare Col5PS = new PrintSquare("Col5PS", new PrintSquare[] { });
            Rant Col5PSRant = new Rant();
            StringFormat Col5PSStringFormat = new StringFormat();

            //Col6PS         			
            PrintSquare Col6PS = new PrintSquare("Col6PS", new PrintSquare[] { });
            Rant Col6PSRant = new Rant();
            StringFormat Col6PSStringFormat = new StringFormat();

            //Col7PS         			
            PrintSquare Col7PS = new PrintSquare("Col7PS", new PrintSquare[] { });
            Rant Col7PSRant = new Rant();
            StringFormat Col7PSStringFormat = new StringFormat();

            //Col8PS         			
            PrintSquare Col8PS = new PrintSquare("Col8PS", new PrintSquare[] { });
            Rant Col8PSRant = new Rant();
            StringFormat Col8PSStringFormat = new StringFormat();

            //Col9PS         			
            PrintSquare Col9PS = new PrintSquare("Col9PS", new PrintSquare[] { });
            Rant Col9PSRant = new Rant();
            StringFormat Col9PSStringFormat = new StringFormat();

            //SchemaPS       			
            PrintSquare SchemaPS = new PrintSquare("SchemaPS", new PrintSquare[]{
                    Col1PS,
                    Col2PS,
                    Col3PS,
                    Col4PS,
                    Col5PS,
                    Col6PS,
                    Col7PS,
                    Col8PS,
                    Col9PS
            });
            // This row container holds the nine data cells. It is later set as RowSzablon of the
            // table, which makes it the template for each bound row.
            Rant SchemaPSRant = new Rant();
            StringFormat SchemaPSStringFormat = new StringFormat();
            // This is a second StringFormat made for the row template. It ends up on TableD1PS,
            // not on SchemaPS.
            StringFormat SchemaPSTryMergeStringFormat = new StringFormat();

            // suma1 is the first cell of the total row and the only one in it with AutoSize width.
            // It carries no text or frame.
            PrintSquare suma1 = new PrintSquare("suma1PS", new PrintSquare[] { });
            Rant suma1Rant = new Rant();
            StringFormat suma1StringFormat = new StringFormat();

            // suma2 holds the bold "Razem:" label to the left of the figure cells.
            PrintSquare suma2 = new PrintSquare("suma2TextPS", new PrintSquare[] { });
            Rant suma2Rant = new Rant();
            StringFormat suma2StringFormat = new StringFormat();

            // suma3 and suma4 are framed cells, 60 and 45 wide, and get no text in this layout.
            PrintSquare suma3 = new PrintSquare("suma3WartPrzPS", new PrintSquare[] { });
            Rant suma3Rant = new Rant();
            StringFormat suma3StringFormat = new StringFormat();

            PrintSquare suma4 = new PrintSquare("suma4StPodPS", new PrintSquare[] { });
            Rant suma4Rant = new Rant();
            StringFormat suma4StringFormat = new StringFormat();

            // The name suma3KwotaPS is the key that Init passes to BindText. Renaming this element
            // leaves the total unprinted.
            PrintSquare suma3t = new PrintSquare("suma3KwotaPS", new PrintSquare[] { });
            Rant suma3Rantt = new Rant();
            StringFormat suma3StringFormatt = new StringFormat();

            // The last cell of the sum row has no frame and no text. It is 40 wide, like the
            // remarks column.
            PrintSquare suma4t = new PrintSquare("suma4PS", new PrintSquare[] { });
            Rant suma4Rantt = new Rant();
            StringFormat suma4StringFormatt = new StringFormat();
            //SumaD1PS       			
            PrintSquare SumaD1PS = new PrintSquare("SumaD1PS", new PrintSquare[]{
                    suma1,
                    suma2,
                    suma3,
                    suma4,
                    suma3t,
                    suma4t
            });
            // The sum row holds six cells in order. The four fixed widths after the label (60, 45,
            // 60, 40) equal the widths of data columns 6 to 9.
            Rant SumaD1PSRant = new Rant();
            StringFormat SumaD1PSStringFormat = new StringFormat();

            //trescAutoYPS   			
            AutoYPS trescAutoYPS = new AutoYPS("trescAutoYPS", new PrintSquare[]{
                    TableD1PS,
                    SumaD1PS
            });
            // The content block stacks the data table and the sum row, so the sum row follows the
            // last table row.
            Rant trescAutoYPSRant = new Rant();
            StringFormat trescAutoYPSStringFormat = new StringFormat();

            ///////////////STOPKA///////////////
            PrintSquare strPS = new PrintSquare("strPS", new PrintSquare[] { });
            // strPS carries the page-number text token that the print library fills in.
            Rant strPSRant = new Rant();
            StringFormat strPSStringFormat = new StringFormat();

            // infoPS is a second footer line with the version text.
            PrintSquare infoPS = new PrintSquare("infoPS", new PrintSquare[] { });
            Rant infoPSRant = new Rant();
            StringFormat infoPSStringFormat = new StringFormat();

            PrintSquare stopkaPS = new PrintSquare("stopkaPS", new PrintSquare[]{
                    strPS,
                    infoPS
            });
            // The footer stacks the page-number line and the info line, each 12.5 high, which
            // gives the block height of 25.
            Rant stopkaPSRant = new Rant();
            StringFormat stopkaPSStringFormat = new StringFormat();

            /////////////zlozenie//////////////
            OnePagePS OnePagePS = new OnePagePS("OnePagePS", new PrintSquare[]{
                    naglowekPS,
                    trescAutoYPS,
                    stopkaPS
            });
            // The one-page element stacks header, content and footer. Init uses it as the
            // template, and its child order is what the title lookup in Init relies on.
            Rant OnePagePSRant = new Rant();
            StringFormat OnePagePSStringFormat = new StringFormat();

            // This outer element only wraps the page. Init reads its first child and discards the
            // element itself.
            PrintSquare PrintSquare = new PrintSquare("PrintSquare", new PrintSquare[] { OnePagePS });
            Rant PrintSquareRant = new Rant();
            StringFormat PrintSquareStringFormat = new StringFormat();

            /////////START SZABLON//////
            //TytultPS       			
            titl.ChildrenArrange = ChildrenArrangeType.InLine;
            // The title font passes a GDI charset byte to the Font constructor. The header block
            // repeats the same font; the other elements use the simpler Arial constructors.
            titl.Font = new System.Drawing.Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            titl.FontKolor = System.Drawing.Color.Black;
            titlRant.Bottom = 0F;
            titlRant.Left = 0F;
            titlRant.Right = 0F;
            titlRant.Top = 0F;
            titl.Frame = titlRant;
            titl.FrameColor = System.Drawing.Color.Black;
            // The title height is fixed at 40. The optional second title line, "Dla", has to fit
            // within it.
            titl.HeightSizeType = System.Windows.Forms.SizeType.Absolute;
            titl.LineAligment = System.Drawing.StringAlignment.Near;
            titl.PrintPosition = PrintingPositionType.Rellative;
            // The title width of 780 matches every full-width element on the page.
            titl.Size = new System.Drawing.Size(780, 40);
            // Init replaces this text through Childrens[0].Childrens[0] of the page, so the text
            // shown here is never printed.
            titl.Text = "NOTARIUSZ - Anna Przykładowa - Rejestr opłat sądowych";
            titl.TextAligment = System.Drawing.StringAlignment.Center;
            titlStringFormat.Alignment = System.Drawing.StringAlignment.Center;
            titlStringFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
            titlStringFormat.LineAlignment = System.Drawing.StringAlignment.Near;
            titlStringFormat.Trimming = System.Drawing.StringTrimming.Character;
            titl.TextFormat = titlStringFormat;
            // The title has a fixed height but an AutoSize width. Most containers on the page use
            // the same combination.
            titl.WidthSizeType = System.Windows.Forms.SizeType.AutoSize;

            //Col1NagPS      			
            Col1NagPS.ChildrenArrange = ChildrenArrangeType.InLine;
            // Header captions are bold 7-point Arial. The number row below uses the same size
            // without bold.
            Col1NagPS.Font = new System.Drawing.Font("Arial", 7F, FontStyle.Bold);
            Col1NagPS.FontKolor = System.Drawing.Color.Black;
            // A 1-unit frame on all four sides draws the cell borders. Containers use 0 and draw
            // no border of their own.
            Col1NagPSRant.Bottom = 1F;
            Col1NagPSRant.Left = 1F;
            Col1NagPSRant.Right = 1F;
            Col1NagPSRant.Top = 1F;
            Col1NagPS.Frame = Col1NagPSRant;
            Col1NagPS.FrameColor = System.Drawing.Color.Black;
            Col1NagPS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
            Col1NagPS.LineAligment = System.Drawing.StringAlignment.Center;
            Col1NagPS.PrintPosition = PrintingPositionType.Rellative;
            // A width of 30 with Absolute width sizing. The number cell and the data cell of this
            // column also use 30.
            Col1NagPS.Size = new System.Drawing.Size(30, 55);
            Col1NagPS.Text = "Lp.";
            Col1NagPS.TextAligment = System.Drawing.StringAlignment.Center;
            Col1NagPSStringFormat.Alignment = System.Drawing.StringAlignment.Center;
            Col1NagPSStringFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
            Col1NagPSStringFormat.LineAlignment = System.Drawing.StringAlignment.Center;
            Col1NagPSStringFormat.Trimming = System.Drawing.StringTrimming.Character;
            Col1NagPS.TextFormat = Col1NagPSStringFormat;
            Col1NagPS.WidthSizeType = System.Windows.Forms.SizeType.Absolute;

            //Col2NagPS      			
            Col2NagPS.ChildrenArrange = ChildrenArrangeType.InLine;
            Col2NagPS.Font = new System.Drawing.Font("Arial", 7F, FontStyle.Bold);
            Col2NagPS.FontKolor = System.Drawing.Color.Black;
            Col2NagPSRant.Bottom = 1F;
            Col2NagPSRant.Left = 1F;
            Col2NagPSRant.Right = 1F;
            Col2NagPSRant.Top = 1F;
            Col2NagPS.Frame = Col2NagPSRant;
            Col2NagPS.FrameColor = System.Drawing.Color.Black;
            Col2NagPS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
            Col2NagPS.LineAligment = System.Drawing.StringAlignment.Center;
            Col2NagPS.PrintPosition = PrintingPositionType.Rellative;
            // 70 wide, matched by the number cell and the data cell of column 2.
            Col2NagPS.Size = new System.Drawing.Size(70, 55);
            Col2NagPS.Text = "Numer repertorium";
            Col2NagPS.TextAligment = System.Drawing.StringAlignment.Center;
            Col2NagPSStringFormat.Alignment = System.Drawing.StringAlignment.Center;
            Col2NagPSStringFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
            Col2NagPSStringFormat.LineAlignment = System.Drawing.StringAlignment.Center;
            Col2NagPSStringFormat.Trimming = System.Drawing.StringTrimming.Character;
            Col2NagPS.TextFormat = Col2NagPSStringFormat;
            Col2NagPS.WidthSizeType = System.Windows.Forms.SizeType.Absolute;

            //Col3NagPS      			
            Col3NagPS.ChildrenArrange = ChildrenArrangeType.InLine;
            Col3NagPS.Font = new System.Drawing.Font("Arial", 7F, FontStyle.Bold);
            Col3NagPS.FontKolor = System.Drawing.Color.Black;
            Col3NagPSRant.Bottom = 1F;
            Col3NagPSRant.Left = 1F;
            Col3NagPSRant.Right = 1F;
            Col3NagPSRant.Top = 1F;
            Col3NagPS.Frame = Col3NagPSRant;
            Col3NagPS.FrameColor = System.Drawing.Color.Black;
            Col3NagPS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
            Col3NagPS.LineAligment = System.Drawing.StringAlignment.Center;
            Col3NagPS.PrintPosition = PrintingPositionType.Rellative;
            // 65 wide, matched by the number cell and the data cell of column 3.
            Col3NagPS.Size = new System.Drawing.Size(65, 55);
            Col3NagPS.Text = "Data czynności";
            Col3NagPS.TextAligment = System.Drawing.StringAlignment.Center;
            Col3NagPSStringFormat.Alignment = System.Drawing.StringAlignment.Center;
            Col3NagPSStringFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
            Col3NagPSStringFormat.LineAlignment = System.Drawing.StringAlignment.Center;
            Col3NagPSStringFormat.Trimming = System.Drawing.StringTrimming.Character;
            Col3NagPS.TextFormat = Col3NagPSStringFormat;
            Col3NagPS.WidthSizeType = System.Windows.Forms.SizeType.Absolute;

            //Col4NagPS      			
            Col4NagPS.ChildrenArrange = ChildrenArrangeType.InLine;
            Col4NagPS.Font = new System.Drawing.Font("Arial", 7F, FontStyle.Bold);
            Col4NagPS.FontKolor = System.Drawing.Color.Black;
            Col4NagPSRant.Bottom = 1F;
            Col4NagPSRant.Left = 1F;
            Col4NagPSRant.Right = 1F;
            Col4NagPSRant.Top = 1F;
            Col4NagPS.Frame = Col4NagPSRant;
            Col4NagPS.FrameColor = System.Drawing.Color.Black;
            Col4NagPS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
            Col4NagPS.LineAligment = System.Drawing.StringAlignment.Center;
            Col4NagPS.PrintPosition = PrintingPositionType.Rellative;
            // The width 215 is given here, but WidthSizeType is set to AutoSize further down.
            // Column 4 is the only AutoSize column in the header, number and data rows.
            Col4NagPS.Size = new System.Drawing.Size(215, 55);
            // The caption contains CRLFs and prints as five lines inside the fixed 55-unit caption
            // row.
            Col4NagPS.Text = "Imiona i nazwiska oraz miejsce\r\nzamieszkania stron, nazwa i siedziba\r\nosób prawnych lub innych podmiotów\r\nbiorących udział w akcie\r\nNumer identyfikacji podatkowej (NIP)";
            Col4NagPS.TextAligment = System.Drawing.StringAlignment.Center;
            Col4NagPSStringFormat.Alignment = System.Drawing.StringAlignment.Center;
            Col4NagPSStringFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
            Col4NagPSStringFormat.LineAlignment = System.Drawing.StringAlignment.Center;
            Col4NagPSStringFormat.Trimming = System.Drawing.StringTrimming.Character;
            Col4NagPS.TextFormat = Col4NagPSStringFormat;
            Col4NagPS.WidthSizeType = System.Windows.Forms.SizeType.AutoSize;

            //Col5NagPS      			
            Col5NagPS.ChildrenArrange = ChildrenArrangeType.InLine;
            Col5NagPS.Font = new System.Drawing.Font("Arial", 7F, FontStyle.Bold);
            Col5NagPS.FontKolor = System.Drawing.Color.Black;
            Col5NagPSRant.Bottom = 1F;
            Col5NagPSRant.Left = 1F;
            Col5NagPSRant.Right = 1F;
            Col5NagPSRant.Top = 1F;
            Col5NagPS.Frame = Col5NagPSRant;
            Col5NagPS.FrameColor = System.Drawing.Color.Black;
            Col5NagPS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
            Col5NagPS.LineAligment = System.Drawing.StringAlignment.Center;
            Col5NagPS.PrintPosition = PrintingPositionType.Rellative;
            // The 400 width here is paired with percent sizing below, so PercentWidth sets this
            // column's width.
            Col5NagPS.Size = new System.Drawing.Size(400, 55);
            Col5NagPS.Text = "Treść czynnosci";
            Col5NagPS.TextAligment = System.Drawing.StringAlignment.Center;
            Col5NagPSStringFormat.Alignment = System.Drawing.StringAlignment.Center;
            Col5NagPSStringFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
            Col5NagPSStringFormat.LineAlignment = System.Drawing.StringAlignment.Center;
            Col5NagPSStringFormat.Trimming = System.Drawing.StringTrimming.Character;
            Col5NagPS.TextFormat = Col5NagPSStringFormat;
            // The same 43/70 choice appears in the number row and the data row, so the three rows
            // stay in step. A change to one must be copied to all three.
            if (pionowo)
                Col5NagPS.PercentWidth = 43;
            else
                Col5NagPS.PercentWidth = 70;
            Col5NagPS.WidthSizeType = System.Windows.Forms.SizeType.Percent;

            //Col6NagPS      			
            Col6NagPS.ChildrenArrange = ChildrenArrangeType.InLine;
            Col6NagPS.Font = new System.Drawing.Font("Arial", 7F, FontStyle.Bold);
            Col6NagPS.FontKolor = System.Drawing.Color.Black;
            Col6NagPSRant.Bottom = 1F;
            Col6NagPSRant.Left = 1F;
            Col6NagPSRant.Right = 1F;
            Col6NagPSRant.Top = 1F;
            Col6NagPS.Frame = Col6NagPSRant;
            Col6NagPS.FrameColor = System.Drawing.Color.Black;
            Col6NagPS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
            Col6NagPS.LineAligment = System.Drawing.StringAlignment.Center;
            Col6NagPS.PrintPosition = PrintingPositionType.Rellative;
            // 60 wide, like the data column that shows the object values.
            Col6NagPS.Size = new System.Drawing.Size(60, 55);
            Col6NagPS.Text = "Wartość\r\nprzedmiotu";
            Col6NagPS.TextAligment = System.Drawing.StringAlignment.Center;
            Col6NagPSStringFormat.Alignment = System.Drawing.StringAlignment.Center;
            Col6NagPSStringFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
            Col6NagPSStringFormat.LineAlignment = System.Drawing.StringAlignment.Center;
            Col6NagPSStringFormat.Trimming = System.Drawing.StringTrimming.Character;
            Col6NagPS.TextFormat = Col6NagPSStringFormat;
            Col6NagPS.WidthSizeType = System.Windows.Forms.SizeType.Absolute;

            //Col7NagPS      			
            Col7NagPS.ChildrenArrange = ChildrenArrangeType.InLine;
            Col7NagPS.Font = new System.Drawing.Font("Arial", 7F, FontStyle.Bold);
            Col7NagPS.FontKolor = System.Drawing.Color.Black;
            Col7NagPSRant.Bottom = 1F;
            Col7NagPSRant.Left = 1F;
            Col7NagPSRant.Right = 1F;
            Col7NagPSRant.Top = 1F;
            Col7NagPS.Frame = Col7NagPSRant;
            Col7NagPS.FrameColor = System.Drawing.Color.Black;
            Col7NagPS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
            Col7NagPS.LineAligment = System.Drawing.StringAlignment.Center;
            Col7NagPS.PrintPosition = PrintingPositionType.Rellative;
            // 45 wide, like the data column for the tax group and the empty suma4 cell.
            Col7NagPS.Size = new System.Drawing.Size(45, 55);
            Col7NagPS.Text = "Grupa\r\npodatkowa";
            Col7NagPS.TextAligment = System.Drawing.StringAlignment.Center;
            Col7NagPSStringFormat.Alignment = System.Drawing.StringAlignment.Center;
            Col7NagPSStringFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
            Col7NagPSStringFormat.LineAlignment = System.Drawing.StringAlignment.Center;
            Col7NagPSStringFormat.Trimming = System.Drawing.StringTrimming.Character;
            Col7NagPS.TextFormat = Col7NagPSStringFormat;
            Col7NagPS.WidthSizeType = System.Windows.Forms.SizeType.Absolute;

            //Col8NagPS      			
            Col8NagPS.ChildrenArrange = ChildrenArrangeType.InLine;
            Col8NagPS.Font = new System.Drawing.Font("Arial", 7F, FontStyle.Bold);
            Col8NagPS.FontKolor = System.Drawing.Color.Black;
            Col8NagPSRant.Bottom = 1F;
            Col8NagPSRant.Left = 1F;
            Col8NagPSRant.Right = 1F;
            Col8NagPSRant.Top = 1F;
            Col8NagPS.Frame = Col8NagPSRant;
            Col8NagPS.FrameColor = System.Drawing.Color.Black;
            Col8NagPS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
            Col8NagPS.LineAligment = System.Drawing.StringAlignment.Center;
            Col8NagPS.PrintPosition = PrintingPositionType.Rellative;
            // 60 wide, like the tax data column and the suma3KwotaPS cell that shows the total.
            Col8NagPS.Size = new System.Drawing.Size(60, 55);
            Col8NagPS.Text = "Kwota\r\npodatku";
            Col8NagPS.TextAligment = System.Drawing.StringAlignment.Center;
            Col8NagPSStringFormat.Alignment = System.Drawing.StringAlignment.Center;
            Col8NagPSStringFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
            Col8NagPSStringFormat.LineAlignment = System.Drawing.StringAlignment.Center;
            Col8NagPSStringFormat.Trimming = System.Drawing.StringTrimming.Character;
            Col8NagPS.TextFormat = Col8NagPSStringFormat;
            Col8NagPS.WidthSizeType = System.Windows.Forms.SizeType.Absolute;

            //Col9NagPS      			
            Col9NagPS.ChildrenArrange = ChildrenArrangeType.InLine;
            Col9NagPS.Font = new System.Drawing.Font("Arial", 7F, FontStyle.Bold);
            Col9NagPS.FontKolor = System.Drawing.Color.Black;
            Col9NagPSRant.Bottom = 1F;
            Col9NagPSRant.Left = 1F;
            Col9NagPSRant.Right = 1F;
            Col9NagPSRant.Top = 1F;
            Col9NagPS.Frame = Col9NagPSRant;
            Col9NagPS.FrameColor = System.Drawing.Color.Black;
            Col9NagPS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
            Col9NagPS.LineAligment = System.Drawing.StringAlignment.Center;
            Col9NagPS.PrintPosition = PrintingPositionType.Rellative;
            // 40 wide, like the remarks data column and the last sum cell.
            Col9NagPS.Size = new System.Drawing.Size(40, 55);
            Col9NagPS.Text = "Uwagi";
            Col9NagPS.TextAligment = System.Drawing.StringAlignment.Center;
            Col9NagPSStringFormat.Alignment = System.Drawing.StringAlignment.Center;
            Col9NagPSStringFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
            Col9NagPSStringFormat.LineAlignment = System.Drawing.StringAlignment.Center;
            Col9NagPSStringFormat.Trimming = System.Drawing.StringTrimming.Character;
            Col9NagPS.TextFormat = Col9NagPSStringFormat;
            Col9NagPS.WidthSizeType = System.Windows.Forms.SizeType.Absolute;

            //nagTabeliPS    			
            nagTabeliPS.ChildrenArrange = ChildrenArrangeType.InLine;
            // The row container's font is plain 7-point Arial. Each caption cell sets its own bold
            // font.
            nagTabeliPS.Font = new System.Drawing.Font("Arial", 7F);
            nagTabeliPS.FontKolor = System.Drawing.Color.Black;
            // A frame of 0 means the container draws no border; the visible grid comes from the
            // 1-unit frames of its cells.
            nagTabeliPSRant.Bottom = 0F;
            nagTabeliPSRant.Left = 0F;
            nagTabeliPSRant.Right = 0F;
            nagTabeliPSRant.Top = 0F;
            nagTabeliPS.Frame = nagTabeliPSRant;
            nagTabeliPS.FrameColor = System.Drawing.Color.Black;
            // The caption row has a fixed height, while its cells use AutoSize height.
            nagTabeliPS.HeightSizeType = System.Windows.Forms.SizeType.Absolute;
            nagTabeliPS.LineAligment = System.Drawing.StringAlignment.Near;
            nagTabeliPS.PrintPosition = PrintingPositionType.Rellative;
            // A 780x55 caption row; 55 is also the starting height of each caption cell.
            nagTabeliPS.Size = new System.Drawing.Size(780, 55);
            nagTabeliPS.TextAligment = System.Drawing.StringAlignment.Near;
            nagTabeliPSStringFormat.Alignment = System.Drawing.StringAlignment.Near;
            nagTabeliPSStringFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
            nagTabeliPSStringFormat.LineAlignment = System.Drawing.StringAlignment.Near;
            nagTabeliPSStringFormat.Trimming = System.Drawing.StringTrimming.Character;
            nagTabeliPS.TextFormat = nagTabeliPSStringFormat;
            nagTabeliPS.WidthSizeType = System.Windows.Forms.SizeType.AutoSize;

            //col1NPS        			
            col1NPS.ChildrenArrange = ChildrenArrangeType.InLine;
            // The number row uses the same 7-point font as the container, without bold.
            col1NPS.Font = new System.Drawing.Font("Arial", 7F);
            col1NPS.FontKolor = System.Drawing.Color.Black;
            col1NPSRant.Bottom = 1F;
            col1NPSRant.Left = 1F;
            col1NPSRant.Right = 1F;
            col1NPSRant.Top = 1F;
            col1NPS.Frame = col1NPSRant;
            col1NPS.FrameColor = System.Drawing.Color.Black;
            col1NPS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
            col1NPS.LineAligment = System.Drawing.StringAlignment.Center;
            col1NPS.PrintPosition = PrintingPositionType.Rellative;
            // 30x11, following the caption widths with the row's 11-unit height.
            col1NPS.Size = new System.Drawing.Size(30, 11);
            col1NPS.Text = "1";
            col1NPS.TextAligment = System.Drawing.StringAlignment.Center;
            col1NPSStringFormat.Alignment = System.Drawing.StringAlignment.Center;
            col1NPSStringFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
            col1NPSStringFormat.LineAlignment = System.Drawing.StringAlignment.Center;
            col1NPSStringFormat.Trimming = System.Drawing.StringTrimming.Character;
            col1NPS.TextFormat = col1NPSStringFormat;
            col1NPS.WidthSizeType = System.Windows.Forms.SizeType.Absolute;

            //col2NPS        			
            col2NPS.ChildrenArrange = ChildrenArrangeType.InLine;
            col2NPS.Font = new System.Drawing.Font("Arial", 7F);
            col2NPS.FontKolor = System.Drawing.Color.Black;
            col2NPSRant.Bottom = 1F;
            col2NPSRant.Left = 1F;
            col2NPSRant.Right = 1F;
            col2NPSRant.Top = 1F;
            col2NPS.Frame = col2NPSRant;
            col2NPS.FrameColor = System.Drawing.Color.Black;
            col2NPS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
            col2NPS.LineAligment = System.Drawing.StringAlignment.Center;
            col2NPS.PrintPosition = PrintingPositionType.Rellative;
            col2NPS.Size = new System.Drawing.Size(70, 11);
            col2NPS.Text = "2";
            col2NPS.TextAligment = System.Drawing.StringAlignment.Center;
            col2NPSStringFormat.Alignment = System.Drawing.StringAlignment.Center;
            col2NPSStringFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
            col2NPSStringFormat.LineAlignment = System.Drawing.StringAlignment.Center;
            col2NPSStringFormat.Trimming = System.Drawing.StringTrimming.Character;
            col2NPS.TextFormat = col2NPSStringFormat;
            col2NPS.WidthSizeType = System.Windows.Forms.SizeType.Absolute;

            //col3NPS        			
            col3NPS.ChildrenArrange = ChildrenArrangeType.InLine;
            col3NPS.Font = new System.Drawing.Font("Arial", 7F);
            col3NPS.FontKolor = System.Drawing.Color.Black;
            col3NPSRant.Bottom = 1F;
            col3NPSRant.Left = 1F;
            col3NPSRant.Right = 1F;
            col3NPSRant.Top = 1F;
            col3NPS.Frame = col3NPSRant;
            col3NPS.FrameColor = System.Drawing.Color.Black;
            col3NPS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
            col3NPS.LineAligment = System.Drawing.StringAlignment.Center;
            col3NPS.PrintPosition = PrintingPositionType.Rellative;
            col3NPS.Size = new System.Drawing.Size(65, 11);
            col3NPS.Text = "3";
            col3NPS.TextAligment = System.Drawing.StringAlignment.Center;
            col3NPSStringFormat.Alignment = System.Drawing.StringAlignment.Center;
            col3NPSStringFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
            col3NPSStringFormat.LineAlignment = System.Drawing.StringAlignment.Center;
            col3NPSStringFormat.Trimming = System.Drawing.StringTrimming.Character;
            col3NPS.TextFormat = col3NPSStringFormat;
            col3NPS.WidthSizeType = System.Windows.Forms.SizeType.Absolute;

            //col4NPS        			
            col4NPS.ChildrenArrange = ChildrenArrangeType.InLine;
            col4NPS.Font = new System.Drawing.Font("Arial", 7F);
            col4NPS.FontKolor = System.Drawing.Color.Black;
            col4NPSRant.Bottom = 1F;
            col4NPSRant.Left = 1F;
            col4NPSRant.Right = 1F;
            col4NPSRant.Top = 1F;
            col4NPS.Frame = col4NPSRant;
            col4NPS.FrameColor = System.Drawing.Color.Black;
            col4NPS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
            col4NPS.LineAligment = System.Drawing.StringAlignment.Center;
            col4NPS.PrintPosition = PrintingPositionType.Rellative;
            // Mirrors column 4 of the caption row: a width of 215 with AutoSize width.
            col4NPS.Size = new System.Drawing.Size(215, 11);
            col4NPS.Text = "4";
            col4NPS.TextAligment = System.Drawing.StringAlignment.Center;
            col4NPSStringFormat.Alignment = System.Drawing.StringAlignment.Center;
            col4NPSStringFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
            col4NPSStringFormat.LineAlignment = System.Drawing.StringAlignment.Center;
            col4NPSStringFormat.Trimming = System.Drawing.StringTrimming.Character;
            col4NPS.TextFormat = col4NPSStringFormat;
            col4NPS.WidthSizeType = System.Windows.Forms.SizeType.AutoSize;

            //col5NPS        			
            col5NPS.ChildrenArrange = ChildrenArrangeType.InLine;
            col5NPS.Font = new System.Drawing.Font("Arial", 7F);
            col5NPS.FontKolor = System.Drawing.Color.Black;
            col5NPSRant.Bottom = 1F;
            col5NPSRant.Left = 1F;
            col5NPSRant.Right = 1F;
            col5NPSRant.Top = 1F;
            col5NPS.Frame = col5NPSRant;
            col5NPS.FrameColor = System.Drawing.Color.Black;
            col5NPS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
            col5NPS.LineAligment = System.Drawing.StringAlignment.Center;
            col5NPS.PrintPosition = PrintingPositionType.Rellative;
            col5NPS.Size = new System.Drawing.Size(400, 11);
            col5NPS.Text = "5";
            col5NPS.TextAligment = System.Drawing.StringAlignment.Center;
            col5NPSStringFormat.Alignment = System.Drawing.StringAlignment.Center;
            col5NPSStringFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
            col5NPSStringFormat.LineAlignment = System.Drawing.StringAlignment.Center;
            col5NPSStringFormat.Trimming = System.Drawing.StringTrimming.Character;
            col5NPS.TextFormat = col5NPSStringFormat;
            // The same percent choice as the caption cell of column 5.
            if (pionowo)
                col5NPS.PercentWidth = 43;
            else
                col5NPS.PercentWidth = 70;
            col5NPS.WidthSizeType = System.Windows.Forms.SizeType.Percent;

            //col6NPS        			
            col6NPS.ChildrenArrange = ChildrenArrangeType.InLine;
            col6NPS.Font = new System.Drawing.Font("Arial", 7F);
            col6NPS.FontKolor = System.Drawing.Color.Black;
            col6NPSRant.Bottom = 1F;
            col6NPSRant.Left = 1F;
            col6NPSRant.Right = 1F;
            col6NPSRant.Top = 1F;
            col6NPS.Frame = col6NPSRant;
            col6NPS.FrameColor = System.Drawing.Color.Black;
            col6NPS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
            col6NPS.LineAligment = System.Drawing.StringAlignment.Center;
            col6NPS.PrintPosition = PrintingPositionType.Rellative;
            col6NPS.Size = new System.Drawing.Size(60, 11);
            col6NPS.Text = "6";
            col6NPS.TextAligment = System.Drawing.StringAlignment.Center;
            col6NPSStringFormat.Alignment = System.Drawing.StringAlignment.Center;
            col6NPSStringFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
            col6NPSStringFormat.LineAlignment = System.Drawing.StringAlignment.Center;
            col6NPSStringFormat.Trimming = System.Drawing.StringTrimming.Character;
            col6NPS.TextFormat = col6NPSStringFormat;
            col6NPS.WidthSizeType = System.Windows.Forms.SizeType.Absolute;

            //col7NPS        			
            col7NPS.ChildrenArrange = ChildrenArrangeType.InLine;
            col7NPS.Font = new System.Drawing.Font("Arial", 7F);
            col7NPS.FontKolor = System.Drawing.Color.Black;
            col7NPSRant.Bottom = 1F;
            col7NPSRant.Left = 1F;
            col7NPSRant.Right = 1F;
            col7NPSRant.Top = 1F;
            col7NPS.Frame = col7NPSRant;
            col7NPS.FrameColor = System.Drawing.Color.Black;
            col7NPS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
            col7NPS.LineAligment = System.Drawing.StringAlignment.Center;
            col7NPS.PrintPosition = PrintingPositionType.Rellative;
            col7NPS.Size = new System.Drawing.Size(45, 11);
            col7NPS.Text = "7";
            col7NPS.TextAligment = System.Drawing.StringAlignment.Center;
            col7NPSStringFormat.Alignment = System.Drawing.StringAlignment.Center;
            col7NPSStringFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
            col7NPSStringFormat.LineAlignment = System.Drawing.StringAlignment.Center;
            col7NPSStringFormat.Trimming = System.Drawing.StringTrimming.Character;
            col7NPS.TextFormat = col7NPSStringFormat;
            col7NPS.WidthSizeType = System.Windows.Forms.SizeType.Absolute;

            //col8NPS        			
            col8NPS.ChildrenArrange = ChildrenArrangeType.InLine;
            col8NPS.Font = new System.Drawing.Font("Arial", 7F);
            col8NPS.FontKolor = System.Drawing.Color.Black;
            col8NPSRant.Bottom = 1F;
            col8NPSRant.Left = 1F;
            col8NPSRant.Right = 1F;
            col8NPSRant.Top = 1F;
            col8NPS.Frame = col8NPSRant;
            col8NPS.FrameColor = System.Drawing.Color.Black;
            col8NPS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
            col8NPS.LineAligment = System.Drawing.StringAlignment.Center;
            col8NPS.PrintPosition = PrintingPositionType.Rellative;
            col8NPS.Size = new System.Drawing.Size(60, 11);
            col8NPS.Text = "8";
            col8NPS.TextAligment = System.Drawing.StringAlignment.Center;
            col8NPSStringFormat.Alignment = System.Drawing.StringAlignment.Center;
            col8NPSStringFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
            col8NPSStringFormat.LineAlignment = System.Drawing.StringAlignment.Center;
            col8NPSStringFormat.Trimming = System.Drawing.StringTrimming.Character;
            col8NPS.TextFormat = col8NPSStringFormat;
            col8NPS.WidthSizeType = System.Windows.Forms.SizeType.Absolute;

            //col9NPS        			
            col9NPS.ChildrenArrange = ChildrenArrangeType.InLine;
            col9NPS.Font = new System.Drawing.Font("Arial", 7F);
            col9NPS.FontKolor = System.Drawing.Color.Black;
            col9NPSRant.Bottom = 1F;
            col9NPSRant.Left = 1F;
            col9NPSRant.Right = 1F;
            col9NPSRant.Top = 1F;
            col9NPS.Frame = col9NPSRant;
            col9NPS.FrameColor = System.Drawing.Color.Black;
            col9NPS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
            col9NPS.LineAligment = System.Drawing.StringAlignment.Center;
            col9NPS.PrintPosition = PrintingPositionType.Rellative;
            col9NPS.Size = new System.Drawing.Size(40, 11);
            col9NPS.Text = "9";
            col9NPS.TextAligment = System.Drawing.StringAlignment.Center;
            col9NPSStringFormat.Alignment = System.Drawing.StringAlignment.Center;
            col9NPSStringFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
            col9NPSStringFormat.LineAlignment = System.Drawing.StringAlignment.Center;
            col9NPSStringFormat.Trimming = System.Drawing.StringTrimming.Character;
            col9NPS.TextFormat = col9NPSStringFormat;
            col9NPS.WidthSizeType = System.Windows.Forms.SizeType.Absolute;

            //nrColTabeliPS  			
            nrColTabeliPS.ChildrenArrange = ChildrenArrangeType.InLine;
            // The container of the column-number row.
            nrColTabeliPS.Font = new System.Drawing.Font("Arial", 7F);
            nrColTabeliPS.FontKolor = System.Drawing.Color.Black;
            nrColTabeliPSRant.Bottom = 0F;
            nrColTabeliPSRant.Left = 0F;
            nrColTabeliPSRant.Right = 0F;
            nrColTabeliPSRant.Top = 0F;
            nrColTabeliPS.Frame = nrColTabeliPSRant;
            nrColTabeliPS.FrameColor = System.Drawing.Color.Black;
            nrColTabeliPS.HeightSizeType = System.Windows.Forms.SizeType.Absolute;
            nrColTabeliPS.LineAligment = System.Drawing.StringAlignment.Near;
            nrColTabeliPS.PrintPosition = PrintingPositionType.Rellative;
            // A 780x11 number row with a fixed height.
            nrColTabeliPS.Size = new System.Drawing.Size(780, 11);
            nrColTabeliPS.TextAligment = System.Drawing.StringAlignment.Near;
            nrColTabeliPSStringFormat.Alignment = System.Drawing.StringAlignment.Near;
            nrColTabeliPSStringFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
            nrColTabeliPSStringFormat.LineAlignment = System.Drawing.StringAlignment.Near;
            nrColTabeliPSStringFormat.Trimming = System.Drawing.StringTrimming.Character;
            nrColTabeliPS.TextFormat = nrColTabeliPSStringFormat;
            nrColTabeliPS.WidthSizeType = System.Windows.Forms.SizeType.AutoSize;

            //naglowekPS     			
            naglowekPS.ChildrenArrange = ChildrenArrangeType.ToColumn;
            // The header block font repeats the title font with its charset byte.
            naglowekPS.Font = new System.Drawing.Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            naglowekPS.FontKolor = System.Drawing.Color.Black;
            naglowekPSRant.Bottom = 0F;
            naglowekPSRant.Left = 0F;
            naglowekPSRant.Right = 0F;
            naglowekPSRant.Top = 0F;
            naglowekPS.Frame = naglowekPSRant;
            // The frame colour is red but all four frame widths are 0, so no border is drawn.
            naglowekPS.FrameColor = System.Drawing.Color.Red;
            naglowekPS.HeightSizeType = System.Windows.Forms.SizeType.Absolute;
            naglowekPS.LineAligment = System.Drawing.StringAlignment.Near;
            naglowekPS.PrintPosition = PrintingPositionType.Rellative;
            // A height of 106, the sum of the title (40), the caption row (55) and the number row
            // (11).
            naglowekPS.Size = new System.Drawing.Size(780, 106);
            naglowekPS.TextAligment = System.Drawing.StringAlignment.Near;
            naglowekPSStringFormat.Alignment = System.Drawing.StringAlignment.Near;
            naglowekPSStringFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
            naglowekPSStringFormat.LineAlignment = System.Drawing.StringAlignment.Near;
            naglowekPSStringFormat.Trimming = System.Drawing.StringTrimming.Character;
            naglowekPS.TextFormat = naglowekPSStringFormat;
            naglowekPS.WidthSizeType = System.Windows.Forms.SizeType.AutoSize;

            //TableD1PS      			
            TableD1PS.ChildrenArrange = ChildrenArrangeType.ToColumn;
            // The table's default font is 7-point. The first three data cells override it with
            // 8.25.
            TableD1PS.Font = new System.Drawing.Font("Arial", 7F);
            TableD1PS.FontKolor = System.Drawing.Color.Black;
            TableD1PSRant.Bottom = 0F;
            TableD1PSRant.Left = 0F;
            TableD1PSRant.Right = 0F;
            TableD1PSRant.Top = 0F;
            TableD1PS.Frame = TableD1PSRant;
            TableD1PS.FrameColor = System.Drawing.Color.Black;
            // The table uses AutoSize height, so its height follows the number and size of the
            // bound rows.
            TableD1PS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
            TableD1PS.LineAligment = System.Drawing.StringAlignment.Near;
            TableD1PS.PrintPosition = PrintingPositionType.Rellative;

            //Col1PS         			
            Col1PS.ChildrenArrange = ChildrenArrangeType.InLine;
            // Columns 1 and 3 use 8.25-point with the charset byte; column 2 uses the plain
            // constructor at the same size.
            Col1PS.Font = new System.Drawing.Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            Col1PS.FontKolor = System.Drawing.Color.Black;
            Col1PSRant.Bottom = 1F;
            Col1PSRant.Left = 1F;
            Col1PSRant.Right = 1F;
            Col1PSRant.Top = 1F;
            Col1PS.Frame = Col1PSRant;
            Col1PS.FrameColor = System.Drawing.Color.Black;
            Col1PS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
            Col1PS.LineAligment = System.Drawing.StringAlignment.Near;
            Col1PS.PrintPosition = PrintingPositionType.Rellative;
            // A zero starting height; the height comes from AutoSize and the cell content.
            Col1PS.Size = new System.Drawing.Size(30, 0);
            Col1PS.TextAligment = System.Drawing.StringAlignment.Center;
            Col1PSStringFormat.Alignment = System.Drawing.StringAlignment.Center;
            Col1PSStringFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
            Col1PSStringFormat.LineAlignment = System.Drawing.StringAlignment.Near;
            Col1PSStringFormat.Trimming = System.Drawing.StringTrimming.Character;
            Col1PS.TextFormat = Col1PSStringFormat;
            Col1PS.WidthSizeType = System.Windows.Forms.SizeType.Absolute;

            //Col2PS         			
            Col2PS.ChildrenArrange = ChildrenArrangeType.InLine;
            // The same 8.25 size as columns 1 and 3, but without the charset argument.
            Col2PS.Font = new System.Drawing.Font("Arial", 8.25F);
            Col2PS.FontKolor = System.Drawing.Color.Black;
            Col2PSRant.Bottom = 1F;
            Col2PSRant.Left = 1F;
            Col2PSRant.Right = 1F;
            Col2PSRant.Top = 1F;
            Col2PS.Frame = Col2PSRant;
            Col2PS.FrameColor = System.Drawing.Color.Black;
            Col2PS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
            Col2PS.LineAligment = System.Drawing.StringAlignment.Near;
            Col2PS.PrintPosition = PrintingPositionType.Rellative;
            Col2PS.Size = new System.Drawing.Size(70, 0);
            Col2PS.TextAligment = System.Drawing.StringAlignment.Center;
            Col2PSStringFormat.Alignment = System.Drawing.StringAlignment.Center;
            Col2PSStringFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
            Col2PSStringFormat.LineAlignment = System.Drawing.StringAlignment.Near;
            Col2PSStringFormat.Trimming = System.Drawing.StringTrimming.Character;
            Col2PS.TextFormat = Col2PSStringFormat;
            Col2PS.WidthSizeType = System.Windows.Forms.SizeType.Absolute;

            //Col3PS         			
            Col3PS.ChildrenArrange = ChildrenArrangeType.InLine;
            Col3PS.Font = new System.Drawing.Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            Col3PS.FontKolor = System.Drawing.Color.Black;
            Col3PSRant.Bottom = 1F;
            Col3PSRant.Left = 1F;
            Col3PSRant.Right = 1F;
            Col3PSRant.Top = 1F;
            Col3PS.Frame = Col3PSRant;
            Col3PS.FrameColor = System.Drawing.Color.Black;
            Col3PS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
            Col3PS.LineAligment = System.Drawing.StringAlignment.Near;
            Col3PS.PrintPosition = PrintingPositionType.Rellative;
            Col3PS.Size = new System.Drawing.Size(65, 0);
            Col3PS.TextAligment = System.Drawing.StringAlignment.Center;
            Col3PSStringFormat.Alignment = System.Drawing.StringAlignment.Center;
            Col3PSStringFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
            Col3PSStringFormat.LineAlignment = System.Drawing.StringAlignment.Near;
            Col3PSStringFormat.Trimming = System.Drawing.StringTrimming.Character;
            Col3PS.TextFormat = Col3PSStringFormat;
            Col3PS.WidthSizeType = System.Windows.Forms.SizeType.Absolute;

            //Col4PS         			
            Col4PS.ChildrenArrange = ChildrenArrangeType.InLine;
            Col4PS.Font = new System.Drawing.Font("Arial", 7F);
            Col4PS.FontKolor = System.Drawing.Color.Black;
            Col4PSRant.Bottom = 1F;
            Col4PSRant.Left = 1F;
            Col4PSRant.Right = 1F;
            Col4PSRant.Top = 1F;
            Col4PS.Frame = Col4PSRant;
            Col4PS.FrameColor = System.Drawing.Color.Black;
            Col4PS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
            Col4PS.LineAligment = System.Drawing.StringAlignment.Near;
            Col4PS.PrintPosition = PrintingPositionType.Rellative;
            // Column 4 of the data row starts at 0x0 and relies on AutoSize for both dimensions.
            Col4PS.Size = new System.Drawing.Size(0, 0);
            Col4PS.TextAligment = System.Drawing.StringAlignment.Near;
            Col4PSStringFormat.Alignment = System.Drawing.StringAlignment.Near;
            Col4PSStringFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
            Col4PSStringFormat.LineAlignment = System.Drawing.StringAlignment.Near;
            Col4PSStringFormat.Trimming = System.Drawing.StringTrimming.Character;
            Col4PS.TextFormat = Col4PSStringFormat;
            Col4PS.WidthSizeType = System.Windows.Forms.SizeType.AutoSize;

            //Col5PS         			
            Col5PS.ChildrenArrange = ChildrenArrangeType.InLine;
            Col5PS.Font = new System.Drawing.Font("Arial", 7F);
            Col5PS.FontKolor = System.Drawing.Color.Black;
            Col5PSRant.Bottom = 1F;
            Col5PSRant.Left = 1F;
            Col5PSRant.Right = 1F;
            Col5PSRant.Top = 1F;
            Col5PS.Frame = Col5PSRant;
            Col5PS.FrameColor = System.Drawing.Color.Black;
            Col5PS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
            Col5PS.LineAligment = System.Drawing.StringAlignment.Near;
            Col5PS.PrintPosition = PrintingPositionType.Rellative;
            Col5PS.Size = new System.Drawing.Size(400, 0);
            Col5PS.TextAligment = System.Drawing.StringAlignment.Near;
            Col5PSStringFormat.Alignment = System.Drawing.StringAlignment.Near;
            Col5PSStringFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
            Col5PSStringFormat.LineAlignment = System.Drawing.StringAlignment.Near;
            Col5PSStringFormat.Trimming = System.Drawing.StringTrimming.Character;
            Col5PS.TextFormat = Col5PSStringFormat;
            // Must stay equal to the caption and number cells of column 5, or the data cells will
            // not line up under them.
            if (pionowo)
                Col5PS.PercentWidth = 43;
            else
                Col5PS.PercentWidth = 70;
            Col5PS.WidthSizeType = System.Windows.Forms.SizeType.Percent;

            //Col6PS         			
            Col6PS.ChildrenArrange = ChildrenArrangeType.InLine;
            Col6PS.Font = new System.Drawing.Font("Arial", 7F);
            Col6PS.FontKolor = System.Drawing.Color.Black;
            Col6PSRant.Bottom = 1F;
            Col6PSRant.Left = 1F;
            Col6PSRant.Right = 1F;
            Col6PSRant.Top = 1F;
            Col6PS.Frame = Col6PSRant;
            Col6PS.FrameColor = System.Drawing.Color.Black;
            Col6PS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
            Col6PS.LineAligment = System.Drawing.StringAlignment.Near;
            Col6PS.PrintPosition = PrintingPositionType.Rellative;
            Col6PS.Size = new System.Drawing.Size(60, 0);
            // Right-aligned, as are the tax group and tax amount cells. Multi-line merged values
            // therefore stack right-aligned.
            Col6PS.TextAligment = System.Drawing.StringAlignment.Far;
            Col6PSStringFormat.Alignment = System.Drawing.StringAlignment.Far;
            Col6PSStringFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
            Col6PSStringFormat.LineAlignment = System.Drawing.StringAlignment.Near;
            Col6PSStringFormat.Trimming = System.Drawing.StringTrimming.Character;
            Col6PS.TextFormat = Col6PSStringFormat;
            Col6PS.WidthSizeType = System.Windows.Forms.SizeType.Absolute;

            //Col7PS         			
            Col7PS.ChildrenArrange = ChildrenArrangeType.InLine;
            Col7PS.Font = new System.Drawing.Font("Arial", 7F);
            Col7PS.FontKolor = System.Drawing.Color.Black;
            Col7PSRant.Bottom = 1F;
            Col7PSRant.Left = 1F;
            Col7PSRant.Right = 1F;
            Col7PSRant.Top = 1F;
            Col7PS.Frame = Col7PSRant;
            Col7PS.FrameColor = System.Drawing.Color.Black;
            Col7PS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
            Col7PS.LineAligment = System.Drawing.StringAlignment.Near;
            Col7PS.PrintPosition = PrintingPositionType.Rellative;
            Col7PS.Size = new System.Drawing.Size(45, 0);
            // Right-aligned, like column 6.
            Col7PS.TextAligment = System.Drawing.StringAlignment.Far;
            Col7PSStringFormat.Alignment = System.Drawing.StringAlignment.Far;
            Col7PSStringFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
            Col7PSStringFormat.LineAlignment = System.Drawing.StringAlignment.Near;
            Col7PSStringFormat.Trimming = System.Drawing.StringTrimming.Character;
            Col7PS.TextFormat = Col7PSStringFormat;
            Col7PS.WidthSizeType = System.Windows.Forms.SizeType.Absolute;

            //Col8PS         			
            Col8PS.ChildrenArrange = ChildrenArrangeType.InLine;
            Col8PS.Font = new System.Drawing.Font("Arial", 7F);
            Col8PS.FontKolor = System.Drawing.Color.Black;
            Col8PSRant.Bottom = 1F;
            Col8PSRant.Left = 1F;
            Col8PSRant.Right = 1F;
            Col8PSRant.Top = 1F;
            Col8PS.Frame = Col8PSRant;
            Col8PS.FrameColor = System.Drawing.Color.Black;
            Col8PS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
            Col8PS.LineAligment = System.Drawing.StringAlignment.Near;
            Col8PS.PrintPosition = PrintingPositionType.Rellative;
            Col8PS.Size = new System.Drawing.Size(60, 0);
            // Right-aligned, like column 6 and like the suma3KwotaPS total cell below it.
            Col8PS.TextAligment = System.Drawing.StringAlignment.Far;
            Col8PSStringFormat.Alignment = System.Drawing.StringAlignment.Far;
            Col8PSStringFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
            Col8PSStringFormat.LineAlignment = System.Drawing.StringAlignment.Near;
            Col8PSStringFormat.Trimming = System.Drawing.StringTrimming.Character;
            Col8PS.TextFormat = Col8PSStringFormat;
            Col8PS.WidthSizeType = System.Windows.Forms.SizeType.Absolute;

            //Col9PS         			
            Col9PS.ChildrenArrange = ChildrenArrangeType.InLine;
            Col9PS.Font = new System.Drawing.Font("Arial", 7F);
            Col9PS.FontKolor = System.Drawing.Color.Black;
            Col9PSRant.Bottom = 1F;
            Col9PSRant.Left = 1F;
            Col9PSRant.Right = 1F;
            Col9PSRant.Top = 1F;
            Col9PS.Frame = Col9PSRant;
            Col9PS.FrameColor = System.Drawing.Color.Black;
            Col9PS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
            Col9PS.LineAligment = System.Drawing.StringAlignment.Near;
            Col9PS.PrintPosition = PrintingPositionType.Rellative;
            Col9PS.Size = new System.Drawing.Size(40, 0);
            // The remarks cell is left-aligned, unlike the three numeric columns before it.
            Col9PS.TextAligment = System.Drawing.StringAlignment.Near;
            Col9PSStringFormat.Alignment = System.Drawing.StringAlignment.Near;
            Col9PSStringFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
            Col9PSStringFormat.LineAlignment = System.Drawing.StringAlignment.Near;
            Col9PSStringFormat.Trimming = System.Drawing.StringTrimming.Character;
            Col9PS.TextFormat = Col9PSStringFormat;
            Col9PS.WidthSizeType = System.Windows.Forms.SizeType.Absolute;

            //SchemaPS       			
            SchemaPS.ChildrenArrange = ChildrenArrangeType.InLine;
            SchemaPS.Font = new System.Drawing.Font("Arial", 7F);
            SchemaPS.FontKolor = System.Drawing.Color.Black;
            SchemaPSRant.Bottom = 0F;
            SchemaPSRant.Left = 0F;
            SchemaPSRant.Right = 0F;
            SchemaPSRant.Top = 0F;
            SchemaPS.Frame = SchemaPSRant;
            SchemaPS.FrameColor = System.Drawing.Color.Black;
            SchemaPS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
            SchemaPS.LineAligment = System.Drawing.StringAlignment.Near;
            SchemaPS.PrintPosition = PrintingPositionType.Rellative;
            // The row container starts at 0x0 with AutoSize, so its size comes from its nine
            // cells.
            SchemaPS.Size = new System.Drawing.Size(0, 0);
            SchemaPS.TextAligment = System.Drawing.StringAlignment.Near;
            SchemaPSStringFormat.Alignment = System.Drawing.StringAlignment.Near;
            SchemaPSStringFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
            SchemaPSStringFormat.LineAlignment = System.Drawing.StringAlignment.Near;
            SchemaPSStringFormat.Trimming = System.Drawing.StringTrimming.Character;
            SchemaPS.TextFormat = SchemaPSStringFormat;
            SchemaPS.WidthSizeType = System.Windows.Forms.SizeType.AutoSize;
            // SchemaPS becomes the row template of the table; BindTable lays each DataTable row
            // out with these nine cells.
            TableD1PS.RowSzablon = SchemaPS;
            // The table is 780 wide, like the caption row, and starts at 0 height.
            TableD1PS.Size = new System.Drawing.Size(780, 0);
            TableD1PS.TextAligment = System.Drawing.StringAlignment.Near;
            SchemaPSTryMergeStringFormat.Alignment = System.Drawing.StringAlignment.Near;
            SchemaPSTryMergeStringFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
            SchemaPSTryMergeStringFormat.LineAlignment = System.Drawing.StringAlignment.Near;
            SchemaPSTryMergeStringFormat.Trimming = System.Drawing.StringTrimming.Character;
            // This StringFormat is created for the table itself, which got no separate
            // StringFormat in the first pass.
            TableD1PS.TextFormat = SchemaPSTryMergeStringFormat;
            TableD1PS.WidthSizeType = System.Windows.Forms.SizeType.AutoSize;

            //SumaD1PS       			
            suma1.ChildrenArrange = ChildrenArrangeType.InLine;
            suma1.Font = new System.Drawing.Font("Arial", 7F);
            suma1.FontKolor = System.Drawing.Color.Black;
            suma1Rant.Bottom = 0F;
            suma1Rant.Left = 0F;
            suma1Rant.Right = 0F;
            suma1Rant.Top = 0F;
            suma1.Frame = suma1Rant;
            suma1.FrameColor = System.Drawing.Color.Black;
            suma1.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
            suma1.LineAligment = System.Drawing.StringAlignment.Near;
            suma1.PrintPosition = PrintingPositionType.Rellative;
            // suma1 is 540 wide with AutoSize width and carries no text or frame, so it only fills
            // space before the label.
            suma1.Size = new System.Drawing.Size(540, 13);
            suma1.TextAligment = System.Drawing.StringAlignment.Near;
            suma1StringFormat.Alignment = System.Drawing.StringAlignment.Near;
            suma1StringFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
            suma1StringFormat.LineAlignment = System.Drawing.StringAlignment.Near;
            suma1StringFormat.Trimming = System.Drawing.StringTrimming.Character;
            suma1.TextFormat = suma1StringFormat;
            suma1.WidthSizeType = System.Windows.Forms.SizeType.AutoSize;
            suma2.ChildrenArrange = ChildrenArrangeType.InLine;
            suma2.Font = new System.Drawing.Font("Arial", 7F, FontStyle.Bold);
            suma2.FontKolor = System.Drawing.Color.Black;
            suma2Rant.Bottom = 1F;
            suma2Rant.Left = 1F;
            suma2Rant.Right = 1F;
            suma2Rant.Top = 1F;
            suma2.Frame = suma2Rant;
            suma2.FrameColor = System.Drawing.Color.Black;
            suma2.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
            suma2.LineAligment = System.Drawing.StringAlignment.Near;
            suma2.PrintPosition = PrintingPositionType.Rellative;
            suma2.Size = new System.Drawing.Size(40, 13);
            // The only fixed text in the sum row. It is bold, right-aligned and 40 wide.
            suma2.Text = "Razem:";
            suma2.TextAligment = System.Drawing.StringAlignment.Far;
            suma2StringFormat.Alignment = System.Drawing.StringAlignment.Far;
            suma2StringFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
            suma2StringFormat.LineAlignment = System.Drawing.StringAlignment.Near;
            suma2StringFormat.Trimming = System.Drawing.StringTrimming.Character;
            suma2.TextFormat = suma2StringFormat;
            suma2.WidthSizeType = System.Windows.Forms.SizeType.Absolute;
            suma3.ChildrenArrange = ChildrenArrangeType.InLine;
            suma3.Font = new System.Drawing.Font("Arial", 7F);
            suma3.FontKolor = System.Drawing.Color.Black;
            suma3Rant.Bottom = 1F;
            suma3Rant.Left = 1F;
            suma3Rant.Right = 1F;
            suma3Rant.Top = 1F;
            suma3.Frame = suma3Rant;
            suma3.FrameColor = System.Drawing.Color.Black;
            suma3.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
            suma3.LineAligment = System.Drawing.StringAlignment.Center;
            suma3.PrintPosition = PrintingPositionType.Rellative;
            // 60 wide, the same as column 6. It is framed but gets no text.
            suma3.Size = new System.Drawing.Size(60, 13);
            suma3.TextAligment = System.Drawing.StringAlignment.Far;
            suma3StringFormat.Alignment = System.Drawing.StringAlignment.Far;
            suma3StringFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
            suma3StringFormat.LineAlignment = System.Drawing.StringAlignment.Center;
            suma3StringFormat.Trimming = System.Drawing.StringTrimming.Character;
            suma3.TextFormat = suma3StringFormat;
            suma3.WidthSizeType = System.Windows.Forms.SizeType.Absolute;
            suma4.ChildrenArrange = ChildrenArrangeType.InLine;
            suma4.Font = new System.Drawing.Font("Arial", 7F);
            suma4.FontKolor = System.Drawing.Color.Black;
            suma4Rant.Bottom = 1F;
            suma4Rant.Left = 1F;
            suma4Rant.Right = 1F;
            suma4Rant.Top = 1F;
            suma4.Frame = suma4Rant;
            suma4.FrameColor = System.Drawing.Color.Black;
            suma4.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
            suma4.LineAligment = System.Drawing.StringAlignment.Center;
            suma4.PrintPosition = PrintingPositionType.Rellative;
            // 45 wide, the same as column 7. It is framed but gets no text.
            suma4.Size = new System.Drawing.Size(45, 13);
            suma4.TextAligment = System.Drawing.StringAlignment.Far;
            suma4StringFormat.Alignment = System.Drawing.StringAlignment.Far;
            suma4StringFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
            suma4StringFormat.LineAlignment = System.Drawing.StringAlignment.Center;
            suma4StringFormat.Trimming = System.Drawing.StringTrimming.Character;
            suma4.TextFormat = suma4StringFormat;
            suma4.WidthSizeType = System.Windows.Forms.SizeType.Absolute;
            suma3t.ChildrenArrange = ChildrenArrangeType.InLine;
            suma3t.Font = new System.Drawing.Font("Arial", 7F);
            suma3t.FontKolor = System.Drawing.Color.Black;
            suma3Rantt.Bottom = 1F;
            suma3Rantt.Left = 1F;
            suma3Rantt.Right = 1F;
            suma3Rantt.Top = 1F;
            suma3t.Frame = suma3Rantt;
            suma3t.FrameColor = System.Drawing.Color.Black;
            suma3t.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
            suma3t.LineAligment = System.Drawing.StringAlignment.Center;
            suma3t.PrintPosition = PrintingPositionType.Rellative;
            // 60 wide, the same as column 8. BindText puts the tax total here, right-aligned and
            // vertically centred.
            suma3t.Size = new System.Drawing.Size(60, 13);
            suma3t.TextAligment = System.Drawing.StringAlignment.Far;
            suma3StringFormatt.Alignment = System.Drawing.StringAlignment.Far;
            suma3StringFormatt.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
            suma3StringFormatt.LineAlignment = System.Drawing.StringAlignment.Center;
            suma3StringFormatt.Trimming = System.Drawing.StringTrimming.Character;
            suma3t.TextFormat = suma3StringFormatt;
            suma3t.WidthSizeType = System.Windows.Forms.SizeType.Absolute;
            suma4t.ChildrenArrange = ChildrenArrangeType.InLine;
            suma4t.Font = new System.Drawing.Font("Arial", 7F);
            suma4t.FontKolor = System.Drawing.Color.Black;
            // Unlike the other figure cells, the last sum cell has a zero frame, so no border is
            // drawn under the remarks column.
            suma4Rantt.Bottom = 0F;
            suma4Rantt.Left = 0F;
            suma4Rantt.Right = 0F;
            suma4Rantt.Top = 0F;
            suma4t.Frame = suma4Rantt;
            suma4t.FrameColor = System.Drawing.Color.Black;
            suma4t.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
            suma4t.LineAligment = System.Drawing.StringAlignment.Near;
            suma4t.PrintPosition = PrintingPositionType.Rellative;
            // 40 wide, the same as column 9.
            suma4t.Size = new System.Drawing.Size(40, 13);
            suma4t.TextAligment = System.Drawing.StringAlignment.Near;
            suma4StringFormatt.Alignment = System.Drawing.StringAlignment.Near;
            suma4StringFormatt.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
            suma4StringFormatt.LineAlignment = System.Drawing.StringAlignment.Near;
            suma4StringFormatt.Trimming = System.Drawing.StringTrimming.Character;
            suma4t.TextFormat = suma4StringFormatt;
            suma4t.WidthSizeType = System.Windows.Forms.SizeType.Absolute;
            SumaD1PS.ChildrenArrange = ChildrenArrangeType.InLine;
            SumaD1PS.Font = new System.Drawing.Font("Arial", 7F);
            SumaD1PS.FontKolor = System.Drawing.Color.Black;
            SumaD1PSRant.Bottom = 0F;
            SumaD1PSRant.Left = 0F;
            SumaD1PSRant.Right = 0F;
            SumaD1PSRant.Top = 0F;
            SumaD1PS.Frame = SumaD1PSRant;
            SumaD1PS.FrameColor = System.Drawing.Color.Black;
            // The sum row has a fixed height of 13, the same as the starting height of its cells.
            SumaD1PS.HeightSizeType = System.Windows.Forms.SizeType.Absolute;
            SumaD1PS.LineAligment = System.Drawing.StringAlignment.Near;
            SumaD1PS.PrintPosition = PrintingPositionType.Rellative;
            // A 780x13 sum row, full page width.
            SumaD1PS.Size = new System.Drawing.Size(780, 13);
            SumaD1PS.TextAligment = System.Drawing.StringAlignment.Near;
            SumaD1PSStringFormat.Alignment = System.Drawing.StringAlignment.Near;
            SumaD1PSStringFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
            SumaD1PSStringFormat.LineAlignment = System.Drawing.StringAlignment.Near;
            SumaD1PSStringFormat.Trimming = System.Drawing.StringTrimming.Character;
            SumaD1PS.TextFormat = SumaD1PSStringFormat;
            SumaD1PS.WidthSizeType = System.Windows.Forms.SizeType.AutoSize;

            //trescAutoYPS   			
            trescAutoYPS.ChildrenArrange = ChildrenArrangeType.ToColumn;
            trescAutoYPS.Font = new System.Drawing.Font("Arial", 7F);
            trescAutoYPS.FontKolor = System.Drawing.Color.Black;
            trescAutoYPSRant.Bottom = 0F;
            trescAutoYPSRant.Left = 0F;
            trescAutoYPSRant.Right = 0F;
            trescAutoYPSRant.Top = 0F;
            trescAutoYPS.Frame = trescAutoYPSRant;
            trescAutoYPS.FrameColor = System.Drawing.Color.Black;
            trescAutoYPS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
            trescAutoYPS.LineAligment = System.Drawing.StringAlignment.Near;
            trescAutoYPS.PrintPosition = PrintingPositionType.Rellative;
            // 437 is the content height that makes the page add up: 106 + 437 + 25 = 568, the page
            // height set below.
            trescAutoYPS.Size = new System.Drawing.Size(780, 437);
            trescAutoYPS.TextAligment = System.Drawing.StringAlignment.Near;
            trescAutoYPSStringFormat.Alignment = System.Drawing.StringAlignment.Near;
            trescAutoYPSStringFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
            trescAutoYPSStringFormat.LineAlignment = System.Drawing.StringAlignment.Near;
            trescAutoYPSStringFormat.Trimming = System.Drawing.StringTrimming.Character;
            trescAutoYPS.TextFormat = trescAutoYPSStringFormat;
            trescAutoYPS.WidthSizeType = System.Windows.Forms.SizeType.AutoSize;

            //strPS          			
            strPS.ChildrenArrange = ChildrenArrangeType.InLine;
            strPS.Font = new System.Drawing.Font("Arial", 7F);
            strPS.FontKolor = System.Drawing.Color.Black;
            strPSRant.Bottom = 0F;
            strPSRant.Left = 0F;
            strPSRant.Right = 0F;
            strPSRant.Top = 0F;
            strPS.Frame = strPSRant;
            strPS.FrameColor = System.Drawing.Color.Black;
            strPS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
            strPS.LineAligment = System.Drawing.StringAlignment.Center;
            // Both footer lines use Absolute positioning; every other element uses Rellative.
            strPS.PrintPosition = PrintingPositionType.Absolute;
            // SizeF allows the half-unit height. Two lines of 12.5 fill the 25-unit footer.
            strPS.Size = new System.Drawing.SizeF(780F, 12.5F);
            // <VarPageNumber> is a token in the text that the print library replaces with the page
            // number.
            strPS.Text = "Str. <VarPageNumber>";
            strPS.TextAligment = System.Drawing.StringAlignment.Center;
            strPSStringFormat.Alignment = System.Drawing.StringAlignment.Center;
            strPSStringFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
            strPSStringFormat.LineAlignment = System.Drawing.StringAlignment.Center;
            strPSStringFormat.Trimming = System.Drawing.StringTrimming.Character;
            strPS.TextFormat = strPSStringFormat;
            strPS.WidthSizeType = System.Windows.Forms.SizeType.AutoSize;

            //infoPS         			
            infoPS.ChildrenArrange = ChildrenArrangeType.InLine;
            // The info line uses the smallest font on the page, 5.25-point with the charset byte,
            // so it prints as fine print.
            infoPS.Font = new System.Drawing.Font("Arial", 5.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            infoPS.FontKolor = System.Drawing.Color.Black;
            infoPSRant.Bottom = 0F;
            infoPSRant.Left = 0F;
            infoPSRant.Right = 0F;
            infoPSRant.Top = 0F;
            infoPS.Frame = infoPSRant;
            infoPS.FrameColor = System.Drawing.Color.Black;
            infoPS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
            infoPS.LineAligment = System.Drawing.StringAlignment.Center;
            infoPS.PrintPosition = PrintingPositionType.Absolute;
            infoPS.Size = new System.Drawing.SizeF(780F, 12.5F);
            // The text ends with TELNELIAVersion.ActualVersion, which is read each time the layout
            // is built.
            infoPS.Text = "vendor.example PrintLib v. 0.3 Notaris v. " + TELNELIAVersion.ActualVersion;
            infoPS.TextAligment = System.Drawing.StringAlignment.Near;
            infoPSStringFormat.Alignment = System.Drawing.StringAlignment.Near;
            infoPSStringFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
            infoPSStringFormat.LineAlignment = System.Drawing.StringAlignment.Center;
            infoPSStringFormat.Trimming = System.Drawing.StringTrimming.Character;
            infoPS.TextFormat = infoPSStringFormat;
            infoPS.WidthSizeType = System.Windows.Forms.SizeType.AutoSize;

            //stopkaPS       			
            stopkaPS.ChildrenArrange = ChildrenArrangeType.ToColumn;
            stopkaPS.Font = new System.Drawing.Font("Arial", 7F);
            stopkaPS.FontKolor = System.Drawing.Color.Black;
            stopkaPSRant.Bottom = 0F;
            stopkaPSRant.Left = 0F;
            stopkaPSRant.Right = 0F;
            stopkaPSRant.Top = 0F;
            stopkaPS.Frame = stopkaPSRant;
            stopkaPS.FrameColor = System.Drawing.Color.Black;
            stopkaPS.HeightSizeType = System.Windows.Forms.SizeType.Absolute;
            stopkaPS.LineAligment = System.Drawing.StringAlignment.Near;
            stopkaPS.PrintPosition = PrintingPositionType.Rellative;
            // 780x25, matching the two 12.5-high footer lines.
            stopkaPS.Size = new System.Drawing.Size(780, 25);
            stopkaPS.TextAligment = System.Drawing.StringAlignment.Near;
            stopkaPSStringFormat.Alignment = System.Drawing.StringAlignment.Near;
            stopkaPSStringFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
            stopkaPSStringFormat.LineAlignment = System.Drawing.StringAlignment.Near;
            stopkaPSStringFormat.Trimming = System.Drawing.StringTrimming.Character;
            stopkaPS.TextFormat = stopkaPSStringFormat;
            stopkaPS.WidthSizeType = System.Windows.Forms.SizeType.AutoSize;

            //OnePagePS      			
            OnePagePS.ChildrenArrange = ChildrenArrangeType.ToColumn;
            OnePagePS.Font = new System.Drawing.Font("Arial", 7F);
            OnePagePS.FontKolor = System.Drawing.Color.Black;
            OnePagePSRant.Bottom = 0F;
            OnePagePSRant.Left = 0F;
            OnePagePSRant.Right = 0F;
            OnePagePSRant.Top = 0F;
            OnePagePS.Frame = OnePagePSRant;
            OnePagePS.FrameColor = System.Drawing.Color.Black;
            OnePagePS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
            OnePagePS.LineAligment = System.Drawing.StringAlignment.Near;
            // The Margins constructor takes left, right, top and bottom: 50 left and right, 40 top
            // and bottom.
            OnePagePS.PageMargins = new System.Drawing.Printing.Margins(50, 50, 40, 40);
            OnePagePS.PrintPosition = PrintingPositionType.Rellative;
            // 780x568 is the printable page content, to which the margins are added.
            OnePagePS.Size = new System.Drawing.Size(780, 568);
            OnePagePS.TextAligment = System.Drawing.StringAlignment.Near;
            OnePagePSStringFormat.Alignment = System.Drawing.StringAlignment.Near;
            OnePagePSStringFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
            OnePagePSStringFormat.LineAlignment = System.Drawing.StringAlignment.Near;
            OnePagePSStringFormat.Trimming = System.Drawing.StringTrimming.Character;
            OnePagePS.TextFormat = OnePagePSStringFormat;
            OnePagePS.WidthSizeType = System.Windows.Forms.SizeType.AutoSize;

            //PrintSquare    			
            PrintSquare.ChildrenArrange = ChildrenArrangeType.InLine;
            PrintSquare.Font = new System.Drawing.Font("Arial", 7F);
            PrintSquare.FontKolor = System.Drawing.Color.Black;
            PrintSquareRant.Bottom = 0F;
            PrintSquareRant.Left = 0F;
            PrintSquareRant.Right = 0F;
            PrintSquareRant.Top = 0F;
            PrintSquare.Frame = PrintSquareRant;
            // The outer frame colour is red but its width is 0, so no border is drawn.
            PrintSquare.FrameColor = System.Drawing.Color.Red;
            PrintSquare.HeightSizeType = System.Windows.Forms.SizeType.Absolute;
            PrintSquare.LineAligment = System.Drawing.StringAlignment.Near;
            PrintSquare.PrintPosition = PrintingPositionType.Rellative;
            // 880x648 is the page plus margins: 780+50+50 = 880 and 568+40+40 = 648.
            PrintSquare.Size = new System.Drawing.Size(880, 648);
            PrintSquare.TextAligment = System.Drawing.StringAlignment.Near;
            PrintSquareStringFormat.Alignment = System.Drawing.StringAlignment.Near;
            PrintSquareStringFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
            PrintSquareStringFormat.LineAlignment = System.Drawing.StringAlignment.Near;
            PrintSquareStringFormat.Trimming = System.Drawing.StringTrimming.Character;
            PrintSquare.TextFormat = PrintSquareStringFormat;
            PrintSquare.WidthSizeType = System.Windows.Forms.SizeType.Absolute;

            // Init uses only the first child, the one-page element, of this returned element.
            return PrintSquare;
        }

        /// <summary>
        /// Returns the month's rows for the printout, sorted for the merging loop in Init. An id of
        /// 0 or below leaves out that filter, so Init's zeros mean "all providers" or "all
        /// clients".
        /// </summary>
        private DataTable GetSD(DateTime data, long idUslugodawcy, long idKlientaSD)
        {
            // Any failure while building or running the query goes on to the caller, and with it
            // out of Init.
            try
            {
                // The prefix column takes the text before the first '-' of numer_repertorium, or
                // before the first '/' when there is no '-', and left-pads it with zeros to 15
                // characters so it sorts like a number. For example, 12/34 gives 000000000000012
                // and 7-1/34 gives 000000000000007, so 7 sorts before 12. Only acts with status
                // DZISIEJSZY or ARCHIWUM that have at least one oplata row are returned.
                string query = "SELECT LPAD(if(locate('-', czynnosc.numer_repertorium) > 0, substring(czynnosc.numer_repertorium, 1, locate('-',czynnosc.numer_repertorium) - 1), substring(czynnosc.numer_repertorium, 1, locate('/',czynnosc.numer_repertorium) - 1) ),15,'0') as prefix, numer_repertorium, data, strony, tresc, wartosc_przedmiotu, grupa_podatkowa, podatek_od_spadkow_i_darowizn, uwagi FROM czynnosc INNER JOIN oplata ON czynnosc.id_czynnosci=oplata.id_czynnosci WHERE (czynnosc.status='DZISIEJSZY' OR czynnosc.status='ARCHIWUM') ";
                // The provider filter is added only for a positive id, and the id is written into
                // the SQL text.
                if (idUslugodawcy > 0)
                    query += "AND id_uslugodawcy='" + idUslugodawcy.ToString() + "' ";
                // The id_klienta_do_sd filter works the same way: only a positive id narrows the
                // result.
                if (idKlientaSD > 0)
                    query += "AND id_klienta_do_sd='" + idKlientaSD.ToString() + "' ";
                // Limits rows to the given calendar month and year and to rows flagged
                // do_zestawienia_sd='Y'. Ordering by prefix and then date is what groups rows of
                // the same number together for the merge in Init.
                query += "AND MONTH(data)='" + data.Month.ToString() + "' AND YEAR(data)=" + data.Year.ToString() + " AND do_zestawienia_sd='Y' ORDER BY prefix, czynnosc.data ";
                // BD.SExQueryDT runs the SQL and returns a DataTable with the nine selected
                // columns, which Init reads by position.
                return BD.SExQueryDT(query);
            }
            catch (Exception err)
            {
                // The caught exception is thrown again unchanged, so callers see the original
                // exception type.
                throw err;
            }
        }

        /// <summary>
        /// A static helper that returns the SQL SUM of the tax column without building a document.
        /// Its WHERE clause repeats GetSD's filters, so it matches Init's total only while the two
        /// stay identical.
        /// </summary>
        public static Double GetSDSum(DateTime data, long idUslugodawcy, long idKlientaSD)
        {
            // As in GetSD, any query failure goes on to the caller.
            try
            {
                // The same join and status filter as GetSD, but the selected column is aggregated
                // instead of listed.
                string query = "SELECT SUM(podatek_od_spadkow_i_darowizn) FROM czynnosc INNER JOIN oplata ON czynnosc.id_czynnosci=oplata.id_czynnosci WHERE (czynnosc.status='DZISIEJSZY' OR czynnosc.status='ARCHIWUM') ";
                if (idUslugodawcy > 0)
                    query += "AND id_uslugodawcy='" + idUslugodawcy.ToString() + "' ";
                if (idKlientaSD > 0)
                    query += "AND id_klienta_do_sd='" + idKlientaSD.ToString() + "' ";
                // The provider, client, month, year and flag conditions are the same as in GetSD.
                // There is no ORDER BY because the query returns a single value.
                query += "AND MONTH(data)='" + data.Month.ToString() + "' AND YEAR(data)=" + data.Year.ToString() + " AND do_zestawienia_sd='Y';";
                // BD.SExQueryS returns the result as text, which is then parsed with the same
                // DoubleMToR conversion that Init uses per row.
                string result = BD.SExQueryS(query);
                // An empty result string yields 0; any other text goes to DoubleMToR.
                if (result.Length > 0)
                    return Convertions.DoubleMToR(result);
                else
                    return 0;
            }
            catch (Exception err)
            {
                // Rethrows the caught exception, so callers get the original exception.
                throw err;
            }
        }
    }
}
