/*
 * Builds two trees of print squares for a register printout each time it runs, and returns the
 * root page of the first tree. Configuration is read first. The fee tax rate fills a heading of
 * the second tree, the provider name and the year of DataOd form the shared title, and the page
 * numbering mode picks the footer token. Every square is created leaf first and then passed to its
 * parent's constructor, so children must exist before the square that holds them. Fixed widths and
 * heights must add up across rows. Because StrA is declared with new, a call made through a
 * PrintDoc reference runs the base method instead.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using IPL.PrintLib;

using FENLETEC.Classes;
using FENLETEC.Classes.Configuration;
using FENLETEC.Classes.BasicData;
using TELNELIAVersion = FENLETEC.Tool.Version.Version;

namespace FENLETEC.Repertorium.Wydruki
{
    public partial class RepertoriumAPDoc : IPL.PrintLib.PrintDoc
    {
        /// <summary>
        /// Hides the base StrA and builds two page layouts: the five-column register page and a
        /// wider page with tax, fee and invoice columns 6 to 18. Only the five-column page is
        /// returned. The wide tree under dokumentP is assembled here but not handed back.
        /// </summary>
        public new PrintSquare StrA()
        {
            // Pobranie danych podatku
            string nazwaPodatku = "Podatek VAT 22%";
            // The tax heading keeps its default text unless a fee tax rate is configured (id above
            // zero) and that rate has a short name. The rate is read only to fill the heading of
            // column 12.
            if(RepertoriumConfiguration2.Repertorium.IdStawkiPodatkuOplatyNotarialnej > 0)
            {
                // A new rate object is created only inside this branch, so no rate lookup happens
                // when the configured id is zero or negative. The object lives only for this
                // method and is used for nothing after the tax heading text is settled.
                FENLETEC.Classes.BasicData.PodatekStawkiDaneDB staw = new FENLETEC.Classes.BasicData.PodatekStawkiDaneDB();
                // Read takes the configured id and fills staw.Dane. The next lines read two fields
                // from it: NazwaSkrocona decides whether to change the text, and Stawka supplies
                // the new number.
                staw.Read(RepertoriumConfiguration2.Repertorium.IdStawkiPodatkuOplatyNotarialnej);
                // A rate record with an empty short name leaves the default text unchanged.
                // Replace swaps every "22" in the text; the default holds exactly one. For a rate
                // of 23 the heading reads "Podatek VAT 23%".
                if (staw.Dane.NazwaSkrocona.Length > 0)
                    nazwaPodatku = nazwaPodatku.Replace("22", staw.Dane.Stawka.ToString());
            }

            // The title is "Repertorium A/", the year of DataOd, a space, then the provider name.
            // DataOd 2024 with no provider gives "Repertorium A/2024 ", with the space still at
            // the end.
            string wyswRepertorium = "Repertorium A/";
            // Starting with an empty string keeps the variable definitely assigned for the
            // concatenation below. When the if is skipped, nothing follows the space after the
            // year.
            string nazwaUslugodawcy = "";
            // The provider is looked up only for an id above zero, so an unset provider leaves the
            // name empty rather than querying with id 0.
            if (RepertoriumConfiguration2.Repertorium.Faktura.IdUslugodawcy > 0)
            {
                // Create receives the same id that passed the check above. Only the Nazwa of the
                // returned object is kept, as plain text for the title. The object itself is not
                // stored, so each call of StrA looks the provider up again.
                nazwaUslugodawcy = FENLETEC.Classes.DataBase.Uslugodawca.Create(RepertoriumConfiguration2.Repertorium.Faktura.IdUslugodawcy).Nazwa;
            }
            // DataOd.Year is an int and is turned into text by the string concatenation. With a
            // year of 2023 and a provider named "ABC", the title becomes "Repertorium A/2023 ABC".
            // The title is computed once here and shared by both trees.
            wyswRepertorium += DataOd.Year + " " + nazwaUslugodawcy;

            #region StartStr
            // Width budget of the five-column page: 976 units per row. The absolute columns take
            // 70 + 65 + 500 + 60 = 695, leaving 281 of the row for the auto-sized column 3.
            PrintSquare dokument;
            #region tytulStr
            // Title line, 15 high. 15 + 55 (headings) + 11 (column numbers) = 81, the fixed height
            // of naglowekStr. Changing any of the three means changing that 81 too.
            PrintSquare tytol = new PrintSquare("tytolPS",
                new PrintSquare[] {  }
                );
            // The title is built with an empty child array, so the LeftRight arrangement has
            // nothing to place here. Every childless leaf in this method sets the same value, so
            // the setting only matters for squares that actually hold children.
            tytol.ChildrenArrange = ChildrenArrangeType.LeftRight;
            // The title uses the five-argument Font constructor with regular style, point units
            // and a gdiCharSet byte. At 9.75 points it is larger than the 7-point cells, so it
            // stands out above the table. The same font is repeated for the header square and for
            // the wide title.
            tytol.Font = new System.Drawing.Font("Arial",
                9.75F,
                System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point,
                ((byte)(238)));
            tytol.FontKolor = System.Drawing.Color.Black;
            // All four frame widths are zero, so the title prints without a border. This keeps it
            // visually apart from the framed heading cells directly below it.
            tytol.Frame = new Rant() { Left = 0F, Top = 0F, Right = 0F, Bottom = 0F };
            tytol.FrameColor = System.Drawing.Color.Black;
            // The height is absolute, so the title stays at exactly 15 however its text measures.
            // That fixed 15 is one of the three parts of the 81-high header, so it must not grow.
            tytol.HeightSizeType = SizeType.Absolute;
            tytol.LineAligment = System.Drawing.StringAlignment.Near;
            tytol.PercentHeight = 0;
            tytol.PercentWidth = 0;
            // PrintPosition None leaves the title where the vertical stack of the header puts it.
            // Only the two footer lines use a positioned value in this method.
            tytol.PrintPosition = PrintingPositionType.None;
            // 976 is the shared content width used by every full-width row in both trees. A
            // different value here would make the title narrower or wider than the rows below it.
            tytol.Size = new System.Drawing.SizeF(976F, 15F);
            // The same string is later assigned to the wide title as well, so both layouts print
            // the same text. To change the title, change wyswRepertorium above rather than this
            // line.
            tytol.Text = wyswRepertorium;
            tytol.TextAligment = StringAlignment.Near;
            // HotkeyPrefix.None makes GDI+ print an "&" in a name literally instead of treating it
            // as a mnemonic underline. Character trimming cuts text that does not fit at a
            // character boundary. Every text square below uses the same format for the same
            // reasons.
            tytol.TextFormat = new System.Drawing.StringFormat() { Alignment = StringAlignment.Near, LineAlignment = StringAlignment.Near,
                Trimming = System.Drawing.StringTrimming.Character, HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None };
            // The width auto-sizes while the height stays absolute. The title may therefore be
            // measured to its text across the page, but it never pushes the header rows below it
            // down.
            tytol.WidthSizeType = System.Windows.Forms.SizeType.AutoSize; ;
            #endregion tytulStr
            #region NaglowekStr
            // Column headings, 55 high. Each width here must match the column-number cell and the
            // entry cell of the same column, or the frames of the three rows will not line up.
            PrintSquare col1NagNrDok = new PrintSquare("Col1NagPS",
                new PrintSquare[] {  }
                );
            // The five heading cells follow the same pattern: no children, a 1-unit frame on every
            // side, centred text and a starting height of 55. Only the width and the text change
            // from cell to cell.
            col1NagNrDok.ChildrenArrange = ChildrenArrangeType.LeftRight;
            // The two-argument Font constructor gives regular style in points, with the library's
            // default character set, unlike the explicit constructor used for the title. Every
            // 7-point square below uses this short form.
            col1NagNrDok.Font = new System.Drawing.Font("Arial", 7f);
            col1NagNrDok.FontKolor = System.Drawing.Color.Black;
            // Each cell draws its own 1-unit frame on all four sides. The grid lines of the
            // heading row therefore come from the cells; the row square itself draws none.
            col1NagNrDok.Frame = new Rant() { Left = 1F, Top = 1F, Right = 1F, Bottom = 1F };
            col1NagNrDok.FrameColor = System.Drawing.Color.Black;
            // Height is auto-sized, so 55 is the starting value and not a cap. The parent row,
            // however, is fixed at 55, so a heading that needs more height does not make the row
            // taller.
            col1NagNrDok.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
            col1NagNrDok.LineAligment = System.Drawing.StringAlignment.Center;
            col1NagNrDok.PercentHeight = 0F;
            col1NagNrDok.PercentWidth = 0F;
            col1NagNrDok.PrintPosition = PrintingPositionType.None;
            // 70 is the width of column 1 in all three rows: this heading, col1NrCol and col1Str.
            // If one of them changes, the other two must change with it, or the vertical borders
            // will step.
            col1NagNrDok.Size = new System.Drawing.SizeF(70F, 55F);
            col1NagNrDok.Text = "Numer repertorium";
            // Alignment is set twice: in TextAligment and in TextFormat.Alignment. The squares in
            // this method set both to the same value, so keep them in step when changing the
            // alignment of a cell.
            col1NagNrDok.TextAligment = StringAlignment.Center;
            col1NagNrDok.TextFormat = new System.Drawing.StringFormat() { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center,
                Trimming = System.Drawing.StringTrimming.Character, HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None };
            // An absolute width keeps column 1 at 70 whatever its heading text measures. Only the
            // auto-sized columns can take up slack in the row.
            col1NagNrDok.WidthSizeType = System.Windows.Forms.SizeType.Absolute;
            PrintSquare col2NagDataCzyn = new PrintSquare("Col2NagPS",
                new PrintSquare[] {  }
                );
            // Column 2 heading. It repeats the layout of column 1 and differs only in its 65 width
            // and its text.
            col2NagDataCzyn.ChildrenArrange = ChildrenArrangeType.LeftRight;
            col2NagDataCzyn.Font = new System.Drawing.Font("Arial", 7f);
            col2NagDataCzyn.FontKolor = System.Drawing.Color.Black;
            col2NagDataCzyn.Frame = new Rant() { Left = 1F, Top = 1F, Right = 1F, Bottom = 1F };
            col2NagDataCzyn.FrameColor = System.Drawing.Color.Black;
            col2NagDataCzyn.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
            col2NagDataCzyn.LineAligment = System.Drawing.StringAlignment.Center;
            col2NagDataCzyn.PercentHeight = 0F;
            col2NagDataCzyn.PercentWidth = 0F;
            col2NagDataCzyn.PrintPosition = PrintingPositionType.None;
            // 65 wide, the same value used by col2NrCol and col2Str. With column 1, the two left
            // columns take 70 + 65 = 135 of the row.
            col2NagDataCzyn.Size = new System.Drawing.SizeF(65F, 55F);
            col2NagDataCzyn.Text = "Data czynnosci";
            col2NagDataCzyn.TextAligment = StringAlignment.Center;
            col2NagDataCzyn.TextFormat = new System.Drawing.StringFormat() { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center,
                Trimming = System.Drawing.StringTrimming.Character, HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None };
            // Absolute like column 1. Columns 1, 2, 4 and 5 are all fixed, which is what lets the
            // existing arithmetic give column 3 the remainder of the row.
            col2NagDataCzyn.WidthSizeType = System.Windows.Forms.SizeType.Absolute;
            PrintSquare col3NagImieOpis = new PrintSquare("Col3NagPS",
                new PrintSquare[] {  }
                );
            // Column 3 heading. It is the only auto-sized column of the narrow heading row, and it
            // carries the longest caption of that row.
            col3NagImieOpis.ChildrenArrange = ChildrenArrangeType.LeftRight;
            col3NagImieOpis.Font = new System.Drawing.Font("Arial", 7f);
            col3NagImieOpis.FontKolor = System.Drawing.Color.Black;
            col3NagImieOpis.Frame = new Rant() { Left = 1F, Top = 1F, Right = 1F, Bottom = 1F };
            // The frame is the same as the other headings, so column 3 lines up with the cells
            // under it only while its resolved width matches theirs.
            col3NagImieOpis.FrameColor = System.Drawing.Color.Black;
            col3NagImieOpis.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
            col3NagImieOpis.LineAligment = System.Drawing.StringAlignment.Center;
            col3NagImieOpis.PercentHeight = 0F;
            col3NagImieOpis.PercentWidth = 0F;
            col3NagImieOpis.PrintPosition = PrintingPositionType.None;
            // 581 is only the starting width. The column is auto-sized and takes what the absolute
            // columns leave of the 976-wide row.
            col3NagImieOpis.Size = new System.Drawing.SizeF(581F, 55F);
            // Explicit CRLF breaks fix the heading to five lines inside the 55-high cell, at the
            // 7-point font.
            col3NagImieOpis.Text = "Imiona i nazwiska oraz\r\n" +
                "miejsce zamieszkania stron,\r\n" +
                "nazwa i siedziba osób prawnych lub\r\n" +
                "innych podmiotów biorących udział w akcie\r\n" +
                "Numer identyfikacji podatkowej (NIP)";
            // Horizontal centring combined with the explicit line breaks prints each of the five
            // lines centred on its own.
            col3NagImieOpis.TextAligment = StringAlignment.Center;
            col3NagImieOpis.TextFormat = new System.Drawing.StringFormat() { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center,
                Trimming = System.Drawing.StringTrimming.Character, HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None };
            // AutoSize width on this heading, on col3NrCol and on col3Str lets all three resolve
            // to the same remainder. Making only one of them absolute would break that match.
            col3NagImieOpis.WidthSizeType = System.Windows.Forms.SizeType.AutoSize;
            PrintSquare col4NagopCzynnosci = new PrintSquare("Col4NagPS",
                new PrintSquare[] {  }
                );
            // Column 4 heading, fixed at 500 like its number cell and entry cell.
            col4NagopCzynnosci.ChildrenArrange = ChildrenArrangeType.LeftRight;
            col4NagopCzynnosci.Font = new System.Drawing.Font("Arial", 7f);
            col4NagopCzynnosci.FontKolor = System.Drawing.Color.Black;
            col4NagopCzynnosci.Frame = new Rant() { Left = 1F, Top = 1F, Right = 1F, Bottom = 1F };
            col4NagopCzynnosci.FrameColor = System.Drawing.Color.Black;
            col4NagopCzynnosci.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
            col4NagopCzynnosci.LineAligment = System.Drawing.StringAlignment.Center;
            col4NagopCzynnosci.PercentHeight = 0F;
            col4NagopCzynnosci.PercentWidth = 0F;
            col4NagopCzynnosci.PrintPosition = PrintingPositionType.None;
            // 500 is the widest fixed column of the narrow page. The wide page's grouped block of
            // columns 6 to 14 is also 500 wide.
            col4NagopCzynnosci.Size = new System.Drawing.SizeF(500F, 55F);
            col4NagopCzynnosci.Text = "Treść czynnosci";
            col4NagopCzynnosci.TextAligment = StringAlignment.Center;
            col4NagopCzynnosci.TextFormat = new System.Drawing.StringFormat() { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center,
                Trimming = System.Drawing.StringTrimming.Character, HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None };
            // Absolute, so column 4 never gives up width to column 3.
            col4NagopCzynnosci.WidthSizeType = System.Windows.Forms.SizeType.Absolute;
            PrintSquare col5NagwartPrzed = new PrintSquare("Col5NagPS",
                new PrintSquare[] {  }
                );
            // Column 5 heading, the last and narrowest fixed column of the narrow row.
            col5NagwartPrzed.ChildrenArrange = ChildrenArrangeType.LeftRight;
            col5NagwartPrzed.Font = new System.Drawing.Font("Arial", 7f);
            col5NagwartPrzed.FontKolor = System.Drawing.Color.Black;
            col5NagwartPrzed.Frame = new Rant() { Left = 1F, Top = 1F, Right = 1F, Bottom = 1F };
            col5NagwartPrzed.FrameColor = System.Drawing.Color.Black;
            col5NagwartPrzed.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
            col5NagwartPrzed.LineAligment = System.Drawing.StringAlignment.Center;
            col5NagwartPrzed.PercentHeight = 0F;
            col5NagwartPrzed.PercentWidth = 0F;
            col5NagwartPrzed.PrintPosition = PrintingPositionType.None;
            // 60 wide. 70 + 65 + 500 + 60 gives the 695 that the absolute columns take out of 976.
            col5NagwartPrzed.Size = new System.Drawing.SizeF(60F, 55F);
            // A CRLF splits the caption into two centred lines, because both words together would
            // not fit across 60 units at 7 points.
            col5NagwartPrzed.Text = "Wartość\r\n" +
                "przedmiotu";
            col5NagwartPrzed.TextAligment = StringAlignment.Center;
            col5NagwartPrzed.TextFormat = new System.Drawing.StringFormat() { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center,
                Trimming = System.Drawing.StringTrimming.Character, HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None };
            // Absolute, like columns 1, 2 and 4.
            col5NagwartPrzed.WidthSizeType = System.Windows.Forms.SizeType.Absolute;
            // Heading row: fixed 976 by 55, with children laid out left to right in the order the
            // columns print.
            PrintSquare nagTabeliStr = new PrintSquare("nagTabeliPS",
                new PrintSquare[] { col1NagNrDok, col2NagDataCzyn, col3NagImieOpis, col4NagopCzynnosci, col5NagwartPrzed }
                );
            // LeftRight places the five headings in array order from the left edge. Reordering the
            // array moves whole columns, so the number row and the entry row would need the same
            // reorder.
            nagTabeliStr.ChildrenArrange = ChildrenArrangeType.LeftRight;
            // The row sets no Text of its own. The heading words come only from its five children,
            // so this font does not show on the page through this square.
            nagTabeliStr.Font = new System.Drawing.Font("Arial", 7f);
            nagTabeliStr.FontKolor = System.Drawing.Color.Black;
            // Zero frame widths on the row avoid a second border around the cells, which draw
            // their own.
            nagTabeliStr.Frame = new Rant() { Left = 0F, Top = 0F, Right = 0F, Bottom = 0F };
            nagTabeliStr.FrameColor = System.Drawing.Color.Black;
            // An absolute height holds the heading row at 55. Taller headings cannot grow this
            // row, which keeps the header at its fixed 81.
            nagTabeliStr.HeightSizeType = System.Windows.Forms.SizeType.Absolute;
            nagTabeliStr.LineAligment = System.Drawing.StringAlignment.Near;
            nagTabeliStr.PercentHeight = 0F;
            nagTabeliStr.PercentWidth = 0F;
            nagTabeliStr.PrintPosition = PrintingPositionType.None;
            // 976 by 55: full content width by heading height.
            nagTabeliStr.Size = new System.Drawing.SizeF(976F, 55F);
            nagTabeliStr.TextAligment = StringAlignment.Near;
            nagTabeliStr.TextFormat = new System.Drawing.StringFormat() { Alignment = StringAlignment.Near, LineAlignment = StringAlignment.Near,
                Trimming = System.Drawing.StringTrimming.Character, HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None };
            // The width is auto-sized while the height stays fixed, the same pairing as the title.
            nagTabeliStr.WidthSizeType = System.Windows.Forms.SizeType.AutoSize;
            // Column-number row, 11 high, labelled 1 to 5. Widths repeat those of the headings
            // above.
            PrintSquare col1NrCol = new PrintSquare("col1NPS",
                new PrintSquare[] {  }
                );
            // The five number cells copy the heading cells except for height (11) and text. They
            // exist only to label the columns 1 to 5.
            col1NrCol.ChildrenArrange = ChildrenArrangeType.LeftRight;
            // Same 7-point font as the headings, so the digits match the heading text.
            col1NrCol.Font = new System.Drawing.Font("Arial", 7f);
            col1NrCol.FontKolor = System.Drawing.Color.Black;
            col1NrCol.Frame = new Rant() { Left = 1F, Top = 1F, Right = 1F, Bottom = 1F };
            col1NrCol.FrameColor = System.Drawing.Color.Black;
            // Height auto-sizes from the starting 11. The parent number row is fixed at 11, so the
            // digits are not meant to need more than that.
            col1NrCol.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
            col1NrCol.LineAligment = System.Drawing.StringAlignment.Center;
            col1NrCol.PercentHeight = 0F;
            col1NrCol.PercentWidth = 0F;
            col1NrCol.PrintPosition = PrintingPositionType.None;
            // 70 by 11, the width of column 1 in every row.
            col1NrCol.Size = new System.Drawing.SizeF(70F, 11F);
            // A literal "1". The column numbers are fixed text, not counted from the position of
            // the cell.
            col1NrCol.Text = "1";
            col1NrCol.TextAligment = StringAlignment.Center;
            col1NrCol.TextFormat = new System.Drawing.StringFormat() { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center,
                Trimming = System.Drawing.StringTrimming.Character, HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None };
            // Absolute width, the same as the column 1 heading.
            col1NrCol.WidthSizeType = System.Windows.Forms.SizeType.Absolute;
            PrintSquare col2NrCol = new PrintSquare("col2NPS",
                new PrintSquare[] {  }
                );
            // Column 2 number cell.
            col2NrCol.ChildrenArrange = ChildrenArrangeType.LeftRight;
            col2NrCol.Font = new System.Drawing.Font("Arial", 7f);
            col2NrCol.FontKolor = System.Drawing.Color.Black;
            col2NrCol.Frame = new Rant() { Left = 1F, Top = 1F, Right = 1F, Bottom = 1F };
            col2NrCol.FrameColor = System.Drawing.Color.Black;
            col2NrCol.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
            col2NrCol.LineAligment = System.Drawing.StringAlignment.Center;
            col2NrCol.PercentHeight = 0F;
            col2NrCol.PercentWidth = 0F;
            col2NrCol.PrintPosition = PrintingPositionType.None;
            // 65 wide, matching col2NagDataCzyn.
            col2NrCol.Size = new System.Drawing.SizeF(65F, 11F);
            col2NrCol.Text = "2";
            col2NrCol.TextAligment = StringAlignment.Center;
            col2NrCol.TextFormat = new System.Drawing.StringFormat() { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center,
                Trimming = System.Drawing.StringTrimming.Character, HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None };
            // Absolute, the same as the heading above it.
            col2NrCol.WidthSizeType = System.Windows.Forms.SizeType.Absolute;
            PrintSquare col3NrCol = new PrintSquare("col3NPS",
                new PrintSquare[] {  }
                );
            // Column 3 number cell. It auto-sizes like its heading so that both resolve to the
            // same width.
            col3NrCol.ChildrenArrange = ChildrenArrangeType.LeftRight;
            col3NrCol.Font = new System.Drawing.Font("Arial", 7f);
            col3NrCol.FontKolor = System.Drawing.Color.Black;
            col3NrCol.Frame = new Rant() { Left = 1F, Top = 1F, Right = 1F, Bottom = 1F };
            col3NrCol.FrameColor = System.Drawing.Color.Black;
            col3NrCol.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
            col3NrCol.LineAligment = System.Drawing.StringAlignment.Center;
            col3NrCol.PercentHeight = 0F;
            col3NrCol.PercentWidth = 0F;
            col3NrCol.PrintPosition = PrintingPositionType.None;
            // 581 is the same starting width as the column 3 heading and entry cell.
            col3NrCol.Size = new System.Drawing.SizeF(581F, 11F);
            col3NrCol.Text = "3";
            col3NrCol.TextAligment = StringAlignment.Center;
            col3NrCol.TextFormat = new System.Drawing.StringFormat() { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center,
                Trimming = System.Drawing.StringTrimming.Character, HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None };
            // AutoSize keeps this cell in step with col3NagImieOpis and col3Str.
            col3NrCol.WidthSizeType = System.Windows.Forms.SizeType.AutoSize;
            PrintSquare col4NrCol = new PrintSquare("col4NPS",
                new PrintSquare[] {  }
                );
            // Column 4 number cell.
            col4NrCol.ChildrenArrange = ChildrenArrangeType.LeftRight;
            col4NrCol.Font = new System.Drawing.Font("Arial", 7f);
            col4NrCol.FontKolor = System.Drawing.Color.Black;
            col4NrCol.Frame = new Rant() { Left = 1F, Top = 1F, Right = 1F, Bottom = 1F };
            col4NrCol.FrameColor = System.Drawing.Color.Black;
            col4NrCol.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
            col4NrCol.LineAligment = System.Drawing.StringAlignment.Center;
            col4NrCol.PercentHeight = 0F;
            col4NrCol.PercentWidth = 0F;
            col4NrCol.PrintPosition = PrintingPositionType.None;
            // 500 wide, matching col4NagopCzynnosci.
            col4NrCol.Size = new System.Drawing.SizeF(500F, 11F);
            col4NrCol.Text = "4";
            col4NrCol.TextAligment = StringAlignment.Center;
            col4NrCol.TextFormat = new System.Drawing.StringFormat() { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center,
                Trimming = System.Drawing.StringTrimming.Character, HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None };
            col4NrCol.WidthSizeType = System.Windows.Forms.SizeType.Absolute;
            PrintSquare col5NrCol = new PrintSquare("col5NPS",
                new PrintSquare[] {  }
                );
            // Column 5 number cell.
            col5NrCol.ChildrenArrange = ChildrenArrangeType.LeftRight;
            col5NrCol.Font = new System.Drawing.Font("Arial", 7f);
            col5NrCol.FontKolor = System.Drawing.Color.Black;
            col5NrCol.Frame = new Rant() { Left = 1F, Top = 1F, Right = 1F, Bottom = 1F };
            col5NrCol.FrameColor = System.Drawing.Color.Black;
            col5NrCol.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
            col5NrCol.LineAligment = System.Drawing.StringAlignment.Center;
            col5NrCol.PercentHeight = 0F;
            col5NrCol.PercentWidth = 0F;
            col5NrCol.PrintPosition = PrintingPositionType.None;
            // 60 wide, matching the column 5 heading.
            col5NrCol.Size = new System.Drawing.SizeF(60F, 11F);
            col5NrCol.Text = "5";
            col5NrCol.TextAligment = StringAlignment.Center;
            col5NrCol.TextFormat = new System.Drawing.StringFormat() { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center,
                Trimming = System.Drawing.StringTrimming.Character, HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None };
            col5NrCol.WidthSizeType = System.Windows.Forms.SizeType.Absolute;
            // Row of the numbers 1 to 5, fixed at 976 by 11.
            PrintSquare nrColTabeliStr = new PrintSquare("nrColTabeliPS",
                new PrintSquare[] { col1NrCol, col2NrCol, col3NrCol, col4NrCol, col5NrCol }
                );
            // The five number cells are laid out left to right in the same order as the headings.
            nrColTabeliStr.ChildrenArrange = ChildrenArrangeType.LeftRight;
            nrColTabeliStr.Font = new System.Drawing.Font("Arial", 7f);
            nrColTabeliStr.FontKolor = System.Drawing.Color.Black;
            nrColTabeliStr.Frame = new Rant() { Left = 0F, Top = 0F, Right = 0F, Bottom = 0F };
            nrColTabeliStr.FrameColor = System.Drawing.Color.Black;
            // The absolute height fixes the number row at 11, the last part of 15 + 55 + 11.
            nrColTabeliStr.HeightSizeType = System.Windows.Forms.SizeType.Absolute;
            nrColTabeliStr.LineAligment = System.Drawing.StringAlignment.Near;
            nrColTabeliStr.PercentHeight = 0F;
            nrColTabeliStr.PercentWidth = 0F;
            nrColTabeliStr.PrintPosition = PrintingPositionType.None;
            // 976 by 11.
            nrColTabeliStr.Size = new System.Drawing.SizeF(976F, 11F);
            nrColTabeliStr.TextAligment = StringAlignment.Near;
            nrColTabeliStr.TextFormat = new System.Drawing.StringFormat() { Alignment = StringAlignment.Near, LineAlignment = StringAlignment.Near,
                Trimming = System.Drawing.StringTrimming.Character, HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None };
            nrColTabeliStr.WidthSizeType = System.Windows.Forms.SizeType.AutoSize;
            // Page header stacked top to bottom: title, headings, numbers. Its height 81 is the
            // sum 15 + 55 + 11.
            PrintSquare naglowekStr = new PrintSquare("naglowekPS",
                new PrintSquare[] { tytol, nagTabeliStr, nrColTabeliStr }
                );
            // StartUpDown stacks the children in array order: title on top, headings in the
            // middle, numbers at the bottom. Changing the array order changes the printed order.
            naglowekStr.ChildrenArrange = ChildrenArrangeType.StartUpDown;
            // The header square uses the same font as the title, although the square itself sets
            // no Text.
            naglowekStr.Font = new System.Drawing.Font("Arial",
                9.75F,
                System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point,
                ((byte)(238)));
            naglowekStr.FontKolor = System.Drawing.Color.Black;
            naglowekStr.Frame = new Rant() { Left = 0F, Top = 0F, Right = 0F, Bottom = 0F };
            // The frame widths are all zero, so the red frame colour does not show on the
            // printout.
            naglowekStr.FrameColor = System.Drawing.Color.Red;
            // The header's absolute height of 81 only stays consistent while the three fixed child
            // heights still add up to it.
            naglowekStr.HeightSizeType = System.Windows.Forms.SizeType.Absolute;
            naglowekStr.LineAligment = System.Drawing.StringAlignment.Near;
            naglowekStr.PercentHeight = 0F;
            naglowekStr.PercentWidth = 0F;
            naglowekStr.PrintPosition = PrintingPositionType.None;
            // 976 by 81.
            naglowekStr.Size = new System.Drawing.SizeF(976F, 81F);
            naglowekStr.TextAligment = System.Drawing.StringAlignment.Near;
            naglowekStr.TextFormat = new System.Drawing.StringFormat() { Alignment = StringAlignment.Near, LineAlignment = StringAlignment.Near,
                Trimming = System.Drawing.StringTrimming.Character, HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None };
            // AutoSize width, the same as the rows inside it.
            naglowekStr.WidthSizeType = System.Windows.Forms.SizeType.AutoSize;
            #endregion
            #region ColumnStr
            // Entry cells of one register row. Widths follow the headings, column 4 included at
            // 500.
            PrintSquare col1Str = new PrintSquare("col1PS",
                new PrintSquare[] {  }
            );
            // The entry cells use a 1-unit frame, AutoSize height and a starting height of 15.
            // Widths repeat those of the heading and number rows.
            col1Str.ChildrenArrange = ChildrenArrangeType.LeftRight;
            col1Str.Font = new System.Drawing.Font("Arial", 7f);
            col1Str.FontKolor = System.Drawing.Color.Black;
            col1Str.Frame = new Rant() { Left = 1F, Top = 1F, Right = 1F, Bottom = 1F };
            col1Str.FrameColor = System.Drawing.Color.Black;
            // AutoSize height lets a cell grow when its text needs more lines. Because the parent
            // row is also auto-sized, the whole entry row grows with its tallest cell.
            col1Str.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
            col1Str.LineAligment = System.Drawing.StringAlignment.Near;
            col1Str.PercentHeight = 0F;
            col1Str.PercentWidth = 0F;
            col1Str.PrintPosition = PrintingPositionType.None;
            // 70 by 15. The starting height of 15 is shared by every entry and balance row in this
            // method.
            col1Str.Size = new System.Drawing.SizeF(70F, 15F);
            // Texts set here only give the cells content at build time. Column 1 and column 2 are
            // centred, while the descriptive columns are near-aligned.
            col1Str.Text = "99999/2009";
            // Column 1 is centred, like the column 1 heading.
            col1Str.TextAligment = StringAlignment.Center;
            // LineAlignment Near puts the text at the top of the cell, so a short entry sits at
            // the top when a neighbour cell makes the row taller.
            col1Str.TextFormat = new System.Drawing.StringFormat() { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Near,
                Trimming = System.Drawing.StringTrimming.Character, HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None };
            // Absolute width, 70, the same as col1NagNrDok.
            col1Str.WidthSizeType = System.Windows.Forms.SizeType.Absolute;
            PrintSquare col2Str = new PrintSquare("col2PS",
                new PrintSquare[] {  }
            );
            // Column 2 entry cell, 65 wide and centred.
            col2Str.ChildrenArrange = ChildrenArrangeType.LeftRight;
            col2Str.Font = new System.Drawing.Font("Arial", 7f);
            col2Str.FontKolor = System.Drawing.Color.Black;
            col2Str.Frame = new Rant() { Left = 1F, Top = 1F, Right = 1F, Bottom = 1F };
            col2Str.FrameColor = System.Drawing.Color.Black;
            col2Str.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
            col2Str.LineAligment = System.Drawing.StringAlignment.Near;
            col2Str.PercentHeight = 0F;
            col2Str.PercentWidth = 0F;
            col2Str.PrintPosition = PrintingPositionType.None;
            col2Str.Size = new System.Drawing.SizeF(65F, 15F);
            col2Str.Text = "25-05-2009";
            // Centred horizontally but anchored to the top, the same as column 1.
            col2Str.TextAligment = StringAlignment.Center;
            col2Str.TextFormat = new System.Drawing.StringFormat() { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Near,
                Trimming = System.Drawing.StringTrimming.Character, HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None };
            col2Str.WidthSizeType = System.Windows.Forms.SizeType.Absolute;
            PrintSquare col3Str = new PrintSquare("col3PS",
                new PrintSquare[] {  }
            );
            // Column 3 entry cell, auto-sized in width like its heading.
            col3Str.ChildrenArrange = ChildrenArrangeType.LeftRight;
            col3Str.Font = new System.Drawing.Font("Arial", 7f);
            col3Str.FontKolor = System.Drawing.Color.Black;
            col3Str.Frame = new Rant() { Left = 1F, Top = 1F, Right = 1F, Bottom = 1F };
            col3Str.FrameColor = System.Drawing.Color.Black;
            col3Str.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
            col3Str.LineAligment = System.Drawing.StringAlignment.Near;
            col3Str.PercentHeight = 0F;
            col3Str.PercentWidth = 0F;
            col3Str.PrintPosition = PrintingPositionType.None;
            col3Str.Size = new System.Drawing.SizeF(581F, 15F);
            col3Str.Text = "fdfdgdfgdfg";
            // Near alignment starts the text at the left edge, which suits multi-line lists of
            // names and addresses.
            col3Str.TextAligment = StringAlignment.Near;
            col3Str.TextFormat = new System.Drawing.StringFormat() { Alignment = StringAlignment.Near, LineAlignment = StringAlignment.Near,
                Trimming = System.Drawing.StringTrimming.Character, HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None };
            // AutoSize width, matching col3NagImieOpis and col3NrCol.
            col3Str.WidthSizeType = System.Windows.Forms.SizeType.AutoSize;
            PrintSquare col4Str = new PrintSquare("col4PS",
                new PrintSquare[] {  }
            );
            // Column 4 entry cell, fixed at 500.
            col4Str.ChildrenArrange = ChildrenArrangeType.LeftRight;
            col4Str.Font = new System.Drawing.Font("Arial", 7f);
            col4Str.FontKolor = System.Drawing.Color.Black;
            col4Str.Frame = new Rant() { Left = 1F, Top = 1F, Right = 1F, Bottom = 1F };
            col4Str.FrameColor = System.Drawing.Color.Black;
            col4Str.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
            col4Str.LineAligment = System.Drawing.StringAlignment.Near;
            col4Str.PercentHeight = 0F;
            col4Str.PercentWidth = 0F;
            col4Str.PrintPosition = PrintingPositionType.None;
            col4Str.Size = new System.Drawing.SizeF(500F, 15F);
            col4Str.Text = "dfgdgdfg";
            // Left and top aligned, the same as column 3.
            col4Str.TextAligment = StringAlignment.Near;
            col4Str.TextFormat = new System.Drawing.StringFormat() { Alignment = StringAlignment.Near, LineAlignment = StringAlignment.Near,
                Trimming = System.Drawing.StringTrimming.Character, HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None };
            col4Str.WidthSizeType = System.Windows.Forms.SizeType.Absolute;
            PrintSquare col5Str = new PrintSquare("col5PS",
                new PrintSquare[] {  }
            );
            // Column 5 entry cell, 60 wide.
            col5Str.ChildrenArrange = ChildrenArrangeType.LeftRight;
            col5Str.Font = new System.Drawing.Font("Arial", 7f);
            col5Str.FontKolor = System.Drawing.Color.Black;
            col5Str.Frame = new Rant() { Left = 1F, Top = 1F, Right = 1F, Bottom = 1F };
            col5Str.FrameColor = System.Drawing.Color.Black;
            col5Str.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
            col5Str.LineAligment = System.Drawing.StringAlignment.Near;
            col5Str.PercentHeight = 0F;
            col5Str.PercentWidth = 0F;
            col5Str.PrintPosition = PrintingPositionType.None;
            col5Str.Size = new System.Drawing.SizeF(60F, 15F);
            col5Str.Text = "dgddfg";
            // Near alignment, unlike the right-aligned amount cells of the wide page.
            col5Str.TextAligment = StringAlignment.Near;
            col5Str.TextFormat = new System.Drawing.StringFormat() { Alignment = StringAlignment.Near, LineAlignment = StringAlignment.Near,
                Trimming = System.Drawing.StringTrimming.Character, HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None };
            // Absolute, matching the column 5 heading and number cell.
            col5Str.WidthSizeType = System.Windows.Forms.SizeType.Absolute;
            #endregion
            #region wierszTabeliStr
            // One entry row of five cells, framed as a whole, auto-sized in height so long party
            // lists grow the row.
            PrintSquare schCzynnoscStr = new PrintSquare("schCzynnoscPS",
                new PrintSquare[] { col1Str, col2Str, col3Str, col4Str, col5Str }
                );
            // LeftRight places the five entry cells in the same order as the headings.
            schCzynnoscStr.ChildrenArrange = ChildrenArrangeType.LeftRight;
            schCzynnoscStr.Font = new System.Drawing.Font("Arial", 7f);
            schCzynnoscStr.FontKolor = System.Drawing.Color.Black;
            // The row draws its own 1-unit frame around the cells, which also frame themselves.
            schCzynnoscStr.Frame = new Rant() { Left = 1F, Top = 1F, Right = 1F, Bottom = 1F };
            schCzynnoscStr.FrameColor = System.Drawing.Color.Black;
            schCzynnoscStr.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
            schCzynnoscStr.LineAligment = System.Drawing.StringAlignment.Near;
            schCzynnoscStr.PercentHeight = 0F;
            schCzynnoscStr.PercentWidth = 0F;
            schCzynnoscStr.PrintPosition = PrintingPositionType.None;
            // 976 by 15. With AutoSize height, 15 is only the starting height.
            schCzynnoscStr.Size = new System.Drawing.SizeF(976F, 15F);
            schCzynnoscStr.TextAligment = System.Drawing.StringAlignment.Near;
            schCzynnoscStr.TextFormat = new System.Drawing.StringFormat() { Alignment = StringAlignment.Near, LineAlignment = StringAlignment.Near,
                Trimming = System.Drawing.StringTrimming.Character, HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None };
            // AutoSize width, the same as the other full-width rows.
            schCzynnoscStr.WidthSizeType = System.Windows.Forms.SizeType.AutoSize;
            // Wraps the entry row in a vertical stack so that further lines can sit under the same
            // entry.
            PrintSquare schCzynnZWypStr = new PrintSquare("schCzynnZWypPS",
                new PrintSquare[] { schCzynnoscStr }
                );
            // StartUpDown stacks children vertically. Its single child today is the entry row, so
            // it adds vertical room around one row.
            schCzynnZWypStr.ChildrenArrange = ChildrenArrangeType.StartUpDown;
            schCzynnZWypStr.Font = new System.Drawing.Font("Arial", 7f);
            schCzynnZWypStr.FontKolor = System.Drawing.Color.Black;
            // This wrapper has its own 1-unit frame, in addition to the frames of the row and
            // cells inside it.
            schCzynnZWypStr.Frame = new Rant() { Left = 1F, Top = 1F, Right = 1F, Bottom = 1F };
            schCzynnZWypStr.FrameColor = System.Drawing.Color.Black;
            schCzynnZWypStr.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
            schCzynnZWypStr.LineAligment = System.Drawing.StringAlignment.Near;
            schCzynnZWypStr.PercentHeight = 0F;
            schCzynnZWypStr.PercentWidth = 0F;
            schCzynnZWypStr.PrintPosition = PrintingPositionType.None;
            // 976 by 15, the same starting size as the entry row it holds.
            schCzynnZWypStr.Size = new System.Drawing.SizeF(976F, 15F);
            // Centred text alignment has no visible effect, because the wrapper sets no Text.
            schCzynnZWypStr.TextAligment = StringAlignment.Center;
            schCzynnZWypStr.TextFormat = new System.Drawing.StringFormat() { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Near,
                Trimming = System.Drawing.StringTrimming.Character, HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None };
            schCzynnZWypStr.WidthSizeType = System.Windows.Forms.SizeType.AutoSize;
            #endregion
            #region bilansStr
            // Balance rows span the full 976 width with right-aligned text. First the day, then
            // the period; bilans3Str repeats the period caption.
            PrintSquare bilans1Str = new PrintSquare("bilans1PS",
                new PrintSquare[] {  }
            );
            // The three balance rows are single full-width cells with no children, so each prints
            // its caption as one line of text.
            bilans1Str.ChildrenArrange = ChildrenArrangeType.LeftRight;
            bilans1Str.Font = new System.Drawing.Font("Arial", 7f);
            bilans1Str.FontKolor = System.Drawing.Color.Black;
            bilans1Str.Frame = new Rant() { Left = 1F, Top = 1F, Right = 1F, Bottom = 1F };
            bilans1Str.FrameColor = System.Drawing.Color.Black;
            // AutoSize height from a start of 15.
            bilans1Str.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
            bilans1Str.LineAligment = System.Drawing.StringAlignment.Near;
            bilans1Str.PercentHeight = 0F;
            bilans1Str.PercentWidth = 0F;
            bilans1Str.PrintPosition = PrintingPositionType.None;
            bilans1Str.Size = new System.Drawing.SizeF(976F, 15F);
            // The caption is fixed text and names no date.
            bilans1Str.Text = "Bilans za dzien";
            // Far alignment pushes the caption to the right edge of the 976 width.
            bilans1Str.TextAligment = StringAlignment.Far;
            // TextFormat.Alignment is also Far, matching TextAligment.
            bilans1Str.TextFormat = new System.Drawing.StringFormat() { Alignment = StringAlignment.Far, LineAlignment = StringAlignment.Near,
                Trimming = System.Drawing.StringTrimming.Character, HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None };
            // AutoSize width, the same as the other full-width rows.
            bilans1Str.WidthSizeType = System.Windows.Forms.SizeType.AutoSize;
            PrintSquare bilans2Str = new PrintSquare("bilans2PS",
                new PrintSquare[] {  }
            );
            // Second balance row, with the period caption.
            bilans2Str.ChildrenArrange = ChildrenArrangeType.LeftRight;
            bilans2Str.Font = new System.Drawing.Font("Arial", 7f);
            bilans2Str.FontKolor = System.Drawing.Color.Black;
            bilans2Str.Frame = new Rant() { Left = 1F, Top = 1F, Right = 1F, Bottom = 1F };
            bilans2Str.FrameColor = System.Drawing.Color.Black;
            bilans2Str.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
            bilans2Str.LineAligment = System.Drawing.StringAlignment.Near;
            bilans2Str.PercentHeight = 0F;
            bilans2Str.PercentWidth = 0F;
            bilans2Str.PrintPosition = PrintingPositionType.None;
            bilans2Str.Size = new System.Drawing.SizeF(976F, 15F);
            // The caption has no dates in it. This method places no date values into the text.
            bilans2Str.Text = "Bilans za okres od do";
            // Right-aligned, the same as bilans1Str.
            bilans2Str.TextAligment = StringAlignment.Far;
            bilans2Str.TextFormat = new System.Drawing.StringFormat() { Alignment = StringAlignment.Far, LineAlignment = StringAlignment.Near,
                Trimming = System.Drawing.StringTrimming.Character, HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None };
            bilans2Str.WidthSizeType = System.Windows.Forms.SizeType.AutoSize;
            PrintSquare bilans3Str = new PrintSquare("bilans3PS",
                new PrintSquare[] {  }
            );
            // Third balance row, identical in layout to the second.
            bilans3Str.ChildrenArrange = ChildrenArrangeType.LeftRight;
            bilans3Str.Font = new System.Drawing.Font("Arial", 7f);
            bilans3Str.FontKolor = System.Drawing.Color.Black;
            bilans3Str.Frame = new Rant() { Left = 1F, Top = 1F, Right = 1F, Bottom = 1F };
            bilans3Str.FrameColor = System.Drawing.Color.Black;
            bilans3Str.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
            bilans3Str.LineAligment = System.Drawing.StringAlignment.Near;
            bilans3Str.PercentHeight = 0F;
            bilans3Str.PercentWidth = 0F;
            bilans3Str.PrintPosition = PrintingPositionType.None;
            bilans3Str.Size = new System.Drawing.SizeF(976F, 15F);
            // Same text as bilans2Str.
            bilans3Str.Text = "Bilans za okres od do";
            // Right-aligned.
            bilans3Str.TextAligment = StringAlignment.Far;
            bilans3Str.TextFormat = new System.Drawing.StringFormat() { Alignment = StringAlignment.Far, LineAlignment = StringAlignment.Near,
                Trimming = System.Drawing.StringTrimming.Character, HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None };
            bilans3Str.WidthSizeType = System.Windows.Forms.SizeType.AutoSize;
            #endregion
            #region trescStr
            // A day block: the entry, then the day balance and the two period balances, stacked
            // top to bottom.
            PrintSquare schDzienAStr = new PrintSquare("schDzienAPS",
                new PrintSquare[] { schCzynnZWypStr, bilans1Str, bilans2Str, bilans3Str }
                );
            // StartUpDown stacks the entry wrapper and then the three balance rows, in array
            // order.
            schDzienAStr.ChildrenArrange = ChildrenArrangeType.StartUpDown;
            schDzienAStr.Font = new System.Drawing.Font("Arial", 7f);
            schDzienAStr.FontKolor = System.Drawing.Color.Black;
            schDzienAStr.Frame = new Rant() { Left = 1F, Top = 1F, Right = 1F, Bottom = 1F };
            schDzienAStr.FrameColor = System.Drawing.Color.Red;
            // AutoSize height, so the block grows when the entry row inside it grows.
            schDzienAStr.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
            schDzienAStr.LineAligment = System.Drawing.StringAlignment.Near;

            schDzienAStr.PercentHeight = 0F;
            schDzienAStr.PercentWidth = 0F;
            schDzienAStr.PrintPosition = PrintingPositionType.None;
            // 60 = 15 + 3 × 15: the entry wrapper plus the three balance rows at their starting
            // heights.
            schDzienAStr.Size = new System.Drawing.SizeF(976F, 60F);
            schDzienAStr.TextAligment = StringAlignment.Near;
            schDzienAStr.TextFormat = new System.Drawing.StringFormat() { Alignment = StringAlignment.Near, LineAlignment = StringAlignment.Near,
                Trimming = System.Drawing.StringTrimming.Character, HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None };
            // AutoSize width.
            schDzienAStr.WidthSizeType = System.Windows.Forms.SizeType.AutoSize;
            #endregion
            #region trescAutoYPSStr
            // The page body. It is an AutoYPS holding the day block, with a starting height of
            // 144. 81 + 144 + 25 gives the 250 height of onePageStr.
            AutoYPS trescAutoYPSStr = new AutoYPS("trescAutoYPS",
                new PrintSquare[] { schDzienAStr }
            );
            // The body holds one day block stacked top to bottom. Its type is AutoYPS rather than
            // PrintSquare, unlike the header and footer.
            trescAutoYPSStr.ChildrenArrange = ChildrenArrangeType.StartUpDown;
            trescAutoYPSStr.Font = new System.Drawing.Font("Arial", 7f);
            trescAutoYPSStr.FontKolor = System.Drawing.Color.Black;
            // A zero frame on the body leaves the visible lines to the day block and its rows.
            trescAutoYPSStr.Frame = new Rant() { Left = 0F, Top = 0F, Right = 0F, Bottom = 0F };
            trescAutoYPSStr.FrameColor = System.Drawing.Color.Red;
            // AutoSize height, starting from the 144 given by Size.
            trescAutoYPSStr.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
            trescAutoYPSStr.LineAligment = System.Drawing.StringAlignment.Near;
            trescAutoYPSStr.PercentHeight = 0F;
            trescAutoYPSStr.PercentWidth = 0F;
            trescAutoYPSStr.PrintPosition = PrintingPositionType.None;
            // 976 by 144. The 144 is one of the three terms that give the 250 height of
            // onePageStr.
            trescAutoYPSStr.Size = new System.Drawing.SizeF(976F, 144F);
            trescAutoYPSStr.TextAligment = StringAlignment.Near;
            trescAutoYPSStr.TextFormat = new System.Drawing.StringFormat() { Alignment = StringAlignment.Near, LineAlignment = StringAlignment.Near,
                Trimming = System.Drawing.StringTrimming.Character, HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None };
            // AutoSize width.
            trescAutoYPSStr.WidthSizeType = System.Windows.Forms.SizeType.AutoSize;
            #endregion
            #region stopkaDZStr
            // Footer, 25 high: the page number line and the info line, 12.5 each, both anchored
            // down-right.
            PrintSquare strChPS = new PrintSquare("strPS",
                new PrintSquare[] {  }
                );
            // The page number line has no children and is framed with zero width.
            strChPS.ChildrenArrange = ChildrenArrangeType.LeftRight;
            strChPS.Font = new System.Drawing.Font("Arial", 7f);
            strChPS.FontKolor = System.Drawing.Color.Black;
            strChPS.Frame = new Rant() { Left = 0F, Top = 0F, Right = 0F, Bottom = 0F };
            strChPS.FrameColor = System.Drawing.Color.Black;
            // AutoSize height from a start of 12.5.
            strChPS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
            strChPS.LineAligment = System.Drawing.StringAlignment.Center;
            strChPS.PercentHeight = 0F;
            strChPS.PercentWidth = 0F;
            // DownRight is one of the two positioned values in this method, used for both footer
            // lines. The header and body rows use None.
            strChPS.PrintPosition = PrintingPositionType.DownRight;
            // 976 by 12.5, half of the 25-high footer.
            strChPS.Size = new System.Drawing.SizeF(976F, 12.5F);
            // The configured numbering mode picks the page-number token placed in the text. The
            // wide page repeats the same choice, so both layouts number pages alike.
            if (RepertoriumConfiguration2.Repertorium.NumeracjaStron == FENLETEC.Classes.Configuration.Repertorium.NumeracjaStronType.NaWszystkichStronach)
                strChPS.Text = "Str. <VarPageNumberA>";
            else
                strChPS.Text = "Str. <VarPageNumber>";
            // Centred, so the page number prints in the middle of its line.
            strChPS.TextAligment = System.Drawing.StringAlignment.Center;
            // Horizontal and vertical centring in the format, matching TextAligment and
            // LineAligment.
            strChPS.TextFormat = new System.Drawing.StringFormat() { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center,
                Trimming = System.Drawing.StringTrimming.Character, HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None };
            // AutoSize width.
            strChPS.WidthSizeType = System.Windows.Forms.SizeType.AutoSize;
            PrintSquare infoPS = new PrintSquare("infoPS",
                new PrintSquare[] {  }
                );
            // The info line, the second footer line.
            infoPS.ChildrenArrange = ChildrenArrangeType.LeftRight;
            // 5.25 points, the smallest font in this method, so the info line prints below the
            // weight of the page number.
            infoPS.Font = new System.Drawing.Font("Arial",
                5.25F,
                System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point,
                ((byte)(238)));
            // Black text, the same as the other squares.
            infoPS.FontKolor = System.Drawing.Color.Black; ;
            infoPS.Frame = new Rant() { Left = 0F, Top = 0F, Right = 0F, Bottom = 0F };
            infoPS.FrameColor = System.Drawing.Color.Black;
            infoPS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
            // LineAligment Center, matching the format below.
            infoPS.LineAligment = System.Drawing.StringAlignment.Center;
            infoPS.PercentHeight = 0F;
            infoPS.PercentWidth = 0F;
            // DownRight, the same as the page number line.
            infoPS.PrintPosition = PrintingPositionType.DownRight;
            // 976 by 12.5, the second half of the 25-high footer.
            infoPS.Size = new System.Drawing.SizeF(976F, 12.5F);
            // The footer text carries the running program version from TELNELIAVersion.
            infoPS.Text = "vendor.example PrintLib v. 0.3 Notaris v. " + TELNELIAVersion.ActualVersion;
            // Near alignment starts the info text at the left edge, while the page number above it
            // is centred.
            infoPS.TextAligment = System.Drawing.StringAlignment.Near;
            // Near horizontally and centred vertically.
            infoPS.TextFormat = new System.Drawing.StringFormat() { Alignment = StringAlignment.Near, LineAlignment = StringAlignment.Center,
                Trimming = System.Drawing.StringTrimming.Character, HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None };
            infoPS.WidthSizeType = System.Windows.Forms.SizeType.AutoSize;
            // Footer stack with a fixed height of 25, equal to 12.5 + 12.5 of its two lines.
            PrintSquare stopkaDZStr = new PrintSquare("stopkaPS",
                new PrintSquare[] { strChPS, infoPS }
                );
            // StartUpDown puts the page number line above the info line, in array order.
            stopkaDZStr.ChildrenArrange = ChildrenArrangeType.StartUpDown;
            stopkaDZStr.Font = new System.Drawing.Font("Arial", 7f);
            stopkaDZStr.FontKolor = System.Drawing.Color.Black;
            stopkaDZStr.Frame = new Rant() { Left = 0F, Top = 0F, Right = 0F, Bottom = 0F };
            stopkaDZStr.FrameColor = System.Drawing.Color.Black;
            // The absolute height keeps the footer at 25 whatever its lines measure, so the page
            // arithmetic of 81 + 144 + 25 holds.
            stopkaDZStr.HeightSizeType = System.Windows.Forms.SizeType.Absolute;
            stopkaDZStr.LineAligment = System.Drawing.StringAlignment.Near;
            stopkaDZStr.PercentHeight = 0F;
            stopkaDZStr.PercentWidth = 0F;
            stopkaDZStr.PrintPosition = PrintingPositionType.None;
            // 976 by 25.
            stopkaDZStr.Size = new System.Drawing.SizeF(976F, 25F);
            stopkaDZStr.TextAligment = System.Drawing.StringAlignment.Near;
            stopkaDZStr.TextFormat = new System.Drawing.StringFormat() { Alignment = StringAlignment.Near, LineAlignment = StringAlignment.Near,
                Trimming = System.Drawing.StringTrimming.Character, HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None };
            stopkaDZStr.WidthSizeType = System.Windows.Forms.SizeType.AutoSize;
            #endregion
            #region onePageStr
            // One page: header, body and footer stacked top to bottom with 50-unit margins on
            // every side.
            OnePagePS onePageStr = new OnePagePS("OnePagePS",
                new PrintSquare[] { naglowekStr, trescAutoYPSStr, stopkaDZStr }
                );
            // OnePagePS stacks header, body and footer top to bottom in array order. The header
            // must stay first and the footer last for the page to read correctly.
            onePageStr.ChildrenArrange = ChildrenArrangeType.StartUpDown;
            // Default 7-point font for the page square, which sets no Text itself.
            onePageStr.Font = new System.Drawing.Font("Arial", 7f);
            onePageStr.FontKolor = System.Drawing.Color.Black;
            // Zero frame widths: the page has no border of its own.
            onePageStr.Frame = new Rant() { Left = 0F, Top = 0F, Right = 0F, Bottom = 0F };
            onePageStr.FrameColor = System.Drawing.Color.Black;
            // AutoSize height from a start of 250.
            onePageStr.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
            onePageStr.LineAligment = System.Drawing.StringAlignment.Near;
            // Margins 50 left + 976 content + 50 right = 1076, the width given to dokument.
            onePageStr.PageMargins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
            onePageStr.PercentHeight = 0F;
            onePageStr.PercentWidth = 0F;
            onePageStr.PrintPosition = PrintingPositionType.None;
            // 250 = 81 + 144 + 25, the header, body and footer starting heights.
            onePageStr.Size = new System.Drawing.SizeF(976F, 250F);
            onePageStr.TextAligment = System.Drawing.StringAlignment.Near;
            onePageStr.TextFormat = new System.Drawing.StringFormat() { Alignment = StringAlignment.Near, LineAlignment = StringAlignment.Near,
                Trimming = System.Drawing.StringTrimming.Character, HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None };
            // AutoSize width.
            onePageStr.WidthSizeType = System.Windows.Forms.SizeType.AutoSize;
            #endregion
            #region PrintSquareStr
            // Outer square of the five-column layout, fixed at 1076 by 330.
            dokument = new PrintSquare("PrintSquare",
                new PrintSquare[] { onePageStr }
                );
            // The outer square holds onePageStr as its only child.
            dokument.ChildrenArrange = ChildrenArrangeType.LeftRight;
            dokument.Font = new System.Drawing.Font("Arial", 7f);
            dokument.FontKolor = System.Drawing.Color.Black;
            dokument.Frame = new Rant() { Left = 0F, Top = 0F, Right = 0F, Bottom = 0F };
            dokument.FrameColor = System.Drawing.Color.Red;
            // Height and width are both absolute on this outer square, unlike the auto-sized page
            // inside it.
            dokument.HeightSizeType = System.Windows.Forms.SizeType.Absolute;
            dokument.LineAligment = System.Drawing.StringAlignment.Near;
            dokument.PercentHeight = 0F;
            dokument.PercentWidth = 0F;
            dokument.PrintPosition = PrintingPositionType.None;
            // 1076 wide, equal to 50 + 976 + 50 from the page margins, by 330 high.
            dokument.Size = new System.Drawing.SizeF(1076F, 330F);
            dokument.TextAligment = System.Drawing.StringAlignment.Near;
            dokument.TextFormat = new System.Drawing.StringFormat() { Alignment = StringAlignment.Near, LineAlignment = StringAlignment.Near,
                Trimming = System.Drawing.StringTrimming.Character, HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None };
            // Absolute width, so the outer square stays at 1076.
            dokument.WidthSizeType = System.Windows.Forms.SizeType.Absolute;
            #endregion
            #endregion StartStr

            #region StartStrP
            #region tytulPStr
            // Wide variant. Its title shares the text and 15 height of the narrow one, and its
            // square names repeat those of the narrow tree.
            PrintSquare tytolP = new PrintSquare("tytolPS",
                new PrintSquare[] {  }
                );
            // The wide title repeats tytol exactly, as a separate object with its own font and
            // format.
            tytolP.ChildrenArrange = ChildrenArrangeType.LeftRight;
            tytolP.Font = new System.Drawing.Font("Arial",
                9.75F,
                System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point,
                ((byte)(238)));
            tytolP.FontKolor = System.Drawing.Color.Black;
            tytolP.Frame = new Rant() { Left = 0F, Top = 0F, Right = 0F, Bottom = 0F };
            tytolP.FrameColor = System.Drawing.Color.Black;
            // Absolute height of 15, as on the narrow title, so the wide header also sums to 81.
            tytolP.HeightSizeType = System.Windows.Forms.SizeType.Absolute;
            tytolP.LineAligment = System.Drawing.StringAlignment.Near;
            tytolP.PercentHeight = 0F;
            tytolP.PercentWidth = 0F;
            tytolP.PrintPosition = PrintingPositionType.None;
            // 976 by 15. The wide page keeps the same 976 content width as the narrow one.
            tytolP.Size = new System.Drawing.SizeF(976F, 15F);
            // Same wyswRepertorium text as the narrow title.
            tytolP.Text = wyswRepertorium;
            tytolP.TextAligment = StringAlignment.Near;
            tytolP.TextFormat = new System.Drawing.StringFormat() { Alignment = StringAlignment.Near, LineAlignment = StringAlignment.Near,
                Trimming = System.Drawing.StringTrimming.Character, HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None };
            // AutoSize width.
            tytolP.WidthSizeType = System.Windows.Forms.SizeType.AutoSize;
            #endregion
            #region NaglowekPStr
            // Group caption "POBRANO" over columns 6 to 14, spanning their 500 width.
            PrintSquare col6_16NagUp = new PrintSquare("Col6_16NagUpPS",
                new PrintSquare[] {  }
                );
            // "POBRANO" is a caption with no children, sitting as the top strip of the grouped
            // heading block.
            col6_16NagUp.ChildrenArrange = ChildrenArrangeType.LeftRight;
            col6_16NagUp.Font = new System.Drawing.Font("Arial", 7f);
            col6_16NagUp.FontKolor = System.Drawing.Color.Black;
            col6_16NagUp.Frame = new Rant() { Left = 1F, Top = 1F, Right = 1F, Bottom = 1F };
            col6_16NagUp.FrameColor = System.Drawing.Color.Black;
            // Absolute height of 11, the top part of the 55-high block: 11 + 44.
            col6_16NagUp.HeightSizeType = System.Windows.Forms.SizeType.Absolute;
            col6_16NagUp.LineAligment = System.Drawing.StringAlignment.Center;
            col6_16NagUp.PercentHeight = 0F;
            col6_16NagUp.PercentWidth = 0F;
            col6_16NagUp.PrintPosition = PrintingPositionType.None;
            // 500 by 11, the full width of columns 6 to 14.
            col6_16NagUp.Size = new System.Drawing.SizeF(500F, 11F);
            // A fixed caption in capitals.
            col6_16NagUp.Text = "POBRANO";
            col6_16NagUp.TextAligment = StringAlignment.Center;
            col6_16NagUp.TextFormat = new System.Drawing.StringFormat() { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center,
                Trimming = System.Drawing.StringTrimming.Character, HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None };
            // AutoSize width, while the block that holds it is absolute at 500.
            col6_16NagUp.WidthSizeType = System.Windows.Forms.SizeType.AutoSize;
            // Caption over columns 6 and 7. Together with the row of their labels it fills the 44
            // left under "POBRANO", since 55 - 11 = 44.
            PrintSquare col6_7NagUp = new PrintSquare("Col6_7NagUpPS",
                new PrintSquare[] {  }
                );
            // This caption has no children and sits above the labels of columns 6 and 7.
            col6_7NagUp.ChildrenArrange = ChildrenArrangeType.LeftRight;
            col6_7NagUp.Font = new System.Drawing.Font("Arial", 7f);
            col6_7NagUp.FontKolor = System.Drawing.Color.Black;
            // Zero frame widths. The border around this two-level cell comes from col6_7Nag, which
            // has a 1-unit frame.
            col6_7NagUp.Frame = new Rant() { Left = 0F, Top = 0F, Right = 0F, Bottom = 0F };
            col6_7NagUp.FrameColor = System.Drawing.Color.Black;
            // AutoSize height from the starting 22.
            col6_7NagUp.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
            col6_7NagUp.LineAligment = System.Drawing.StringAlignment.Center;
            col6_7NagUp.PercentHeight = 0F;
            col6_7NagUp.PercentWidth = 0F;
            col6_7NagUp.PrintPosition = PrintingPositionType.None;
            col6_7NagUp.Size = new System.Drawing.SizeF(98F, 22F);
            // The StringFormat has no NoWrap flag, so GDI+ wraps this long caption over several
            // lines inside the cell.
            col6_7NagUp.Text = "Podatek od spadków i darowizn";
            col6_7NagUp.TextAligment = StringAlignment.Center;
            col6_7NagUp.TextFormat = new System.Drawing.StringFormat() { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center,
                Trimming = System.Drawing.StringTrimming.Character, HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None };
            col6_7NagUp.WidthSizeType = System.Windows.Forms.SizeType.Absolute;
            PrintSquare col6NagGrupa = new PrintSquare("Col6NagPS",
                new PrintSquare[] {  }
                );
            // Column 6 label, the left half of the 6 and 7 pair.
            col6NagGrupa.ChildrenArrange = ChildrenArrangeType.LeftRight;
            col6NagGrupa.Font = new System.Drawing.Font("Arial", 7f);
            col6NagGrupa.FontKolor = System.Drawing.Color.Black;
            col6NagGrupa.Frame = new Rant() { Left = 1F, Top = 1F, Right = 1F, Bottom = 1F };
            col6NagGrupa.FrameColor = System.Drawing.Color.Black;
            col6NagGrupa.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
            col6NagGrupa.LineAligment = System.Drawing.StringAlignment.Center;
            col6NagGrupa.PercentHeight = 0F;
            col6NagGrupa.PercentWidth = 0F;
            col6NagGrupa.PrintPosition = PrintingPositionType.None;
            // 52 by 22. The number cell col6NrCol, the entry cell and all three balance cells of
            // column 6 repeat the 52.
            col6NagGrupa.Size = new System.Drawing.SizeF(52F, 22F);
            col6NagGrupa.Text = "Grupa podatkowa";
            col6NagGrupa.TextAligment = StringAlignment.Center;
            col6NagGrupa.TextFormat = new System.Drawing.StringFormat() { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center,
                Trimming = System.Drawing.StringTrimming.Character, HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None };
            // Absolute width.
            col6NagGrupa.WidthSizeType = System.Windows.Forms.SizeType.Absolute;
            PrintSquare col7NagKwota = new PrintSquare("Col7NagPS",
                new PrintSquare[] {  }
                );
            // Column 7 label, the right half of the pair.
            col7NagKwota.ChildrenArrange = ChildrenArrangeType.LeftRight;
            col7NagKwota.Font = new System.Drawing.Font("Arial", 7f);
            col7NagKwota.FontKolor = System.Drawing.Color.Black;
            col7NagKwota.Frame = new Rant() { Left = 1F, Top = 1F, Right = 1F, Bottom = 1F };
            col7NagKwota.FrameColor = System.Drawing.Color.Black;
            col7NagKwota.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
            col7NagKwota.LineAligment = System.Drawing.StringAlignment.Center;
            col7NagKwota.PercentHeight = 0F;
            col7NagKwota.PercentWidth = 0F;
            col7NagKwota.PrintPosition = PrintingPositionType.None;
            // 43 by 22. The 43 is repeated in every row of column 7.
            col7NagKwota.Size = new System.Drawing.SizeF(43F, 22F);
            // The caption "Kwota" is also used for column 9. The number row is what tells the two
            // columns apart.
            col7NagKwota.Text = "Kwota";
            col7NagKwota.TextAligment = StringAlignment.Center;
            col7NagKwota.TextFormat = new System.Drawing.StringFormat() { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center,
                Trimming = System.Drawing.StringTrimming.Character, HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None };
            // AutoSize width, unlike the absolute column 6 label next to it.
            col7NagKwota.WidthSizeType = System.Windows.Forms.SizeType.AutoSize;
            // Labels of columns 6 and 7: 52 + 43 = 95, the width of col6_7Nag.
            PrintSquare col6_7NagText = new PrintSquare("Col6_7NagTextPS",
                new PrintSquare[] { col6NagGrupa, col7NagKwota }
                );
            // LeftRight places the column 6 label before the column 7 label.
            col6_7NagText.ChildrenArrange = ChildrenArrangeType.LeftRight;
            col6_7NagText.Font = new System.Drawing.Font("Arial", 7f);
            col6_7NagText.FontKolor = System.Drawing.Color.Black;
            // Zero frame widths, since each label frames itself.
            col6_7NagText.Frame = new Rant() { Left = 0F, Top = 0F, Right = 0F, Bottom = 0F };
            col6_7NagText.FrameColor = System.Drawing.Color.Black;
            col6_7NagText.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
            col6_7NagText.LineAligment = System.Drawing.StringAlignment.Near;
            col6_7NagText.PercentHeight = 0F;
            col6_7NagText.PercentWidth = 0F;
            col6_7NagText.PrintPosition = PrintingPositionType.None;
            // 95 by 22, the lower half of the 44-high pair block.
            col6_7NagText.Size = new System.Drawing.SizeF(95F, 22F);
            col6_7NagText.TextAligment = StringAlignment.Near;
            col6_7NagText.TextFormat = new System.Drawing.StringFormat() { Alignment = StringAlignment.Near, LineAlignment = StringAlignment.Near,
                Trimming = System.Drawing.StringTrimming.Character, HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None };
            // AutoSize width.
            col6_7NagText.WidthSizeType = System.Windows.Forms.SizeType.AutoSize;
            PrintSquare col6_7Nag = new PrintSquare("Col6_7NagPS",
                new PrintSquare[] { col6_7NagUp, col6_7NagText }
                );
            // StartUpDown puts the caption on top and the two labels under it.
            col6_7Nag.ChildrenArrange = ChildrenArrangeType.StartUpDown;
            col6_7Nag.Font = new System.Drawing.Font("Arial", 7f);
            col6_7Nag.FontKolor = System.Drawing.Color.Black;
            // The 1-unit frame encloses the caption and the labels together.
            col6_7Nag.Frame = new Rant() { Left = 1F, Top = 1F, Right = 1F, Bottom = 1F };
            col6_7Nag.FrameColor = System.Drawing.Color.Black;
            col6_7Nag.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
            col6_7Nag.LineAligment = System.Drawing.StringAlignment.Near;
            col6_7Nag.PercentHeight = 0F;
            col6_7Nag.PercentWidth = 0F;
            col6_7Nag.PrintPosition = PrintingPositionType.None;
            // 95 by 44, where 22 + 22 = 44 is the caption height plus the label height.
            col6_7Nag.Size = new System.Drawing.SizeF(95F, 44F);
            col6_7Nag.TextAligment = StringAlignment.Near;
            col6_7Nag.TextFormat = new System.Drawing.StringFormat() { Alignment = StringAlignment.Near, LineAlignment = StringAlignment.Near,
                Trimming = System.Drawing.StringTrimming.Character, HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None };
            // Absolute width, so the pair block stays at 95 and the 500 sum of the group holds.
            col6_7Nag.WidthSizeType = System.Windows.Forms.SizeType.Absolute;
            PrintSquare col8_9NagUp = new PrintSquare("Col8_9NagUpPS",
                new PrintSquare[] {  }
                );
            // Caption above the labels of columns 8 and 9. It has a 1-unit frame of its own,
            // unlike the caption over columns 6 and 7.
            col8_9NagUp.ChildrenArrange = ChildrenArrangeType.LeftRight;
            col8_9NagUp.Font = new System.Drawing.Font("Arial", 7f);
            col8_9NagUp.FontKolor = System.Drawing.Color.Black;
            col8_9NagUp.Frame = new Rant() { Left = 1F, Top = 1F, Right = 1F, Bottom = 1F };
            col8_9NagUp.FrameColor = System.Drawing.Color.Black;
            col8_9NagUp.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
            col8_9NagUp.LineAligment = System.Drawing.StringAlignment.Center;
            col8_9NagUp.PercentHeight = 0F;
            col8_9NagUp.PercentWidth = 0F;
            col8_9NagUp.PrintPosition = PrintingPositionType.None;
            // 100 by 22, across both labels below.
            col8_9NagUp.Size = new System.Drawing.SizeF(100F, 22F);
            // A long caption that GDI+ wraps inside the cell, as no NoWrap flag is set.
            col8_9NagUp.Text = "Podatek od czynności cywilnoprawnych";
            col8_9NagUp.TextAligment = StringAlignment.Center;
            col8_9NagUp.TextFormat = new System.Drawing.StringFormat() { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center,
                Trimming = System.Drawing.StringTrimming.Character, HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None };
            // AutoSize width.
            col8_9NagUp.WidthSizeType = System.Windows.Forms.SizeType.AutoSize;
            PrintSquare col8NagStawka = new PrintSquare("Col8NagPS",
                new PrintSquare[] {  }
                );
            // Column 8 label, for the rate.
            col8NagStawka.ChildrenArrange = ChildrenArrangeType.LeftRight;
            col8NagStawka.Font = new System.Drawing.Font("Arial", 7f);
            col8NagStawka.FontKolor = System.Drawing.Color.Black;
            col8NagStawka.Frame = new Rant() { Left = 1F, Top = 1F, Right = 1F, Bottom = 1F };
            col8NagStawka.FrameColor = System.Drawing.Color.Black;
            col8NagStawka.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
            col8NagStawka.LineAligment = System.Drawing.StringAlignment.Center;
            col8NagStawka.PercentHeight = 0F;
            col8NagStawka.PercentWidth = 0F;
            col8NagStawka.PrintPosition = PrintingPositionType.None;
            // 55 by 22. Column 8 is 55 wide in every row.
            col8NagStawka.Size = new System.Drawing.SizeF(55F, 22F);
            // The caption ends in "%". The matching entry cell is right-aligned like the other
            // amount cells.
            col8NagStawka.Text = "Stawka podatku %";
            col8NagStawka.TextAligment = StringAlignment.Center;
            col8NagStawka.TextFormat = new System.Drawing.StringFormat() { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center,
                Trimming = System.Drawing.StringTrimming.Character, HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None };
            // Absolute width.
            col8NagStawka.WidthSizeType = System.Windows.Forms.SizeType.Absolute;
            PrintSquare col9NagKwota = new PrintSquare("Col9NagPS",
                new PrintSquare[] {  }
                );
            // Column 9 label.
            col9NagKwota.ChildrenArrange = ChildrenArrangeType.LeftRight;
            col9NagKwota.Font = new System.Drawing.Font("Arial", 7f);
            col9NagKwota.FontKolor = System.Drawing.Color.Black;
            col9NagKwota.Frame = new Rant() { Left = 1F, Top = 1F, Right = 1F, Bottom = 1F };
            col9NagKwota.FrameColor = System.Drawing.Color.Black;
            col9NagKwota.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
            col9NagKwota.LineAligment = System.Drawing.StringAlignment.Center;
            col9NagKwota.PercentHeight = 0F;
            col9NagKwota.PercentWidth = 0F;
            col9NagKwota.PrintPosition = PrintingPositionType.None;
            // 45 by 22. The 45 is repeated in column 9 of the number, entry and balance rows.
            col9NagKwota.Size = new System.Drawing.SizeF(45F, 22F);
            col9NagKwota.Text = "Kwota";
            col9NagKwota.TextAligment = StringAlignment.Center;
            col9NagKwota.TextFormat = new System.Drawing.StringFormat() { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center,
                Trimming = System.Drawing.StringTrimming.Character, HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None };
            // AutoSize width, the same as the column 7 label.
            col9NagKwota.WidthSizeType = System.Windows.Forms.SizeType.AutoSize;
            // Labels of columns 8 and 9: 55 + 45 = 100, the width of col8_9Nag.
            PrintSquare col8_9NagText = new PrintSquare("Col8_9NagTextPS",
                new PrintSquare[] { col8NagStawka, col9NagKwota }
                );
            // LeftRight places the column 8 label before the column 9 label.
            col8_9NagText.ChildrenArrange = ChildrenArrangeType.LeftRight;
            col8_9NagText.Font = new System.Drawing.Font("Arial", 7f);
            col8_9NagText.FontKolor = System.Drawing.Color.Black;
            // This label group keeps a 1-unit frame, unlike col6_7NagText, which has none.
            col8_9NagText.Frame = new Rant() { Left = 1F, Top = 1F, Right = 1F, Bottom = 1F };
            col8_9NagText.FrameColor = System.Drawing.Color.Black;
            col8_9NagText.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
            col8_9NagText.LineAligment = System.Drawing.StringAlignment.Near;
            col8_9NagText.PercentHeight = 0F;
            col8_9NagText.PercentWidth = 0F;
            col8_9NagText.PrintPosition = PrintingPositionType.None;
            // 100 by 22.
            col8_9NagText.Size = new System.Drawing.SizeF(100F, 22F);
            col8_9NagText.TextAligment = StringAlignment.Near;
            col8_9NagText.TextFormat = new System.Drawing.StringFormat() { Alignment = StringAlignment.Near, LineAlignment = StringAlignment.Near,
                Trimming = System.Drawing.StringTrimming.Character, HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None };
            // AutoSize width.
            col8_9NagText.WidthSizeType = System.Windows.Forms.SizeType.AutoSize;
            PrintSquare col8_9Nag = new PrintSquare("Col8_9NagPS",
                new PrintSquare[] { col8_9NagUp, col8_9NagText }
                );
            // StartUpDown: caption over labels, the same as the 6 and 7 pair.
            col8_9Nag.ChildrenArrange = ChildrenArrangeType.StartUpDown;
            col8_9Nag.Font = new System.Drawing.Font("Arial", 7f);
            col8_9Nag.FontKolor = System.Drawing.Color.Black;
            // A 1-unit frame around the whole pair block.
            col8_9Nag.Frame = new Rant() { Left = 1F, Top = 1F, Right = 1F, Bottom = 1F };
            col8_9Nag.FrameColor = System.Drawing.Color.Black;
            col8_9Nag.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
            col8_9Nag.LineAligment = System.Drawing.StringAlignment.Near;
            col8_9Nag.PercentHeight = 0F;
            col8_9Nag.PercentWidth = 0F;
            col8_9Nag.PrintPosition = PrintingPositionType.None;
            // 100 by 44 = 22 + 22.
            col8_9Nag.Size = new System.Drawing.SizeF(100F, 44F);
            col8_9Nag.TextAligment = StringAlignment.Near;
            col8_9Nag.TextFormat = new System.Drawing.StringFormat() { Alignment = StringAlignment.Near, LineAlignment = StringAlignment.Near,
                Trimming = System.Drawing.StringTrimming.Character, HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None };
            // Absolute width, holding the pair block at 100.
            col8_9Nag.WidthSizeType = System.Windows.Forms.SizeType.Absolute;
            PrintSquare col10NagOplata = new PrintSquare("Col10NagPS",
                new PrintSquare[] {  }
                );
            // Column 10 has no group caption, so its single cell takes the full 44 of the label
            // block.
            col10NagOplata.ChildrenArrange = ChildrenArrangeType.LeftRight;
            col10NagOplata.Font = new System.Drawing.Font("Arial", 7f);
            col10NagOplata.FontKolor = System.Drawing.Color.Black;
            col10NagOplata.Frame = new Rant() { Left = 1F, Top = 1F, Right = 1F, Bottom = 1F };
            col10NagOplata.FrameColor = System.Drawing.Color.Black;
            col10NagOplata.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
            col10NagOplata.LineAligment = System.Drawing.StringAlignment.Center;
            col10NagOplata.PercentHeight = 0F;
            col10NagOplata.PercentWidth = 0F;
            col10NagOplata.PrintPosition = PrintingPositionType.None;
            // 50 by 44. Columns 10 to 14 are each one cell of the full lower height.
            col10NagOplata.Size = new System.Drawing.SizeF(50F, 44F);
            // A short caption, centred both ways inside the 44-high cell.
            col10NagOplata.Text = "Opłata sądowa";
            col10NagOplata.TextAligment = StringAlignment.Center;
            col10NagOplata.TextFormat = new System.Drawing.StringFormat() { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center,
                Trimming = System.Drawing.StringTrimming.Character, HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None };
            // Absolute width.
            col10NagOplata.WidthSizeType = System.Windows.Forms.SizeType.Absolute;
            PrintSquare col11NagWynagrodzenie = new PrintSquare("Col11NagPS",
                new PrintSquare[] {  }
                );
            // Column 11 heading cell.
            col11NagWynagrodzenie.ChildrenArrange = ChildrenArrangeType.LeftRight;
            col11NagWynagrodzenie.Font = new System.Drawing.Font("Arial", 7f);
            col11NagWynagrodzenie.FontKolor = System.Drawing.Color.Black;
            col11NagWynagrodzenie.Frame = new Rant() { Left = 1F, Top = 1F, Right = 1F, Bottom = 1F };
            col11NagWynagrodzenie.FrameColor = System.Drawing.Color.Black;
            col11NagWynagrodzenie.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
            col11NagWynagrodzenie.LineAligment = System.Drawing.StringAlignment.Center;
            col11NagWynagrodzenie.PercentHeight = 0F;
            col11NagWynagrodzenie.PercentWidth = 0F;
            col11NagWynagrodzenie.PrintPosition = PrintingPositionType.None;
            // 80 by 44, the widest cell in the group of columns 6 to 14.
            col11NagWynagrodzenie.Size = new System.Drawing.SizeF(80F, 44F);
            // The longest caption in the group. It relies on GDI+ wrapping across the 80 width.
            col11NagWynagrodzenie.Text = "Wynagrodzenie notariusza netto (podstawa opodatkownia)";
            col11NagWynagrodzenie.TextAligment = StringAlignment.Center;
            col11NagWynagrodzenie.TextFormat = new System.Drawing.StringFormat() { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center,
                Trimming = System.Drawing.StringTrimming.Character, HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None };
            // Absolute width.
            col11NagWynagrodzenie.WidthSizeType = System.Windows.Forms.SizeType.Absolute;
            PrintSquare col12NagPodatek = new PrintSquare("Col12NagPS",
                new PrintSquare[] {  }
                );
            // Column 12 heading. Its text is the only heading in this method that changes with
            // configuration.
            col12NagPodatek.ChildrenArrange = ChildrenArrangeType.LeftRight;
            col12NagPodatek.Font = new System.Drawing.Font("Arial", 7f);
            col12NagPodatek.FontKolor = System.Drawing.Color.Black;
            col12NagPodatek.Frame = new Rant() { Left = 1F, Top = 1F, Right = 1F, Bottom = 1F };
            col12NagPodatek.FrameColor = System.Drawing.Color.Black;
            col12NagPodatek.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
            col12NagPodatek.LineAligment = System.Drawing.StringAlignment.Center;
            col12NagPodatek.PercentHeight = 0F;
            col12NagPodatek.PercentWidth = 0F;
            col12NagPodatek.PrintPosition = PrintingPositionType.None;
            // 50 by 44.
            col12NagPodatek.Size = new System.Drawing.SizeF(50F, 44F);
            // The heading of column 12 is the tax name worked out at the start, so the printed
            // rate follows the configured rate.
            col12NagPodatek.Text = nazwaPodatku;
            // Centred both ways, like the other heading cells.
            col12NagPodatek.TextAligment = StringAlignment.Center;
            col12NagPodatek.TextFormat = new System.Drawing.StringFormat() { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center,
                Trimming = System.Drawing.StringTrimming.Character, HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None };
            // Absolute width.
            col12NagPodatek.WidthSizeType = System.Windows.Forms.SizeType.Absolute;
            PrintSquare col13NagBrutto = new PrintSquare("Col13NagPS",
                new PrintSquare[] {  }
                );
            // Column 13 heading cell.
            col13NagBrutto.ChildrenArrange = ChildrenArrangeType.LeftRight;
            col13NagBrutto.Font = new System.Drawing.Font("Arial", 7f);
            col13NagBrutto.FontKolor = System.Drawing.Color.Black;
            col13NagBrutto.Frame = new Rant() { Left = 1F, Top = 1F, Right = 1F, Bottom = 1F };
            col13NagBrutto.FrameColor = System.Drawing.Color.Black;
            col13NagBrutto.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
            col13NagBrutto.LineAligment = System.Drawing.StringAlignment.Center;
            col13NagBrutto.PercentHeight = 0F;
            col13NagBrutto.PercentWidth = 0F;
            col13NagBrutto.PrintPosition = PrintingPositionType.None;
            // 60 by 44.
            col13NagBrutto.Size = new System.Drawing.SizeF(60F, 44F);
            // A fixed caption.
            col13NagBrutto.Text = "Kwota brutto";
            col13NagBrutto.TextAligment = StringAlignment.Center;
            col13NagBrutto.TextFormat = new System.Drawing.StringFormat() { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center,
                Trimming = System.Drawing.StringTrimming.Character, HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None };
            // Absolute width.
            col13NagBrutto.WidthSizeType = System.Windows.Forms.SizeType.Absolute;
            PrintSquare col14NagRazem = new PrintSquare("Col14NagPS",
                new PrintSquare[] {  }
                );
            // Column 14 heading, the last cell of the 500-wide group.
            col14NagRazem.ChildrenArrange = ChildrenArrangeType.LeftRight;
            col14NagRazem.Font = new System.Drawing.Font("Arial", 7f);
            col14NagRazem.FontKolor = System.Drawing.Color.Black;
            col14NagRazem.Frame = new Rant() { Left = 1F, Top = 1F, Right = 1F, Bottom = 1F };
            col14NagRazem.FrameColor = System.Drawing.Color.Black;
            col14NagRazem.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
            col14NagRazem.LineAligment = System.Drawing.StringAlignment.Center;
            col14NagRazem.PercentHeight = 0F;
            col14NagRazem.PercentWidth = 0F;
            col14NagRazem.PrintPosition = PrintingPositionType.None;
            // 65 by 44. It closes the 500 total of the group.
            col14NagRazem.Size = new System.Drawing.SizeF(65F, 44F);
            // Column 14 sums columns 7, 9, 10 and 13. Renumbering any of those means updating this
            // caption.
            col14NagRazem.Text = "Razem 7+9+10+13";
            // Centred.
            col14NagRazem.TextAligment = StringAlignment.Center;
            col14NagRazem.TextFormat = new System.Drawing.StringFormat() { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center,
                Trimming = System.Drawing.StringTrimming.Character, HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None };
            // Absolute width.
            col14NagRazem.WidthSizeType = System.Windows.Forms.SizeType.Absolute;
            // Columns 6 to 14 side by side: 95 + 100 + 50 + 80 + 50 + 60 + 65 = 500, matching the
            // 500 of "POBRANO" above.
            PrintSquare col6_16NagText = new PrintSquare("Col6_16NagTextPS",
                new PrintSquare[] { col6_7Nag, col8_9Nag, col10NagOplata, col11NagWynagrodzenie, col12NagPodatek, col13NagBrutto, col14NagRazem }
                );
            // LeftRight places the seven group members in column order: the 6 and 7 pair, the 8
            // and 9 pair, then 10 to 14.
            col6_16NagText.ChildrenArrange = ChildrenArrangeType.LeftRight;
            col6_16NagText.Font = new System.Drawing.Font("Arial", 7f);
            col6_16NagText.FontKolor = System.Drawing.Color.Black;
            // A 1-unit frame around the whole lower block of the group.
            col6_16NagText.Frame = new Rant() { Left = 1F, Top = 1F, Right = 1F, Bottom = 1F };
            col6_16NagText.FrameColor = System.Drawing.Color.Black;
            col6_16NagText.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
            col6_16NagText.LineAligment = System.Drawing.StringAlignment.Near;
            col6_16NagText.PercentHeight = 0F;
            col6_16NagText.PercentWidth = 0F;
            col6_16NagText.PrintPosition = PrintingPositionType.None;
            // 500 by 44, the lower part of the 55-high grouped heading.
            col6_16NagText.Size = new System.Drawing.SizeF(500F, 44F);
            col6_16NagText.TextAligment = StringAlignment.Near;
            col6_16NagText.TextFormat = new System.Drawing.StringFormat() { Alignment = StringAlignment.Near, LineAlignment = StringAlignment.Near,
                Trimming = System.Drawing.StringTrimming.Character, HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None };
            // AutoSize width.
            col6_16NagText.WidthSizeType = System.Windows.Forms.SizeType.AutoSize;
            // Stacks "POBRANO" (11 high) over the 44-high label block, giving the 55 of the other
            // headings.
            PrintSquare col6_14Nag = new PrintSquare("Col6_14NagPS",
                new PrintSquare[] { col6_16NagUp, col6_16NagText }
                );
            // StartUpDown puts "POBRANO" first, then the lower label block.
            col6_14Nag.ChildrenArrange = ChildrenArrangeType.StartUpDown;
            col6_14Nag.Font = new System.Drawing.Font("Arial", 7f);
            col6_14Nag.FontKolor = System.Drawing.Color.Black;
            col6_14Nag.Frame = new Rant() { Left = 1F, Top = 1F, Right = 1F, Bottom = 1F };
            col6_14Nag.FrameColor = System.Drawing.Color.Black;
            // AutoSize height from a start of 55, inside a heading row fixed at 55.
            col6_14Nag.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
            col6_14Nag.LineAligment = System.Drawing.StringAlignment.Center;
            col6_14Nag.PercentHeight = 0F;
            col6_14Nag.PercentWidth = 0F;
            col6_14Nag.PrintPosition = PrintingPositionType.None;
            // 500 by 55. This grouped block stands in the wide row where a single heading cell
            // would otherwise be.
            col6_14Nag.Size = new System.Drawing.SizeF(500F, 55F);
            col6_14Nag.TextAligment = StringAlignment.Center;
            col6_14Nag.TextFormat = new System.Drawing.StringFormat() { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center,
                Trimming = System.Drawing.StringTrimming.Character, HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None };
            // Absolute width, so the group holds its 500 and columns 15 to 18 share the remaining
            // 476.
            col6_14Nag.WidthSizeType = System.Windows.Forms.SizeType.Absolute;
            // Columns 15 to 18 start at 119 each and auto-size. 500 + 4 × 119 = 976, the full row.
            PrintSquare col15NagFaktura = new PrintSquare("Col15NagPS",
                new PrintSquare[] {  }
                );
            // Columns 15 to 18 are single heading cells with the full 55 height, standing next to
            // the grouped block.
            col15NagFaktura.ChildrenArrange = ChildrenArrangeType.LeftRight;
            col15NagFaktura.Font = new System.Drawing.Font("Arial", 7f);
            col15NagFaktura.FontKolor = System.Drawing.Color.Black;
            col15NagFaktura.Frame = new Rant() { Left = 1F, Top = 1F, Right = 1F, Bottom = 1F };
            col15NagFaktura.FrameColor = System.Drawing.Color.Black;
            col15NagFaktura.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
            col15NagFaktura.LineAligment = System.Drawing.StringAlignment.Center;
            col15NagFaktura.PercentHeight = 0F;
            col15NagFaktura.PercentWidth = 0F;
            col15NagFaktura.PrintPosition = PrintingPositionType.None;
            // 119 by 55. The same 119 is used for columns 16, 17 and 18.
            col15NagFaktura.Size = new System.Drawing.SizeF(119F, 55F);
            // Wraps within the 119 width.
            col15NagFaktura.Text = "Numer i data faktury VAT";
            col15NagFaktura.TextAligment = StringAlignment.Center;
            col15NagFaktura.TextFormat = new System.Drawing.StringFormat() { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center,
                Trimming = System.Drawing.StringTrimming.Character, HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None };
            // AutoSize width. Columns 15 to 18 auto-size in every row.
            col15NagFaktura.WidthSizeType = System.Windows.Forms.SizeType.AutoSize;
            PrintSquare col16NagWplaty = new PrintSquare("Col16NagPS",
                new PrintSquare[] {  }
                );
            // Column 16 heading cell.
            col16NagWplaty.ChildrenArrange = ChildrenArrangeType.LeftRight;
            col16NagWplaty.Font = new System.Drawing.Font("Arial", 7f);
            col16NagWplaty.FontKolor = System.Drawing.Color.Black;
            col16NagWplaty.Frame = new Rant() { Left = 1F, Top = 1F, Right = 1F, Bottom = 1F };
            col16NagWplaty.FrameColor = System.Drawing.Color.Black;
            col16NagWplaty.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
            col16NagWplaty.LineAligment = System.Drawing.StringAlignment.Center;
            col16NagWplaty.PercentHeight = 0F;
            col16NagWplaty.PercentWidth = 0F;
            col16NagWplaty.PrintPosition = PrintingPositionType.None;
            // 119 by 55.
            col16NagWplaty.Size = new System.Drawing.SizeF(119F, 55F);
            // Wraps within 119.
            col16NagWplaty.Text = "Wpłaty na rachunki dysponentów";
            col16NagWplaty.TextAligment = StringAlignment.Center;
            col16NagWplaty.TextFormat = new System.Drawing.StringFormat() { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center,
                Trimming = System.Drawing.StringTrimming.Character, HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None };
            // AutoSize width.
            col16NagWplaty.WidthSizeType = System.Windows.Forms.SizeType.AutoSize;
            PrintSquare col17NagPotwierdzenie = new PrintSquare("Col17NagPS",
                new PrintSquare[] {  }
                );
            // Column 17 heading cell.
            col17NagPotwierdzenie.ChildrenArrange = ChildrenArrangeType.LeftRight;
            col17NagPotwierdzenie.Font = new System.Drawing.Font("Arial", 7f);
            col17NagPotwierdzenie.FontKolor = System.Drawing.Color.Black;
            col17NagPotwierdzenie.Frame = new Rant() { Left = 1F, Top = 1F, Right = 1F, Bottom = 1F };
            col17NagPotwierdzenie.FrameColor = System.Drawing.Color.Black;
            col17NagPotwierdzenie.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
            col17NagPotwierdzenie.LineAligment = System.Drawing.StringAlignment.Center;
            col17NagPotwierdzenie.PercentHeight = 0F;
            col17NagPotwierdzenie.PercentWidth = 0F;
            col17NagPotwierdzenie.PrintPosition = PrintingPositionType.None;
            // 119 by 55.
            col17NagPotwierdzenie.Size = new System.Drawing.SizeF(119F, 55F);
            // The longest caption among 15 to 18. It depends on wrapping to fit the 55 height at 7
            // points.
            col17NagPotwierdzenie.Text = "Potwierdzenie odbioru lub adnotacja o przesłaniu go stronie";
            col17NagPotwierdzenie.TextAligment = StringAlignment.Center;
            col17NagPotwierdzenie.TextFormat = new System.Drawing.StringFormat() { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center,
                Trimming = System.Drawing.StringTrimming.Character, HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None };
            // AutoSize width.
            col17NagPotwierdzenie.WidthSizeType = System.Windows.Forms.SizeType.AutoSize;
            PrintSquare col18NagUwagi = new PrintSquare("Col18NagPS",
                new PrintSquare[] {  }
                );
            // Column 18 heading, the rightmost.
            col18NagUwagi.ChildrenArrange = ChildrenArrangeType.LeftRight;
            col18NagUwagi.Font = new System.Drawing.Font("Arial", 7f);
            col18NagUwagi.FontKolor = System.Drawing.Color.Black;
            col18NagUwagi.Frame = new Rant() { Left = 1F, Top = 1F, Right = 1F, Bottom = 1F };
            col18NagUwagi.FrameColor = System.Drawing.Color.Black;
            col18NagUwagi.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
            col18NagUwagi.LineAligment = System.Drawing.StringAlignment.Center;
            col18NagUwagi.PercentHeight = 0F;
            col18NagUwagi.PercentWidth = 0F;
            col18NagUwagi.PrintPosition = PrintingPositionType.None;
            // 119 by 55.
            col18NagUwagi.Size = new System.Drawing.SizeF(119F, 55F);
            col18NagUwagi.Text = "UWAGI";
            col18NagUwagi.TextAligment = StringAlignment.Center;
            col18NagUwagi.TextFormat = new System.Drawing.StringFormat() { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center,
                Trimming = System.Drawing.StringTrimming.Character, HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None };
            // AutoSize width.
            col18NagUwagi.WidthSizeType = System.Windows.Forms.SizeType.AutoSize;
            // Wide heading row, fixed at 976 by 55, starting with the grouped block of columns 6
            // to 14.
            PrintSquare nagTabeliPStr = new PrintSquare("nagTabeliPS",
                new PrintSquare[] { col6_14Nag, col15NagFaktura, col16NagWplaty, col17NagPotwierdzenie, col18NagUwagi }
                );
            // LeftRight places the grouped block first, then columns 15 to 18 in order.
            nagTabeliPStr.ChildrenArrange = ChildrenArrangeType.LeftRight;
            nagTabeliPStr.Font = new System.Drawing.Font("Arial", 7f);
            nagTabeliPStr.FontKolor = System.Drawing.Color.Black;
            nagTabeliPStr.Frame = new Rant() { Left = 0F, Top = 0F, Right = 0F, Bottom = 0F };
            nagTabeliPStr.FrameColor = System.Drawing.Color.Black;
            // Absolute height of 55, the same as the narrow heading row.
            nagTabeliPStr.HeightSizeType = System.Windows.Forms.SizeType.Absolute;
            nagTabeliPStr.LineAligment = System.Drawing.StringAlignment.Near;
            nagTabeliPStr.PercentHeight = 0F;
            nagTabeliPStr.PercentWidth = 0F;
            nagTabeliPStr.PrintPosition = PrintingPositionType.None;
            // 976 by 55. The children start at 500 + 4 × 119 = 976.
            nagTabeliPStr.Size = new System.Drawing.SizeF(976F, 55F);
            nagTabeliPStr.TextAligment = StringAlignment.Near;
            nagTabeliPStr.TextFormat = new System.Drawing.StringFormat() { Alignment = StringAlignment.Near, LineAlignment = StringAlignment.Near,
                Trimming = System.Drawing.StringTrimming.Character, HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None };
            // AutoSize width.
            nagTabeliPStr.WidthSizeType = System.Windows.Forms.SizeType.AutoSize;
            // Numbers 6 to 18. Each width repeats its heading leaf: 52, 43, 55, 45, 50, 80, 50,
            // 60, 65 and then 119 for each of 15 to 18.
            PrintSquare col6NrCol = new PrintSquare("col6NPS",
                new PrintSquare[] {  }
                );
            // Column 6 number cell. The wide number row is flat, one cell per column, with no
            // grouping level.
            col6NrCol.ChildrenArrange = ChildrenArrangeType.LeftRight;
            col6NrCol.Font = new System.Drawing.Font("Arial", 7f);
            col6NrCol.FontKolor = System.Drawing.Color.Black;
            col6NrCol.Frame = new Rant() { Left = 1F, Top = 1F, Right = 1F, Bottom = 1F };
            col6NrCol.FrameColor = System.Drawing.Color.Black;
            col6NrCol.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
            col6NrCol.LineAligment = System.Drawing.StringAlignment.Center;
            col6NrCol.PercentHeight = 0F;
            col6NrCol.PercentWidth = 0F;
            col6NrCol.PrintPosition = PrintingPositionType.None;
            // 52 by 11, the width of the column 6 label inside the grouped heading.
            col6NrCol.Size = new System.Drawing.SizeF(52F, 11F);
            // The literal "6". The numbering continues from the narrow page's 1 to 5.
            col6NrCol.Text = "6";
            col6NrCol.TextAligment = StringAlignment.Center;
            col6NrCol.TextFormat = new System.Drawing.StringFormat() { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center,
                Trimming = System.Drawing.StringTrimming.Character, HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None };
            // Absolute width.
            col6NrCol.WidthSizeType = System.Windows.Forms.SizeType.Absolute;
            PrintSquare col7NrCol = new PrintSquare("col7NPS",
                new PrintSquare[] {  }
                );
            // Column 7 number cell.
            col7NrCol.ChildrenArrange = ChildrenArrangeType.LeftRight;
            col7NrCol.Font = new System.Drawing.Font("Arial", 7f);
            col7NrCol.FontKolor = System.Drawing.Color.Black;
            col7NrCol.Frame = new Rant() { Left = 1F, Top = 1F, Right = 1F, Bottom = 1F };
            col7NrCol.FrameColor = System.Drawing.Color.Black;
            col7NrCol.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
            col7NrCol.LineAligment = System.Drawing.StringAlignment.Center;
            col7NrCol.PercentHeight = 0F;
            col7NrCol.PercentWidth = 0F;
            col7NrCol.PrintPosition = PrintingPositionType.None;
            // 43 by 11, matching col7NagKwota.
            col7NrCol.Size = new System.Drawing.SizeF(43F, 11F);
            col7NrCol.Text = "7";
            col7NrCol.TextAligment = StringAlignment.Center;
            col7NrCol.TextFormat = new System.Drawing.StringFormat() { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center,
                Trimming = System.Drawing.StringTrimming.Character, HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None };
            col7NrCol.WidthSizeType = System.Windows.Forms.SizeType.Absolute;
            PrintSquare col8NrCol = new PrintSquare("col8NPS",
                new PrintSquare[] {  }
                );
            // Column 8 number cell.
            col8NrCol.ChildrenArrange = ChildrenArrangeType.LeftRight;
            col8NrCol.Font = new System.Drawing.Font("Arial", 7f);
            col8NrCol.FontKolor = System.Drawing.Color.Black;
            col8NrCol.Frame = new Rant() { Left = 1F, Top = 1F, Right = 1F, Bottom = 1F };
            col8NrCol.FrameColor = System.Drawing.Color.Black;
            col8NrCol.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
            col8NrCol.LineAligment = System.Drawing.StringAlignment.Center;
            col8NrCol.PercentHeight = 0F;
            col8NrCol.PercentWidth = 0F;
            col8NrCol.PrintPosition = PrintingPositionType.None;
            // 55 by 11, matching col8NagStawka.
            col8NrCol.Size = new System.Drawing.SizeF(55F, 11F);
            col8NrCol.Text = "8";
            col8NrCol.TextAligment = StringAlignment.Center;
            col8NrCol.TextFormat = new System.Drawing.StringFormat() { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center,
                Trimming = System.Drawing.StringTrimming.Character, HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None };
            col8NrCol.WidthSizeType = System.Windows.Forms.SizeType.Absolute;
            PrintSquare col9NrCol = new PrintSquare("col9NPS",
                new PrintSquare[] {  }
                );
            // Column 9 number cell.
            col9NrCol.ChildrenArrange = ChildrenArrangeType.LeftRight;
            col9NrCol.Font = new System.Drawing.Font("Arial", 7f);
            col9NrCol.FontKolor = System.Drawing.Color.Black;
            col9NrCol.Frame = new Rant() { Left = 1F, Top = 1F, Right = 1F, Bottom = 1F };
            col9NrCol.FrameColor = System.Drawing.Color.Black;
            col9NrCol.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
            col9NrCol.LineAligment = System.Drawing.StringAlignment.Center;
            col9NrCol.PercentHeight = 0F;
            col9NrCol.PercentWidth = 0F;
            col9NrCol.PrintPosition = PrintingPositionType.None;
            // 45 by 11, matching col9NagKwota.
            col9NrCol.Size = new System.Drawing.SizeF(45F, 11F);
            col9NrCol.Text = "9";
            col9NrCol.TextAligment = StringAlignment.Center;
            col9NrCol.TextFormat = new System.Drawing.StringFormat() { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center,
                Trimming = System.Drawing.StringTrimming.Character, HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None };
            col9NrCol.WidthSizeType = System.Windows.Forms.SizeType.Absolute;
            PrintSquare col10NrCol = new PrintSquare("col10NPS",
                new PrintSquare[] {  }
                );
            // Column 10 number cell.
            col10NrCol.ChildrenArrange = ChildrenArrangeType.LeftRight;
            col10NrCol.Font = new System.Drawing.Font("Arial", 7f);
            col10NrCol.FontKolor = System.Drawing.Color.Black;
            col10NrCol.Frame = new Rant() { Left = 1F, Top = 1F, Right = 1F, Bottom = 1F };
            col10NrCol.FrameColor = System.Drawing.Color.Black;
            col10NrCol.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
            col10NrCol.LineAligment = System.Drawing.StringAlignment.Center;
            col10NrCol.PercentHeight = 0F;
            col10NrCol.PercentWidth = 0F;
            col10NrCol.PrintPosition = PrintingPositionType.None;
            // 50 by 11, matching col10NagOplata.
            col10NrCol.Size = new System.Drawing.SizeF(50F, 11F);
            col10NrCol.Text = "10";
            col10NrCol.TextAligment = StringAlignment.Center;
            col10NrCol.TextFormat = new System.Drawing.StringFormat() { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center,
                Trimming = System.Drawing.StringTrimming.Character, HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None };
            col10NrCol.WidthSizeType = System.Windows.Forms.SizeType.Absolute;
            PrintSquare col11NrCol = new PrintSquare("col11NPS",
                new PrintSquare[] {  }
                );
            // Column 11 number cell.
            col11NrCol.ChildrenArrange = ChildrenArrangeType.LeftRight;
            col11NrCol.Font = new System.Drawing.Font("Arial", 7f);
            col11NrCol.FontKolor = System.Drawing.Color.Black;
            col11NrCol.Frame = new Rant() { Left = 1F, Top = 1F, Right = 1F, Bottom = 1F };
            col11NrCol.FrameColor = System.Drawing.Color.Black;
            col11NrCol.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
            col11NrCol.LineAligment = System.Drawing.StringAlignment.Center;
            col11NrCol.PercentHeight = 0F;
            col11NrCol.PercentWidth = 0F;
            col11NrCol.PrintPosition = PrintingPositionType.None;
            // 80 by 11, matching col11NagWynagrodzenie.
            col11NrCol.Size = new System.Drawing.SizeF(80F, 11F);
            col11NrCol.Text = "11";
            col11NrCol.TextAligment = StringAlignment.Center;
            col11NrCol.TextFormat = new System.Drawing.StringFormat() { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center,
                Trimming = System.Drawing.StringTrimming.Character, HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None };
            col11NrCol.WidthSizeType = System.Windows.Forms.SizeType.Absolute;
            PrintSquare col12NrCol = new PrintSquare("col12NPS",
                new PrintSquare[] {  }
                );
            // Column 12 number cell.
            col12NrCol.ChildrenArrange = ChildrenArrangeType.LeftRight;
            col12NrCol.Font = new System.Drawing.Font("Arial", 7f);
            col12NrCol.FontKolor = System.Drawing.Color.Black;
            col12NrCol.Frame = new Rant() { Left = 1F, Top = 1F, Right = 1F, Bottom = 1F };
            col12NrCol.FrameColor = System.Drawing.Color.Black;
            col12NrCol.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
            col12NrCol.LineAligment = System.Drawing.StringAlignment.Center;
            col12NrCol.PercentHeight = 0F;
            col12NrCol.PercentWidth = 0F;
            col12NrCol.PrintPosition = PrintingPositionType.None;
            // 50 by 11, matching col12NagPodatek.
            col12NrCol.Size = new System.Drawing.SizeF(50F, 11F);
            col12NrCol.Text = "12";
            col12NrCol.TextAligment = StringAlignment.Center;
            col12NrCol.TextFormat = new System.Drawing.StringFormat() { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center,
                Trimming = System.Drawing.StringTrimming.Character, HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None };
            col12NrCol.WidthSizeType = System.Windows.Forms.SizeType.Absolute;
            PrintSquare col13NrCol = new PrintSquare("col13NPS",
                new PrintSquare[] {  }
                );
            // Column 13 number cell.
            col13NrCol.ChildrenArrange = ChildrenArrangeType.LeftRight;
            col13NrCol.Font = new System.Drawing.Font("Arial", 7f);
            col13NrCol.FontKolor = System.Drawing.Color.Black;
            col13NrCol.Frame = new Rant() { Left = 1F, Top = 1F, Right = 1F, Bottom = 1F };
            col13NrCol.FrameColor = System.Drawing.Color.Black;
            col13NrCol.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
            col13NrCol.LineAligment = System.Drawing.StringAlignment.Center;
            col13NrCol.PercentHeight = 0F;
            col13NrCol.PercentWidth = 0F;
            col13NrCol.PrintPosition = PrintingPositionType.None;
            // 60 by 11, matching col13NagBrutto.
            col13NrCol.Size = new System.Drawing.SizeF(60F, 11F);
            col13NrCol.Text = "13";
            col13NrCol.TextAligment = StringAlignment.Center;
            col13NrCol.TextFormat = new System.Drawing.StringFormat() { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center,
                Trimming = System.Drawing.StringTrimming.Character, HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None };
            col13NrCol.WidthSizeType = System.Windows.Forms.SizeType.Absolute;
            PrintSquare col14NrCol = new PrintSquare("col14NPS",
                new PrintSquare[] {  }
                );
            // Column 14 number cell.
            col14NrCol.ChildrenArrange = ChildrenArrangeType.LeftRight;
            col14NrCol.Font = new System.Drawing.Font("Arial", 7f);
            col14NrCol.FontKolor = System.Drawing.Color.Black;
            col14NrCol.Frame = new Rant() { Left = 1F, Top = 1F, Right = 1F, Bottom = 1F };
            col14NrCol.FrameColor = System.Drawing.Color.Black;
            col14NrCol.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
            col14NrCol.LineAligment = System.Drawing.StringAlignment.Center;
            col14NrCol.PercentHeight = 0F;
            col14NrCol.PercentWidth = 0F;
            col14NrCol.PrintPosition = PrintingPositionType.None;
            // 65 by 11, matching col14NagRazem.
            col14NrCol.Size = new System.Drawing.SizeF(65F, 11F);
            col14NrCol.Text = "14";
            col14NrCol.TextAligment = StringAlignment.Center;
            col14NrCol.TextFormat = new System.Drawing.StringFormat() { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center,
                Trimming = System.Drawing.StringTrimming.Character, HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None };
            col14NrCol.WidthSizeType = System.Windows.Forms.SizeType.Absolute;
            PrintSquare col15NrCol = new PrintSquare("col15NPS",
                new PrintSquare[] {  }
                );
            // Column 15 number cell, the first of the four auto-sized columns.
            col15NrCol.ChildrenArrange = ChildrenArrangeType.LeftRight;
            col15NrCol.Font = new System.Drawing.Font("Arial", 7f);
            col15NrCol.FontKolor = System.Drawing.Color.Black;
            col15NrCol.Frame = new Rant() { Left = 1F, Top = 1F, Right = 1F, Bottom = 1F };
            col15NrCol.FrameColor = System.Drawing.Color.Black;
            col15NrCol.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
            col15NrCol.LineAligment = System.Drawing.StringAlignment.Center;
            col15NrCol.PercentHeight = 0F;
            col15NrCol.PercentWidth = 0F;
            col15NrCol.PrintPosition = PrintingPositionType.None;
            // 119 by 11.
            col15NrCol.Size = new System.Drawing.SizeF(119F, 11F);
            col15NrCol.Text = "15";
            col15NrCol.TextAligment = StringAlignment.Center;
            col15NrCol.TextFormat = new System.Drawing.StringFormat() { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center,
                Trimming = System.Drawing.StringTrimming.Character, HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None };
            // AutoSize width, the same as the column 15 heading and entry cell.
            col15NrCol.WidthSizeType = System.Windows.Forms.SizeType.AutoSize;
            PrintSquare col16NrCol = new PrintSquare("col16NPS",
                new PrintSquare[] {  }
                );
            // Column 16 number cell.
            col16NrCol.ChildrenArrange = ChildrenArrangeType.LeftRight;
            col16NrCol.Font = new System.Drawing.Font("Arial", 7f);
            col16NrCol.FontKolor = System.Drawing.Color.Black;
            col16NrCol.Frame = new Rant() { Left = 1F, Top = 1F, Right = 1F, Bottom = 1F };
            col16NrCol.FrameColor = System.Drawing.Color.Black;
            col16NrCol.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
            col16NrCol.LineAligment = System.Drawing.StringAlignment.Center;
            col16NrCol.PercentHeight = 0F;
            col16NrCol.PercentWidth = 0F;
            col16NrCol.PrintPosition = PrintingPositionType.None;
            // 119 by 11.
            col16NrCol.Size = new System.Drawing.SizeF(119F, 11F);
            col16NrCol.Text = "16";
            col16NrCol.TextAligment = StringAlignment.Center;
            col16NrCol.TextFormat = new System.Drawing.StringFormat() { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center,
                Trimming = System.Drawing.StringTrimming.Character, HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None };
            col16NrCol.WidthSizeType = System.Windows.Forms.SizeType.AutoSize;
            PrintSquare col17NrCol = new PrintSquare("col17NPS",
                new PrintSquare[] {  }
                );
            // Column 17 number cell.
            col17NrCol.ChildrenArrange = ChildrenArrangeType.LeftRight;
            col17NrCol.Font = new System.Drawing.Font("Arial", 7f);
            col17NrCol.FontKolor = System.Drawing.Color.Black;
            col17NrCol.Frame = new Rant() { Left = 1F, Top = 1F, Right = 1F, Bottom = 1F };
            col17NrCol.FrameColor = System.Drawing.Color.Black;
            col17NrCol.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
            col17NrCol.LineAligment = System.Drawing.StringAlignment.Center;
            col17NrCol.PercentHeight = 0F;
            col17NrCol.PercentWidth = 0F;
            col17NrCol.PrintPosition = PrintingPositionType.None;
            // 119 by 11.
            col17NrCol.Size = new System.Drawing.SizeF(119F, 11F);
            col17NrCol.Text = "17";
            col17NrCol.TextAligment = StringAlignment.Center;
            col17NrCol.TextFormat = new System.Drawing.StringFormat() { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center,
                Trimming = System.Drawing.StringTrimming.Character, HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None };
            col17NrCol.WidthSizeType = System.Windows.Forms.SizeType.AutoSize;
            PrintSquare col18NrCol = new PrintSquare("col18NPS",
                new PrintSquare[] {  }
                );
            // Column 18 number cell.
            col18NrCol.ChildrenArrange = ChildrenArrangeType.LeftRight;
            col18NrCol.Font = new System.Drawing.Font("Arial", 7f);
            col18NrCol.FontKolor = System.Drawing.Color.Black;
            col18NrCol.Frame = new Rant() { Left = 1F, Top = 1F, Right = 1F, Bottom = 1F };
            col18NrCol.FrameColor = System.Drawing.Color.Black;
            col18NrCol.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
            col18NrCol.LineAligment = System.Drawing.StringAlignment.Center;
            col18NrCol.PercentHeight = 0F;
            col18NrCol.PercentWidth = 0F;
            col18NrCol.PrintPosition = PrintingPositionType.None;
            // 119 by 11. The thirteen number widths add up to 976.
            col18NrCol.Size = new System.Drawing.SizeF(119F, 11F);
            col18NrCol.Text = "18";
            col18NrCol.TextAligment = StringAlignment.Center;
            col18NrCol.TextFormat = new System.Drawing.StringFormat() { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center,
                Trimming = System.Drawing.StringTrimming.Character, HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None };
            col18NrCol.WidthSizeType = System.Windows.Forms.SizeType.AutoSize;
            PrintSquare nrColTabeliPStr = new PrintSquare("nrColTabeliPS",
                new PrintSquare[] { col6NrCol, col7NrCol, col8NrCol, col9NrCol, col10NrCol, col11NrCol, col12NrCol,
                    col13NrCol, col14NrCol, col15NrCol, col16NrCol, col17NrCol, col18NrCol }
                );
            // LeftRight places the thirteen number cells in column order 6 to 18.
            nrColTabeliPStr.ChildrenArrange = ChildrenArrangeType.LeftRight;
            nrColTabeliPStr.Font = new System.Drawing.Font("Arial", 7f);
            nrColTabeliPStr.FontKolor = System.Drawing.Color.Black;
            nrColTabeliPStr.Frame = new Rant() { Left = 0F, Top = 0F, Right = 0F, Bottom = 0F };
            nrColTabeliPStr.FrameColor = System.Drawing.Color.Black;
            // Absolute height of 11.
            nrColTabeliPStr.HeightSizeType = System.Windows.Forms.SizeType.Absolute;
            nrColTabeliPStr.LineAligment = System.Drawing.StringAlignment.Near;
            nrColTabeliPStr.PercentHeight = 0F;
            nrColTabeliPStr.PercentWidth = 0F;
            nrColTabeliPStr.PrintPosition = PrintingPositionType.None;
            // 976 by 11.
            nrColTabeliPStr.Size = new System.Drawing.SizeF(976F, 11F);
            nrColTabeliPStr.TextAligment = StringAlignment.Near;
            nrColTabeliPStr.TextFormat = new System.Drawing.StringFormat() { Alignment = StringAlignment.Near, LineAlignment = StringAlignment.Near,
                Trimming = System.Drawing.StringTrimming.Character, HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None };
            nrColTabeliPStr.WidthSizeType = System.Windows.Forms.SizeType.AutoSize;
            // Wide header, again 15 + 55 + 11 = 81 high.
            PrintSquare naglowekPStr = new PrintSquare("naglowekPS",
                new PrintSquare[] { tytolP, nagTabeliPStr, nrColTabeliPStr }
                );
            // StartUpDown: wide title, wide headings, wide numbers.
            naglowekPStr.ChildrenArrange = ChildrenArrangeType.StartUpDown;
            naglowekPStr.Font = new System.Drawing.Font("Arial",
                9.75F,
                System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point,
                ((byte)(238)));
            naglowekPStr.FontKolor = System.Drawing.Color.Black;
            naglowekPStr.Frame = new Rant() { Left = 0F, Top = 0F, Right = 0F, Bottom = 0F };
            naglowekPStr.FrameColor = System.Drawing.Color.Red;
            // Absolute height, holding the wide header at 81.
            naglowekPStr.HeightSizeType = System.Windows.Forms.SizeType.Absolute;
            naglowekPStr.LineAligment = System.Drawing.StringAlignment.Near;
            naglowekPStr.PercentHeight = 0F;
            naglowekPStr.PercentWidth = 0F;
            naglowekPStr.PrintPosition = PrintingPositionType.None;
            // 976 by 81.
            naglowekPStr.Size = new System.Drawing.SizeF(976F, 81F);
            naglowekPStr.TextAligment = System.Drawing.StringAlignment.Near;
            naglowekPStr.TextFormat = new System.Drawing.StringFormat() { Alignment = StringAlignment.Near, LineAlignment = StringAlignment.Near,
                Trimming = System.Drawing.StringTrimming.Character, HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None };
            naglowekPStr.WidthSizeType = System.Windows.Forms.SizeType.AutoSize;
            #endregion
            #region ColumnPStr
            // Entry cells of columns 6 to 14 are right-aligned, as they hold amounts and rates.
            // Columns 15 to 18 are near-aligned text.
            PrintSquare col6Str = new PrintSquare("col6PS",
                new PrintSquare[] {  }
            );
            // The wide entry cells have no children, a 1-unit frame and AutoSize height, starting
            // 15 high.
            col6Str.ChildrenArrange = ChildrenArrangeType.LeftRight;
            col6Str.Font = new System.Drawing.Font("Arial", 7f);
            col6Str.FontKolor = System.Drawing.Color.Black;
            col6Str.Frame = new Rant() { Left = 1F, Top = 1F, Right = 1F, Bottom = 1F };
            col6Str.FrameColor = System.Drawing.Color.Black;
            col6Str.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
            col6Str.LineAligment = System.Drawing.StringAlignment.Near;
            col6Str.PercentHeight = 0F;
            col6Str.PercentWidth = 0F;
            col6Str.PrintPosition = PrintingPositionType.None;
            // 52 by 15, the width of column 6 in every row.
            col6Str.Size = new System.Drawing.SizeF(52F, 15F);
            // Far alignment right-aligns the value, so the digits of amounts in one column line
            // up.
            col6Str.TextAligment = StringAlignment.Far;
            col6Str.TextFormat = new System.Drawing.StringFormat() { Alignment = StringAlignment.Far, LineAlignment = StringAlignment.Near,
                Trimming = System.Drawing.StringTrimming.Character, HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None };
            // Absolute width.
            col6Str.WidthSizeType = System.Windows.Forms.SizeType.Absolute;
            PrintSquare col7Str = new PrintSquare("col7PS",
                new PrintSquare[] {  }
            );
            // Column 7 entry cell.
            col7Str.ChildrenArrange = ChildrenArrangeType.LeftRight;
            col7Str.Font = new System.Drawing.Font("Arial", 7f);
            col7Str.FontKolor = System.Drawing.Color.Black;
            col7Str.Frame = new Rant() { Left = 1F, Top = 1F, Right = 1F, Bottom = 1F };
            col7Str.FrameColor = System.Drawing.Color.Black;
            col7Str.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
            col7Str.LineAligment = System.Drawing.StringAlignment.Near;
            col7Str.PercentHeight = 0F;
            col7Str.PercentWidth = 0F;
            col7Str.PrintPosition = PrintingPositionType.None;
            // 43 by 15.
            col7Str.Size = new System.Drawing.SizeF(43F, 15F);
            col7Str.TextAligment = StringAlignment.Far;
            col7Str.TextFormat = new System.Drawing.StringFormat() { Alignment = StringAlignment.Far, LineAlignment = StringAlignment.Near,
                Trimming = System.Drawing.StringTrimming.Character, HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None };
            col7Str.WidthSizeType = System.Windows.Forms.SizeType.Absolute;
            PrintSquare col8Str = new PrintSquare("col8PS",
                new PrintSquare[] {  }
            );
            // Column 8 entry cell.
            col8Str.ChildrenArrange = ChildrenArrangeType.LeftRight;
            col8Str.Font = new System.Drawing.Font("Arial", 7f);
            col8Str.FontKolor = System.Drawing.Color.Black;
            col8Str.Frame = new Rant() { Left = 1F, Top = 1F, Right = 1F, Bottom = 1F };
            col8Str.FrameColor = System.Drawing.Color.Black;
            col8Str.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
            col8Str.LineAligment = System.Drawing.StringAlignment.Near;
            col8Str.PercentHeight = 0F;
            col8Str.PercentWidth = 0F;
            col8Str.PrintPosition = PrintingPositionType.None;
            // 55 by 15.
            col8Str.Size = new System.Drawing.SizeF(55F, 15F);
            col8Str.TextAligment = StringAlignment.Far;
            col8Str.TextFormat = new System.Drawing.StringFormat() { Alignment = StringAlignment.Far, LineAlignment = StringAlignment.Near,
                Trimming = System.Drawing.StringTrimming.Character, HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None };
            col8Str.WidthSizeType = System.Windows.Forms.SizeType.Absolute;
            PrintSquare col9Str = new PrintSquare("col9PS",
                new PrintSquare[] {  }
            );
            // Column 9 entry cell.
            col9Str.ChildrenArrange = ChildrenArrangeType.LeftRight;
            col9Str.Font = new System.Drawing.Font("Arial", 7f);
            col9Str.FontKolor = System.Drawing.Color.Black;
            col9Str.Frame = new Rant() { Left = 1F, Top = 1F, Right = 1F, Bottom = 1F };
            col9Str.FrameColor = System.Drawing.Color.Black;
            col9Str.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
            col9Str.LineAligment = System.Drawing.StringAlignment.Near;
            col9Str.PercentHeight = 0F;
            col9Str.PercentWidth = 0F;
            col9Str.PrintPosition = PrintingPositionType.None;
            // 45 by 15.
            col9Str.Size = new System.Drawing.SizeF(45F, 15F);
            col9Str.TextAligment = StringAlignment.Far;
            col9Str.TextFormat = new System.Drawing.StringFormat() { Alignment = StringAlignment.Far, LineAlignment = StringAlignment.Near,
                Trimming = System.Drawing.StringTrimming.Character, HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None };
            col9Str.WidthSizeType = System.Windows.Forms.SizeType.Absolute;
            PrintSquare col10Str = new PrintSquare("col10PS",
                new PrintSquare[] {  }
            );
            // Column 10 entry cell.
            col10Str.ChildrenArrange = ChildrenArrangeType.LeftRight;
            col10Str.Font = new System.Drawing.Font("Arial", 7f);
            col10Str.FontKolor = System.Drawing.Color.Black;
            col10Str.Frame = new Rant() { Left = 1F, Top = 1F, Right = 1F, Bottom = 1F };
            col10Str.FrameColor = System.Drawing.Color.Black;
            col10Str.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
            col10Str.LineAligment = System.Drawing.StringAlignment.Near;
            col10Str.PercentHeight = 0F;
            col10Str.PercentWidth = 0F;
            col10Str.PrintPosition = PrintingPositionType.None;
            // 50 by 15.
            col10Str.Size = new System.Drawing.SizeF(50F, 15F);
            col10Str.TextAligment = StringAlignment.Far;
            col10Str.TextFormat = new System.Drawing.StringFormat() { Alignment = StringAlignment.Far, LineAlignment = StringAlignment.Near,
                Trimming = System.Drawing.StringTrimming.Character, HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None };
            col10Str.WidthSizeType = System.Windows.Forms.SizeType.Absolute;
            PrintSquare col11Str = new PrintSquare("col11PS",
                new PrintSquare[] {  }
            );
            // Column 11 entry cell.
            col11Str.ChildrenArrange = ChildrenArrangeType.LeftRight;
            col11Str.Font = new System.Drawing.Font("Arial", 7f);
            col11Str.FontKolor = System.Drawing.Color.Black;
            col11Str.Frame = new Rant() { Left = 1F, Top = 1F, Right = 1F, Bottom = 1F };
            col11Str.FrameColor = System.Drawing.Color.Black;
            col11Str.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
            col11Str.LineAligment = System.Drawing.StringAlignment.Near;
            col11Str.PercentHeight = 0F;
            col11Str.PercentWidth = 0F;
            col11Str.PrintPosition = PrintingPositionType.None;
            // 80 by 15.
            col11Str.Size = new System.Drawing.SizeF(80F, 15F);
            col11Str.TextAligment = StringAlignment.Far;
            col11Str.TextFormat = new System.Drawing.StringFormat() { Alignment = StringAlignment.Far, LineAlignment = StringAlignment.Near,
                Trimming = System.Drawing.StringTrimming.Character, HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None };
            col11Str.WidthSizeType = System.Windows.Forms.SizeType.Absolute;
            PrintSquare col12Str = new PrintSquare("col12PS",
                new PrintSquare[] {  }
            );
            // Column 12 entry cell.
            col12Str.ChildrenArrange = ChildrenArrangeType.LeftRight;
            col12Str.Font = new System.Drawing.Font("Arial", 7f);
            col12Str.FontKolor = System.Drawing.Color.Black;
            col12Str.Frame = new Rant() { Left = 1F, Top = 1F, Right = 1F, Bottom = 1F };
            col12Str.FrameColor = System.Drawing.Color.Black;
            col12Str.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
            col12Str.LineAligment = System.Drawing.StringAlignment.Near;
            col12Str.PercentHeight = 0F;
            col12Str.PercentWidth = 0F;
            col12Str.PrintPosition = PrintingPositionType.None;
            // 50 by 15.
            col12Str.Size = new System.Drawing.SizeF(50F, 15F);
            col12Str.TextAligment = StringAlignment.Far;
            col12Str.TextFormat = new System.Drawing.StringFormat() { Alignment = StringAlignment.Far, LineAlignment = StringAlignment.Near,
                Trimming = System.Drawing.StringTrimming.Character, HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None };
            col12Str.WidthSizeType = System.Windows.Forms.SizeType.Absolute;
            PrintSquare col13Str = new PrintSquare("col13PS",
                new PrintSquare[] {  }
            );
            // Column 13 entry cell.
            col13Str.ChildrenArrange = ChildrenArrangeType.LeftRight;
            col13Str.Font = new System.Drawing.Font("Arial", 7f);
            col13Str.FontKolor = System.Drawing.Color.Black;
            // Columns 13 and 14 draw only side borders in the entry row, with no top or bottom
            // line.
            col13Str.Frame = new Rant() { Left = 1F, Top = 0F, Right = 1F, Bottom = 0F };
            // Black side borders. In the entry row only columns 13 and 14 leave out the top and
            // bottom lines.
            col13Str.FrameColor = System.Drawing.Color.Black;
            col13Str.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
            col13Str.LineAligment = System.Drawing.StringAlignment.Near;
            col13Str.PercentHeight = 0F;
            col13Str.PercentWidth = 0F;
            col13Str.PrintPosition = PrintingPositionType.None;
            // 60 by 15.
            col13Str.Size = new System.Drawing.SizeF(60F, 15F);
            col13Str.TextAligment = StringAlignment.Far;
            col13Str.TextFormat = new System.Drawing.StringFormat() { Alignment = StringAlignment.Far, LineAlignment = StringAlignment.Near,
                Trimming = System.Drawing.StringTrimming.Character, HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None };
            col13Str.WidthSizeType = System.Windows.Forms.SizeType.Absolute;
            PrintSquare col14Str = new PrintSquare("col14PS",
                new PrintSquare[] {  }
            );
            // Column 14 entry cell.
            col14Str.ChildrenArrange = ChildrenArrangeType.LeftRight;
            col14Str.Font = new System.Drawing.Font("Arial", 7f);
            col14Str.FontKolor = System.Drawing.Color.Black;
            // Side borders only, the same as column 13.
            col14Str.Frame = new Rant() { Left = 1F, Top = 0F, Right = 1F, Bottom = 0F };
            col14Str.FrameColor = System.Drawing.Color.Black;
            col14Str.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
            col14Str.LineAligment = System.Drawing.StringAlignment.Near;
            col14Str.PercentHeight = 0F;
            col14Str.PercentWidth = 0F;
            col14Str.PrintPosition = PrintingPositionType.None;
            // 65 by 15.
            col14Str.Size = new System.Drawing.SizeF(65F, 15F);
            col14Str.TextAligment = StringAlignment.Far;
            col14Str.TextFormat = new System.Drawing.StringFormat() { Alignment = StringAlignment.Far, LineAlignment = StringAlignment.Near,
                Trimming = System.Drawing.StringTrimming.Character, HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None };
            col14Str.WidthSizeType = System.Windows.Forms.SizeType.Absolute;
            PrintSquare col15Str = new PrintSquare("col15PS",
                new PrintSquare[] {  }
            );
            // Column 15 entry cell, the first of the text columns.
            col15Str.ChildrenArrange = ChildrenArrangeType.LeftRight;
            col15Str.Font = new System.Drawing.Font("Arial", 7f);
            col15Str.FontKolor = System.Drawing.Color.Black;
            col15Str.Frame = new Rant() { Left = 1F, Top = 1F, Right = 1F, Bottom = 1F };
            col15Str.FrameColor = System.Drawing.Color.Black;
            col15Str.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
            col15Str.LineAligment = System.Drawing.StringAlignment.Near;
            col15Str.PercentHeight = 0F;
            col15Str.PercentWidth = 0F;
            col15Str.PrintPosition = PrintingPositionType.None;
            // 119 by 15.
            col15Str.Size = new System.Drawing.SizeF(119F, 15F);
            // Near alignment, because columns 15 to 18 hold text rather than amounts.
            col15Str.TextAligment = StringAlignment.Near;
            col15Str.TextFormat = new System.Drawing.StringFormat() { Alignment = StringAlignment.Near, LineAlignment = StringAlignment.Near,
                Trimming = System.Drawing.StringTrimming.Character, HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None };
            // AutoSize width.
            col15Str.WidthSizeType = System.Windows.Forms.SizeType.AutoSize;
            PrintSquare col16Str = new PrintSquare("col16PS",
                new PrintSquare[] {  }
            );
            // Column 16 entry cell.
            col16Str.ChildrenArrange = ChildrenArrangeType.LeftRight;
            col16Str.Font = new System.Drawing.Font("Arial", 7f);
            col16Str.FontKolor = System.Drawing.Color.Black;
            col16Str.Frame = new Rant() { Left = 1F, Top = 1F, Right = 1F, Bottom = 1F };
            col16Str.FrameColor = System.Drawing.Color.Black;
            col16Str.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
            col16Str.LineAligment = System.Drawing.StringAlignment.Near;
            col16Str.PercentHeight = 0F;
            col16Str.PercentWidth = 0F;
            col16Str.PrintPosition = PrintingPositionType.None;
            // 119 by 15.
            col16Str.Size = new System.Drawing.SizeF(119F, 15F);
            col16Str.TextAligment = StringAlignment.Near;
            col16Str.TextFormat = new System.Drawing.StringFormat() { Alignment = StringAlignment.Near, LineAlignment = StringAlignment.Near,
                Trimming = System.Drawing.StringTrimming.Character, HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None };
            col16Str.WidthSizeType = System.Windows.Forms.SizeType.AutoSize;
            PrintSquare col17Str = new PrintSquare("col17PS",
                new PrintSquare[] {  }
            );
            // Column 17 entry cell.
            col17Str.ChildrenArrange = ChildrenArrangeType.LeftRight;
            col17Str.Font = new System.Drawing.Font("Arial", 7f);
            col17Str.FontKolor = System.Drawing.Color.Black;
            col17Str.Frame = new Rant() { Left = 1F, Top = 1F, Right = 1F, Bottom = 1F };
            col17Str.FrameColor = System.Drawing.Color.Black;
            col17Str.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
            col17Str.LineAligment = System.Drawing.StringAlignment.Near;
            col17Str.PercentHeight = 0F;
            col17Str.PercentWidth = 0F;
            col17Str.PrintPosition = PrintingPositionType.None;
            // 119 by 15.
            col17Str.Size = new System.Drawing.SizeF(119F, 15F);
            col17Str.TextAligment = StringAlignment.Near;
            col17Str.TextFormat = new System.Drawing.StringFormat() { Alignment = StringAlignment.Near, LineAlignment = StringAlignment.Near,
                Trimming = System.Drawing.StringTrimming.Character, HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None };
            col17Str.WidthSizeType = System.Windows.Forms.SizeType.AutoSize;
            PrintSquare col18Str = new PrintSquare("col18PS",
                new PrintSquare[] {  }
            );
            // Column 18 entry cell.
            col18Str.ChildrenArrange = ChildrenArrangeType.LeftRight;
            col18Str.Font = new System.Drawing.Font("Arial", 7f);
            col18Str.FontKolor = System.Drawing.Color.Black;
            col18Str.Frame = new Rant() { Left = 1F, Top = 1F, Right = 1F, Bottom = 1F };
            col18Str.FrameColor = System.Drawing.Color.Black;
            col18Str.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
            col18Str.LineAligment = System.Drawing.StringAlignment.Near;
            col18Str.PercentHeight = 0F;
            col18Str.PercentWidth = 0F;
            col18Str.PrintPosition = PrintingPositionType.None;
            // 119 by 15.
            col18Str.Size = new System.Drawing.SizeF(119F, 15F);
            col18Str.TextAligment = StringAlignment.Near;
            col18Str.TextFormat = new System.Drawing.StringFormat() { Alignment = StringAlignment.Near, LineAlignment = StringAlignment.Near,
                Trimming = System.Drawing.StringTrimming.Character, HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None };
            col18Str.WidthSizeType = System.Windows.Forms.SizeType.AutoSize;
            // Wide entry row. The thirteen cells must stay in the order and widths of the number
            // row so that the columns line up.
            PrintSquare schCzynnoscBStr = new PrintSquare("schCzynnoscBPS",
                new PrintSquare[] { col6Str, col7Str, col8Str, col9Str, col10Str, col11Str, col12Str,
                    col13Str, col14Str, col15Str, col16Str, col17Str, col18Str }
                );
            // LeftRight places the thirteen cells in column order 6 to 18.
            schCzynnoscBStr.ChildrenArrange = ChildrenArrangeType.LeftRight;
            schCzynnoscBStr.Font = new System.Drawing.Font("Arial", 7f);
            schCzynnoscBStr.FontKolor = System.Drawing.Color.Black;
            // Zero frame on the row. The lines come from the cells alone, unlike the narrow entry
            // row, which also frames itself.
            schCzynnoscBStr.Frame = new Rant() { Left = 0F, Top = 0F, Right = 0F, Bottom = 0F };
            schCzynnoscBStr.FrameColor = System.Drawing.Color.Black;
            schCzynnoscBStr.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
            schCzynnoscBStr.LineAligment = System.Drawing.StringAlignment.Near;
            schCzynnoscBStr.PercentHeight = 0F;
            schCzynnoscBStr.PercentWidth = 0F;
            schCzynnoscBStr.PrintPosition = PrintingPositionType.None;
            // 976 by 15. With AutoSize height, the tallest cell sets the height of the row.
            schCzynnoscBStr.Size = new System.Drawing.SizeF(976F, 15F);
            schCzynnoscBStr.TextAligment = StringAlignment.Near;
            schCzynnoscBStr.TextFormat = new System.Drawing.StringFormat() { Alignment = StringAlignment.Near, LineAlignment = StringAlignment.Near,
                Trimming = System.Drawing.StringTrimming.Character, HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None };
            schCzynnoscBStr.WidthSizeType = System.Windows.Forms.SizeType.AutoSize;
            #endregion
            #region bilans1PStr
            // Day balance of the wide page: one right-aligned total per column 6 to 14, then a
            // single cell across columns 15 to 18.
            PrintSquare bil1Col6Str = new PrintSquare("bilCol6PS",
                new PrintSquare[] {  }
            );
            // Day balance cell for column 6. Each balance cell copies the width of its column and
            // right-aligns its value.
            bil1Col6Str.ChildrenArrange = ChildrenArrangeType.LeftRight;
            bil1Col6Str.Font = new System.Drawing.Font("Arial", 7f);
            bil1Col6Str.FontKolor = System.Drawing.Color.Black;
            bil1Col6Str.Frame = new Rant() { Left = 1F, Top = 1F, Right = 1F, Bottom = 1F };
            bil1Col6Str.FrameColor = System.Drawing.Color.Black;
            bil1Col6Str.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
            bil1Col6Str.LineAligment = System.Drawing.StringAlignment.Near;
            bil1Col6Str.PercentHeight = 0F;
            bil1Col6Str.PercentWidth = 0F;
            bil1Col6Str.PrintPosition = PrintingPositionType.None;
            // 52 by 15.
            bil1Col6Str.Size = new System.Drawing.SizeF(52F, 15F);
            // Right-aligned, the same as the entry cell above it.
            bil1Col6Str.TextAligment = StringAlignment.Far;
            bil1Col6Str.TextFormat = new System.Drawing.StringFormat() { Alignment = StringAlignment.Far, LineAlignment = StringAlignment.Near,
                Trimming = System.Drawing.StringTrimming.Character, HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None };
            bil1Col6Str.WidthSizeType = System.Windows.Forms.SizeType.Absolute;
            PrintSquare bil1Col7Str = new PrintSquare("bilCol7PS",
                new PrintSquare[] {  }
            );
            // Day balance cell for column 7, 43 wide.
            bil1Col7Str.ChildrenArrange = ChildrenArrangeType.LeftRight;
            bil1Col7Str.Font = new System.Drawing.Font("Arial", 7f);
            bil1Col7Str.FontKolor = System.Drawing.Color.Black;
            bil1Col7Str.Frame = new Rant() { Left = 1F, Top = 1F, Right = 1F, Bottom = 1F };
            bil1Col7Str.FrameColor = System.Drawing.Color.Black;
            bil1Col7Str.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
            bil1Col7Str.LineAligment = System.Drawing.StringAlignment.Near;
            bil1Col7Str.PercentHeight = 0F;
            bil1Col7Str.PercentWidth = 0F;
            bil1Col7Str.PrintPosition = PrintingPositionType.None;
            bil1Col7Str.Size = new System.Drawing.SizeF(43F, 15F);
            bil1Col7Str.TextAligment = StringAlignment.Far;
            bil1Col7Str.TextFormat = new System.Drawing.StringFormat() { Alignment = StringAlignment.Far, LineAlignment = StringAlignment.Near,
                Trimming = System.Drawing.StringTrimming.Character, HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None };
            bil1Col7Str.WidthSizeType = System.Windows.Forms.SizeType.Absolute;
            PrintSquare bil1Col8Str = new PrintSquare("bilCol8PS",
                new PrintSquare[] {  }
            );
            // Day balance cell for column 8, 55 wide.
            bil1Col8Str.ChildrenArrange = ChildrenArrangeType.LeftRight;
            bil1Col8Str.Font = new System.Drawing.Font("Arial", 7f);
            bil1Col8Str.FontKolor = System.Drawing.Color.Black;
            bil1Col8Str.Frame = new Rant() { Left = 1F, Top = 1F, Right = 1F, Bottom = 1F };
            bil1Col8Str.FrameColor = System.Drawing.Color.Black;
            bil1Col8Str.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
            bil1Col8Str.LineAligment = System.Drawing.StringAlignment.Near;
            bil1Col8Str.PercentHeight = 0F;
            bil1Col8Str.PercentWidth = 0F;
            bil1Col8Str.PrintPosition = PrintingPositionType.None;
            bil1Col8Str.Size = new System.Drawing.SizeF(55F, 15F);
            bil1Col8Str.TextAligment = StringAlignment.Far;
            bil1Col8Str.TextFormat = new System.Drawing.StringFormat() { Alignment = StringAlignment.Far, LineAlignment = StringAlignment.Near,
                Trimming = System.Drawing.StringTrimming.Character, HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None };
            bil1Col8Str.WidthSizeType = System.Windows.Forms.SizeType.Absolute;
            PrintSquare bil1Col9Str = new PrintSquare("bilCol9PS",
                new PrintSquare[] {  }
            );
            // Day balance cell for column 9, 45 wide.
            bil1Col9Str.ChildrenArrange = ChildrenArrangeType.LeftRight;
            bil1Col9Str.Font = new System.Drawing.Font("Arial", 7f);
            bil1Col9Str.FontKolor = System.Drawing.Color.Black;
            bil1Col9Str.Frame = new Rant() { Left = 1F, Top = 1F, Right = 1F, Bottom = 1F };
            bil1Col9Str.FrameColor = System.Drawing.Color.Black;
            bil1Col9Str.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
            bil1Col9Str.LineAligment = System.Drawing.StringAlignment.Near;
            bil1Col9Str.PercentHeight = 0F;
            bil1Col9Str.PercentWidth = 0F;
            bil1Col9Str.PrintPosition = PrintingPositionType.None;
            bil1Col9Str.Size = new System.Drawing.SizeF(45F, 15F);
            bil1Col9Str.TextAligment = StringAlignment.Far;
            bil1Col9Str.TextFormat = new System.Drawing.StringFormat() { Alignment = StringAlignment.Far, LineAlignment = StringAlignment.Near,
                Trimming = System.Drawing.StringTrimming.Character, HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None };
            bil1Col9Str.WidthSizeType = System.Windows.Forms.SizeType.Absolute;
            PrintSquare bil1Col10Str = new PrintSquare("bilCol10PS",
                new PrintSquare[] {  }
            );
            // Day balance cell for column 10, 50 wide.
            bil1Col10Str.ChildrenArrange = ChildrenArrangeType.LeftRight;
            bil1Col10Str.Font = new System.Drawing.Font("Arial", 7f);
            bil1Col10Str.FontKolor = System.Drawing.Color.Black;
            bil1Col10Str.Frame = new Rant() { Left = 1F, Top = 1F, Right = 1F, Bottom = 1F };
            bil1Col10Str.FrameColor = System.Drawing.Color.Black;
            bil1Col10Str.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
            bil1Col10Str.LineAligment = System.Drawing.StringAlignment.Near;
            bil1Col10Str.PercentHeight = 0F;
            bil1Col10Str.PercentWidth = 0F;
            bil1Col10Str.PrintPosition = PrintingPositionType.None;
            bil1Col10Str.Size = new System.Drawing.SizeF(50F, 15F);
            bil1Col10Str.TextAligment = StringAlignment.Far;
            bil1Col10Str.TextFormat = new System.Drawing.StringFormat() { Alignment = StringAlignment.Far, LineAlignment = StringAlignment.Near,
                Trimming = System.Drawing.StringTrimming.Character, HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None };
            bil1Col10Str.WidthSizeType = System.Windows.Forms.SizeType.Absolute;
            PrintSquare bil1Col11Str = new PrintSquare("bilCol11PS",
                new PrintSquare[] {  }
            );
            // Day balance cell for column 11, 80 wide.
            bil1Col11Str.ChildrenArrange = ChildrenArrangeType.LeftRight;
            bil1Col11Str.Font = new System.Drawing.Font("Arial", 7f);
            bil1Col11Str.FontKolor = System.Drawing.Color.Black;
            bil1Col11Str.Frame = new Rant() { Left = 1F, Top = 1F, Right = 1F, Bottom = 1F };
            bil1Col11Str.FrameColor = System.Drawing.Color.Black;
            bil1Col11Str.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
            bil1Col11Str.LineAligment = System.Drawing.StringAlignment.Near;
            bil1Col11Str.PercentHeight = 0F;
            bil1Col11Str.PercentWidth = 0F;
            bil1Col11Str.PrintPosition = PrintingPositionType.None;
            bil1Col11Str.Size = new System.Drawing.SizeF(80F, 15F);
            bil1Col11Str.TextAligment = StringAlignment.Far;
            bil1Col11Str.TextFormat = new System.Drawing.StringFormat() { Alignment = StringAlignment.Far, LineAlignment = StringAlignment.Near,
                Trimming = System.Drawing.StringTrimming.Character, HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None };
            bil1Col11Str.WidthSizeType = System.Windows.Forms.SizeType.Absolute;
            PrintSquare bil1Col12Str = new PrintSquare("bilCol12PS",
                new PrintSquare[] {  }
            );
            // Day balance cell for column 12, 50 wide.
            bil1Col12Str.ChildrenArrange = ChildrenArrangeType.LeftRight;
            bil1Col12Str.Font = new System.Drawing.Font("Arial", 7f);
            bil1Col12Str.FontKolor = System.Drawing.Color.Black;
            bil1Col12Str.Frame = new Rant() { Left = 1F, Top = 1F, Right = 1F, Bottom = 1F };
            bil1Col12Str.FrameColor = System.Drawing.Color.Black;
            bil1Col12Str.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
            bil1Col12Str.LineAligment = System.Drawing.StringAlignment.Near;
            bil1Col12Str.PercentHeight = 0F;
            bil1Col12Str.PercentWidth = 0F;
            bil1Col12Str.PrintPosition = PrintingPositionType.None;
            bil1Col12Str.Size = new System.Drawing.SizeF(50F, 15F);
            bil1Col12Str.TextAligment = StringAlignment.Far;
            bil1Col12Str.TextFormat = new System.Drawing.StringFormat() { Alignment = StringAlignment.Far, LineAlignment = StringAlignment.Near,
                Trimming = System.Drawing.StringTrimming.Character, HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None };
            bil1Col12Str.WidthSizeType = System.Windows.Forms.SizeType.Absolute;
            PrintSquare bil1Col13Str = new PrintSquare("bilCol13PS",
                new PrintSquare[] {  }
            );
            // Day balance cell for column 13, 60 wide. Unlike its entry cell, it has a full
            // four-sided frame.
            bil1Col13Str.ChildrenArrange = ChildrenArrangeType.LeftRight;
            bil1Col13Str.Font = new System.Drawing.Font("Arial", 7f);
            bil1Col13Str.FontKolor = System.Drawing.Color.Black;
            bil1Col13Str.Frame = new Rant() { Left = 1F, Top = 1F, Right = 1F, Bottom = 1F };
            bil1Col13Str.FrameColor = System.Drawing.Color.Black;
            bil1Col13Str.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
            bil1Col13Str.LineAligment = System.Drawing.StringAlignment.Near;
            bil1Col13Str.PercentHeight = 0F;
            bil1Col13Str.PercentWidth = 0F;
            bil1Col13Str.PrintPosition = PrintingPositionType.None;
            bil1Col13Str.Size = new System.Drawing.SizeF(60F, 15F);
            bil1Col13Str.TextAligment = StringAlignment.Far;
            bil1Col13Str.TextFormat = new System.Drawing.StringFormat() { Alignment = StringAlignment.Far, LineAlignment = StringAlignment.Near,
                Trimming = System.Drawing.StringTrimming.Character, HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None };
            bil1Col13Str.WidthSizeType = System.Windows.Forms.SizeType.Absolute;
            PrintSquare bil1Col14Str = new PrintSquare("bilCol14PS",
                new PrintSquare[] {  }
            );
            // Day balance cell for column 14, 65 wide, with a full frame.
            bil1Col14Str.ChildrenArrange = ChildrenArrangeType.LeftRight;
            bil1Col14Str.Font = new System.Drawing.Font("Arial", 7f);
            bil1Col14Str.FontKolor = System.Drawing.Color.Black;
            bil1Col14Str.Frame = new Rant() { Left = 1F, Top = 1F, Right = 1F, Bottom = 1F };
            bil1Col14Str.FrameColor = System.Drawing.Color.Black;
            bil1Col14Str.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
            bil1Col14Str.LineAligment = System.Drawing.StringAlignment.Near;
            bil1Col14Str.PercentHeight = 0F;
            bil1Col14Str.PercentWidth = 0F;
            bil1Col14Str.PrintPosition = PrintingPositionType.None;
            bil1Col14Str.Size = new System.Drawing.SizeF(65F, 15F);
            bil1Col14Str.TextAligment = StringAlignment.Far;
            bil1Col14Str.TextFormat = new System.Drawing.StringFormat() { Alignment = StringAlignment.Far, LineAlignment = StringAlignment.Near,
                Trimming = System.Drawing.StringTrimming.Character, HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None };
            bil1Col14Str.WidthSizeType = System.Windows.Forms.SizeType.Absolute;
            PrintSquare bil1Col15_18Str = new PrintSquare("bilCol15_18PS",
                new PrintSquare[] {  }
            );
            // One cell across columns 15 to 18, with no split between them.
            bil1Col15_18Str.ChildrenArrange = ChildrenArrangeType.LeftRight;
            bil1Col15_18Str.Font = new System.Drawing.Font("Arial", 7f);
            bil1Col15_18Str.FontKolor = System.Drawing.Color.Black;
            bil1Col15_18Str.Frame = new Rant() { Left = 1F, Top = 1F, Right = 1F, Bottom = 1F };
            bil1Col15_18Str.FrameColor = System.Drawing.Color.Black;
            bil1Col15_18Str.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
            bil1Col15_18Str.LineAligment = System.Drawing.StringAlignment.Near;
            bil1Col15_18Str.PercentHeight = 0F;
            bil1Col15_18Str.PercentWidth = 0F;
            bil1Col15_18Str.PrintPosition = PrintingPositionType.None;
            // 476 = 4 × 119, the combined width of columns 15 to 18.
            bil1Col15_18Str.Size = new System.Drawing.SizeF(476F, 15F);
            // Right-aligned, so text placed here sits against the right edge of the row.
            bil1Col15_18Str.TextAligment = StringAlignment.Far;
            bil1Col15_18Str.TextFormat = new System.Drawing.StringFormat() { Alignment = StringAlignment.Far, LineAlignment = StringAlignment.Near,
                Trimming = System.Drawing.StringTrimming.Character, HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None };
            // AutoSize width, the same as the four columns it spans.
            bil1Col15_18Str.WidthSizeType = System.Windows.Forms.SizeType.AutoSize;
            PrintSquare bilans1BStr = new PrintSquare("bilans1BPS",
                new PrintSquare[] { bil1Col6Str, bil1Col7Str, bil1Col8Str, bil1Col9Str, bil1Col10Str,
                    bil1Col11Str, bil1Col12Str, bil1Col13Str, bil1Col14Str, bil1Col15_18Str }
                );
            // LeftRight places the nine single-column cells and then the 476-wide cell.
            bilans1BStr.ChildrenArrange = ChildrenArrangeType.LeftRight;
            bilans1BStr.Font = new System.Drawing.Font("Arial", 7f);
            bilans1BStr.FontKolor = System.Drawing.Color.Black;
            // Zero frame. Each cell draws its own.
            bilans1BStr.Frame = new Rant() { Left = 0F, Top = 0F, Right = 0F, Bottom = 0F };
            bilans1BStr.FrameColor = System.Drawing.Color.Black;
            bilans1BStr.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
            bilans1BStr.LineAligment = System.Drawing.StringAlignment.Near;
            bilans1BStr.PercentHeight = 0F;
            bilans1BStr.PercentWidth = 0F;
            bilans1BStr.PrintPosition = PrintingPositionType.None;
            // 976 by 15: 500 for columns 6 to 14 plus 476.
            bilans1BStr.Size = new System.Drawing.SizeF(976F, 15F);
            bilans1BStr.TextAligment = StringAlignment.Near;
            bilans1BStr.TextFormat = new System.Drawing.StringFormat() { Alignment = StringAlignment.Near, LineAlignment = StringAlignment.Near,
                Trimming = System.Drawing.StringTrimming.Character, HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None };
            bilans1BStr.WidthSizeType = System.Windows.Forms.SizeType.AutoSize;
            #endregion
            #region bilans2PStr
            // Period balance, laid out like the day balance with the same widths.
            PrintSquare bil2Col6Str = new PrintSquare("bilCol6PS",
                new PrintSquare[] {  }
            );
            // Period balance cell for column 6. The period row copies the day row cell by cell,
            // including the reused square names.
            bil2Col6Str.ChildrenArrange = ChildrenArrangeType.LeftRight;
            bil2Col6Str.Font = new System.Drawing.Font("Arial", 7f);
            bil2Col6Str.FontKolor = System.Drawing.Color.Black;
            bil2Col6Str.Frame = new Rant() { Left = 1F, Top = 1F, Right = 1F, Bottom = 1F };
            bil2Col6Str.FrameColor = System.Drawing.Color.Black;
            bil2Col6Str.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
            bil2Col6Str.LineAligment = System.Drawing.StringAlignment.Near;
            bil2Col6Str.PercentHeight = 0F;
            bil2Col6Str.PercentWidth = 0F;
            bil2Col6Str.PrintPosition = PrintingPositionType.None;
            // 52 by 15.
            bil2Col6Str.Size = new System.Drawing.SizeF(52F, 15F);
            bil2Col6Str.TextAligment = StringAlignment.Far;
            bil2Col6Str.TextFormat = new System.Drawing.StringFormat() { Alignment = StringAlignment.Far, LineAlignment = StringAlignment.Near,
                Trimming = System.Drawing.StringTrimming.Character, HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None };
            bil2Col6Str.WidthSizeType = System.Windows.Forms.SizeType.Absolute;
            PrintSquare bil2Col7Str = new PrintSquare("bilCol7PS",
                new PrintSquare[] {  }
            );
            // Period balance cell for column 7, 43 wide.
            bil2Col7Str.ChildrenArrange = ChildrenArrangeType.LeftRight;
            bil2Col7Str.Font = new System.Drawing.Font("Arial", 7f);
            bil2Col7Str.FontKolor = System.Drawing.Color.Black;
            bil2Col7Str.Frame = new Rant() { Left = 1F, Top = 1F, Right = 1F, Bottom = 1F };
            bil2Col7Str.FrameColor = System.Drawing.Color.Black;
            bil2Col7Str.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
            bil2Col7Str.LineAligment = System.Drawing.StringAlignment.Near;
            bil2Col7Str.PercentHeight = 0F;
            bil2Col7Str.PercentWidth = 0F;
            bil2Col7Str.PrintPosition = PrintingPositionType.None;
            bil2Col7Str.Size = new System.Drawing.SizeF(43F, 15F);
            bil2Col7Str.TextAligment = StringAlignment.Far;
            bil2Col7Str.TextFormat = new System.Drawing.StringFormat() { Alignment = StringAlignment.Far, LineAlignment = StringAlignment.Near,
                Trimming = System.Drawing.StringTrimming.Character, HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None };
            bil2Col7Str.WidthSizeType = System.Windows.Forms.SizeType.Absolute;
            PrintSquare bil2Col8Str = new PrintSquare("bilCol8PS",
                new PrintSquare[] {  }
            );
            // Period balance cell for column 8, 55 wide.
            bil2Col8Str.ChildrenArrange = ChildrenArrangeType.LeftRight;
            bil2Col8Str.Font = new System.Drawing.Font("Arial", 7f);
            bil2Col8Str.FontKolor = System.Drawing.Color.Black;
            bil2Col8Str.Frame = new Rant() { Left = 1F, Top = 1F, Right = 1F, Bottom = 1F };
            bil2Col8Str.FrameColor = System.Drawing.Color.Black;
            bil2Col8Str.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
            bil2Col8Str.LineAligment = System.Drawing.StringAlignment.Near;
            bil2Col8Str.PercentHeight = 0F;
            bil2Col8Str.PercentWidth = 0F;
            bil2Col8Str.PrintPosition = PrintingPositionType.None;
            bil2Col8Str.Size = new System.Drawing.SizeF(55F, 15F);
            bil2Col8Str.TextAligment = StringAlignment.Far;
            bil2Col8Str.TextFormat = new System.Drawing.StringFormat() { Alignment = StringAlignment.Far, LineAlignment = StringAlignment.Near,
                Trimming = System.Drawing.StringTrimming.Character, HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None };
            bil2Col8Str.WidthSizeType = System.Windows.Forms.SizeType.Absolute;
            PrintSquare bil2Col9Str = new PrintSquare("bilCol9PS",
                new PrintSquare[] {  }
            );
            // Period balance cell for column 9, 45 wide.
            bil2Col9Str.ChildrenArrange = ChildrenArrangeType.LeftRight;
            bil2Col9Str.Font = new System.Drawing.Font("Arial", 7f);
            bil2Col9Str.FontKolor = System.Drawing.Color.Black;
            bil2Col9Str.Frame = new Rant() { Left = 1F, Top = 1F, Right = 1F, Bottom = 1F };
            bil2Col9Str.FrameColor = System.Drawing.Color.Black;
            bil2Col9Str.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
            bil2Col9Str.LineAligment = System.Drawing.StringAlignment.Near;
            bil2Col9Str.PercentHeight = 0F;
            bil2Col9Str.PercentWidth = 0F;
            bil2Col9Str.PrintPosition = PrintingPositionType.None;
            bil2Col9Str.Size = new System.Drawing.SizeF(45F, 15F);
            bil2Col9Str.TextAligment = StringAlignment.Far;
            bil2Col9Str.TextFormat = new System.Drawing.StringFormat() { Alignment = StringAlignment.Far, LineAlignment = StringAlignment.Near,
                Trimming = System.Drawing.StringTrimming.Character, HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None };
            bil2Col9Str.WidthSizeType = System.Windows.Forms.SizeType.Absolute;
            PrintSquare bil2Col10Str = new PrintSquare("bilCol10PS",
                new PrintSquare[] {  }
            );
            // Period balance cell for column 10, 50 wide.
            bil2Col10Str.ChildrenArrange = ChildrenArrangeType.LeftRight;
            bil2Col10Str.Font = new System.Drawing.Font("Arial", 7f);
            bil2Col10Str.FontKolor = System.Drawing.Color.Black;
            bil2Col10Str.Frame = new Rant() { Left = 1F, Top = 1F, Right = 1F, Bottom = 1F };
            bil2Col10Str.FrameColor = System.Drawing.Color.Black;
            bil2Col10Str.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
            bil2Col10Str.LineAligment = System.Drawing.StringAlignment.Near;
            bil2Col10Str.PercentHeight = 0F;
            bil2Col10Str.PercentWidth = 0F;
            bil2Col10Str.PrintPosition = PrintingPositionType.None;
            bil2Col10Str.Size = new System.Drawing.SizeF(50F, 15F);
            bil2Col10Str.TextAligment = StringAlignment.Far;
            bil2Col10Str.TextFormat = new System.Drawing.StringFormat() { Alignment = StringAlignment.Far, LineAlignment = StringAlignment.Near,
                Trimming = System.Drawing.StringTrimming.Character, HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None };
            bil2Col10Str.WidthSizeType = System.Windows.Forms.SizeType.Absolute;
            PrintSquare bil2Col11Str = new PrintSquare("bilCol11PS",
                new PrintSquare[] {  }
            );
            // Period balance cell for column 11, 80 wide.
            bil2Col11Str.ChildrenArrange = ChildrenArrangeType.LeftRight;
            bil2Col11Str.Font = new System.Drawing.Font("Arial", 7f);
            bil2Col11Str.FontKolor = System.Drawing.Color.Black;
            bil2Col11Str.Frame = new Rant() { Left = 1F, Top = 1F, Right = 1F, Bottom = 1F };
            bil2Col11Str.FrameColor = System.Drawing.Color.Black;
            bil2Col11Str.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
            bil2Col11Str.LineAligment = System.Drawing.StringAlignment.Near;
            bil2Col11Str.PercentHeight = 0F;
            bil2Col11Str.PercentWidth = 0F;
            bil2Col11Str.PrintPosition = PrintingPositionType.None;
            bil2Col11Str.Size = new System.Drawing.SizeF(80F, 15F);
            bil2Col11Str.TextAligment = StringAlignment.Far;
            bil2Col11Str.TextFormat = new System.Drawing.StringFormat() { Alignment = StringAlignment.Far, LineAlignment = StringAlignment.Near,
                Trimming = System.Drawing.StringTrimming.Character, HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None };
            bil2Col11Str.WidthSizeType = System.Windows.Forms.SizeType.Absolute;
            PrintSquare bil2Col12Str = new PrintSquare("bilCol12PS",
                new PrintSquare[] {  }
            );
            // Period balance cell for column 12, 50 wide.
            bil2Col12Str.ChildrenArrange = ChildrenArrangeType.LeftRight;
            bil2Col12Str.Font = new System.Drawing.Font("Arial", 7f);
            bil2Col12Str.FontKolor = System.Drawing.Color.Black;
            bil2Col12Str.Frame = new Rant() { Left = 1F, Top = 1F, Right = 1F, Bottom = 1F };
            bil2Col12Str.FrameColor = System.Drawing.Color.Black;
            bil2Col12Str.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
            bil2Col12Str.LineAligment = System.Drawing.StringAlignment.Near;
            bil2Col12Str.PercentHeight = 0F;
            bil2Col12Str.PercentWidth = 0F;
            bil2Col12Str.PrintPosition = PrintingPositionType.None;
            bil2Col12Str.Size = new System.Drawing.SizeF(50F, 15F);
            bil2Col12Str.TextAligment = StringAlignment.Far;
            bil2Col12Str.TextFormat = new System.Drawing.StringFormat() { Alignment = StringAlignment.Far, LineAlignment = StringAlignment.Near,
                Trimming = System.Drawing.StringTrimming.Character, HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None };
            bil2Col12Str.WidthSizeType = System.Windows.Forms.SizeType.Absolute;
            PrintSquare bil2Col13Str = new PrintSquare("bilCol13PS",
                new PrintSquare[] {  }
            );
            // Period balance cell for column 13, 60 wide.
            bil2Col13Str.ChildrenArrange = ChildrenArrangeType.LeftRight;
            bil2Col13Str.Font = new System.Drawing.Font("Arial", 7f);
            bil2Col13Str.FontKolor = System.Drawing.Color.Black;
            bil2Col13Str.Frame = new Rant() { Left = 1F, Top = 1F, Right = 1F, Bottom = 1F };
            bil2Col13Str.FrameColor = System.Drawing.Color.Black;
            bil2Col13Str.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
            bil2Col13Str.LineAligment = System.Drawing.StringAlignment.Near;
            bil2Col13Str.PercentHeight = 0F;
            bil2Col13Str.PercentWidth = 0F;
            bil2Col13Str.PrintPosition = PrintingPositionType.None;
            bil2Col13Str.Size = new System.Drawing.SizeF(60F, 15F);
            bil2Col13Str.TextAligment = StringAlignment.Far;
            bil2Col13Str.TextFormat = new System.Drawing.StringFormat() { Alignment = StringAlignment.Far, LineAlignment = StringAlignment.Near,
                Trimming = System.Drawing.StringTrimming.Character, HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None };
            bil2Col13Str.WidthSizeType = System.Windows.Forms.SizeType.Absolute;
            PrintSquare bil2Col14Str = new PrintSquare("bilCol14PS",
                new PrintSquare[] {  }
            );
            // Period balance cell for column 14, 65 wide.
            bil2Col14Str.ChildrenArrange = ChildrenArrangeType.LeftRight;
            bil2Col14Str.Font = new System.Drawing.Font("Arial", 7f);
            bil2Col14Str.FontKolor = System.Drawing.Color.Black;
            bil2Col14Str.Frame = new Rant() { Left = 1F, Top = 1F, Right = 1F, Bottom = 1F };
            bil2Col14Str.FrameColor = System.Drawing.Color.Black;
            bil2Col14Str.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
            bil2Col14Str.LineAligment = System.Drawing.StringAlignment.Near;
            bil2Col14Str.PercentHeight = 0F;
            bil2Col14Str.PercentWidth = 0F;
            bil2Col14Str.PrintPosition = PrintingPositionType.None;
            bil2Col14Str.Size = new System.Drawing.SizeF(65F, 15F);
            bil2Col14Str.TextAligment = StringAlignment.Far;
            bil2Col14Str.TextFormat = new System.Drawing.StringFormat() { Alignment = StringAlignment.Far, LineAlignment = StringAlignment.Near,
                Trimming = System.Drawing.StringTrimming.Character, HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None };
            bil2Col14Str.WidthSizeType = System.Windows.Forms.SizeType.Absolute;
            PrintSquare bil2Col15_18Str = new PrintSquare("bilCol15_18PS",
                new PrintSquare[] {  }
            );
            // Wide period cell across columns 15 to 18.
            bil2Col15_18Str.ChildrenArrange = ChildrenArrangeType.LeftRight;
            bil2Col15_18Str.Font = new System.Drawing.Font("Arial", 7f);
            bil2Col15_18Str.FontKolor = System.Drawing.Color.Black;
            bil2Col15_18Str.Frame = new Rant() { Left = 1F, Top = 1F, Right = 1F, Bottom = 1F };
            bil2Col15_18Str.FrameColor = System.Drawing.Color.Black;
            bil2Col15_18Str.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
            bil2Col15_18Str.LineAligment = System.Drawing.StringAlignment.Near;
            bil2Col15_18Str.PercentHeight = 0F;
            bil2Col15_18Str.PercentWidth = 0F;
            bil2Col15_18Str.PrintPosition = PrintingPositionType.None;
            // 476 by 15, matching bil1Col15_18Str.
            bil2Col15_18Str.Size = new System.Drawing.SizeF(476F, 15F);
            // Right-aligned, the same as the day row.
            bil2Col15_18Str.TextAligment = StringAlignment.Far;
            bil2Col15_18Str.TextFormat = new System.Drawing.StringFormat() { Alignment = StringAlignment.Far, LineAlignment = StringAlignment.Near,
                Trimming = System.Drawing.StringTrimming.Character, HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None };
            bil2Col15_18Str.WidthSizeType = System.Windows.Forms.SizeType.AutoSize;
            PrintSquare bilans2BStr = new PrintSquare("bilans2BPS",
                new PrintSquare[] { bil2Col6Str, bil2Col7Str, bil2Col8Str, bil2Col9Str, bil2Col10Str,
                    bil2Col11Str, bil2Col12Str, bil2Col13Str, bil2Col14Str, bil2Col15_18Str }
                );
            // LeftRight, the same order as the day balance row.
            bilans2BStr.ChildrenArrange = ChildrenArrangeType.LeftRight;
            bilans2BStr.Font = new System.Drawing.Font("Arial", 7f);
            bilans2BStr.FontKolor = System.Drawing.Color.Black;
            // Zero frame on the row.
            bilans2BStr.Frame = new Rant() { Left = 0F, Top = 0F, Right = 0F, Bottom = 0F };
            bilans2BStr.FrameColor = System.Drawing.Color.Black;
            bilans2BStr.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
            bilans2BStr.LineAligment = System.Drawing.StringAlignment.Near;
            bilans2BStr.PercentHeight = 0F;
            bilans2BStr.PercentWidth = 0F;
            bilans2BStr.PrintPosition = PrintingPositionType.None;
            // 976 by 15.
            bilans2BStr.Size = new System.Drawing.SizeF(976F, 15F);
            bilans2BStr.TextAligment = StringAlignment.Near;
            bilans2BStr.TextFormat = new System.Drawing.StringFormat() { Alignment = StringAlignment.Near, LineAlignment = StringAlignment.Near,
                Trimming = System.Drawing.StringTrimming.Character, HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None };
            bilans2BStr.WidthSizeType = System.Windows.Forms.SizeType.AutoSize;
            #endregion
            #region bilans3PStr
            // Third balance row, the same widths. Its wide last cell is near-aligned, unlike the
            // first two rows.
            PrintSquare bil3Col6Str = new PrintSquare("bilCol6PS",
                new PrintSquare[] {  }
            );
            // Third balance row, column 6 cell. The widths repeat those of the first two rows.
            bil3Col6Str.ChildrenArrange = ChildrenArrangeType.LeftRight;
            bil3Col6Str.Font = new System.Drawing.Font("Arial", 7f);
            bil3Col6Str.FontKolor = System.Drawing.Color.Black;
            bil3Col6Str.Frame = new Rant() { Left = 1F, Top = 1F, Right = 1F, Bottom = 1F };
            bil3Col6Str.FrameColor = System.Drawing.Color.Black;
            bil3Col6Str.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
            bil3Col6Str.LineAligment = System.Drawing.StringAlignment.Near;
            bil3Col6Str.PercentHeight = 0F;
            bil3Col6Str.PercentWidth = 0F;
            bil3Col6Str.PrintPosition = PrintingPositionType.None;
            // 52 by 15.
            bil3Col6Str.Size = new System.Drawing.SizeF(52F, 15F);
            bil3Col6Str.TextAligment = StringAlignment.Far;
            bil3Col6Str.TextFormat = new System.Drawing.StringFormat() { Alignment = StringAlignment.Far, LineAlignment = StringAlignment.Near,
                Trimming = System.Drawing.StringTrimming.Character, HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None };
            bil3Col6Str.WidthSizeType = System.Windows.Forms.SizeType.Absolute;
            PrintSquare bil3Col7Str = new PrintSquare("bilCol7PS",
                new PrintSquare[] {  }
            );
            // Column 7 cell, 43 wide.
            bil3Col7Str.ChildrenArrange = ChildrenArrangeType.LeftRight;
            bil3Col7Str.Font = new System.Drawing.Font("Arial", 7f);
            bil3Col7Str.FontKolor = System.Drawing.Color.Black;
            bil3Col7Str.Frame = new Rant() { Left = 1F, Top = 1F, Right = 1F, Bottom = 1F };
            bil3Col7Str.FrameColor = System.Drawing.Color.Black;
            bil3Col7Str.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
            bil3Col7Str.LineAligment = System.Drawing.StringAlignment.Near;
            bil3Col7Str.PercentHeight = 0F;
            bil3Col7Str.PercentWidth = 0F;
            bil3Col7Str.PrintPosition = PrintingPositionType.None;
            bil3Col7Str.Size = new System.Drawing.SizeF(43F, 15F);
            bil3Col7Str.TextAligment = StringAlignment.Far;
            bil3Col7Str.TextFormat = new System.Drawing.StringFormat() { Alignment = StringAlignment.Far, LineAlignment = StringAlignment.Near,
                Trimming = System.Drawing.StringTrimming.Character, HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None };
            bil3Col7Str.WidthSizeType = System.Windows.Forms.SizeType.Absolute;
            PrintSquare bil3Col8Str = new PrintSquare("bilCol8PS",
                new PrintSquare[] {  }
            );
            // Column 8 cell, 55 wide.
            bil3Col8Str.ChildrenArrange = ChildrenArrangeType.LeftRight;
            bil3Col8Str.Font = new System.Drawing.Font("Arial", 7f);
            bil3Col8Str.FontKolor = System.Drawing.Color.Black;
            bil3Col8Str.Frame = new Rant() { Left = 1F, Top = 1F, Right = 1F, Bottom = 1F };
            bil3Col8Str.FrameColor = System.Drawing.Color.Black;
            bil3Col8Str.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
            bil3Col8Str.LineAligment = System.Drawing.StringAlignment.Near;
            bil3Col8Str.PercentHeight = 0F;
            bil3Col8Str.PercentWidth = 0F;
            bil3Col8Str.PrintPosition = PrintingPositionType.None;
            bil3Col8Str.Size = new System.Drawing.SizeF(55F, 15F);
            bil3Col8Str.TextAligment = StringAlignment.Far;
            bil3Col8Str.TextFormat = new System.Drawing.StringFormat() { Alignment = StringAlignment.Far, LineAlignment = StringAlignment.Near,
                Trimming = System.Drawing.StringTrimming.Character, HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None };
            bil3Col8Str.WidthSizeType = System.Windows.Forms.SizeType.Absolute;
            PrintSquare bil3Col9Str = new PrintSquare("bilCol9PS",
                new PrintSquare[] {  }
            );
            // Column 9 cell, 45 wide.
            bil3Col9Str.ChildrenArrange = ChildrenArrangeType.LeftRight;
            bil3Col9Str.Font = new System.Drawing.Font("Arial", 7f);
            bil3Col9Str.FontKolor = System.Drawing.Color.Black;
            bil3Col9Str.Frame = new Rant() { Left = 1F, Top = 1F, Right = 1F, Bottom = 1F };
            bil3Col9Str.FrameColor = System.Drawing.Color.Black;
            bil3Col9Str.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
            bil3Col9Str.LineAligment = System.Drawing.StringAlignment.Near;
            bil3Col9Str.PercentHeight = 0F;
            bil3Col9Str.PercentWidth = 0F;
            bil3Col9Str.PrintPosition = PrintingPositionType.None;
            bil3Col9Str.Size = new System.Drawing.SizeF(45F, 15F);
            bil3Col9Str.TextAligment = StringAlignment.Far;
            bil3Col9Str.TextFormat = new System.Drawing.StringFormat() { Alignment = StringAlignment.Far, LineAlignment = StringAlignment.Near,
                Trimming = System.Drawing.StringTrimming.Character, HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None };
            bil3Col9Str.WidthSizeType = System.Windows.Forms.SizeType.Absolute;
            PrintSquare bil3Col10Str = new PrintSquare("bilCol10PS",
                new PrintSquare[] {  }
            );
            // Column 10 cell, 50 wide.
            bil3Col10Str.ChildrenArrange = ChildrenArrangeType.LeftRight;
            bil3Col10Str.Font = new System.Drawing.Font("Arial", 7f);
            bil3Col10Str.FontKolor = System.Drawing.Color.Black;
            bil3Col10Str.Frame = new Rant() { Left = 1F, Top = 1F, Right = 1F, Bottom = 1F };
            bil3Col10Str.FrameColor = System.Drawing.Color.Black;
            bil3Col10Str.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
            bil3Col10Str.LineAligment = System.Drawing.StringAlignment.Near;
            bil3Col10Str.PercentHeight = 0F;
            bil3Col10Str.PercentWidth = 0F;
            bil3Col10Str.PrintPosition = PrintingPositionType.None;
            bil3Col10Str.Size = new System.Drawing.SizeF(50F, 15F);
            bil3Col10Str.TextAligment = StringAlignment.Far;
            bil3Col10Str.TextFormat = new System.Drawing.StringFormat() { Alignment = StringAlignment.Far, LineAlignment = StringAlignment.Near,
                Trimming = System.Drawing.StringTrimming.Character, HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None };
            bil3Col10Str.WidthSizeType = System.Windows.Forms.SizeType.Absolute;
            PrintSquare bil3Col11Str = new PrintSquare("bilCol11PS",
                new PrintSquare[] {  }
            );
            // Column 11 cell, 80 wide.
            bil3Col11Str.ChildrenArrange = ChildrenArrangeType.LeftRight;
            bil3Col11Str.Font = new System.Drawing.Font("Arial", 7f);
            bil3Col11Str.FontKolor = System.Drawing.Color.Black;
            bil3Col11Str.Frame = new Rant() { Left = 1F, Top = 1F, Right = 1F, Bottom = 1F };
            bil3Col11Str.FrameColor = System.Drawing.Color.Black;
            bil3Col11Str.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
            bil3Col11Str.LineAligment = System.Drawing.StringAlignment.Near;
            bil3Col11Str.PercentHeight = 0F;
            bil3Col11Str.PercentWidth = 0F;
            bil3Col11Str.PrintPosition = PrintingPositionType.None;
            bil3Col11Str.Size = new System.Drawing.SizeF(80F, 15F);
            bil3Col11Str.TextAligment = StringAlignment.Far;
            bil3Col11Str.TextFormat = new System.Drawing.StringFormat() { Alignment = StringAlignment.Far, LineAlignment = StringAlignment.Near,
                Trimming = System.Drawing.StringTrimming.Character, HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None };
            bil3Col11Str.WidthSizeType = System.Windows.Forms.SizeType.Absolute;
            PrintSquare bil3Col12Str = new PrintSquare("bilCol12PS",
                new PrintSquare[] {  }
            );
            // Column 12 cell, 50 wide.
            bil3Col12Str.ChildrenArrange = ChildrenArrangeType.LeftRight;
            bil3Col12Str.Font = new System.Drawing.Font("Arial", 7f);
            bil3Col12Str.FontKolor = System.Drawing.Color.Black;
            bil3Col12Str.Frame = new Rant() { Left = 1F, Top = 1F, Right = 1F, Bottom = 1F };
            bil3Col12Str.FrameColor = System.Drawing.Color.Black;
            bil3Col12Str.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
            bil3Col12Str.LineAligment = System.Drawing.StringAlignment.Near;
            bil3Col12Str.PercentHeight = 0F;
            bil3Col12Str.PercentWidth = 0F;
            bil3Col12Str.PrintPosition = PrintingPositionType.None;
            bil3Col12Str.Size = new System.Drawing.SizeF(50F, 15F);
            bil3Col12Str.TextAligment = StringAlignment.Far;
            bil3Col12Str.TextFormat = new System.Drawing.StringFormat() { Alignment = StringAlignment.Far, LineAlignment = StringAlignment.Near,
                Trimming = System.Drawing.StringTrimming.Character, HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None };
            bil3Col12Str.WidthSizeType = System.Windows.Forms.SizeType.Absolute;
            PrintSquare bil3Col13Str = new PrintSquare("bilCol13PS",
                new PrintSquare[] {  }
            );
            // Column 13 cell, 60 wide.
            bil3Col13Str.ChildrenArrange = ChildrenArrangeType.LeftRight;
            bil3Col13Str.Font = new System.Drawing.Font("Arial", 7f);
            bil3Col13Str.FontKolor = System.Drawing.Color.Black;
            bil3Col13Str.Frame = new Rant() { Left = 1F, Top = 1F, Right = 1F, Bottom = 1F };
            bil3Col13Str.FrameColor = System.Drawing.Color.Black;
            bil3Col13Str.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
            bil3Col13Str.LineAligment = System.Drawing.StringAlignment.Near;
            bil3Col13Str.PercentHeight = 0F;
            bil3Col13Str.PercentWidth = 0F;
            bil3Col13Str.PrintPosition = PrintingPositionType.None;
            bil3Col13Str.Size = new System.Drawing.SizeF(60F, 15F);
            bil3Col13Str.TextAligment = StringAlignment.Far;
            bil3Col13Str.TextFormat = new System.Drawing.StringFormat() { Alignment = StringAlignment.Far, LineAlignment = StringAlignment.Near,
                Trimming = System.Drawing.StringTrimming.Character, HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None };
            bil3Col13Str.WidthSizeType = System.Windows.Forms.SizeType.Absolute;
            PrintSquare bil3Col14Str = new PrintSquare("bilCol14PS",
                new PrintSquare[] {  }
            );
            // Column 14 cell, 65 wide.
            bil3Col14Str.ChildrenArrange = ChildrenArrangeType.LeftRight;
            bil3Col14Str.Font = new System.Drawing.Font("Arial", 7f);
            bil3Col14Str.FontKolor = System.Drawing.Color.Black;
            bil3Col14Str.Frame = new Rant() { Left = 1F, Top = 1F, Right = 1F, Bottom = 1F };
            bil3Col14Str.FrameColor = System.Drawing.Color.Black;
            bil3Col14Str.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
            bil3Col14Str.LineAligment = System.Drawing.StringAlignment.Near;
            bil3Col14Str.PercentHeight = 0F;
            bil3Col14Str.PercentWidth = 0F;
            bil3Col14Str.PrintPosition = PrintingPositionType.None;
            bil3Col14Str.Size = new System.Drawing.SizeF(65F, 15F);
            bil3Col14Str.TextAligment = StringAlignment.Far;
            bil3Col14Str.TextFormat = new System.Drawing.StringFormat() { Alignment = StringAlignment.Far, LineAlignment = StringAlignment.Near,
                Trimming = System.Drawing.StringTrimming.Character, HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None };
            bil3Col14Str.WidthSizeType = System.Windows.Forms.SizeType.Absolute;
            PrintSquare bil3Col15_18Str = new PrintSquare("bilCol15_18PS",
                new PrintSquare[] {  }
            );
            // Wide cell across columns 15 to 18 for the third row.
            bil3Col15_18Str.ChildrenArrange = ChildrenArrangeType.LeftRight;
            bil3Col15_18Str.Font = new System.Drawing.Font("Arial", 7f);
            bil3Col15_18Str.FontKolor = System.Drawing.Color.Black;
            bil3Col15_18Str.Frame = new Rant() { Left = 1F, Top = 1F, Right = 1F, Bottom = 1F };
            bil3Col15_18Str.FrameColor = System.Drawing.Color.Black;
            bil3Col15_18Str.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
            bil3Col15_18Str.LineAligment = System.Drawing.StringAlignment.Near;
            bil3Col15_18Str.PercentHeight = 0F;
            bil3Col15_18Str.PercentWidth = 0F;
            bil3Col15_18Str.PrintPosition = PrintingPositionType.None;
            // 476 by 15.
            bil3Col15_18Str.Size = new System.Drawing.SizeF(476F, 15F);
            // Near alignment, the one difference from the two balance rows above.
            bil3Col15_18Str.TextAligment = StringAlignment.Near;
            bil3Col15_18Str.TextFormat = new System.Drawing.StringFormat() { Alignment = StringAlignment.Near, LineAlignment = StringAlignment.Near,
                Trimming = System.Drawing.StringTrimming.Character, HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None };
            // AutoSize width.
            bil3Col15_18Str.WidthSizeType = System.Windows.Forms.SizeType.AutoSize;
            PrintSquare bilans3BStr = new PrintSquare("bilans3BPS",
                new PrintSquare[] { bil3Col6Str, bil3Col7Str, bil3Col8Str, bil3Col9Str, bil3Col10Str,
                    bil3Col11Str, bil3Col12Str, bil3Col13Str, bil3Col14Str, bil3Col15_18Str }
                );
            // LeftRight, the same cell order as the other balance rows.
            bilans3BStr.ChildrenArrange = ChildrenArrangeType.LeftRight;
            bilans3BStr.Font = new System.Drawing.Font("Arial", 7f);
            bilans3BStr.FontKolor = System.Drawing.Color.Black;
            // Zero frame on the row.
            bilans3BStr.Frame = new Rant() { Left = 0F, Top = 0F, Right = 0F, Bottom = 0F };
            bilans3BStr.FrameColor = System.Drawing.Color.Black;
            bilans3BStr.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
            bilans3BStr.LineAligment = System.Drawing.StringAlignment.Near;
            bilans3BStr.PercentHeight = 0F;
            bilans3BStr.PercentWidth = 0F;
            bilans3BStr.PrintPosition = PrintingPositionType.None;
            // 976 by 15.
            bilans3BStr.Size = new System.Drawing.SizeF(976F, 15F);
            bilans3BStr.TextAligment = StringAlignment.Near;
            bilans3BStr.TextFormat = new System.Drawing.StringFormat() { Alignment = StringAlignment.Near, LineAlignment = StringAlignment.Near,
                Trimming = System.Drawing.StringTrimming.Character, HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None };
            bilans3BStr.WidthSizeType = System.Windows.Forms.SizeType.AutoSize;
            #endregion
            #region trescPStr
            // A wide day block: the entry row and then the three balance rows.
            PrintSquare schDzienStr = new PrintSquare("schDzienPS",
                new PrintSquare[] { schCzynnoscBStr, bilans1BStr, bilans2BStr, bilans3BStr }
                );
            // StartUpDown puts the entry row first, then the day, period and third balance rows.
            schDzienStr.ChildrenArrange = ChildrenArrangeType.StartUpDown;
            schDzienStr.Font = new System.Drawing.Font("Arial", 7f);
            schDzienStr.FontKolor = System.Drawing.Color.Black;
            // A 1-unit frame around the whole wide day block.
            schDzienStr.Frame = new Rant() { Left = 1F, Top = 1F, Right = 1F, Bottom = 1F };
            schDzienStr.FrameColor = System.Drawing.Color.Red;
            schDzienStr.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
            schDzienStr.LineAligment = System.Drawing.StringAlignment.Near;
            schDzienStr.PercentHeight = 0F;
            schDzienStr.PercentWidth = 0F;
            schDzienStr.PrintPosition = PrintingPositionType.None;
            // 60 = 15 × 4: the entry row and three balance rows at their starting heights.
            schDzienStr.Size = new System.Drawing.SizeF(976F, 60F);
            schDzienStr.TextAligment = StringAlignment.Near;
            schDzienStr.TextFormat = new System.Drawing.StringFormat() { Alignment = StringAlignment.Near, LineAlignment = StringAlignment.Near,
                Trimming = System.Drawing.StringTrimming.Character, HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None };
            // AutoSize width.
            schDzienStr.WidthSizeType = System.Windows.Forms.SizeType.AutoSize;
            // Wide body with a starting height of 174. 81 + 174 + 25 = 280, the height of
            // onePagePStr.
            AutoYPS trescAutoYPSPStr = new AutoYPS("trescAutoYPS",
                new PrintSquare[] { schDzienStr }
            );
            // The wide body holds one day block, the same as the narrow body.
            trescAutoYPSPStr.ChildrenArrange = ChildrenArrangeType.StartUpDown;
            trescAutoYPSPStr.Font = new System.Drawing.Font("Arial", 7f);
            trescAutoYPSPStr.FontKolor = System.Drawing.Color.Black;
            trescAutoYPSPStr.Frame = new Rant() { Left = 0F, Top = 0F, Right = 0F, Bottom = 0F };
            trescAutoYPSPStr.FrameColor = System.Drawing.Color.Black;
            // AutoSize height from a start of 174.
            trescAutoYPSPStr.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
            trescAutoYPSPStr.LineAligment = System.Drawing.StringAlignment.Near;
            trescAutoYPSPStr.PercentHeight = 0F;
            trescAutoYPSPStr.PercentWidth = 0F;
            trescAutoYPSPStr.PrintPosition = PrintingPositionType.None;
            // 976 by 174.
            trescAutoYPSPStr.Size = new System.Drawing.SizeF(976F, 174F);
            trescAutoYPSPStr.TextAligment = StringAlignment.Near;
            trescAutoYPSPStr.TextFormat = new System.Drawing.StringFormat() { Alignment = StringAlignment.Near, LineAlignment = StringAlignment.Near,
                Trimming = System.Drawing.StringTrimming.Character, HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None };
            trescAutoYPSPStr.WidthSizeType = System.Windows.Forms.SizeType.AutoSize;
            #endregion
            #region stopkaPStr
            // The wide footer repeats the narrow footer line for line: a page number line, then an
            // info line, 12.5 high each.
            PrintSquare strChPSP = new PrintSquare("strPS",
                new PrintSquare[] {  }
                );
            strChPSP.ChildrenArrange = ChildrenArrangeType.LeftRight;
            strChPSP.Font = new System.Drawing.Font("Arial", 7f);
            strChPSP.FontKolor = System.Drawing.Color.Black;
            strChPSP.Frame = new Rant() { Left = 0F, Top = 0F, Right = 0F, Bottom = 0F };
            strChPSP.FrameColor = System.Drawing.Color.Black;
            strChPSP.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
            strChPSP.LineAligment = System.Drawing.StringAlignment.Center;
            strChPSP.PercentHeight = 0F;
            strChPSP.PercentWidth = 0F;
            // DownRight, the same as the narrow page number line.
            strChPSP.PrintPosition = PrintingPositionType.DownRight;
            // 976 by 12.5.
            strChPSP.Size = new System.Drawing.SizeF(976F, 12.5F);
            // The same numbering test as the narrow footer. Only NaWszystkichStronach selects the
            // "A" token; every other value of NumeracjaStron takes the else branch.
            if (RepertoriumConfiguration2.Repertorium.NumeracjaStron == FENLETEC.Classes.Configuration.Repertorium.NumeracjaStronType.NaWszystkichStronach)
                strChPSP.Text = "Str. <VarPageNumberA>";
            else
                strChPSP.Text = "Str. <VarPageNumber>";
            // Centred.
            strChPSP.TextAligment = System.Drawing.StringAlignment.Center;
            strChPSP.TextFormat = new System.Drawing.StringFormat() { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center,
                Trimming = System.Drawing.StringTrimming.Character, HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None };
            strChPSP.WidthSizeType = System.Windows.Forms.SizeType.AutoSize;
            // Wide info line, in the same 5.25-point font as the narrow one.
            PrintSquare infoPSP = new PrintSquare("infoPS",
                new PrintSquare[] {  }
                );
            infoPSP.ChildrenArrange = ChildrenArrangeType.LeftRight;
            infoPSP.Font = new System.Drawing.Font("Arial",
                5.25F,
                System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point,
                ((byte)(238)));
            infoPSP.FontKolor = System.Drawing.Color.Black;
            infoPSP.Frame = new Rant() { Left = 0F, Top = 0F, Right = 0F, Bottom = 0F };
            infoPSP.FrameColor = System.Drawing.Color.Black;
            infoPSP.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
            infoPSP.LineAligment = System.Drawing.StringAlignment.Center;
            infoPSP.PercentHeight = 0F;
            infoPSP.PercentWidth = 0F;
            // DownRight.
            infoPSP.PrintPosition = PrintingPositionType.DownRight;
            // 976 by 12.5.
            infoPSP.Size = new System.Drawing.SizeF(976F, 12.5F);
            // The same version text as the narrow info line, so both layouts show the same
            // version.
            infoPSP.Text = "vendor.example PrintLib v. 0.3 Notaris v. " + TELNELIAVersion.ActualVersion;
            // Left-aligned.
            infoPSP.TextAligment = System.Drawing.StringAlignment.Near;
            infoPSP.TextFormat = new System.Drawing.StringFormat() { Alignment = StringAlignment.Near, LineAlignment = StringAlignment.Center,
                Trimming = System.Drawing.StringTrimming.Character, HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None };
            infoPSP.WidthSizeType = System.Windows.Forms.SizeType.AutoSize;
            // StartUpDown: page number line above the info line.
            PrintSquare stopkaPStr = new PrintSquare("stopkaPS",
                new PrintSquare[] { strChPSP, infoPSP }
                );
            // The footer lines are stacked vertically.
            stopkaPStr.ChildrenArrange = ChildrenArrangeType.StartUpDown;
            stopkaPStr.Font = new System.Drawing.Font("Arial", 7f);
            stopkaPStr.FontKolor = System.Drawing.Color.Black;
            stopkaPStr.Frame = new Rant() { Left = 0F, Top = 0F, Right = 0F, Bottom = 0F };
            stopkaPStr.FrameColor = System.Drawing.Color.Black;
            // Absolute height, holding the footer at 25.
            stopkaPStr.HeightSizeType = System.Windows.Forms.SizeType.Absolute;
            stopkaPStr.LineAligment = System.Drawing.StringAlignment.Near;
            stopkaPStr.PercentHeight = 0F;
            stopkaPStr.PercentWidth = 0F;
            stopkaPStr.PrintPosition = PrintingPositionType.None;
            // 976 by 25 = 12.5 + 12.5.
            stopkaPStr.Size = new System.Drawing.SizeF(976F, 25F);
            stopkaPStr.TextAligment = System.Drawing.StringAlignment.Near;
            stopkaPStr.TextFormat = new System.Drawing.StringFormat() { Alignment = StringAlignment.Near, LineAlignment = StringAlignment.Near,
                Trimming = System.Drawing.StringTrimming.Character, HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None };
            stopkaPStr.WidthSizeType = System.Windows.Forms.SizeType.AutoSize;
            #endregion
            #region onePagePStr
            // The wide page stacks header, body and footer, the same as onePageStr.
            OnePagePS onePagePStr = new OnePagePS("OnePagePS",
                new PrintSquare[] { naglowekPStr, trescAutoYPSPStr, stopkaPStr }
                );
            onePagePStr.ChildrenArrange = ChildrenArrangeType.StartUpDown;
            onePagePStr.Font = new System.Drawing.Font("Arial", 7f);
            onePagePStr.FontKolor = System.Drawing.Color.Black;
            onePagePStr.Frame = new Rant() { Left = 0F, Top = 0F, Right = 0F, Bottom = 0F };
            onePagePStr.FrameColor = System.Drawing.Color.Black;
            // AutoSize height from a start of 280.
            onePagePStr.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
            onePagePStr.LineAligment = System.Drawing.StringAlignment.Near;
            // Wider side margins than the narrow page (100 each) and narrower top and bottom
            // margins (40 each).
            onePagePStr.PageMargins = new System.Drawing.Printing.Margins(100, 100, 40, 40);
            onePagePStr.PercentHeight = 0F;
            onePagePStr.PercentWidth = 0F;
            onePagePStr.PrintPosition = PrintingPositionType.None;
            // 280 = 81 + 174 + 25: header, wide body and footer.
            onePagePStr.Size = new System.Drawing.SizeF(976F, 280F);
            onePagePStr.TextAligment = System.Drawing.StringAlignment.Near;
            onePagePStr.TextFormat = new System.Drawing.StringFormat() { Alignment = StringAlignment.Near, LineAlignment = StringAlignment.Near,
                Trimming = System.Drawing.StringTrimming.Character, HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None };
            onePagePStr.WidthSizeType = System.Windows.Forms.SizeType.AutoSize;
            #endregion
            #region PrintSquarePStr
            // Outer square of the wide layout, holding onePagePStr as its only child.
            PrintSquare dokumentP = new PrintSquare("PrintSquare",
                new PrintSquare[] { onePagePStr }
                );
            dokumentP.ChildrenArrange = ChildrenArrangeType.LeftRight;
            dokumentP.Font = new System.Drawing.Font("Arial", 7f);
            dokumentP.FontKolor = System.Drawing.Color.Black;
            dokumentP.Frame = new Rant() { Left = 0F, Top = 0F, Right = 0F, Bottom = 0F };
            dokumentP.FrameColor = System.Drawing.Color.Red;
            // Height and width are both absolute, the same as the narrow outer square.
            dokumentP.HeightSizeType = System.Windows.Forms.SizeType.Absolute;
            dokumentP.LineAligment = System.Drawing.StringAlignment.Near;
            dokumentP.PercentHeight = 0F;
            dokumentP.PercentWidth = 0F;
            dokumentP.PrintPosition = PrintingPositionType.None;
            // 360 = 280 + 40 + 40, the page height plus the top and bottom margins. The width
            // stays 1076, the same as the narrow outer square.
            dokumentP.Size = new System.Drawing.SizeF(1076F, 360F);
            dokumentP.TextAligment = System.Drawing.StringAlignment.Near;
            dokumentP.TextFormat = new System.Drawing.StringFormat() { Alignment = StringAlignment.Near, LineAlignment = StringAlignment.Near,
                Trimming = System.Drawing.StringTrimming.Character, HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None };
            // Absolute width.
            dokumentP.WidthSizeType = System.Windows.Forms.SizeType.Absolute;
            #endregion
            #endregion StartStrP

            // Only the five-column page goes to the caller.
            return onePageStr;
        }
    }
}
