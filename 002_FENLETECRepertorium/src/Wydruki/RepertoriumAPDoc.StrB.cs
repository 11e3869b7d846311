/*
 * Builds the print layout for both halves of the register page as trees of PrintSquare objects
 * from IPL.PrintLib, and returns only the B half's OnePagePS. It first reads configuration: a tax
 * rate record sets the VAT column heading, a service provider name ends the title, and the
 * page-numbering mode picks the page token for each footer. Every square is built leaf first and
 * given a full set of font, frame, alignment and size values. It is then passed to its parent's
 * constructor, so a parent can only be created after all of its children exist. Widths are plain
 * numbers that must add up across each row, 976 for a full row, and heights must add up down each
 * stack of squares. Apart from configuration, the only outside value read is the class member
 * DataOd, which supplies the year in the title.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using Drawing = System.Drawing;

using IPL.PrintLib;
using ELNEDOR = IPL;

using FENLETEC.Classes;
using FENLETEC.Controls;
using FENLETEC.Classes.DataBase;
using FENLETEC.Classes.BasicData;
using FENLETEC.Classes.Configuration;
using TELNELIAVersion = FENLETEC.Tool.Version.Version;

namespace FENLETEC.Repertorium.Wydruki
{
    public partial class RepertoriumAPDoc : PrintDoc 
    {
        #region metody Create*PS

        /// <summary>
        /// Builds both halves of the register page layout, A and B, as trees of print squares, but
        /// returns only the B half (OnePageBPS). The A tree is built first because the B title
        /// reuses the same Tytul text.
        /// </summary>
        public PrintSquare StrB()
        {
            // The VAT column heading defaults to 22%. It is rewritten only when a configured tax
            // rate id exists and its record has a non-empty short name.
            string Podatek = "Podatek VAT 22%";
            // An id of zero or less means no rate is configured, so the default heading stays.
            if (FENLETEC.Classes.Configuration.RepertoriumConfiguration2.Repertorium.IdStawkiPodatkuOplatyNotarialnej > 0)
            {
                // A new reader object is created on every call and released when the method ends.
                // Only its Dane values are used, and only inside this block, so nothing from the
                // lookup outlives the choice of heading text.
                PodatekStawkiDaneDB Podatki = new PodatekStawkiDaneDB();
                // Read gets the same id that the test above found to be positive, so the record
                // loaded is the one named by IdStawkiPodatkuOplatyNotarialnej. Nothing returned by
                // the call is checked; the code goes straight on to Dane.
                Podatki.Read(FENLETEC.Classes.Configuration.RepertoriumConfiguration2.Repertorium.IdStawkiPodatkuOplatyNotarialnej);
                // Reaches Dane.NazwaSkrocona directly, so Read must leave Dane and its short name
                // set even when the id finds no record.
                if (Podatki.Dane.NazwaSkrocona.Length > 0)
                {
                    // Swaps only the literal "22" in the heading. With Stawka 23 the text becomes
                    // "Podatek VAT 23%". Editing the default text so it no longer holds "22" would
                    // silently stop this swap.
                    Podatek = Podatek.Replace("22", Podatki.Dane.Stawka.ToString());
                }
            }

            #region definicje podstawowych elementów

            //prostakąt tytołowae
            string Tytul = "Repertorium A/";
            // Stays empty when no service provider is configured, so the title then ends in a
            // trailing space after the year.
            string Uslugo = "";
            // Same pattern as the tax rate above. A positive id turns the lookup on. An id of zero
            // or below skips the call entirely and leaves Uslugo as the empty string set just
            // before.
            if (FENLETEC.Classes.Configuration.RepertoriumConfiguration2.Repertorium.Faktura.IdUslugodawcy > 0)
            {
                // Only Nazwa is kept from the created object. If Nazwa were null, the
                // concatenation below would still work, because C# string + treats a null operand
                // as an empty string; the title would then end in the year and a space, as in the
                // unconfigured case.
                Uslugo = Uslugodawca.Create(FENLETEC.Classes.Configuration.RepertoriumConfiguration2.Repertorium.Faktura.IdUslugodawcy).Nazwa;
            }
            // The year comes from DataOd only, so a period spanning two years shows the start
            // year. Example: "Repertorium A/2009 " plus the provider name.
            Tytul = Tytul + DataOd.Year.ToString() + " " + Uslugo;
            // The A title square is a leaf with no children. Its text is the Tytul string
            // completed just above. Tytul must be final before the Text assignment, because
            // reassigning the variable later would not change text already stored in the square.
            PrintSquare TytolPS = new PrintSquare("tytolPS");
            // Horizontal arrangement is set even though the title has no children to arrange.
            // Every square in this method gets the same full list of properties, leaves and
            // parents alike, so most settings on a leaf simply restate the common values.
            TytolPS.ChildrenArrange = ChildrenArrangeType.Horizontal;
            // Character set 238 is the Central European charset, so Polish letters in the title
            // and provider name render.
            TytolPS.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
            // Text color is black. FontKolor and FrameColor are separate settings, so changing the
            // text color leaves the frame color set two lines below as it is.
            TytolPS.FontKolor = System.Drawing.Color.Black;
            // All five Rant arguments are zero for the title. The ruled table cells below pass 1
            // in the first four places and 0 in the fifth, which sets the title apart from the
            // framed table beneath it.
            TytolPS.Frame = new ELNEDOR.PrintLib.Rant(0, 0, 0, 0, 0);
            TytolPS.FrameColor = System.Drawing.Color.Black;
            // Height is AutoSize, so the title can follow its 9.75-point font. The 81-unit header
            // total still counts on the 15 given in Size below, so a taller title font works
            // against that sum.
            TytolPS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
            // LineAligment Near matches LineAlignment Near in TextFormat below. Each square
            // carries its alignment twice, once in its own properties and once in its
            // StringFormat, so a change to one should be copied to the other.
            TytolPS.LineAligment = System.Drawing.StringAlignment.Near;
            TytolPS.PercentHeight = 0F;
            TytolPS.PercentWidth = 0F;
            // PrintingPositionType.New is used for every square in this method except the
            // page-number and version lines of the two footers, which use Bottom.
            TytolPS.PrintPosition = ELNEDOR.PrintLib.PrintingPositionType.New;
            // 976 is the full content width shared by every full-width row in this tree. It is the
            // 1076 outer width less the 100-unit left margin.
            TytolPS.Size = new System.Drawing.SizeF(976F, 15F);
            // The same Tytul string is later given to the B title as well, so both halves print
            // the same title text, year and provider name included.
            TytolPS.Text = Tytul;
            TytolPS.TextAligment = System.Drawing.StringAlignment.Near;
            // These StringFormat settings come from System.Drawing. Near on both axes puts the
            // text at the top left for left-to-right text. Trimming.Character cuts overflowing
            // text after the last character that fits. HotkeyPrefix.None prints an ampersand as
            // itself, so a provider name containing '&' prints unchanged.
            TytolPS.TextFormat = new StringFormat() { LineAlignment = StringAlignment.Near, Alignment = StringAlignment.Near, Trimming = StringTrimming.Character, HotkeyPrefix = Drawing.Text.HotkeyPrefix.None };
            // Width is AutoSize, with the full 976 content width as its starting value.
            TytolPS.WidthSizeType = System.Windows.Forms.SizeType.AutoSize;

            // col1NagPS - col5NagPS

            PrintSquare Col1NagPS = new PrintSquare("Col1NagPS");
            // First of the five A heading cells. All five are leaves and become children of
            // nagTabeliPS in this order, which is also their printed order from left to right.
            Col1NagPS.ChildrenArrange = ChildrenArrangeType.Horizontal;
            Col1NagPS.Font = new System.Drawing.Font("Arial", 7F);
            Col1NagPS.FontKolor = System.Drawing.Color.Black;
            // Rant(1, 1, 1, 1, 0) is the cell frame used throughout both tables. The fifth
            // argument stays 0 in every Rant in this method.
            Col1NagPS.Frame = new ELNEDOR.PrintLib.Rant(1, 1, 1, 1, 0);
            Col1NagPS.FrameColor = System.Drawing.Color.Black;
            Col1NagPS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
            // Heading cells center their text on both axes. The entry cells further down use
            // LineAligment Near instead, so a wrapped entry starts at the top of its cell.
            Col1NagPS.LineAligment = System.Drawing.StringAlignment.Center;
            Col1NagPS.PercentHeight = 0F;
            Col1NagPS.PercentWidth = 0F;
            Col1NagPS.PrintPosition = ELNEDOR.PrintLib.PrintingPositionType.New;
            // The five column widths 70+65+581+200+60 add up to 976. Column 3 is AutoSize and
            // absorbs any difference, so changing one width should keep the others in step.
            Col1NagPS.Size = new System.Drawing.SizeF(70F, 55F);
            // Heading labels are literal Polish text. At 7 points in a 70-unit cell a two-word
            // label may wrap onto a second line, and the 55-unit heading height leaves room for
            // that.
            Col1NagPS.Text = "Numer repertorium";
            Col1NagPS.TextAligment = System.Drawing.StringAlignment.Center;
            // Center on both axes, so a short heading sits in the middle of the 55-unit cell
            // rather than along its top edge.
            Col1NagPS.TextFormat = new StringFormat() { LineAlignment = StringAlignment.Center, Alignment = StringAlignment.Center, Trimming = StringTrimming.Character, HotkeyPrefix = Drawing.Text.HotkeyPrefix.None };
            // Absolute width keeps column 1 at exactly 70. The number cell and entry cell of
            // column 1 also use 70 and Absolute, so the vertical rules of the three rows line up.
            Col1NagPS.WidthSizeType = System.Windows.Forms.SizeType.Absolute;

            // Column 2 heading, 65 wide. Apart from its size and text, it has the same settings as
            // the column 1 heading.
            PrintSquare Col2NagPS = new PrintSquare("Col2NagPS");
            Col2NagPS.ChildrenArrange = ChildrenArrangeType.Horizontal;
            Col2NagPS.Font = new System.Drawing.Font("Arial", 7F);
            Col2NagPS.FontKolor = System.Drawing.Color.Black;
            Col2NagPS.Frame = new ELNEDOR.PrintLib.Rant(1, 1, 1, 1, 0);
            Col2NagPS.FrameColor = System.Drawing.Color.Black;
            Col2NagPS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
            Col2NagPS.LineAligment = System.Drawing.StringAlignment.Center;
            Col2NagPS.PercentHeight = 0F;
            Col2NagPS.PercentWidth = 0F;
            Col2NagPS.PrintPosition = ELNEDOR.PrintLib.PrintingPositionType.New;
            Col2NagPS.Size = new System.Drawing.SizeF(65F, 55F);
            // A plain text label. The heading itself involves no date formatting; entry text for
            // this column is set outside this method.
            Col2NagPS.Text = "Data czynnosci";
            Col2NagPS.TextAligment = System.Drawing.StringAlignment.Center;
            Col2NagPS.TextFormat = new StringFormat() { LineAlignment = StringAlignment.Center, Alignment = StringAlignment.Center, Trimming = StringTrimming.Character, HotkeyPrefix = Drawing.Text.HotkeyPrefix.None };
            Col2NagPS.WidthSizeType = System.Windows.Forms.SizeType.Absolute;

            // Column 3 heading. At 581 units it is the widest A cell, and it holds the five-line
            // label describing the parties.
            PrintSquare Col3NagPS = new PrintSquare("Col3NagPS");
            Col3NagPS.ChildrenArrange = ChildrenArrangeType.Horizontal;
            Col3NagPS.Font = new System.Drawing.Font("Arial", 7F);
            Col3NagPS.FontKolor = System.Drawing.Color.Black;
            Col3NagPS.Frame = new ELNEDOR.PrintLib.Rant(1, 1, 1, 1, 0);
            Col3NagPS.FrameColor = System.Drawing.Color.Black;
            Col3NagPS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
            Col3NagPS.LineAligment = System.Drawing.StringAlignment.Center;
            Col3NagPS.PercentHeight = 0F;
            Col3NagPS.PercentWidth = 0F;
            Col3NagPS.PrintPosition = ELNEDOR.PrintLib.PrintingPositionType.New;
            Col3NagPS.Size = new System.Drawing.SizeF(581F, 55F);
            // The line breaks are part of the printed heading. The 55-unit row height is sized for
            // these five lines.
            Col3NagPS.Text = "Imiona i nazwiska oraz\r\nmiejsce zamieszkania stron,\r\nnazwa i siedziba osób prawnych lub\r\ninnych podmiotów biorących udział w akcie\r\nNumer identyfikacji podatkowej (NIP)";
            // Center alignment in a StringFormat centers each line on its own, so the five lines
            // of the label are each centered rather than left-justified as one block.
            Col3NagPS.TextAligment = System.Drawing.StringAlignment.Center;
            Col3NagPS.TextFormat = new StringFormat() { LineAlignment = StringAlignment.Center, Alignment = StringAlignment.Center, Trimming = StringTrimming.Character, HotkeyPrefix = Drawing.Text.HotkeyPrefix.None };
            // Column 3 is the only AutoSize column in this row. The number row and entry row give
            // their third column the same setting so the columns stay aligned.
            Col3NagPS.WidthSizeType = System.Windows.Forms.SizeType.AutoSize;

            // Column 4 heading, Absolute at 200 units.
            PrintSquare Col4NagPS = new PrintSquare("Col4NagPS");
            Col4NagPS.ChildrenArrange = ChildrenArrangeType.Horizontal;
            Col4NagPS.Font = new System.Drawing.Font("Arial", 7F);
            Col4NagPS.FontKolor = System.Drawing.Color.Black;
            Col4NagPS.Frame = new ELNEDOR.PrintLib.Rant(1, 1, 1, 1, 0);
            Col4NagPS.FrameColor = System.Drawing.Color.Black;
            Col4NagPS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
            Col4NagPS.LineAligment = System.Drawing.StringAlignment.Center;
            Col4NagPS.PercentHeight = 0F;
            Col4NagPS.PercentWidth = 0F;
            Col4NagPS.PrintPosition = ELNEDOR.PrintLib.PrintingPositionType.New;
            Col4NagPS.Size = new System.Drawing.SizeF(200F, 55F);
            // A short label, centered both ways inside the 200-unit cell.
            Col4NagPS.Text = "Treść czynnosci";
            Col4NagPS.TextAligment = System.Drawing.StringAlignment.Center;
            Col4NagPS.TextFormat = new StringFormat() { LineAlignment = StringAlignment.Center, Alignment = StringAlignment.Center, Trimming = StringTrimming.Character, HotkeyPrefix = Drawing.Text.HotkeyPrefix.None };
            Col4NagPS.WidthSizeType = System.Windows.Forms.SizeType.Absolute;

            // Column 5 heading, the last and narrowest A heading cell at 60 units.
            PrintSquare Col5NagPS = new PrintSquare("Col5NagPS");
            Col5NagPS.ChildrenArrange = ChildrenArrangeType.Horizontal;
            Col5NagPS.Font = new System.Drawing.Font("Arial", 7F);
            Col5NagPS.FontKolor = System.Drawing.Color.Black;
            Col5NagPS.Frame = new ELNEDOR.PrintLib.Rant(1, 1, 1, 1, 0);
            Col5NagPS.FrameColor = System.Drawing.Color.Black;
            Col5NagPS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
            Col5NagPS.LineAligment = System.Drawing.StringAlignment.Center;
            Col5NagPS.PercentHeight = 0F;
            Col5NagPS.PercentWidth = 0F;
            Col5NagPS.PrintPosition = ELNEDOR.PrintLib.PrintingPositionType.New;
            Col5NagPS.Size = new System.Drawing.SizeF(60F, 55F);
            // The explicit \r\n puts the two words on separate lines instead of leaving the break
            // to wrapping inside the 60-unit width.
            Col5NagPS.Text = "Wartość\r\nprzedmiotu";
            Col5NagPS.TextAligment = System.Drawing.StringAlignment.Center;
            Col5NagPS.TextFormat = new StringFormat() { LineAlignment = StringAlignment.Center, Alignment = StringAlignment.Center, Trimming = StringTrimming.Character, HotkeyPrefix = Drawing.Text.HotkeyPrefix.None };
            Col5NagPS.WidthSizeType = System.Windows.Forms.SizeType.Absolute;

            //nagTabeliPS
            PrintSquare NagTabeliPS = new PrintSquare("nagTabeliPS",
                                          Col1NagPS,
                                          Col2NagPS,
                                          Col3NagPS,
                                          Col4NagPS,
                                          Col5NagPS);
            // The heading row places its five cells side by side. The order of the constructor
            // arguments above decides the column order, so reordering them would move columns
            // without changing their widths.
            NagTabeliPS.ChildrenArrange = ChildrenArrangeType.Horizontal;
            NagTabeliPS.Font = new System.Drawing.Font("Arial", 7F);
            NagTabeliPS.FontKolor = System.Drawing.Color.Black;
            // The row itself has a zero frame. The visible rules come from each cell's own Rant(1,
            // 1, 1, 1, 0).
            NagTabeliPS.Frame = new ELNEDOR.PrintLib.Rant(0, 0, 0, 0, 0);
            NagTabeliPS.FrameColor = System.Drawing.Color.Black;
            // Absolute height here, while the A parent naglowekPS that holds this row is AutoSize.
            // This row is the fixed part of the A header.
            NagTabeliPS.HeightSizeType = System.Windows.Forms.SizeType.Absolute;
            NagTabeliPS.LineAligment = System.Drawing.StringAlignment.Near;
            NagTabeliPS.PercentHeight = 0F;
            NagTabeliPS.PercentWidth = 0F;
            NagTabeliPS.PrintPosition = ELNEDOR.PrintLib.PrintingPositionType.New;
            // The height is Absolute, so all headings are clipped to 55 units even when their text
            // needs more.
            NagTabeliPS.Size = new System.Drawing.SizeF(976F, 55F);
            NagTabeliPS.TextAligment = System.Drawing.StringAlignment.Near;
            NagTabeliPS.TextFormat = new StringFormat() { LineAlignment = StringAlignment.Near, Alignment = StringAlignment.Near, Trimming = StringTrimming.Character, HotkeyPrefix = Drawing.Text.HotkeyPrefix.None };
            // Width stays AutoSize, starting at 976, which is the sum of its five children.
            NagTabeliPS.WidthSizeType = System.Windows.Forms.SizeType.AutoSize;

            //nrColTabeliPS
            #region ColNr
            PrintSquare Col1NPS = new PrintSquare("col1NPS");
            // The column-number row prints the digits 1 to 5 under the headings. It repeats the
            // heading cells' widths and frames, but with an 11-unit height.
            Col1NPS.ChildrenArrange = ChildrenArrangeType.Horizontal;
            Col1NPS.Font = new System.Drawing.Font("Arial", 7F);
            Col1NPS.FontKolor = System.Drawing.Color.Black;
            Col1NPS.Frame = new ELNEDOR.PrintLib.Rant(1, 1, 1, 1, 0);
            Col1NPS.FrameColor = System.Drawing.Color.Black;
            Col1NPS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
            Col1NPS.LineAligment = System.Drawing.StringAlignment.Center;
            Col1NPS.PercentHeight = 0F;
            Col1NPS.PercentWidth = 0F;
            Col1NPS.PrintPosition = ELNEDOR.PrintLib.PrintingPositionType.New;
            // Widths match the heading cells above one by one. A change to one column must be made
            // in the heading, number and entry rows together.
            Col1NPS.Size = new System.Drawing.SizeF(70F, 11F);
            // The text is the column number written as a literal string. The B half continues the
            // count from 6.
            Col1NPS.Text = "1";
            Col1NPS.TextAligment = System.Drawing.StringAlignment.Center;
            Col1NPS.TextFormat = new StringFormat() { LineAlignment = StringAlignment.Center, Alignment = StringAlignment.Center, Trimming = StringTrimming.Character, HotkeyPrefix = Drawing.Text.HotkeyPrefix.None };
            // Absolute, like the column 1 heading cell above it, so the two cells keep the same
            // 70-unit width.
            Col1NPS.WidthSizeType = System.Windows.Forms.SizeType.Absolute;

            // Number cell for column 2, 65 wide.
            PrintSquare Col2NPS = new PrintSquare("col2NPS");
            Col2NPS.ChildrenArrange = ChildrenArrangeType.Horizontal;
            Col2NPS.Font = new System.Drawing.Font("Arial", 7F);
            Col2NPS.FontKolor = System.Drawing.Color.Black;
            Col2NPS.Frame = new ELNEDOR.PrintLib.Rant(1, 1, 1, 1, 0);
            Col2NPS.FrameColor = System.Drawing.Color.Black;
            Col2NPS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
            Col2NPS.LineAligment = System.Drawing.StringAlignment.Center;
            Col2NPS.PercentHeight = 0F;
            Col2NPS.PercentWidth = 0F;
            Col2NPS.PrintPosition = ELNEDOR.PrintLib.PrintingPositionType.New;
            Col2NPS.Size = new System.Drawing.SizeF(65F, 11F);
            Col2NPS.Text = "2";
            Col2NPS.TextAligment = System.Drawing.StringAlignment.Center;
            Col2NPS.TextFormat = new StringFormat() { LineAlignment = StringAlignment.Center, Alignment = StringAlignment.Center, Trimming = StringTrimming.Character, HotkeyPrefix = Drawing.Text.HotkeyPrefix.None };
            Col2NPS.WidthSizeType = System.Windows.Forms.SizeType.Absolute;

            // Number cell for column 3, 581 wide. It uses AutoSize width, as column 3 does in the
            // heading and entry rows.
            PrintSquare Col3NPS = new PrintSquare("col3NPS");
            Col3NPS.ChildrenArrange = ChildrenArrangeType.Horizontal;
            Col3NPS.Font = new System.Drawing.Font("Arial", 7F);
            Col3NPS.FontKolor = System.Drawing.Color.Black;
            Col3NPS.Frame = new ELNEDOR.PrintLib.Rant(1, 1, 1, 1, 0);
            Col3NPS.FrameColor = System.Drawing.Color.Black;
            Col3NPS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
            Col3NPS.LineAligment = System.Drawing.StringAlignment.Center;
            Col3NPS.PercentHeight = 0F;
            Col3NPS.PercentWidth = 0F;
            Col3NPS.PrintPosition = ELNEDOR.PrintLib.PrintingPositionType.New;
            Col3NPS.Size = new System.Drawing.SizeF(581F, 11F);
            Col3NPS.Text = "3";
            Col3NPS.TextAligment = System.Drawing.StringAlignment.Center;
            Col3NPS.TextFormat = new StringFormat() { LineAlignment = StringAlignment.Center, Alignment = StringAlignment.Center, Trimming = StringTrimming.Character, HotkeyPrefix = Drawing.Text.HotkeyPrefix.None };
            Col3NPS.WidthSizeType = System.Windows.Forms.SizeType.AutoSize;

            // Number cell for column 4, 200 wide.
            PrintSquare Col4NPS = new PrintSquare("col4NPS");
            Col4NPS.ChildrenArrange = ChildrenArrangeType.Horizontal;
            Col4NPS.Font = new System.Drawing.Font("Arial", 7F);
            Col4NPS.FontKolor = System.Drawing.Color.Black;
            Col4NPS.Frame = new ELNEDOR.PrintLib.Rant(1, 1, 1, 1, 0);
            Col4NPS.FrameColor = System.Drawing.Color.Black;
            Col4NPS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
            Col4NPS.LineAligment = System.Drawing.StringAlignment.Center;
            Col4NPS.PercentHeight = 0F;
            Col4NPS.PercentWidth = 0F;
            Col4NPS.PrintPosition = ELNEDOR.PrintLib.PrintingPositionType.New;
            Col4NPS.Size = new System.Drawing.SizeF(200F, 11F);
            Col4NPS.Text = "4";
            Col4NPS.TextAligment = System.Drawing.StringAlignment.Center;
            Col4NPS.TextFormat = new StringFormat() { LineAlignment = StringAlignment.Center, Alignment = StringAlignment.Center, Trimming = StringTrimming.Character, HotkeyPrefix = Drawing.Text.HotkeyPrefix.None };
            Col4NPS.WidthSizeType = System.Windows.Forms.SizeType.Absolute;

            // Number cell for column 5, 60 wide. It closes the row: 70 + 65 + 581 + 200 + 60 =
            // 976.
            PrintSquare Col5NPS = new PrintSquare("col5NPS");
            Col5NPS.ChildrenArrange = ChildrenArrangeType.Horizontal;
            Col5NPS.Font = new System.Drawing.Font("Arial", 7F);
            Col5NPS.FontKolor = System.Drawing.Color.Black;
            Col5NPS.Frame = new ELNEDOR.PrintLib.Rant(1, 1, 1, 1, 0);
            Col5NPS.FrameColor = System.Drawing.Color.Black;
            Col5NPS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
            Col5NPS.LineAligment = System.Drawing.StringAlignment.Center;
            Col5NPS.PercentHeight = 0F;
            Col5NPS.PercentWidth = 0F;
            Col5NPS.PrintPosition = ELNEDOR.PrintLib.PrintingPositionType.New;
            Col5NPS.Size = new System.Drawing.SizeF(60F, 11F);
            Col5NPS.Text = "5";
            Col5NPS.TextAligment = System.Drawing.StringAlignment.Center;
            Col5NPS.TextFormat = new StringFormat() { LineAlignment = StringAlignment.Center, Alignment = StringAlignment.Center, Trimming = StringTrimming.Character, HotkeyPrefix = Drawing.Text.HotkeyPrefix.None };
            Col5NPS.WidthSizeType = System.Windows.Forms.SizeType.Absolute;

            //nrColTabeliPS
            PrintSquare NrColTabeliPS = new PrintSquare("nrColTabeliPS",
                                        Col1NPS,
                                        Col2NPS,
                                        Col3NPS,
                                        Col4NPS,
                                        Col5NPS);
            // The five number cells sit side by side in the same order as the headings, so each
            // digit falls under its own heading.
            NrColTabeliPS.ChildrenArrange = ChildrenArrangeType.Horizontal;
            NrColTabeliPS.Font = new System.Drawing.Font("Arial", 7F);
            NrColTabeliPS.FontKolor = System.Drawing.Color.Black;
            // No frame on the row itself; each number cell draws its own.
            NrColTabeliPS.Frame = new ELNEDOR.PrintLib.Rant(0,0,0,0,0);
            NrColTabeliPS.FrameColor = System.Drawing.Color.Black;
            // Absolute height of 11, the same 11 used by each number cell inside it, so the row
            // does not change height with its content.
            NrColTabeliPS.HeightSizeType = System.Windows.Forms.SizeType.Absolute;
            NrColTabeliPS.LineAligment = System.Drawing.StringAlignment.Near;
            NrColTabeliPS.PercentHeight = 0F;
            NrColTabeliPS.PercentWidth = 0F;
            NrColTabeliPS.PrintPosition = ELNEDOR.PrintLib.PrintingPositionType.New;
            // The title (15), headings (55) and numbers (11) add up to the 81-unit height of
            // naglowekPS.
            NrColTabeliPS.Size = new System.Drawing.SizeF(976F, 11F);
            NrColTabeliPS.TextAligment = System.Drawing.StringAlignment.Near;
            NrColTabeliPS.TextFormat = new StringFormat() { LineAlignment = StringAlignment.Near, Alignment = StringAlignment.Near, Trimming = StringTrimming.Character, HotkeyPrefix = Drawing.Text.HotkeyPrefix.None };
            NrColTabeliPS.WidthSizeType = System.Windows.Forms.SizeType.AutoSize;
            #endregion

            // naglowekPS
            PrintSquare NaglowekPS = new PrintSquare("naglowekPS",
                                          TytolPS,
                                          NagTabeliPS,
                                          NrColTabeliPS);
            // Vertical arrangement stacks the title, the heading row and the number row from top
            // to bottom, in constructor order.
            NaglowekPS.ChildrenArrange = ChildrenArrangeType.Vertical;
            // Same font as the title, including character set 238. This header has no Text of its
            // own, and each child sets its own Font.
            NaglowekPS.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
            NaglowekPS.FontKolor = System.Drawing.Color.Black;
            NaglowekPS.Frame = new ELNEDOR.PrintLib.Rant(0,0,0,0,0);
            // Red frame color is paired with an all-zero Rant. The same combination appears on
            // several parent squares below.
            NaglowekPS.FrameColor = System.Drawing.Color.Red;
            // AutoSize height. The B header at the matching place uses Absolute instead.
            NaglowekPS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
            NaglowekPS.LineAligment = System.Drawing.StringAlignment.Near;
            NaglowekPS.PercentHeight = 0F;
            NaglowekPS.PercentWidth = 0F;
            NaglowekPS.PrintPosition = ELNEDOR.PrintLib.PrintingPositionType.New;
            // 81 = 15 + 55 + 11 for the three vertically stacked rows.
            NaglowekPS.Size = new System.Drawing.SizeF(976F, 81F);
            NaglowekPS.TextAligment = System.Drawing.StringAlignment.Near;
            NaglowekPS.TextFormat = new StringFormat() { LineAlignment = StringAlignment.Near, Alignment = StringAlignment.Near, Trimming = StringTrimming.Character, HotkeyPrefix = Drawing.Text.HotkeyPrefix.None };
            NaglowekPS.WidthSizeType = System.Windows.Forms.SizeType.AutoSize;

            // col1PS - col5PS

            PrintSquare Col1PS = new PrintSquare("col1PS");
            // First of the five A entry cells. Together they make up one register entry line,
            // schCzynnoscPS.
            Col1PS.ChildrenArrange = ChildrenArrangeType.Horizontal;
            Col1PS.Font = new System.Drawing.Font("Arial", 7F);
            Col1PS.FontKolor = System.Drawing.Color.Black;
            Col1PS.Frame = new ELNEDOR.PrintLib.Rant(1, 1, 1, 1, 0);
            Col1PS.FrameColor = System.Drawing.Color.Black;
            Col1PS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
            // Entry cells use LineAligment Near, so when one cell wraps onto several lines the
            // other cells in the row still start at the top.
            Col1PS.LineAligment = System.Drawing.StringAlignment.Near;
            Col1PS.PercentHeight = 0F;
            Col1PS.PercentWidth = 0F;
            Col1PS.PrintPosition = ELNEDOR.PrintLib.PrintingPositionType.New;
            Col1PS.Size = new System.Drawing.SizeF(70F, 15F);
            // Placeholder text only sets a sample row height for the template. Real entries
            // replace the cell texts.
            Col1PS.Text = "99999/2009";
            // Column 1 text is centered horizontally but aligned to the top, and TextFormat below
            // says the same.
            Col1PS.TextAligment = System.Drawing.StringAlignment.Center;
            Col1PS.TextFormat = new StringFormat() { LineAlignment = StringAlignment.Near, Alignment = StringAlignment.Center, Trimming = StringTrimming.Character, HotkeyPrefix = Drawing.Text.HotkeyPrefix.None };
            Col1PS.WidthSizeType = System.Windows.Forms.SizeType.Absolute;

            // Entry cell for column 2, 65 wide, centered horizontally like column 1.
            PrintSquare Col2PS = new PrintSquare("col2PS");
            Col2PS.ChildrenArrange = ChildrenArrangeType.Horizontal;
            Col2PS.Font = new System.Drawing.Font("Arial", 7F);
            Col2PS.FontKolor = System.Drawing.Color.Black;
            Col2PS.Frame = new ELNEDOR.PrintLib.Rant(1, 1, 1, 1, 0);
            Col2PS.FrameColor = System.Drawing.Color.Black;
            Col2PS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
            Col2PS.LineAligment = System.Drawing.StringAlignment.Near;
            Col2PS.PercentHeight = 0F;
            Col2PS.PercentWidth = 0F;
            Col2PS.PrintPosition = ELNEDOR.PrintLib.PrintingPositionType.New;
            Col2PS.Size = new System.Drawing.SizeF(65F, 15F);
            Col2PS.Text = "25-05-2009";
            Col2PS.TextAligment = System.Drawing.StringAlignment.Center;
            Col2PS.TextFormat = new StringFormat() { LineAlignment = StringAlignment.Near, Alignment = StringAlignment.Center, Trimming = StringTrimming.Character, HotkeyPrefix = Drawing.Text.HotkeyPrefix.None };
            Col2PS.WidthSizeType = System.Windows.Forms.SizeType.Absolute;

            // Entry cell for column 3, left-aligned, with AutoSize width as in the two rows above.
            PrintSquare Col3PS = new PrintSquare("col3PS");
            Col3PS.ChildrenArrange = ChildrenArrangeType.Horizontal;
            Col3PS.Font = new System.Drawing.Font("Arial", 7F);
            Col3PS.FontKolor = System.Drawing.Color.Black;
            Col3PS.Frame = new ELNEDOR.PrintLib.Rant(1, 1, 1, 1, 0);
            Col3PS.FrameColor = System.Drawing.Color.Black;
            Col3PS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
            Col3PS.LineAligment = System.Drawing.StringAlignment.Near;
            Col3PS.PercentHeight = 0F;
            Col3PS.PercentWidth = 0F;
            Col3PS.PrintPosition = ELNEDOR.PrintLib.PrintingPositionType.New;
            Col3PS.Size = new System.Drawing.SizeF(581F, 15F);
            // The sample texts in columns 3 to 5 are fillers, not data.
            Col3PS.Text = "fdfdgdfgdfg";
            // Near on both axes, so the long party description in this column reads from the top
            // left corner.
            Col3PS.TextAligment = System.Drawing.StringAlignment.Near;
            Col3PS.TextFormat = new StringFormat() { LineAlignment = StringAlignment.Near, Alignment = StringAlignment.Near, Trimming = StringTrimming.Character, HotkeyPrefix = Drawing.Text.HotkeyPrefix.None };
            Col3PS.WidthSizeType = System.Windows.Forms.SizeType.AutoSize;

            // Entry cell for column 4, 200 wide and left-aligned.
            PrintSquare Col4PS = new PrintSquare("col4PS");
            Col4PS.ChildrenArrange = ChildrenArrangeType.Horizontal;
            Col4PS.Font = new System.Drawing.Font("Arial", 7F);
            Col4PS.FontKolor = System.Drawing.Color.Black;
            Col4PS.Frame = new ELNEDOR.PrintLib.Rant(1, 1, 1, 1, 0);
            Col4PS.FrameColor = System.Drawing.Color.Black;
            Col4PS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
            Col4PS.LineAligment = System.Drawing.StringAlignment.Near;
            Col4PS.PercentHeight = 0F;
            Col4PS.PercentWidth = 0F;
            Col4PS.PrintPosition = ELNEDOR.PrintLib.PrintingPositionType.New;
            Col4PS.Size = new System.Drawing.SizeF(200F, 15F);
            Col4PS.Text = "dfgdgdfg";
            Col4PS.TextAligment = System.Drawing.StringAlignment.Near;
            Col4PS.TextFormat = new StringFormat() { LineAlignment = StringAlignment.Near, Alignment = StringAlignment.Near, Trimming = StringTrimming.Character, HotkeyPrefix = Drawing.Text.HotkeyPrefix.None };
            Col4PS.WidthSizeType = System.Windows.Forms.SizeType.Absolute;

            // Entry cell for column 5, 60 wide and left-aligned. The amount cells in the B entry
            // row are right-aligned instead.
            PrintSquare Col5PS = new PrintSquare("col5PS");
            Col5PS.ChildrenArrange = ChildrenArrangeType.Horizontal;
            Col5PS.Font = new System.Drawing.Font("Arial", 7F);
            Col5PS.FontKolor = System.Drawing.Color.Black;
            Col5PS.Frame = new ELNEDOR.PrintLib.Rant(1, 1, 1, 1, 0);
            Col5PS.FrameColor = System.Drawing.Color.Black;
            Col5PS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
            Col5PS.LineAligment = System.Drawing.StringAlignment.Near;
            Col5PS.PercentHeight = 0F;
            Col5PS.PercentWidth = 0F;
            Col5PS.PrintPosition = ELNEDOR.PrintLib.PrintingPositionType.New;
            Col5PS.Size = new System.Drawing.SizeF(60F, 15F);
            Col5PS.Text = "dgddfg";            
            Col5PS.TextAligment = System.Drawing.StringAlignment.Near;
            Col5PS.TextFormat = new StringFormat() { LineAlignment = StringAlignment.Near, Alignment = StringAlignment.Near, Trimming = StringTrimming.Character, HotkeyPrefix = Drawing.Text.HotkeyPrefix.None };
            Col5PS.WidthSizeType = System.Windows.Forms.SizeType.Absolute;

            //schCzynnoscPS
            PrintSquare SchCzynnoscPS = new PrintSquare("schCzynnoscPS",
                                          Col1PS,
                                          Col2PS,
                                          Col3PS,
                                          Col4PS,
                                          Col5PS);
            // The five entry cells are placed side by side, in the same order and widths as the
            // heading and number rows.
            SchCzynnoscPS.ChildrenArrange = ChildrenArrangeType.Horizontal;
            SchCzynnoscPS.Font = new System.Drawing.Font("Arial", 7F);
            SchCzynnoscPS.FontKolor = System.Drawing.Color.Black;
            // A frame of ones around the whole entry row, on top of each cell's own frame.
            SchCzynnoscPS.Frame = new ELNEDOR.PrintLib.Rant(1, 1, 1, 1, 0);
            SchCzynnoscPS.FrameColor = System.Drawing.Color.Black;
            SchCzynnoscPS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
            SchCzynnoscPS.LineAligment = System.Drawing.StringAlignment.Near;
            SchCzynnoscPS.PercentHeight = 0F;
            SchCzynnoscPS.PercentWidth = 0F;
            SchCzynnoscPS.PrintPosition = ELNEDOR.PrintLib.PrintingPositionType.New;
            // 15 high, the same as each entry cell before any wrapping.
            SchCzynnoscPS.Size = new System.Drawing.SizeF(976F, 15F);
            SchCzynnoscPS.TextAligment = System.Drawing.StringAlignment.Near;
            SchCzynnoscPS.TextFormat = new StringFormat() { LineAlignment = StringAlignment.Near, Alignment = StringAlignment.Near, Trimming = StringTrimming.Character, HotkeyPrefix = Drawing.Text.HotkeyPrefix.None };
            SchCzynnoscPS.WidthSizeType = System.Windows.Forms.SizeType.AutoSize;

            //schCzynnZWypPS
            PrintSquare SchCzynnZWypPS = new PrintSquare("schCzynnZWypPS",
                                         SchCzynnoscPS);
            // A vertical wrapper with a single child, the entry row.
            SchCzynnZWypPS.ChildrenArrange = ChildrenArrangeType.Vertical;
            SchCzynnZWypPS.Font = new System.Drawing.Font("Arial", 7F);
            SchCzynnZWypPS.FontKolor = System.Drawing.Color.Black;
            // A third level of framing: the wrapper, the row and each cell all pass Rant(1, 1, 1,
            // 1, 0).
            SchCzynnZWypPS.Frame = new ELNEDOR.PrintLib.Rant(1, 1, 1, 1, 0);
            SchCzynnZWypPS.FrameColor = System.Drawing.Color.Black;
            SchCzynnZWypPS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
            SchCzynnZWypPS.LineAligment = System.Drawing.StringAlignment.Near;
            SchCzynnZWypPS.PercentHeight = 0F;
            SchCzynnZWypPS.PercentWidth = 0F;
            SchCzynnZWypPS.PrintPosition = ELNEDOR.PrintLib.PrintingPositionType.New;
            // 976 by 15, the same box as its single child.
            SchCzynnZWypPS.Size = new System.Drawing.SizeF(976F, 15F);
            // Center alignment is set on the wrapper, which has no Text of its own.
            SchCzynnZWypPS.TextAligment = System.Drawing.StringAlignment.Center;
            SchCzynnZWypPS.TextFormat = new StringFormat() { LineAlignment = StringAlignment.Near, Alignment = StringAlignment.Center, Trimming = StringTrimming.Character, HotkeyPrefix = Drawing.Text.HotkeyPrefix.None };
            SchCzynnZWypPS.WidthSizeType = System.Windows.Forms.SizeType.AutoSize;

            //bilans1P
            PrintSquare Bilans1PS = new PrintSquare("bilans1PS");
            // First balance line: full width, framed, and with right-aligned text.
            Bilans1PS.ChildrenArrange = ChildrenArrangeType.Horizontal;
            Bilans1PS.Font = new System.Drawing.Font("Arial", 7F);
            Bilans1PS.FontKolor = System.Drawing.Color.Black;
            Bilans1PS.Frame = new ELNEDOR.PrintLib.Rant(1, 1, 1, 1, 0);
            Bilans1PS.FrameColor = System.Drawing.Color.Black;
            Bilans1PS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
            Bilans1PS.LineAligment = System.Drawing.StringAlignment.Near;
            Bilans1PS.PercentHeight = 0F;
            Bilans1PS.PercentWidth = 0F;
            Bilans1PS.PrintPosition = ELNEDOR.PrintLib.PrintingPositionType.New;
            Bilans1PS.Size = new System.Drawing.SizeF(976F, 15F);
            // The balance labels are right-aligned across the full width, so their text ends at
            // the right edge of the table.
            Bilans1PS.Text = "Bilans za dzien";
            Bilans1PS.TextAligment = System.Drawing.StringAlignment.Far;
            Bilans1PS.TextFormat = new StringFormat() { LineAlignment = StringAlignment.Near, Alignment = StringAlignment.Far, Trimming = StringTrimming.Character, HotkeyPrefix = Drawing.Text.HotkeyPrefix.None };
            Bilans1PS.WidthSizeType = System.Windows.Forms.SizeType.AutoSize;

            //bilans2PS
            PrintSquare Bilans2PS = new PrintSquare("bilans2PS");
            // Second balance line. Apart from its label, it has the same settings as the first.
            Bilans2PS.ChildrenArrange = ChildrenArrangeType.Horizontal;
            Bilans2PS.Font = new System.Drawing.Font("Arial", 7F);
            Bilans2PS.FontKolor = System.Drawing.Color.Black;
            Bilans2PS.Frame = new ELNEDOR.PrintLib.Rant(1, 1, 1, 1, 0);
            Bilans2PS.FrameColor = System.Drawing.Color.Black;
            Bilans2PS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
            Bilans2PS.LineAligment = System.Drawing.StringAlignment.Near;
            Bilans2PS.PercentHeight = 0F;
            Bilans2PS.PercentWidth = 0F;
            Bilans2PS.PrintPosition = ELNEDOR.PrintLib.PrintingPositionType.New;
            Bilans2PS.Size = new System.Drawing.SizeF(976F, 15F);
            // The label matches the Bilans3 label word for word. No period dates are inserted into
            // these labels here.
            Bilans2PS.Text = "Bilans za okres od do";
            Bilans2PS.TextAligment = System.Drawing.StringAlignment.Far;
            Bilans2PS.TextFormat = new StringFormat() { LineAlignment = StringAlignment.Near, Alignment = StringAlignment.Far, Trimming = StringTrimming.Character, HotkeyPrefix = Drawing.Text.HotkeyPrefix.None };
            Bilans2PS.WidthSizeType = System.Windows.Forms.SizeType.AutoSize;

            //bilans3PS
            PrintSquare Bilans3PS = new PrintSquare("bilans3PS");
            // Third balance line, matching the second in every setting.
            Bilans3PS.ChildrenArrange = ChildrenArrangeType.Horizontal;
            Bilans3PS.Font = new System.Drawing.Font("Arial", 7F);
            Bilans3PS.FontKolor = System.Drawing.Color.Black;
            Bilans3PS.Frame = new ELNEDOR.PrintLib.Rant(1, 1, 1, 1, 0);
            Bilans3PS.FrameColor = System.Drawing.Color.Black;
            Bilans3PS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
            Bilans3PS.LineAligment = System.Drawing.StringAlignment.Near;
            Bilans3PS.PercentHeight = 0F;
            Bilans3PS.PercentWidth = 0F;
            Bilans3PS.PrintPosition = ELNEDOR.PrintLib.PrintingPositionType.New;
            Bilans3PS.Size = new System.Drawing.SizeF(976F, 15F);
            // Bilans3 repeats the Bilans2 label. Which of the two period totals each row stands
            // for is decided where the rows get their final text.
            Bilans3PS.Text = "Bilans za okres od do";
            Bilans3PS.TextAligment = System.Drawing.StringAlignment.Far;
            Bilans3PS.TextFormat = new StringFormat() { LineAlignment = StringAlignment.Near, Alignment = StringAlignment.Far, Trimming = StringTrimming.Character, HotkeyPrefix = Drawing.Text.HotkeyPrefix.None };
            Bilans3PS.WidthSizeType = System.Windows.Forms.SizeType.AutoSize;

            //schDzienAPS
            PrintSquare SchDzienAPS = new PrintSquare("schDzienAPS",
                                                      SchCzynnZWypPS,
                                                      Bilans1PS,
                                                      Bilans2PS,
                                                      Bilans3PS);
            // Stacks, from top to bottom, the entry wrapper and then the three balance lines, in
            // constructor order. 15 + 15 + 15 + 15 = 60 gives the starting height set below.
            SchDzienAPS.ChildrenArrange = ChildrenArrangeType.Vertical;
            SchDzienAPS.Font = new System.Drawing.Font("Arial", 7F);
            SchDzienAPS.FontKolor = System.Drawing.Color.Black;
            SchDzienAPS.Frame = new ELNEDOR.PrintLib.Rant(1, 1, 1, 1, 0);
            // Red frame color with ones in the Rant. The red parents above and below use an
            // all-zero Rant instead.
            SchDzienAPS.FrameColor = System.Drawing.Color.Red;
            SchDzienAPS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
            SchDzienAPS.LineAligment = System.Drawing.StringAlignment.Near;
            SchDzienAPS.PercentHeight = 0F;
            SchDzienAPS.PercentWidth = 0F;
            SchDzienAPS.PrintPosition = ELNEDOR.PrintLib.PrintingPositionType.New;
            // 60 fits the entry row plus three 15-unit balance rows. AutoSize lets it grow when
            // entries wrap.
            SchDzienAPS.Size = new System.Drawing.SizeF(976F,60f);
            SchDzienAPS.TextAligment = System.Drawing.StringAlignment.Near;
            SchDzienAPS.TextFormat = new StringFormat() { LineAlignment = StringAlignment.Near, Alignment = StringAlignment.Near, Trimming = StringTrimming.Character, HotkeyPrefix = Drawing.Text.HotkeyPrefix.None };
            SchDzienAPS.WidthSizeType = System.Windows.Forms.SizeType.AutoSize;

            //TrescAutoYPS
            ELNEDOR.PrintLib.AutoYPS TrescAutoYPS = new ELNEDOR.PrintLib.AutoYPS("trescAutoYPS",
                                                       SchDzienAPS);
            // AutoYPS is a class of its own, built the same way as a PrintSquare, with a name and
            // children. Its only child is the day block schDzienAPS.
            TrescAutoYPS.ChildrenArrange = ChildrenArrangeType.Vertical;
            TrescAutoYPS.Font = new System.Drawing.Font("Arial", 7F);
            TrescAutoYPS.FontKolor = System.Drawing.Color.Black;
            TrescAutoYPS.Frame = new ELNEDOR.PrintLib.Rant(0, 0, 0, 0, 0);
            // Red frame color with an all-zero Rant.
            TrescAutoYPS.FrameColor = System.Drawing.Color.Red;
            TrescAutoYPS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
            TrescAutoYPS.LineAligment = System.Drawing.StringAlignment.Near;
            TrescAutoYPS.PercentHeight = 0F;
            TrescAutoYPS.PercentWidth = 0F;
            TrescAutoYPS.PrintPosition = ELNEDOR.PrintLib.PrintingPositionType.New;
            // 144 is only a starting height. AutoSize fills the room left between the header and
            // footer.
            TrescAutoYPS.Size = new System.Drawing.SizeF(976F, 144F);
            TrescAutoYPS.TextAligment = System.Drawing.StringAlignment.Near;
            TrescAutoYPS.TextFormat = new StringFormat() { LineAlignment = StringAlignment.Near, Alignment = StringAlignment.Near, Trimming = StringTrimming.Character, HotkeyPrefix = Drawing.Text.HotkeyPrefix.None };
            TrescAutoYPS.WidthSizeType = System.Windows.Forms.SizeType.AutoSize;

            //StrPS
            PrintSquare StrPS = new PrintSquare("strPS");
            // Page-number line of the A footer, a leaf square.
            StrPS.ChildrenArrange = ChildrenArrangeType.Horizontal;
            StrPS.Font = new System.Drawing.Font("Arial", 7F);
            StrPS.FontKolor = System.Drawing.Color.Black;
            StrPS.Frame = new ELNEDOR.PrintLib.Rant(0, 0, 0, 0, 0);
            StrPS.FrameColor = System.Drawing.Color.Black;
            StrPS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
            // Centered vertically in its 12.5-unit strip, and centered horizontally by
            // TextAligment below.
            StrPS.LineAligment = System.Drawing.StringAlignment.Center;
            StrPS.PercentHeight = 0F;
            StrPS.PercentWidth = 0F;
            // Bottom placement pins the page number to the foot of the page whatever the content
            // height.
            StrPS.PrintPosition = ELNEDOR.PrintLib.PrintingPositionType.Bottom;
            StrPS.Size = new System.Drawing.SizeF(976F, 12.5F);
            // With separate numbering the A half counts its own pages through VarPageNumberA.
            // Otherwise both halves share VarPageNumber.
            if (RepertoriumConfiguration2.Repertorium.NumeracjaStron == FENLETEC.Classes.Configuration.Repertorium.NumeracjaStronType.Oddzielna)
                StrPS.Text = "Str. <VarPageNumberA>";
            else
                StrPS.Text = "Str. <VarPageNumber>";
            // The page token is centered across the full 976 width. Its angle-bracketed text is
            // stored as written; this method does no substitution.
            StrPS.TextAligment = System.Drawing.StringAlignment.Center;
            StrPS.TextFormat = new StringFormat() { LineAlignment = StringAlignment.Center, Alignment = StringAlignment.Center, Trimming = StringTrimming.Character, HotkeyPrefix = Drawing.Text.HotkeyPrefix.None };
            StrPS.WidthSizeType = System.Windows.Forms.SizeType.AutoSize;

            //infoPS
            PrintSquare InfoPS = new PrintSquare("infoPS");
            // Version line of the A footer. It uses a smaller 5.25-point font with character set
            // 238.
            InfoPS.ChildrenArrange = ChildrenArrangeType.Horizontal;
            InfoPS.Font = new System.Drawing.Font("Arial", 5.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
            InfoPS.FontKolor = System.Drawing.Color.Black;
            InfoPS.Frame = new ELNEDOR.PrintLib.Rant(0, 0, 0, 0, 0);
            InfoPS.FrameColor = System.Drawing.Color.Black;
            InfoPS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
            InfoPS.LineAligment = System.Drawing.StringAlignment.Center;
            InfoPS.PercentHeight = 0F;
            InfoPS.PercentWidth = 0F;
            // Bottom placement, like the page-number line above it.
            InfoPS.PrintPosition = ELNEDOR.PrintLib.PrintingPositionType.Bottom;
            InfoPS.Size = new System.Drawing.SizeF(976F, 12.5F);
            // The footer shows the library label and the running application version, so a
            // printout can be matched to the build that made it.
            InfoPS.Text = "vendor.example PrintLib v. 0.3 Notaris v. " + TELNELIAVersion.ActualVersion;
            // Left-aligned, so the version text starts at the left edge of the content while the
            // page number stays centered.
            InfoPS.TextAligment = System.Drawing.StringAlignment.Near;
            InfoPS.TextFormat = new StringFormat() { LineAlignment = StringAlignment.Center, Alignment = StringAlignment.Near, Trimming = StringTrimming.Character, HotkeyPrefix = Drawing.Text.HotkeyPrefix.None };
            InfoPS.WidthSizeType = System.Windows.Forms.SizeType.AutoSize;

            //stopkaPS
            PrintSquare StopkaPS = new PrintSquare("stopkaPS",
                                                   StrPS,
                                                   InfoPS);
            // The footer stacks the page-number line above the version line.
            StopkaPS.ChildrenArrange = ChildrenArrangeType.Vertical;
            StopkaPS.Font = new System.Drawing.Font("Arial", 7F);
            StopkaPS.FontKolor = System.Drawing.Color.Black;
            StopkaPS.Frame = new ELNEDOR.PrintLib.Rant(0, 0, 0, 0, 0);
            StopkaPS.FrameColor = System.Drawing.Color.Black;
            // Absolute height, so the footer stays at the height given below whatever the body
            // does.
            StopkaPS.HeightSizeType = System.Windows.Forms.SizeType.Absolute;
            StopkaPS.LineAligment = System.Drawing.StringAlignment.Near;
            StopkaPS.PercentHeight = 0F;
            StopkaPS.PercentWidth = 0F;
            StopkaPS.PrintPosition = ELNEDOR.PrintLib.PrintingPositionType.New;
            // 25 = two 12.5-unit footer lines, StrPS and InfoPS. The height is Absolute, so a
            // third line would be clipped.
            StopkaPS.Size = new System.Drawing.SizeF(976F, 25F);
            StopkaPS.TextAligment = System.Drawing.StringAlignment.Near;
            StopkaPS.TextFormat = new StringFormat() { LineAlignment = StringAlignment.Near, Alignment = StringAlignment.Near, Trimming = StringTrimming.Character, HotkeyPrefix = Drawing.Text.HotkeyPrefix.None };
            StopkaPS.WidthSizeType = System.Windows.Forms.SizeType.AutoSize;

            //OnePagePS A
            ELNEDOR.PrintLib.OnePagePS OnePagePS = new ELNEDOR.PrintLib.OnePagePS("OnePagePS",
                                                    NaglowekPS,
                                                    TrescAutoYPS,
                                                    StopkaPS);
            // The A page stacks header, body and footer vertically, in constructor order.
            OnePagePS.ChildrenArrange = ChildrenArrangeType.Vertical;
            OnePagePS.Font = new System.Drawing.Font("Arial", 7F);
            OnePagePS.FontKolor = System.Drawing.Color.Black;
            OnePagePS.Frame = new ELNEDOR.PrintLib.Rant(0, 0, 0, 0, 0);
            OnePagePS.FrameColor = System.Drawing.Color.Black;
            OnePagePS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
            OnePagePS.LineAligment = System.Drawing.StringAlignment.Near;
            // Margins are left, right, top and bottom. With 100 on each side, 976 of content plus
            // 100 left fits the 1076 outer square.
            OnePagePS.PageMargins = new Margins(100, 100, 40, 40);
            OnePagePS.PercentHeight = 0F;
            OnePagePS.PercentWidth = 0F;
            // New position, like every other square in this method that is not a footer line.
            OnePagePS.PrintPosition = ELNEDOR.PrintLib.PrintingPositionType.New;
            // 250 is the sum 81 + 144 + 25 of header, body and footer.
            OnePagePS.Size = new System.Drawing.SizeF(976F, 250F);
            OnePagePS.TextAligment = System.Drawing.StringAlignment.Near;
            OnePagePS.TextFormat = new StringFormat() { LineAlignment = StringAlignment.Near, Alignment = StringAlignment.Near, Trimming = StringTrimming.Character, HotkeyPrefix = Drawing.Text.HotkeyPrefix.None };
            OnePagePS.WidthSizeType = System.Windows.Forms.SizeType.AutoSize;

            //PrintSquare
            PrintSquare PrintSquareA = new PrintSquare("PrintSquare",
                                                       OnePagePS);
            // The outer square around the A page, holding it as its only child.
            PrintSquareA.ChildrenArrange = ChildrenArrangeType.Horizontal;
            PrintSquareA.Font = new System.Drawing.Font("Arial", 7F);
            PrintSquareA.FontKolor = System.Drawing.Color.Black;
            PrintSquareA.Frame = new ELNEDOR.PrintLib.Rant(0,0,0,0,0);
            // Red frame color with an all-zero Rant.
            PrintSquareA.FrameColor = System.Drawing.Color.Red;
            // Absolute height fixes this outer box at the height given below, while the page
            // inside it is AutoSize.
            PrintSquareA.HeightSizeType = System.Windows.Forms.SizeType.Absolute;
            PrintSquareA.LineAligment = System.Drawing.StringAlignment.Near;
            PrintSquareA.PercentHeight = 0F;
            PrintSquareA.PercentWidth = 0F;
            PrintSquareA.PrintPosition = ELNEDOR.PrintLib.PrintingPositionType.New;
            // 330 is the 250 page plus top and bottom margins of 40 each. 1076 is 976 plus the 100
            // left margin.
            PrintSquareA.Size = new System.Drawing.SizeF(1076F, 330F);
            PrintSquareA.TextAligment = System.Drawing.StringAlignment.Near;
            PrintSquareA.TextFormat = new StringFormat() { LineAlignment = StringAlignment.Near, Alignment = StringAlignment.Near, Trimming = StringTrimming.Character, HotkeyPrefix = Drawing.Text.HotkeyPrefix.None };
            // Written as SizeType.Absolute without the full System.Windows.Forms prefix. The using
            // directive at the top makes both forms name the same enum.
            PrintSquareA.WidthSizeType = SizeType.Absolute;

            //tytolPS B
            PrintSquare TytolBPS = new PrintSquare("tytolPS");
            // From here the B half is built with the same shape as A but different columns. None
            // of the A squares become children of a B square.
            TytolBPS.ChildrenArrange = ChildrenArrangeType.Horizontal;
            // Same 9.75-point font and character set 238 as the A title.
            TytolBPS.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
            TytolBPS.FontKolor = System.Drawing.Color.Black;
            TytolBPS.Frame = new ELNEDOR.PrintLib.Rant(0, 0, 0, 0, 0);
            TytolBPS.FrameColor = System.Drawing.Color.Black;
            // Unlike the A title, the B title height is Absolute at 15 units.
            TytolBPS.HeightSizeType = System.Windows.Forms.SizeType.Absolute;
            TytolBPS.LineAligment = System.Drawing.StringAlignment.Near;
            TytolBPS.PercentHeight = 0F;
            TytolBPS.PercentWidth = 0F;
            TytolBPS.PrintPosition = ELNEDOR.PrintLib.PrintingPositionType.New;
            TytolBPS.Size = new System.Drawing.SizeF(976F, 15F);
            // The B title shows the same Tytul string as the A title, including its opening
            // 'Repertorium A/'. Because strings are immutable, the square keeps the value Tytul
            // holds at this moment.
            TytolBPS.Text = Tytul;
            TytolBPS.TextAligment = System.Drawing.StringAlignment.Near;
            TytolBPS.TextFormat = new StringFormat() { LineAlignment = StringAlignment.Near, Alignment = StringAlignment.Near, Trimming = StringTrimming.Character, HotkeyPrefix = Drawing.Text.HotkeyPrefix.None };
            TytolBPS.WidthSizeType = System.Windows.Forms.SizeType.AutoSize;

            // Col6_16NagUpPS
            PrintSquare Col6_16NagUpPS = new PrintSquare("Col6_16NagUpPS");
            // Top band 'POBRANO', spanning the fee and tax columns 6 to 14.
            Col6_16NagUpPS.ChildrenArrange = ChildrenArrangeType.Horizontal;
            Col6_16NagUpPS.Font = new System.Drawing.Font("Arial", 7F);
            Col6_16NagUpPS.FontKolor = System.Drawing.Color.Black;
            Col6_16NagUpPS.Frame = new ELNEDOR.PrintLib.Rant(1, 1, 1, 1, 0);
            Col6_16NagUpPS.FrameColor = System.Drawing.Color.Black;
            // Absolute height of 11, so this band takes exactly the top 11 units of the 55-unit
            // heading. The blocks below it fill the remaining 44.
            Col6_16NagUpPS.HeightSizeType = System.Windows.Forms.SizeType.Absolute;
            Col6_16NagUpPS.LineAligment = System.Drawing.StringAlignment.Center;
            Col6_16NagUpPS.PercentHeight = 0F;
            Col6_16NagUpPS.PercentWidth = 0F;
            Col6_16NagUpPS.PrintPosition = ELNEDOR.PrintLib.PrintingPositionType.New;
            // "POBRANO" spans columns 6 to 14, whose widths 95+100+50+80+50+60+65 add up to 500.
            Col6_16NagUpPS.Size = new System.Drawing.SizeF(500F, 11F);
            // A literal label, centered both ways by the settings that follow.
            Col6_16NagUpPS.Text = "POBRANO";
            Col6_16NagUpPS.TextAligment = System.Drawing.StringAlignment.Center;
            Col6_16NagUpPS.TextFormat = new StringFormat() { LineAlignment = StringAlignment.Center, Alignment = StringAlignment.Center, Trimming = StringTrimming.Character, HotkeyPrefix = Drawing.Text.HotkeyPrefix.None };
            // AutoSize width, starting at 500 to match the block of columns beneath it.
            Col6_16NagUpPS.WidthSizeType = System.Windows.Forms.SizeType.AutoSize;

            // Col6_7NagUpPS
            PrintSquare Col6_7NagUpPS = new PrintSquare("Col6_7NagUpPS");
            // Title cell of the group for columns 6 and 7.
            Col6_7NagUpPS.ChildrenArrange = ChildrenArrangeType.Horizontal;
            Col6_7NagUpPS.Font = new System.Drawing.Font("Arial", 7F);
            Col6_7NagUpPS.FontKolor = System.Drawing.Color.Black;
            // Zero frame on this title cell. The matching title cell of the columns 8 and 9 group
            // passes ones.
            Col6_7NagUpPS.Frame = new ELNEDOR.PrintLib.Rant(0, 0, 0, 0, 0);
            Col6_7NagUpPS.FrameColor = System.Drawing.Color.Black;
            Col6_7NagUpPS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
            Col6_7NagUpPS.LineAligment = System.Drawing.StringAlignment.Center;
            Col6_7NagUpPS.PercentHeight = 0F;
            Col6_7NagUpPS.PercentWidth = 0F;
            Col6_7NagUpPS.PrintPosition = ELNEDOR.PrintLib.PrintingPositionType.New;
            Col6_7NagUpPS.Size = new System.Drawing.SizeF(98F, 22F);
            // An 11-unit cell title above the pair of sub-columns 6 and 7. Sub-widths 52+43 give
            // the 95 of the group.
            Col6_7NagUpPS.Text = "Podatek od spadków i darowizn";
            Col6_7NagUpPS.TextAligment = System.Drawing.StringAlignment.Center;
            Col6_7NagUpPS.TextFormat = new StringFormat() { LineAlignment = StringAlignment.Center, Alignment = StringAlignment.Center, Trimming = StringTrimming.Character, HotkeyPrefix = Drawing.Text.HotkeyPrefix.None };
            Col6_7NagUpPS.WidthSizeType = System.Windows.Forms.SizeType.Absolute;

            // Left sub-column of the pair, column 6, Absolute at 52.
            PrintSquare Col6NagPS = new PrintSquare("Col6NagPS");
            Col6NagPS.ChildrenArrange = ChildrenArrangeType.Horizontal;
            Col6NagPS.Font = new System.Drawing.Font("Arial", 7F);
            Col6NagPS.FontKolor = System.Drawing.Color.Black;
            Col6NagPS.Frame = new ELNEDOR.PrintLib.Rant(1, 1, 1, 1, 0);
            Col6NagPS.FrameColor = System.Drawing.Color.Black;
            Col6NagPS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
            Col6NagPS.LineAligment = System.Drawing.StringAlignment.Center;
            Col6NagPS.PercentHeight = 0F;
            Col6NagPS.PercentWidth = 0F;
            Col6NagPS.PrintPosition = ELNEDOR.PrintLib.PrintingPositionType.New;
            // 52 plus column 7's 43 gives the 95 of the column 6 and 7 group.
            Col6NagPS.Size = new System.Drawing.SizeF(52F, 22F);
            Col6NagPS.Text = "Grupa podatkowa";
            Col6NagPS.TextAligment = System.Drawing.StringAlignment.Center;
            Col6NagPS.TextFormat = new StringFormat() { LineAlignment = StringAlignment.Center, Alignment = StringAlignment.Center, Trimming = StringTrimming.Character, HotkeyPrefix = Drawing.Text.HotkeyPrefix.None };
            Col6NagPS.WidthSizeType = System.Windows.Forms.SizeType.Absolute;

            // Right sub-column of the pair, column 7.
            PrintSquare Col7NagPS = new PrintSquare("Col7NagPS");
            Col7NagPS.ChildrenArrange = ChildrenArrangeType.Horizontal;
            Col7NagPS.Font = new System.Drawing.Font("Arial", 7F);
            Col7NagPS.FontKolor = System.Drawing.Color.Black;
            Col7NagPS.Frame = new ELNEDOR.PrintLib.Rant(1, 1, 1, 1, 0);
            Col7NagPS.FrameColor = System.Drawing.Color.Black;
            Col7NagPS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
            Col7NagPS.LineAligment = System.Drawing.StringAlignment.Center;
            Col7NagPS.PercentHeight = 0F;
            Col7NagPS.PercentWidth = 0F;
            Col7NagPS.PrintPosition = ELNEDOR.PrintLib.PrintingPositionType.New;
            Col7NagPS.Size = new System.Drawing.SizeF(43F, 22F);
            Col7NagPS.Text = "Kwota";
            Col7NagPS.TextAligment = System.Drawing.StringAlignment.Center;
            Col7NagPS.TextFormat = new StringFormat() { LineAlignment = StringAlignment.Center, Alignment = StringAlignment.Center, Trimming = StringTrimming.Character, HotkeyPrefix = Drawing.Text.HotkeyPrefix.None };
            // AutoSize on column 7 and Absolute on column 6. The column 8 and 9 pair has the same
            // split, Absolute on the left and AutoSize on the right.
            Col7NagPS.WidthSizeType = System.Windows.Forms.SizeType.AutoSize;

            // Row of the two sub-column titles, placed side by side.
            PrintSquare Col6_7NagTextPS = new PrintSquare("Col6_7NagTextPS",
                                          Col6NagPS,
                                          Col7NagPS);
            Col6_7NagTextPS.ChildrenArrange = ChildrenArrangeType.Horizontal;
            Col6_7NagTextPS.Font = new System.Drawing.Font("Arial", 7F);
            Col6_7NagTextPS.FontKolor = System.Drawing.Color.Black;
            Col6_7NagTextPS.Frame = new ELNEDOR.PrintLib.Rant(0, 0, 0, 0, 0);
            Col6_7NagTextPS.FrameColor = System.Drawing.Color.Black;
            Col6_7NagTextPS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
            Col6_7NagTextPS.LineAligment = System.Drawing.StringAlignment.Near;
            Col6_7NagTextPS.PercentHeight = 0F;
            Col6_7NagTextPS.PercentWidth = 0F;
            Col6_7NagTextPS.PrintPosition = ELNEDOR.PrintLib.PrintingPositionType.New;
            // 95 by 22, the lower half of the group's 44-unit height.
            Col6_7NagTextPS.Size = new System.Drawing.SizeF(95F, 22F);
            Col6_7NagTextPS.TextAligment = System.Drawing.StringAlignment.Near;
            Col6_7NagTextPS.TextFormat = new StringFormat() { LineAlignment = StringAlignment.Near, Alignment = StringAlignment.Near, Trimming = StringTrimming.Character, HotkeyPrefix = Drawing.Text.HotkeyPrefix.None };
            Col6_7NagTextPS.WidthSizeType = System.Windows.Forms.SizeType.AutoSize;

            // The complete column 6 and 7 heading, with the title cell on top and the sub-column
            // row below it.
            PrintSquare Col6_7NagPS = new PrintSquare("Col6_7NagPS",
                                          Col6_7NagUpPS,
                                          Col6_7NagTextPS);
            // Vertical order puts the title first and the sub-columns under it.
            Col6_7NagPS.ChildrenArrange = ChildrenArrangeType.Vertical;
            Col6_7NagPS.Font = new System.Drawing.Font("Arial", 7F);
            Col6_7NagPS.FontKolor = System.Drawing.Color.Black;
            Col6_7NagPS.Frame = new ELNEDOR.PrintLib.Rant(1, 1, 1, 1, 0);
            Col6_7NagPS.FrameColor = System.Drawing.Color.Black;
            Col6_7NagPS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
            Col6_7NagPS.LineAligment = System.Drawing.StringAlignment.Near;
            Col6_7NagPS.PercentHeight = 0F;
            Col6_7NagPS.PercentWidth = 0F;
            Col6_7NagPS.PrintPosition = ELNEDOR.PrintLib.PrintingPositionType.New;
            // 44 = 22 for the group title + 22 for the sub-column titles. 44 plus the 11-unit
            // "POBRANO" row matches the 55-unit heading height.
            Col6_7NagPS.Size = new System.Drawing.SizeF(95F, 44F);
            Col6_7NagPS.TextAligment = System.Drawing.StringAlignment.Near;
            Col6_7NagPS.TextFormat = new StringFormat() { LineAlignment = StringAlignment.Near, Alignment = StringAlignment.Near, Trimming = StringTrimming.Character, HotkeyPrefix = Drawing.Text.HotkeyPrefix.None };
            Col6_7NagPS.WidthSizeType = System.Windows.Forms.SizeType.Absolute;

            // Col8_9NagUpPS
            PrintSquare Col8_9NagUpPS = new PrintSquare("Col8_9NagUpPS");
            // Title cell of the group for columns 8 and 9, framed and with AutoSize width.
            Col8_9NagUpPS.ChildrenArrange = ChildrenArrangeType.Horizontal;
            Col8_9NagUpPS.Font = new System.Drawing.Font("Arial", 7F);
            Col8_9NagUpPS.FontKolor = System.Drawing.Color.Black;
            Col8_9NagUpPS.Frame = new ELNEDOR.PrintLib.Rant(1, 1, 1, 1, 0);
            Col8_9NagUpPS.FrameColor = System.Drawing.Color.Black;
            Col8_9NagUpPS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
            Col8_9NagUpPS.LineAligment = System.Drawing.StringAlignment.Center;
            Col8_9NagUpPS.PercentHeight = 0F;
            Col8_9NagUpPS.PercentWidth = 0F;
            Col8_9NagUpPS.PrintPosition = ELNEDOR.PrintLib.PrintingPositionType.New;
            Col8_9NagUpPS.Size = new System.Drawing.SizeF(100F, 22F);
            // A long label centered in a 100-unit cell. The 22-unit height gives it room for a
            // second line at 7 points.
            Col8_9NagUpPS.Text = "Podatek od czynności cywilnoprawnych";
            Col8_9NagUpPS.TextAligment = System.Drawing.StringAlignment.Center;
            Col8_9NagUpPS.TextFormat = new StringFormat() { LineAlignment = StringAlignment.Center, Alignment = StringAlignment.Center, Trimming = StringTrimming.Character, HotkeyPrefix = Drawing.Text.HotkeyPrefix.None };
            Col8_9NagUpPS.WidthSizeType = System.Windows.Forms.SizeType.AutoSize;

            // Column 8 heading, the rate percentage.
            PrintSquare Col8NagPS = new PrintSquare("Col8NagPS");
            Col8NagPS.ChildrenArrange = ChildrenArrangeType.Horizontal;
            Col8NagPS.Font = new System.Drawing.Font("Arial", 7F);
            Col8NagPS.FontKolor = System.Drawing.Color.Black;
            Col8NagPS.Frame = new ELNEDOR.PrintLib.Rant(1, 1, 1, 1, 0);
            Col8NagPS.FrameColor = System.Drawing.Color.Black;
            Col8NagPS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
            Col8NagPS.LineAligment = System.Drawing.StringAlignment.Center;
            Col8NagPS.PercentHeight = 0F;
            Col8NagPS.PercentWidth = 0F;
            Col8NagPS.PrintPosition = ELNEDOR.PrintLib.PrintingPositionType.New;
            // Sub-widths 55+45 make up the 100-unit group width of columns 8 and 9.
            Col8NagPS.Size = new System.Drawing.SizeF(55F, 22F);
            Col8NagPS.Text = "Stawka podatku %";
            Col8NagPS.TextAligment = System.Drawing.StringAlignment.Center;
            Col8NagPS.TextFormat = new StringFormat() { LineAlignment = StringAlignment.Center, Alignment = StringAlignment.Center, Trimming = StringTrimming.Character, HotkeyPrefix = Drawing.Text.HotkeyPrefix.None };
            Col8NagPS.WidthSizeType = System.Windows.Forms.SizeType.Absolute;

            // Column 9 heading, the amount.
            PrintSquare Col9NagPS = new PrintSquare("Col9NagPS");
            Col9NagPS.ChildrenArrange = ChildrenArrangeType.Horizontal;
            Col9NagPS.Font = new System.Drawing.Font("Arial", 7F);
            Col9NagPS.FontKolor = System.Drawing.Color.Black;
            Col9NagPS.Frame = new ELNEDOR.PrintLib.Rant(1, 1, 1, 1, 0);
            Col9NagPS.FrameColor = System.Drawing.Color.Black;
            Col9NagPS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
            Col9NagPS.LineAligment = System.Drawing.StringAlignment.Center;
            Col9NagPS.PercentHeight = 0F;
            Col9NagPS.PercentWidth = 0F;
            Col9NagPS.PrintPosition = ELNEDOR.PrintLib.PrintingPositionType.New;
            Col9NagPS.Size = new System.Drawing.SizeF(45F, 22F);
            Col9NagPS.Text = "Kwota";
            Col9NagPS.TextAligment = System.Drawing.StringAlignment.Center;
            Col9NagPS.TextFormat = new StringFormat() { LineAlignment = StringAlignment.Center, Alignment = StringAlignment.Center, Trimming = StringTrimming.Character, HotkeyPrefix = Drawing.Text.HotkeyPrefix.None };
            Col9NagPS.WidthSizeType = System.Windows.Forms.SizeType.AutoSize;

            // Row of the sub-titles for columns 8 and 9. It is framed with ones, while
            // Col6_7NagTextPS has an all-zero Rant.
            PrintSquare Col8_9NagTextPS = new PrintSquare("Col8_9NagTextPS",
                                          Col8NagPS,
                                          Col9NagPS);
            Col8_9NagTextPS.ChildrenArrange = ChildrenArrangeType.Horizontal;
            Col8_9NagTextPS.Font = new System.Drawing.Font("Arial", 7F);
            Col8_9NagTextPS.FontKolor = System.Drawing.Color.Black;
            Col8_9NagTextPS.Frame = new ELNEDOR.PrintLib.Rant(1, 1, 1, 1, 0);
            Col8_9NagTextPS.FrameColor = System.Drawing.Color.Black;
            Col8_9NagTextPS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
            Col8_9NagTextPS.LineAligment = System.Drawing.StringAlignment.Near;
            Col8_9NagTextPS.PercentHeight = 0F;
            Col8_9NagTextPS.PercentWidth = 0F;
            Col8_9NagTextPS.PrintPosition = ELNEDOR.PrintLib.PrintingPositionType.New;
            // 100 by 22, the sub-title half of the 44-unit group.
            Col8_9NagTextPS.Size = new System.Drawing.SizeF(100F, 22F);
            Col8_9NagTextPS.TextAligment = System.Drawing.StringAlignment.Near;
            Col8_9NagTextPS.TextFormat = new StringFormat() { LineAlignment = StringAlignment.Near, Alignment = StringAlignment.Near, Trimming = StringTrimming.Character, HotkeyPrefix = Drawing.Text.HotkeyPrefix.None };
            Col8_9NagTextPS.WidthSizeType = System.Windows.Forms.SizeType.AutoSize;

            // The column 8 and 9 heading block, with the title above the sub-titles.
            PrintSquare Col8_9NagPS = new PrintSquare("Col8_9NagPS",
                                          Col8_9NagUpPS,
                                          Col8_9NagTextPS);
            Col8_9NagPS.ChildrenArrange = ChildrenArrangeType.Vertical;
            Col8_9NagPS.Font = new System.Drawing.Font("Arial", 7F);
            Col8_9NagPS.FontKolor = System.Drawing.Color.Black;
            Col8_9NagPS.Frame = new ELNEDOR.PrintLib.Rant(1, 1, 1, 1, 0);
            Col8_9NagPS.FrameColor = System.Drawing.Color.Black;
            Col8_9NagPS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
            Col8_9NagPS.LineAligment = System.Drawing.StringAlignment.Near;
            Col8_9NagPS.PercentHeight = 0F;
            Col8_9NagPS.PercentWidth = 0F;
            Col8_9NagPS.PrintPosition = ELNEDOR.PrintLib.PrintingPositionType.New;
            // 44 high, the same as Col6_7NagPS and as the single headings of columns 10 to 14. All
            // seven blocks in Col6_16NagTextPS therefore share one height.
            Col8_9NagPS.Size = new System.Drawing.SizeF(100F, 44F);
            Col8_9NagPS.TextAligment = System.Drawing.StringAlignment.Near;
            Col8_9NagPS.TextFormat = new StringFormat() { LineAlignment = StringAlignment.Near, Alignment = StringAlignment.Near, Trimming = StringTrimming.Character, HotkeyPrefix = Drawing.Text.HotkeyPrefix.None };
            Col8_9NagPS.WidthSizeType = System.Windows.Forms.SizeType.Absolute;

            // Col10NagPS - Col14NagPS

            PrintSquare Col10NagPS = new PrintSquare("Col10NagPS");
            // Single-level headings for columns 10 to 14 follow. Each is 44 high, filling the
            // space under 'POBRANO' without a sub-title row.
            Col10NagPS.ChildrenArrange = ChildrenArrangeType.Horizontal;
            Col10NagPS.Font = new System.Drawing.Font("Arial", 7F);
            Col10NagPS.FontKolor = System.Drawing.Color.Black;
            Col10NagPS.Frame = new ELNEDOR.PrintLib.Rant(1, 1, 1, 1, 0);
            Col10NagPS.FrameColor = System.Drawing.Color.Black;
            Col10NagPS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
            Col10NagPS.LineAligment = System.Drawing.StringAlignment.Center;
            Col10NagPS.PercentHeight = 0F;
            Col10NagPS.PercentWidth = 0F;
            Col10NagPS.PrintPosition = ELNEDOR.PrintLib.PrintingPositionType.New;
            Col10NagPS.Size = new System.Drawing.SizeF(50F, 44F);
            // A short label, centered both ways in the 50-unit cell.
            Col10NagPS.Text = "Opłata sądowa";
            Col10NagPS.TextAligment = System.Drawing.StringAlignment.Center;
            Col10NagPS.TextFormat = new StringFormat() { LineAlignment = StringAlignment.Center, Alignment = StringAlignment.Center, Trimming = StringTrimming.Character, HotkeyPrefix = Drawing.Text.HotkeyPrefix.None };
            Col10NagPS.WidthSizeType = System.Windows.Forms.SizeType.Absolute;

            PrintSquare Col11NagPS = new PrintSquare("Col11NagPS");
            Col11NagPS.ChildrenArrange = ChildrenArrangeType.Horizontal;
            Col11NagPS.Font = new System.Drawing.Font("Arial", 7F);
            Col11NagPS.FontKolor = System.Drawing.Color.Black;
            Col11NagPS.Frame = new ELNEDOR.PrintLib.Rant(1, 1, 1, 1, 0);
            Col11NagPS.FrameColor = System.Drawing.Color.Black;
            Col11NagPS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
            Col11NagPS.LineAligment = System.Drawing.StringAlignment.Center;
            Col11NagPS.PercentHeight = 0F;
            Col11NagPS.PercentWidth = 0F;
            Col11NagPS.PrintPosition = ELNEDOR.PrintLib.PrintingPositionType.New;
            Col11NagPS.Size = new System.Drawing.SizeF(80F, 44F);
            // A long label in an 80-unit cell. Text drawn with a StringFormat wraps at word breaks
            // inside its box, so this label runs over several lines within the 44-unit height.
            Col11NagPS.Text = "Wynagrodzenie notariusza netto (podstawa opodatkownia)";
            Col11NagPS.TextAligment = System.Drawing.StringAlignment.Center;
            Col11NagPS.TextFormat = new StringFormat() { LineAlignment = StringAlignment.Center, Alignment = StringAlignment.Center, Trimming = StringTrimming.Character, HotkeyPrefix = Drawing.Text.HotkeyPrefix.None };
            Col11NagPS.WidthSizeType = System.Windows.Forms.SizeType.Absolute;

            // Column 12 heading. Its text is the only heading worked out at run time.
            PrintSquare Col12NagPS = new PrintSquare("Col12NagPS");
            Col12NagPS.ChildrenArrange = ChildrenArrangeType.Horizontal;
            Col12NagPS.Font = new System.Drawing.Font("Arial", 7F);
            Col12NagPS.FontKolor = System.Drawing.Color.Black;
            Col12NagPS.Frame = new ELNEDOR.PrintLib.Rant(1, 1, 1, 1, 0);
            Col12NagPS.FrameColor = System.Drawing.Color.Black;
            Col12NagPS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
            Col12NagPS.LineAligment = System.Drawing.StringAlignment.Center;
            Col12NagPS.PercentHeight = 0F;
            Col12NagPS.PercentWidth = 0F;
            Col12NagPS.PrintPosition = ELNEDOR.PrintLib.PrintingPositionType.New;
            Col12NagPS.Size = new System.Drawing.SizeF(50F, 44F);
            // The heading text comes from the configured rate computed at the top of this method,
            // not a fixed percentage.
            Col12NagPS.Text = Podatek;
            Col12NagPS.TextAligment = System.Drawing.StringAlignment.Center;
            Col12NagPS.TextFormat = new StringFormat() { LineAlignment = StringAlignment.Center, Alignment = StringAlignment.Center, Trimming = StringTrimming.Character, HotkeyPrefix = Drawing.Text.HotkeyPrefix.None };
            Col12NagPS.WidthSizeType = System.Windows.Forms.SizeType.Absolute;

            PrintSquare Col13NagPS = new PrintSquare("Col13NagPS");
            Col13NagPS.ChildrenArrange = ChildrenArrangeType.Horizontal;
            Col13NagPS.Font = new System.Drawing.Font("Arial", 7F);
            Col13NagPS.FontKolor = System.Drawing.Color.Black;
            Col13NagPS.Frame = new ELNEDOR.PrintLib.Rant(1, 1, 1, 1, 0);
            Col13NagPS.FrameColor = System.Drawing.Color.Black;
            Col13NagPS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
            Col13NagPS.LineAligment = System.Drawing.StringAlignment.Center;
            Col13NagPS.PercentHeight = 0F;
            Col13NagPS.PercentWidth = 0F;
            Col13NagPS.PrintPosition = ELNEDOR.PrintLib.PrintingPositionType.New;
            // 60 wide, the same width as the number, entry and balance cells of column 13.
            Col13NagPS.Size = new System.Drawing.SizeF(60F, 44F);
            Col13NagPS.Text = "Kwota brutto";
            Col13NagPS.TextAligment = System.Drawing.StringAlignment.Center;
            Col13NagPS.TextFormat = new StringFormat() { LineAlignment = StringAlignment.Center, Alignment = StringAlignment.Center, Trimming = StringTrimming.Character, HotkeyPrefix = Drawing.Text.HotkeyPrefix.None };
            Col13NagPS.WidthSizeType = System.Windows.Forms.SizeType.Absolute;

            // Column 14 heading, the last of the nine leaf columns under 'POBRANO'.
            PrintSquare Col14NagPS = new PrintSquare("Col14NagPS");
            Col14NagPS.ChildrenArrange = ChildrenArrangeType.Horizontal;
            Col14NagPS.Font = new System.Drawing.Font("Arial", 7F);
            Col14NagPS.FontKolor = System.Drawing.Color.Black;
            Col14NagPS.Frame = new ELNEDOR.PrintLib.Rant(1, 1, 1, 1, 0);
            Col14NagPS.FrameColor = System.Drawing.Color.Black;
            Col14NagPS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
            Col14NagPS.LineAligment = System.Drawing.StringAlignment.Center;
            Col14NagPS.PercentHeight = 0F;
            Col14NagPS.PercentWidth = 0F;
            Col14NagPS.PrintPosition = ELNEDOR.PrintLib.PrintingPositionType.New;
            Col14NagPS.Size = new System.Drawing.SizeF(65F, 44F);
            // The column labels sum columns 7, 9, 10 and 13. Only the label states this; the
            // layout holds no calculation.
            Col14NagPS.Text = "Razem 7+9+10+13";
            Col14NagPS.TextAligment = System.Drawing.StringAlignment.Center;
            Col14NagPS.TextFormat = new StringFormat() { LineAlignment = StringAlignment.Center, Alignment = StringAlignment.Center, Trimming = StringTrimming.Character, HotkeyPrefix = Drawing.Text.HotkeyPrefix.None };
            Col14NagPS.WidthSizeType = System.Windows.Forms.SizeType.Absolute;

            // Seven blocks side by side: 95 + 100 + 50 + 80 + 50 + 60 + 65 = 500, the width of the
            // 'POBRANO' band above.
            PrintSquare Col6_16NagTextPS = new PrintSquare("Col6_16NagTextPS",
                                          Col6_7NagPS,
                                          Col8_9NagPS,
                                          Col10NagPS,
                                          Col11NagPS,
                                          Col12NagPS,
                                          Col13NagPS,
                                          Col14NagPS);
            Col6_16NagTextPS.ChildrenArrange = ChildrenArrangeType.Horizontal;
            Col6_16NagTextPS.Font = new System.Drawing.Font("Arial", 7F);
            Col6_16NagTextPS.FontKolor = System.Drawing.Color.Black;
            Col6_16NagTextPS.Frame = new ELNEDOR.PrintLib.Rant(1, 1, 1, 1, 0);
            Col6_16NagTextPS.FrameColor = System.Drawing.Color.Black;
            Col6_16NagTextPS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
            Col6_16NagTextPS.LineAligment = System.Drawing.StringAlignment.Near;
            Col6_16NagTextPS.PercentHeight = 0F;
            Col6_16NagTextPS.PercentWidth = 0F;
            Col6_16NagTextPS.PrintPosition = ELNEDOR.PrintLib.PrintingPositionType.New;
            // 500 by 44, placed directly under the 11-unit band.
            Col6_16NagTextPS.Size = new System.Drawing.SizeF(500F, 44F);
            Col6_16NagTextPS.TextAligment = System.Drawing.StringAlignment.Near;
            Col6_16NagTextPS.TextFormat = new StringFormat() { LineAlignment = StringAlignment.Near, Alignment = StringAlignment.Near, Trimming = StringTrimming.Character, HotkeyPrefix = Drawing.Text.HotkeyPrefix.None };
            Col6_16NagTextPS.WidthSizeType = System.Windows.Forms.SizeType.AutoSize;

            // The whole heading for columns 6 to 14: the 'POBRANO' band on top and the seven
            // blocks below, 11 + 44 = 55.
            PrintSquare Col6_14NagPS = new PrintSquare("Col6_14NagPS",
                                          Col6_16NagUpPS,
                                          Col6_16NagTextPS);
            // Vertical order puts the band first and the blocks beneath it.
            Col6_14NagPS.ChildrenArrange = ChildrenArrangeType.Vertical;
            Col6_14NagPS.Font = new System.Drawing.Font("Arial", 7F);
            Col6_14NagPS.FontKolor = System.Drawing.Color.Black;
            Col6_14NagPS.Frame = new ELNEDOR.PrintLib.Rant(1, 1, 1, 1, 0);
            Col6_14NagPS.FrameColor = System.Drawing.Color.Black;
            Col6_14NagPS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
            Col6_14NagPS.LineAligment = System.Drawing.StringAlignment.Center;
            Col6_14NagPS.PercentHeight = 0F;
            Col6_14NagPS.PercentWidth = 0F;
            Col6_14NagPS.PrintPosition = ELNEDOR.PrintLib.PrintingPositionType.New;
            // Fixed at 500 by 55, so its children must keep their widths adding up to 500.
            Col6_14NagPS.Size = new System.Drawing.SizeF(500F, 55F);
            Col6_14NagPS.TextAligment = System.Drawing.StringAlignment.Center;
            Col6_14NagPS.TextFormat = new StringFormat() { LineAlignment = StringAlignment.Center, Alignment = StringAlignment.Center, Trimming = StringTrimming.Character, HotkeyPrefix = Drawing.Text.HotkeyPrefix.None };
            Col6_14NagPS.WidthSizeType = System.Windows.Forms.SizeType.Absolute;

            // Col15NagPS - Col18NagPS

            PrintSquare Col15NagPS = new PrintSquare("Col15NagPS");
            // Columns 15 to 18 are single cells that take the full 55-unit heading height, with no
            // band above them.
            Col15NagPS.ChildrenArrange = ChildrenArrangeType.Horizontal;
            Col15NagPS.Font = new System.Drawing.Font("Arial", 7F);
            Col15NagPS.FontKolor = System.Drawing.Color.Black;
            Col15NagPS.Frame = new ELNEDOR.PrintLib.Rant(1, 1, 1, 1, 0);
            Col15NagPS.FrameColor = System.Drawing.Color.Black;
            Col15NagPS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
            Col15NagPS.LineAligment = System.Drawing.StringAlignment.Center;
            Col15NagPS.PercentHeight = 0F;
            Col15NagPS.PercentWidth = 0F;
            Col15NagPS.PrintPosition = ELNEDOR.PrintLib.PrintingPositionType.New;
            // Columns 15 to 18 are AutoSize and share the 476 units left after the fixed 500: 976
            // - 500 = 476, about 119 each.
            Col15NagPS.Size = new System.Drawing.SizeF(119F, 55F);
            // A label centered in an AutoSize cell that starts at 119 units.
            Col15NagPS.Text = "Numer i data faktury VAT";
            Col15NagPS.TextAligment = System.Drawing.StringAlignment.Center;
            Col15NagPS.TextFormat = new StringFormat() { LineAlignment = StringAlignment.Center, Alignment = StringAlignment.Center, Trimming = StringTrimming.Character, HotkeyPrefix = Drawing.Text.HotkeyPrefix.None };
            Col15NagPS.WidthSizeType = System.Windows.Forms.SizeType.AutoSize;

            // Column 16 heading.
            PrintSquare Col16NagPS = new PrintSquare("Col16NagPS");
            Col16NagPS.ChildrenArrange = ChildrenArrangeType.Horizontal;
            Col16NagPS.Font = new System.Drawing.Font("Arial", 7F);
            Col16NagPS.FontKolor = System.Drawing.Color.Black;
            Col16NagPS.Frame = new ELNEDOR.PrintLib.Rant(1, 1, 1, 1, 0);
            Col16NagPS.FrameColor = System.Drawing.Color.Black;
            Col16NagPS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
            Col16NagPS.LineAligment = System.Drawing.StringAlignment.Center;
            Col16NagPS.PercentHeight = 0F;
            Col16NagPS.PercentWidth = 0F;
            Col16NagPS.PrintPosition = ELNEDOR.PrintLib.PrintingPositionType.New;
            Col16NagPS.Size = new System.Drawing.SizeF(119F, 55F);
            Col16NagPS.Text = "Wpłaty na rachunki dysponentów";
            Col16NagPS.TextAligment = System.Drawing.StringAlignment.Center;
            Col16NagPS.TextFormat = new StringFormat() { LineAlignment = StringAlignment.Center, Alignment = StringAlignment.Center, Trimming = StringTrimming.Character, HotkeyPrefix = Drawing.Text.HotkeyPrefix.None };
            Col16NagPS.WidthSizeType = System.Windows.Forms.SizeType.AutoSize;

            // Column 17 heading, with the longest label of the four.
            PrintSquare Col17NagPS = new PrintSquare("Col17NagPS");
            Col17NagPS.ChildrenArrange = ChildrenArrangeType.Horizontal;
            Col17NagPS.Font = new System.Drawing.Font("Arial", 7F);
            Col17NagPS.FontKolor = System.Drawing.Color.Black;
            Col17NagPS.Frame = new ELNEDOR.PrintLib.Rant(1, 1, 1, 1, 0);
            Col17NagPS.FrameColor = System.Drawing.Color.Black;
            Col17NagPS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
            Col17NagPS.LineAligment = System.Drawing.StringAlignment.Center;
            Col17NagPS.PercentHeight = 0F;
            Col17NagPS.PercentWidth = 0F;
            Col17NagPS.PrintPosition = ELNEDOR.PrintLib.PrintingPositionType.New;
            Col17NagPS.Size = new System.Drawing.SizeF(119F, 55F);
            Col17NagPS.Text = "Potwierdzenie odbioru lub adnotacja o przesłaniu go stronie";
            Col17NagPS.TextAligment = System.Drawing.StringAlignment.Center;
            Col17NagPS.TextFormat = new StringFormat() { LineAlignment = StringAlignment.Center, Alignment = StringAlignment.Center, Trimming = StringTrimming.Character, HotkeyPrefix = Drawing.Text.HotkeyPrefix.None };
            Col17NagPS.WidthSizeType = System.Windows.Forms.SizeType.AutoSize;

            // Column 18 heading, 'UWAGI'.
            PrintSquare Col18NagPS = new PrintSquare("Col18NagPS");
            Col18NagPS.ChildrenArrange = ChildrenArrangeType.Horizontal;
            Col18NagPS.Font = new System.Drawing.Font("Arial", 7F);
            Col18NagPS.FontKolor = System.Drawing.Color.Black;
            Col18NagPS.Frame = new ELNEDOR.PrintLib.Rant(1, 1, 1, 1, 0);
            Col18NagPS.FrameColor = System.Drawing.Color.Black;
            Col18NagPS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
            Col18NagPS.LineAligment = System.Drawing.StringAlignment.Center;
            Col18NagPS.PercentHeight = 0F;
            Col18NagPS.PercentWidth = 0F;
            Col18NagPS.PrintPosition = ELNEDOR.PrintLib.PrintingPositionType.New;
            Col18NagPS.Size = new System.Drawing.SizeF(119F, 55F);
            Col18NagPS.Text = "UWAGI";
            Col18NagPS.TextAligment = System.Drawing.StringAlignment.Center;
            Col18NagPS.TextFormat = new StringFormat() { LineAlignment = StringAlignment.Center, Alignment = StringAlignment.Center, Trimming = StringTrimming.Character, HotkeyPrefix = Drawing.Text.HotkeyPrefix.None };
            Col18NagPS.WidthSizeType = System.Windows.Forms.SizeType.AutoSize;

            //nagTabeliPS B
            PrintSquare NagTabeliBPS = new PrintSquare("nagTabeliPS",
                                          Col6_14NagPS,
                                          Col15NagPS,
                                          Col16NagPS,
                                          Col17NagPS,
                                          Col18NagPS);
            // The B heading row: the 500-unit group followed by four 119-unit cells, 500 + 4 × 119
            // = 976.
            NagTabeliBPS.ChildrenArrange = ChildrenArrangeType.Horizontal;
            NagTabeliBPS.Font = new System.Drawing.Font("Arial", 7F);
            NagTabeliBPS.FontKolor = System.Drawing.Color.Black;
            NagTabeliBPS.Frame = new ELNEDOR.PrintLib.Rant(0, 0, 0, 0, 0);
            NagTabeliBPS.FrameColor = System.Drawing.Color.Black;
            // Absolute height of 55, the same as the Absolute 55 of Col6_14NagPS, so the row and
            // its tallest child agree.
            NagTabeliBPS.HeightSizeType = System.Windows.Forms.SizeType.Absolute;
            NagTabeliBPS.LineAligment = System.Drawing.StringAlignment.Near;
            NagTabeliBPS.PercentHeight = 0F;
            NagTabeliBPS.PercentWidth = 0F;
            NagTabeliBPS.PrintPosition = ELNEDOR.PrintLib.PrintingPositionType.New;
            NagTabeliBPS.Size = new System.Drawing.SizeF(976F, 55F);
            NagTabeliBPS.TextAligment = System.Drawing.StringAlignment.Near;
            NagTabeliBPS.TextFormat = new StringFormat() { LineAlignment = StringAlignment.Near, Alignment = StringAlignment.Near, Trimming = StringTrimming.Character, HotkeyPrefix = Drawing.Text.HotkeyPrefix.None };
            NagTabeliBPS.WidthSizeType = System.Windows.Forms.SizeType.AutoSize;

            //nrColTabeliPS B
            PrintSquare Col6NPS = new PrintSquare("col6NPS");
            // First B number cell. The B number row has thirteen cells, one for each leaf column
            // from 6 to 18, with no grouping level.
            Col6NPS.ChildrenArrange = ChildrenArrangeType.Horizontal;
            Col6NPS.Font = new System.Drawing.Font("Arial", 7F);
            Col6NPS.FontKolor = System.Drawing.Color.Black;
            Col6NPS.Frame = new ELNEDOR.PrintLib.Rant(1, 1, 1, 1, 0);
            Col6NPS.FrameColor = System.Drawing.Color.Black;
            Col6NPS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
            Col6NPS.LineAligment = System.Drawing.StringAlignment.Center;
            Col6NPS.PercentHeight = 0F;
            Col6NPS.PercentWidth = 0F;
            Col6NPS.PrintPosition = ELNEDOR.PrintLib.PrintingPositionType.New;
            // The number-row widths repeat the leaf heading widths 52, 43, 55, 45, 50, 80, 50, 60,
            // 65, so numbers sit under the right headings.
            Col6NPS.Size = new System.Drawing.SizeF(52F, 11F);
            Col6NPS.Text = "6";
            Col6NPS.TextAligment = System.Drawing.StringAlignment.Center;
            Col6NPS.TextFormat = new StringFormat() { LineAlignment = StringAlignment.Center, Alignment = StringAlignment.Center, Trimming = StringTrimming.Character, HotkeyPrefix = Drawing.Text.HotkeyPrefix.None };
            Col6NPS.WidthSizeType = System.Windows.Forms.SizeType.Absolute;

            PrintSquare Col7NPS = new PrintSquare("col7NPS");
            Col7NPS.ChildrenArrange = ChildrenArrangeType.Horizontal;
            Col7NPS.Font = new System.Drawing.Font("Arial", 7F);
            Col7NPS.FontKolor = System.Drawing.Color.Black;
            Col7NPS.Frame = new ELNEDOR.PrintLib.Rant(1, 1, 1, 1, 0);
            Col7NPS.FrameColor = System.Drawing.Color.Black;
            Col7NPS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
            Col7NPS.LineAligment = System.Drawing.StringAlignment.Center;
            Col7NPS.PercentHeight = 0F;
            Col7NPS.PercentWidth = 0F;
            Col7NPS.PrintPosition = ELNEDOR.PrintLib.PrintingPositionType.New;
            // 43 wide, under the 'Kwota' heading of column 7.
            Col7NPS.Size = new System.Drawing.SizeF(43F, 11F);
            Col7NPS.Text = "7";
            Col7NPS.TextAligment = System.Drawing.StringAlignment.Center;
            Col7NPS.TextFormat = new StringFormat() { LineAlignment = StringAlignment.Center, Alignment = StringAlignment.Center, Trimming = StringTrimming.Character, HotkeyPrefix = Drawing.Text.HotkeyPrefix.None };
            Col7NPS.WidthSizeType = System.Windows.Forms.SizeType.Absolute;

            PrintSquare Col8NPS = new PrintSquare("col8NPS");
            Col8NPS.ChildrenArrange = ChildrenArrangeType.Horizontal;
            Col8NPS.Font = new System.Drawing.Font("Arial", 7F);
            Col8NPS.FontKolor = System.Drawing.Color.Black;
            Col8NPS.Frame = new ELNEDOR.PrintLib.Rant(1, 1, 1, 1, 0);
            Col8NPS.FrameColor = System.Drawing.Color.Black;
            Col8NPS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
            Col8NPS.LineAligment = System.Drawing.StringAlignment.Center;
            Col8NPS.PercentHeight = 0F;
            Col8NPS.PercentWidth = 0F;
            Col8NPS.PrintPosition = ELNEDOR.PrintLib.PrintingPositionType.New;
            // 55 wide, under the rate heading of column 8.
            Col8NPS.Size = new System.Drawing.SizeF(55F, 11F);
            Col8NPS.Text = "8";
            Col8NPS.TextAligment = System.Drawing.StringAlignment.Center;
            Col8NPS.TextFormat = new StringFormat() { LineAlignment = StringAlignment.Center, Alignment = StringAlignment.Center, Trimming = StringTrimming.Character, HotkeyPrefix = Drawing.Text.HotkeyPrefix.None };
            Col8NPS.WidthSizeType = System.Windows.Forms.SizeType.Absolute;

            PrintSquare Col9NPS = new PrintSquare("col9NPS");
            Col9NPS.ChildrenArrange = ChildrenArrangeType.Horizontal;
            Col9NPS.Font = new System.Drawing.Font("Arial", 7F);
            Col9NPS.FontKolor = System.Drawing.Color.Black;
            Col9NPS.Frame = new ELNEDOR.PrintLib.Rant(1, 1, 1, 1, 0);
            Col9NPS.FrameColor = System.Drawing.Color.Black;
            Col9NPS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
            Col9NPS.LineAligment = System.Drawing.StringAlignment.Center;
            Col9NPS.PercentHeight = 0F;
            Col9NPS.PercentWidth = 0F;
            Col9NPS.PrintPosition = ELNEDOR.PrintLib.PrintingPositionType.New;
            Col9NPS.Size = new System.Drawing.SizeF(45F, 11F);
            Col9NPS.Text = "9";
            Col9NPS.TextAligment = System.Drawing.StringAlignment.Center;
            Col9NPS.TextFormat = new StringFormat() { LineAlignment = StringAlignment.Center, Alignment = StringAlignment.Center, Trimming = StringTrimming.Character, HotkeyPrefix = Drawing.Text.HotkeyPrefix.None };
            Col9NPS.WidthSizeType = System.Windows.Forms.SizeType.Absolute;

            PrintSquare Col10NPS = new PrintSquare("col10NPS");
            Col10NPS.ChildrenArrange = ChildrenArrangeType.Horizontal;
            Col10NPS.Font = new System.Drawing.Font("Arial", 7F);
            Col10NPS.FontKolor = System.Drawing.Color.Black;
            Col10NPS.Frame = new ELNEDOR.PrintLib.Rant(1, 1, 1, 1, 0);
            Col10NPS.FrameColor = System.Drawing.Color.Black;
            Col10NPS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
            Col10NPS.LineAligment = System.Drawing.StringAlignment.Center;
            Col10NPS.PercentHeight = 0F;
            Col10NPS.PercentWidth = 0F;
            Col10NPS.PrintPosition = ELNEDOR.PrintLib.PrintingPositionType.New;
            Col10NPS.Size = new System.Drawing.SizeF(50F, 11F);
            // The numbering continues from the A half's 1 to 5, so the two halves together show 1
            // to 18.
            Col10NPS.Text = "10";
            Col10NPS.TextAligment = System.Drawing.StringAlignment.Center;
            Col10NPS.TextFormat = new StringFormat() { LineAlignment = StringAlignment.Center, Alignment = StringAlignment.Center, Trimming = StringTrimming.Character, HotkeyPrefix = Drawing.Text.HotkeyPrefix.None };
            Col10NPS.WidthSizeType = System.Windows.Forms.SizeType.Absolute;

            PrintSquare Col11NPS = new PrintSquare("col11NPS");
            Col11NPS.ChildrenArrange = ChildrenArrangeType.Horizontal;
            Col11NPS.Font = new System.Drawing.Font("Arial", 7F);
            Col11NPS.FontKolor = System.Drawing.Color.Black;
            Col11NPS.Frame = new ELNEDOR.PrintLib.Rant(1, 1, 1, 1, 0);
            Col11NPS.FrameColor = System.Drawing.Color.Black;
            Col11NPS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
            Col11NPS.LineAligment = System.Drawing.StringAlignment.Center;
            Col11NPS.PercentHeight = 0F;
            Col11NPS.PercentWidth = 0F;
            Col11NPS.PrintPosition = ELNEDOR.PrintLib.PrintingPositionType.New;
            Col11NPS.Size = new System.Drawing.SizeF(80F, 11F);
            Col11NPS.Text = "11";
            Col11NPS.TextAligment = System.Drawing.StringAlignment.Center;
            Col11NPS.TextFormat = new StringFormat() { LineAlignment = StringAlignment.Center, Alignment = StringAlignment.Center, Trimming = StringTrimming.Character, HotkeyPrefix = Drawing.Text.HotkeyPrefix.None };
            Col11NPS.WidthSizeType = System.Windows.Forms.SizeType.Absolute;

            PrintSquare Col12NPS = new PrintSquare("col12NPS");
            Col12NPS.ChildrenArrange = ChildrenArrangeType.Horizontal;
            Col12NPS.Font = new System.Drawing.Font("Arial", 7F);
            Col12NPS.FontKolor = System.Drawing.Color.Black;
            Col12NPS.Frame = new ELNEDOR.PrintLib.Rant(1, 1, 1, 1, 0);
            Col12NPS.FrameColor = System.Drawing.Color.Black;
            Col12NPS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
            Col12NPS.LineAligment = System.Drawing.StringAlignment.Center;
            Col12NPS.PercentHeight = 0F;
            Col12NPS.PercentWidth = 0F;
            Col12NPS.PrintPosition = ELNEDOR.PrintLib.PrintingPositionType.New;
            Col12NPS.Size = new System.Drawing.SizeF(50F, 11F);
            Col12NPS.Text = "12";
            Col12NPS.TextAligment = System.Drawing.StringAlignment.Center;
            Col12NPS.TextFormat = new StringFormat() { LineAlignment = StringAlignment.Center, Alignment = StringAlignment.Center, Trimming = StringTrimming.Character, HotkeyPrefix = Drawing.Text.HotkeyPrefix.None };
            Col12NPS.WidthSizeType = System.Windows.Forms.SizeType.Absolute;

            PrintSquare Col13NPS = new PrintSquare("col13NPS");
            Col13NPS.ChildrenArrange = ChildrenArrangeType.Horizontal;
            Col13NPS.Font = new System.Drawing.Font("Arial", 7F);
            Col13NPS.FontKolor = System.Drawing.Color.Black;
            Col13NPS.Frame = new ELNEDOR.PrintLib.Rant(1, 1, 1, 1, 0);
            Col13NPS.FrameColor = System.Drawing.Color.Black;
            Col13NPS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
            Col13NPS.LineAligment = System.Drawing.StringAlignment.Center;
            Col13NPS.PercentHeight = 0F;
            Col13NPS.PercentWidth = 0F;
            Col13NPS.PrintPosition = ELNEDOR.PrintLib.PrintingPositionType.New;
            Col13NPS.Size = new System.Drawing.SizeF(60F, 11F);
            Col13NPS.Text = "13";
            Col13NPS.TextAligment = System.Drawing.StringAlignment.Center;
            Col13NPS.TextFormat = new StringFormat() { LineAlignment = StringAlignment.Center, Alignment = StringAlignment.Center, Trimming = StringTrimming.Character, HotkeyPrefix = Drawing.Text.HotkeyPrefix.None };
            Col13NPS.WidthSizeType = System.Windows.Forms.SizeType.Absolute;

            PrintSquare Col14NPS = new PrintSquare("col14NPS");
            Col14NPS.ChildrenArrange = ChildrenArrangeType.Horizontal;
            Col14NPS.Font = new System.Drawing.Font("Arial", 7F);
            Col14NPS.FontKolor = System.Drawing.Color.Black;
            Col14NPS.Frame = new ELNEDOR.PrintLib.Rant(1, 1, 1, 1, 0);
            Col14NPS.FrameColor = System.Drawing.Color.Black;
            Col14NPS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
            Col14NPS.LineAligment = System.Drawing.StringAlignment.Center;
            Col14NPS.PercentHeight = 0F;
            Col14NPS.PercentWidth = 0F;
            Col14NPS.PrintPosition = ELNEDOR.PrintLib.PrintingPositionType.New;
            Col14NPS.Size = new System.Drawing.SizeF(65F, 11F);
            Col14NPS.Text = "14";
            Col14NPS.TextAligment = System.Drawing.StringAlignment.Center;
            Col14NPS.TextFormat = new StringFormat() { LineAlignment = StringAlignment.Center, Alignment = StringAlignment.Center, Trimming = StringTrimming.Character, HotkeyPrefix = Drawing.Text.HotkeyPrefix.None };
            Col14NPS.WidthSizeType = System.Windows.Forms.SizeType.Absolute;

            PrintSquare Col15NPS = new PrintSquare("col15NPS");
            Col15NPS.ChildrenArrange = ChildrenArrangeType.Horizontal;
            Col15NPS.Font = new System.Drawing.Font("Arial", 7F);
            Col15NPS.FontKolor = System.Drawing.Color.Black;
            Col15NPS.Frame = new ELNEDOR.PrintLib.Rant(1, 1, 1, 1, 0);
            Col15NPS.FrameColor = System.Drawing.Color.Black;
            Col15NPS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
            Col15NPS.LineAligment = System.Drawing.StringAlignment.Center;
            Col15NPS.PercentHeight = 0F;
            Col15NPS.PercentWidth = 0F;
            Col15NPS.PrintPosition = ELNEDOR.PrintLib.PrintingPositionType.New;
            // 119 wide and AutoSize, like the column 15 heading.
            Col15NPS.Size = new System.Drawing.SizeF(119F, 11F);
            Col15NPS.Text = "15";
            Col15NPS.TextAligment = System.Drawing.StringAlignment.Center;
            Col15NPS.TextFormat = new StringFormat() { LineAlignment = StringAlignment.Center, Alignment = StringAlignment.Center, Trimming = StringTrimming.Character, HotkeyPrefix = Drawing.Text.HotkeyPrefix.None };
            Col15NPS.WidthSizeType = System.Windows.Forms.SizeType.AutoSize;

            PrintSquare Col16NPS = new PrintSquare("col16NPS");
            Col16NPS.ChildrenArrange = ChildrenArrangeType.Horizontal;
            Col16NPS.Font = new System.Drawing.Font("Arial", 7F);
            Col16NPS.FontKolor = System.Drawing.Color.Black;
            Col16NPS.Frame = new ELNEDOR.PrintLib.Rant(1, 1, 1, 1, 0);
            Col16NPS.FrameColor = System.Drawing.Color.Black;
            Col16NPS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
            Col16NPS.LineAligment = System.Drawing.StringAlignment.Center;
            Col16NPS.PercentHeight = 0F;
            Col16NPS.PercentWidth = 0F;
            Col16NPS.PrintPosition = ELNEDOR.PrintLib.PrintingPositionType.New;
            Col16NPS.Size = new System.Drawing.SizeF(119F, 11F);
            Col16NPS.Text = "16";
            Col16NPS.TextAligment = System.Drawing.StringAlignment.Center;
            Col16NPS.TextFormat = new StringFormat() { LineAlignment = StringAlignment.Center, Alignment = StringAlignment.Center, Trimming = StringTrimming.Character, HotkeyPrefix = Drawing.Text.HotkeyPrefix.None };
            Col16NPS.WidthSizeType = System.Windows.Forms.SizeType.AutoSize;

            PrintSquare Col17NPS = new PrintSquare("col17NPS");
            Col17NPS.ChildrenArrange = ChildrenArrangeType.Horizontal;
            Col17NPS.Font = new System.Drawing.Font("Arial", 7F);
            Col17NPS.FontKolor = System.Drawing.Color.Black;
            Col17NPS.Frame = new ELNEDOR.PrintLib.Rant(1, 1, 1, 1, 0);
            Col17NPS.FrameColor = System.Drawing.Color.Black;
            Col17NPS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
            Col17NPS.LineAligment = System.Drawing.StringAlignment.Center;
            Col17NPS.PercentHeight = 0F;
            Col17NPS.PercentWidth = 0F;
            Col17NPS.PrintPosition = ELNEDOR.PrintLib.PrintingPositionType.New;
            Col17NPS.Size = new System.Drawing.SizeF(119F, 11F);
            Col17NPS.Text = "17";
            Col17NPS.TextAligment = System.Drawing.StringAlignment.Center;
            Col17NPS.TextFormat = new StringFormat() { LineAlignment = StringAlignment.Center, Alignment = StringAlignment.Center, Trimming = StringTrimming.Character, HotkeyPrefix = Drawing.Text.HotkeyPrefix.None };
            Col17NPS.WidthSizeType = System.Windows.Forms.SizeType.AutoSize;

            PrintSquare Col18NPS = new PrintSquare("col18NPS");
            Col18NPS.ChildrenArrange = ChildrenArrangeType.Horizontal;
            Col18NPS.Font = new System.Drawing.Font("Arial", 7F);
            Col18NPS.FontKolor = System.Drawing.Color.Black;
            Col18NPS.Frame = new ELNEDOR.PrintLib.Rant(1, 1, 1, 1, 0);
            Col18NPS.FrameColor = System.Drawing.Color.Black;
            Col18NPS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
            Col18NPS.LineAligment = System.Drawing.StringAlignment.Center;
            Col18NPS.PercentHeight = 0F;
            Col18NPS.PercentWidth = 0F;
            Col18NPS.PrintPosition = ELNEDOR.PrintLib.PrintingPositionType.New;
            Col18NPS.Size = new System.Drawing.SizeF(119F, 11F);
            Col18NPS.Text = "18";
            Col18NPS.TextAligment = System.Drawing.StringAlignment.Center;
            Col18NPS.TextFormat = new StringFormat() { LineAlignment = StringAlignment.Center, Alignment = StringAlignment.Center, Trimming = StringTrimming.Character, HotkeyPrefix = Drawing.Text.HotkeyPrefix.None };
            Col18NPS.WidthSizeType = System.Windows.Forms.SizeType.AutoSize;

            // Thirteen number cells: 500 for columns 6 to 14 plus 476 for columns 15 to 18, making
            // 976.
            PrintSquare NrColTabeliBPS = new PrintSquare("nrColTabeliPS",
                                        Col6NPS,
                                        Col7NPS,
                                        Col8NPS,
                                        Col9NPS,
                                        Col10NPS,
                                        Col11NPS,
                                        Col12NPS,
                                        Col13NPS,
                                        Col14NPS,
                                        Col15NPS,
                                        Col16NPS,
                                        Col17NPS,
                                        Col18NPS);
            NrColTabeliBPS.ChildrenArrange = ChildrenArrangeType.Horizontal;
            NrColTabeliBPS.Font = new System.Drawing.Font("Arial", 7F);
            NrColTabeliBPS.FontKolor = System.Drawing.Color.Black;
            NrColTabeliBPS.Frame = new ELNEDOR.PrintLib.Rant(0, 0, 0, 0, 0);
            NrColTabeliBPS.FrameColor = System.Drawing.Color.Black;
            NrColTabeliBPS.HeightSizeType = System.Windows.Forms.SizeType.Absolute;
            NrColTabeliBPS.LineAligment = System.Drawing.StringAlignment.Near;
            NrColTabeliBPS.PercentHeight = 0F;
            NrColTabeliBPS.PercentWidth = 0F;
            NrColTabeliBPS.PrintPosition = ELNEDOR.PrintLib.PrintingPositionType.New;
            // 976 by 11, matching the A number row.
            NrColTabeliBPS.Size = new System.Drawing.SizeF(976F, 11F);
            NrColTabeliBPS.TextAligment = System.Drawing.StringAlignment.Near;
            NrColTabeliBPS.TextFormat = new StringFormat() { LineAlignment = StringAlignment.Near, Alignment = StringAlignment.Near, Trimming = StringTrimming.Character, HotkeyPrefix = Drawing.Text.HotkeyPrefix.None };
            NrColTabeliBPS.WidthSizeType = System.Windows.Forms.SizeType.AutoSize;

            // naglowekPS B
            PrintSquare NaglowekBPS = new PrintSquare("naglowekPS",
                                          TytolBPS,
                                          NagTabeliBPS,
                                          NrColTabeliBPS);
            // The B header stacks the title, the two-level heading row and the number row: 15 + 55
            // + 11 = 81.
            NaglowekBPS.ChildrenArrange = ChildrenArrangeType.Vertical;
            NaglowekBPS.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
            NaglowekBPS.FontKolor = System.Drawing.Color.Black;
            NaglowekBPS.Frame = new ELNEDOR.PrintLib.Rant(0, 0, 0, 0, 0);
            NaglowekBPS.FrameColor = System.Drawing.Color.Red;
            // Absolute height for the B header, where the A header uses AutoSize.
            NaglowekBPS.HeightSizeType = System.Windows.Forms.SizeType.Absolute;
            NaglowekBPS.LineAligment = System.Drawing.StringAlignment.Near;
            NaglowekBPS.PercentHeight = 0F;
            NaglowekBPS.PercentWidth = 0F;
            NaglowekBPS.PrintPosition = ELNEDOR.PrintLib.PrintingPositionType.New;
            NaglowekBPS.Size = new System.Drawing.SizeF(976F, 81F);
            NaglowekBPS.TextAligment = System.Drawing.StringAlignment.Near;
            NaglowekBPS.TextFormat = new StringFormat() { LineAlignment = StringAlignment.Near, Alignment = StringAlignment.Near, Trimming = StringTrimming.Character, HotkeyPrefix = Drawing.Text.HotkeyPrefix.None };
            NaglowekBPS.WidthSizeType = System.Windows.Forms.SizeType.AutoSize;

            // col6PS - col18PS

            PrintSquare Col6PS = new PrintSquare("col6PS");
            // First B entry cell. Like its heading and number cells, it is Absolute at 52 wide.
            Col6PS.ChildrenArrange = ChildrenArrangeType.Horizontal;
            Col6PS.Font = new System.Drawing.Font("Arial", 7F);
            Col6PS.FontKolor = System.Drawing.Color.Black;
            Col6PS.Frame = new ELNEDOR.PrintLib.Rant(1, 1, 1, 1, 0);
            Col6PS.FrameColor = System.Drawing.Color.Black;
            Col6PS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
            // Aligned to the top, so amounts in a row stay level at the top when another cell
            // wraps.
            Col6PS.LineAligment = System.Drawing.StringAlignment.Near;
            Col6PS.PercentHeight = 0F;
            Col6PS.PercentWidth = 0F;
            Col6PS.PrintPosition = ELNEDOR.PrintLib.PrintingPositionType.New;
            // The amount cells are right-aligned so the figures line up by their last digit.
            Col6PS.Size = new System.Drawing.SizeF(52F, 15F);
            Col6PS.TextAligment = System.Drawing.StringAlignment.Far;
            Col6PS.TextFormat = new StringFormat() { LineAlignment = StringAlignment.Near, Alignment = StringAlignment.Far, Trimming = StringTrimming.Character, HotkeyPrefix = Drawing.Text.HotkeyPrefix.None };
            Col6PS.WidthSizeType = System.Windows.Forms.SizeType.Absolute;

            // Column 7 entry cell, 43 wide and right-aligned.
            PrintSquare Col7PS = new PrintSquare("col7PS");
            Col7PS.ChildrenArrange = ChildrenArrangeType.Horizontal;
            Col7PS.Font = new System.Drawing.Font("Arial", 7F);
            Col7PS.FontKolor = System.Drawing.Color.Black;
            Col7PS.Frame = new ELNEDOR.PrintLib.Rant(1, 1, 1, 1, 0);
            Col7PS.FrameColor = System.Drawing.Color.Black;
            Col7PS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
            Col7PS.LineAligment = System.Drawing.StringAlignment.Near;
            Col7PS.PercentHeight = 0F;
            Col7PS.PercentWidth = 0F;
            Col7PS.PrintPosition = ELNEDOR.PrintLib.PrintingPositionType.New;
            Col7PS.Size = new System.Drawing.SizeF(43F, 15F);
            Col7PS.TextAligment = System.Drawing.StringAlignment.Far;
            Col7PS.TextFormat = new StringFormat() { LineAlignment = StringAlignment.Near, Alignment = StringAlignment.Far, Trimming = StringTrimming.Character, HotkeyPrefix = Drawing.Text.HotkeyPrefix.None };
            Col7PS.WidthSizeType = System.Windows.Forms.SizeType.Absolute;

            // Column 8 entry cell, 55 wide.
            PrintSquare Col8PS = new PrintSquare("col8PS");
            Col8PS.ChildrenArrange = ChildrenArrangeType.Horizontal;
            Col8PS.Font = new System.Drawing.Font("Arial", 7F);
            Col8PS.FontKolor = System.Drawing.Color.Black;
            Col8PS.Frame = new ELNEDOR.PrintLib.Rant(1, 1, 1, 1, 0);
            Col8PS.FrameColor = System.Drawing.Color.Black;
            Col8PS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
            Col8PS.LineAligment = System.Drawing.StringAlignment.Near;
            Col8PS.PercentHeight = 0F;
            Col8PS.PercentWidth = 0F;
            Col8PS.PrintPosition = ELNEDOR.PrintLib.PrintingPositionType.New;
            Col8PS.Size = new System.Drawing.SizeF(55F, 15F);
            Col8PS.TextAligment = System.Drawing.StringAlignment.Far;
            Col8PS.TextFormat = new StringFormat() { LineAlignment = StringAlignment.Near, Alignment = StringAlignment.Far, Trimming = StringTrimming.Character, HotkeyPrefix = Drawing.Text.HotkeyPrefix.None };
            Col8PS.WidthSizeType = System.Windows.Forms.SizeType.Absolute;

            PrintSquare Col9PS = new PrintSquare("col9PS");
            Col9PS.ChildrenArrange = ChildrenArrangeType.Horizontal;
            Col9PS.Font = new System.Drawing.Font("Arial", 7F);
            Col9PS.FontKolor = System.Drawing.Color.Black;
            Col9PS.Frame = new ELNEDOR.PrintLib.Rant(1, 1, 1, 1, 0);
            Col9PS.FrameColor = System.Drawing.Color.Black;
            Col9PS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
            Col9PS.LineAligment = System.Drawing.StringAlignment.Near;
            Col9PS.PercentHeight = 0F;
            Col9PS.PercentWidth = 0F;
            Col9PS.PrintPosition = ELNEDOR.PrintLib.PrintingPositionType.New;
            Col9PS.Size = new System.Drawing.SizeF(45F, 15F);
            Col9PS.TextAligment = System.Drawing.StringAlignment.Far;
            Col9PS.TextFormat = new StringFormat() { LineAlignment = StringAlignment.Near, Alignment = StringAlignment.Far, Trimming = StringTrimming.Character, HotkeyPrefix = Drawing.Text.HotkeyPrefix.None };
            Col9PS.WidthSizeType = System.Windows.Forms.SizeType.Absolute;

            // Column 10 entry cell, 50 wide.
            PrintSquare Col10PS = new PrintSquare("col10PS");
            Col10PS.ChildrenArrange = ChildrenArrangeType.Horizontal;
            Col10PS.Font = new System.Drawing.Font("Arial", 7F);
            Col10PS.FontKolor = System.Drawing.Color.Black;
            Col10PS.Frame = new ELNEDOR.PrintLib.Rant(1, 1, 1, 1, 0);
            Col10PS.FrameColor = System.Drawing.Color.Black;
            Col10PS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
            Col10PS.LineAligment = System.Drawing.StringAlignment.Near;
            Col10PS.PercentHeight = 0F;
            Col10PS.PercentWidth = 0F;
            Col10PS.PrintPosition = ELNEDOR.PrintLib.PrintingPositionType.New;
            Col10PS.Size = new System.Drawing.SizeF(50F, 15F);
            Col10PS.TextAligment = System.Drawing.StringAlignment.Far;
            Col10PS.TextFormat = new StringFormat() { LineAlignment = StringAlignment.Near, Alignment = StringAlignment.Far, Trimming = StringTrimming.Character, HotkeyPrefix = Drawing.Text.HotkeyPrefix.None };
            Col10PS.WidthSizeType = System.Windows.Forms.SizeType.Absolute;

            // Column 11 entry cell, 80 wide.
            PrintSquare Col11PS = new PrintSquare("col11PS");
            Col11PS.ChildrenArrange = ChildrenArrangeType.Horizontal;
            Col11PS.Font = new System.Drawing.Font("Arial", 7F);
            Col11PS.FontKolor = System.Drawing.Color.Black;
            Col11PS.Frame = new ELNEDOR.PrintLib.Rant(1, 1, 1, 1, 0);
            Col11PS.FrameColor = System.Drawing.Color.Black;
            Col11PS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
            Col11PS.LineAligment = System.Drawing.StringAlignment.Near;
            Col11PS.PercentHeight = 0F;
            Col11PS.PercentWidth = 0F;
            Col11PS.PrintPosition = ELNEDOR.PrintLib.PrintingPositionType.New;
            Col11PS.Size = new System.Drawing.SizeF(80F, 15F);
            Col11PS.TextAligment = System.Drawing.StringAlignment.Far;
            Col11PS.TextFormat = new StringFormat() { LineAlignment = StringAlignment.Near, Alignment = StringAlignment.Far, Trimming = StringTrimming.Character, HotkeyPrefix = Drawing.Text.HotkeyPrefix.None };
            Col11PS.WidthSizeType = System.Windows.Forms.SizeType.Absolute;

            // Column 12 entry cell, 50 wide.
            PrintSquare Col12PS = new PrintSquare("col12PS");
            Col12PS.ChildrenArrange = ChildrenArrangeType.Horizontal;
            Col12PS.Font = new System.Drawing.Font("Arial", 7F);
            Col12PS.FontKolor = System.Drawing.Color.Black;
            Col12PS.Frame = new ELNEDOR.PrintLib.Rant(1, 1, 1, 1, 0);
            Col12PS.FrameColor = System.Drawing.Color.Black;
            Col12PS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
            Col12PS.LineAligment = System.Drawing.StringAlignment.Near;
            Col12PS.PercentHeight = 0F;
            Col12PS.PercentWidth = 0F;
            Col12PS.PrintPosition = ELNEDOR.PrintLib.PrintingPositionType.New;
            Col12PS.Size = new System.Drawing.SizeF(50F, 15F);
            Col12PS.TextAligment = System.Drawing.StringAlignment.Far;
            Col12PS.TextFormat = new StringFormat() { LineAlignment = StringAlignment.Near, Alignment = StringAlignment.Far, Trimming = StringTrimming.Character, HotkeyPrefix = Drawing.Text.HotkeyPrefix.None };
            Col12PS.WidthSizeType = System.Windows.Forms.SizeType.Absolute;

            // Column 13 entry cell, 60 wide, with the side-only frame set below.
            PrintSquare Col13PS = new PrintSquare("col13PS");
            Col13PS.ChildrenArrange = ChildrenArrangeType.Horizontal;
            Col13PS.Font = new System.Drawing.Font("Arial", 7F);
            Col13PS.FontKolor = System.Drawing.Color.Black;
            // Columns 13 and 14 draw only their left and right edges, unlike the fully framed
            // cells around them, so the entry row shows no top or bottom rule in these two cells.
            Col13PS.Frame = new ELNEDOR.PrintLib.Rant() { Bottom = 0F, Left = 1F, Right = 1F, Top = 0F };
            Col13PS.FrameColor = System.Drawing.Color.Black;
            Col13PS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
            Col13PS.LineAligment = System.Drawing.StringAlignment.Near;
            Col13PS.PercentHeight = 0F;
            Col13PS.PercentWidth = 0F;
            Col13PS.PrintPosition = ELNEDOR.PrintLib.PrintingPositionType.New;
            Col13PS.Size = new System.Drawing.SizeF(60F, 15F);
            Col13PS.TextAligment = System.Drawing.StringAlignment.Far;
            Col13PS.TextFormat = new StringFormat() { LineAlignment = StringAlignment.Near, Alignment = StringAlignment.Far, Trimming = StringTrimming.Character, HotkeyPrefix = Drawing.Text.HotkeyPrefix.None };
            Col13PS.WidthSizeType = System.Windows.Forms.SizeType.Absolute;

            // Column 14 entry cell, 65 wide, framed the same way as column 13.
            PrintSquare Col14PS = new PrintSquare("col14PS");
            Col14PS.ChildrenArrange = ChildrenArrangeType.Horizontal;
            Col14PS.Font = new System.Drawing.Font("Arial", 7F);
            Col14PS.FontKolor = System.Drawing.Color.Black;
            Col14PS.Frame = new ELNEDOR.PrintLib.Rant() { Bottom = 0F, Left = 1F, Right = 1F, Top = 0F };
            Col14PS.FrameColor = System.Drawing.Color.Black;
            Col14PS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
            Col14PS.LineAligment = System.Drawing.StringAlignment.Near;
            Col14PS.PercentHeight = 0F;
            Col14PS.PercentWidth = 0F;
            Col14PS.PrintPosition = ELNEDOR.PrintLib.PrintingPositionType.New;
            Col14PS.Size = new System.Drawing.SizeF(65F, 15F);
            Col14PS.TextAligment = System.Drawing.StringAlignment.Far;
            Col14PS.TextFormat = new StringFormat() { LineAlignment = StringAlignment.Near, Alignment = StringAlignment.Far, Trimming = StringTrimming.Character, HotkeyPrefix = Drawing.Text.HotkeyPrefix.None };
            Col14PS.WidthSizeType = System.Windows.Forms.SizeType.Absolute;

            // Column 15 entry cell, the first of the four 119-unit text columns. Its text aligns
            // left rather than right.
            PrintSquare Col15PS = new PrintSquare("col15PS");
            Col15PS.ChildrenArrange = ChildrenArrangeType.Horizontal;
            Col15PS.Font = new System.Drawing.Font("Arial", 7F);
            Col15PS.FontKolor = System.Drawing.Color.Black;
            Col15PS.Frame = new ELNEDOR.PrintLib.Rant(1, 1, 1, 1, 0);
            Col15PS.FrameColor = System.Drawing.Color.Black;
            Col15PS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
            Col15PS.LineAligment = System.Drawing.StringAlignment.Near;
            Col15PS.PercentHeight = 0F;
            Col15PS.PercentWidth = 0F;
            Col15PS.PrintPosition = ELNEDOR.PrintLib.PrintingPositionType.New;
            Col15PS.Size = new System.Drawing.SizeF(119F, 15F);
            Col15PS.TextAligment = System.Drawing.StringAlignment.Near;
            Col15PS.TextFormat = new StringFormat() { LineAlignment = StringAlignment.Near, Alignment = StringAlignment.Near, Trimming = StringTrimming.Character, HotkeyPrefix = Drawing.Text.HotkeyPrefix.None };
            // AutoSize width, as in the column 15 heading and number cells.
            Col15PS.WidthSizeType = System.Windows.Forms.SizeType.AutoSize;

            // Column 16 entry cell.
            PrintSquare Col16PS = new PrintSquare("col16PS");
            Col16PS.ChildrenArrange = ChildrenArrangeType.Horizontal;
            Col16PS.Font = new System.Drawing.Font("Arial", 7F);
            Col16PS.FontKolor = System.Drawing.Color.Black;
            Col16PS.Frame = new ELNEDOR.PrintLib.Rant(1, 1, 1, 1, 0);
            Col16PS.FrameColor = System.Drawing.Color.Black;
            Col16PS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
            Col16PS.LineAligment = System.Drawing.StringAlignment.Near;
            Col16PS.PercentHeight = 0F;
            Col16PS.PercentWidth = 0F;
            Col16PS.PrintPosition = ELNEDOR.PrintLib.PrintingPositionType.New;
            Col16PS.Size = new System.Drawing.SizeF(119F, 15F);
            Col16PS.TextAligment = System.Drawing.StringAlignment.Near;
            Col16PS.TextFormat = new StringFormat() { LineAlignment = StringAlignment.Near, Alignment = StringAlignment.Near, Trimming = StringTrimming.Character, HotkeyPrefix = Drawing.Text.HotkeyPrefix.None };
            Col16PS.WidthSizeType = System.Windows.Forms.SizeType.AutoSize;

            // Column 17 entry cell.
            PrintSquare Col17PS = new PrintSquare("col17PS");
            Col17PS.ChildrenArrange = ChildrenArrangeType.Horizontal;
            Col17PS.Font = new System.Drawing.Font("Arial", 7F);
            Col17PS.FontKolor = System.Drawing.Color.Black;
            Col17PS.Frame = new ELNEDOR.PrintLib.Rant(1, 1, 1, 1, 0);
            Col17PS.FrameColor = System.Drawing.Color.Black;
            Col17PS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
            Col17PS.LineAligment = System.Drawing.StringAlignment.Near;
            Col17PS.PercentHeight = 0F;
            Col17PS.PercentWidth = 0F;
            Col17PS.PrintPosition = ELNEDOR.PrintLib.PrintingPositionType.New;
            Col17PS.Size = new System.Drawing.SizeF(119F, 15F);
            Col17PS.TextAligment = System.Drawing.StringAlignment.Near;
            Col17PS.TextFormat = new StringFormat() { LineAlignment = StringAlignment.Near, Alignment = StringAlignment.Near, Trimming = StringTrimming.Character, HotkeyPrefix = Drawing.Text.HotkeyPrefix.None };
            Col17PS.WidthSizeType = System.Windows.Forms.SizeType.AutoSize;

            // Column 18 entry cell, the last in the row.
            PrintSquare Col18PS = new PrintSquare("col18PS");
            Col18PS.ChildrenArrange = ChildrenArrangeType.Horizontal;
            Col18PS.Font = new System.Drawing.Font("Arial", 7F);
            Col18PS.FontKolor = System.Drawing.Color.Black;
            Col18PS.Frame = new ELNEDOR.PrintLib.Rant(1, 1, 1, 1, 0);
            Col18PS.FrameColor = System.Drawing.Color.Black;
            Col18PS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
            Col18PS.LineAligment = System.Drawing.StringAlignment.Near;
            Col18PS.PercentHeight = 0F;
            Col18PS.PercentWidth = 0F;
            Col18PS.PrintPosition = ELNEDOR.PrintLib.PrintingPositionType.New;
            Col18PS.Size = new System.Drawing.SizeF(119F, 15F);
            Col18PS.TextAligment = System.Drawing.StringAlignment.Near;
            Col18PS.TextFormat = new StringFormat() { LineAlignment = StringAlignment.Near, Alignment = StringAlignment.Near, Trimming = StringTrimming.Character, HotkeyPrefix = Drawing.Text.HotkeyPrefix.None };
            Col18PS.WidthSizeType = System.Windows.Forms.SizeType.AutoSize;

            //schCzynnoscBPS
            PrintSquare SchCzynnoscBPS = new PrintSquare("schCzynnoscBPS",
                                          Col6PS,
                                          Col7PS,
                                          Col8PS,
                                          Col9PS,
                                          Col10PS,
                                          Col11PS,
                                          Col12PS,
                                          Col13PS,
                                          Col14PS,
                                          Col15PS,
                                          Col16PS,
                                          Col17PS,
                                          Col18PS);
            // Thirteen entry cells side by side, in column order from 6 to 18.
            SchCzynnoscBPS.ChildrenArrange = ChildrenArrangeType.Horizontal;
            SchCzynnoscBPS.Font = new System.Drawing.Font("Arial", 7F);
            SchCzynnoscBPS.FontKolor = System.Drawing.Color.Black;
            // Unlike the A entry row, this row has no outer frame. Each cell draws its own edges.
            SchCzynnoscBPS.Frame = new ELNEDOR.PrintLib.Rant(0, 0, 0, 0, 0);
            SchCzynnoscBPS.FrameColor = System.Drawing.Color.Black;
            SchCzynnoscBPS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
            SchCzynnoscBPS.LineAligment = System.Drawing.StringAlignment.Near;
            SchCzynnoscBPS.PercentHeight = 0F;
            SchCzynnoscBPS.PercentWidth = 0F;
            SchCzynnoscBPS.PrintPosition = ELNEDOR.PrintLib.PrintingPositionType.New;
            // 976 by 15, the same box as the A entry row.
            SchCzynnoscBPS.Size = new System.Drawing.SizeF(976F, 15F);
            SchCzynnoscBPS.TextAligment = System.Drawing.StringAlignment.Near;
            SchCzynnoscBPS.TextFormat = new StringFormat() { LineAlignment = StringAlignment.Near, Alignment = StringAlignment.Near, Trimming = StringTrimming.Character, HotkeyPrefix = Drawing.Text.HotkeyPrefix.None };
            SchCzynnoscBPS.WidthSizeType = System.Windows.Forms.SizeType.AutoSize;

            //bilans1BPS
            PrintSquare Bil1Col6PS = new PrintSquare("bilCol6PS");
            // First cell of the first B balance line. Each of the three lines repeats the nine
            // amount cells of columns 6 to 14 with the same widths and right alignment.
            Bil1Col6PS.ChildrenArrange = ChildrenArrangeType.Horizontal;
            Bil1Col6PS.Font = new System.Drawing.Font("Arial", 7F);
            Bil1Col6PS.FontKolor = System.Drawing.Color.Black;
            // Full frame on every side. In the entry row, the cells of columns 13 and 14 frame
            // only their left and right sides.
            Bil1Col6PS.Frame = new ELNEDOR.PrintLib.Rant(1, 1, 1, 1, 0);
            Bil1Col6PS.FrameColor = System.Drawing.Color.Black;
            Bil1Col6PS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
            Bil1Col6PS.LineAligment = System.Drawing.StringAlignment.Near;
            Bil1Col6PS.PercentHeight = 0F;
            Bil1Col6PS.PercentWidth = 0F;
            Bil1Col6PS.PrintPosition = ELNEDOR.PrintLib.PrintingPositionType.New;
            Bil1Col6PS.Size = new System.Drawing.SizeF(52F, 15F);
            Bil1Col6PS.TextAligment = System.Drawing.StringAlignment.Far;
            Bil1Col6PS.TextFormat = new StringFormat() { LineAlignment = StringAlignment.Near, Alignment = StringAlignment.Far, Trimming = StringTrimming.Character, HotkeyPrefix = Drawing.Text.HotkeyPrefix.None };
            Bil1Col6PS.WidthSizeType = System.Windows.Forms.SizeType.Absolute;

            // Balance cell for column 7, 43 wide.
            PrintSquare Bil1Col7PS = new PrintSquare("bilCol7PS");
            Bil1Col7PS.ChildrenArrange = ChildrenArrangeType.Horizontal;
            Bil1Col7PS.Font = new System.Drawing.Font("Arial", 7F);
            Bil1Col7PS.FontKolor = System.Drawing.Color.Black;
            Bil1Col7PS.Frame = new ELNEDOR.PrintLib.Rant(1, 1, 1, 1, 0);
            Bil1Col7PS.FrameColor = System.Drawing.Color.Black;
            Bil1Col7PS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
            Bil1Col7PS.LineAligment = System.Drawing.StringAlignment.Near;
            Bil1Col7PS.PercentHeight = 0F;
            Bil1Col7PS.PercentWidth = 0F;
            Bil1Col7PS.PrintPosition = ELNEDOR.PrintLib.PrintingPositionType.New;
            Bil1Col7PS.Size = new System.Drawing.SizeF(43F, 15F);
            Bil1Col7PS.TextAligment = System.Drawing.StringAlignment.Far;
            Bil1Col7PS.TextFormat = new StringFormat() { LineAlignment = StringAlignment.Near, Alignment = StringAlignment.Far, Trimming = StringTrimming.Character, HotkeyPrefix = Drawing.Text.HotkeyPrefix.None };
            Bil1Col7PS.WidthSizeType = System.Windows.Forms.SizeType.Absolute;

            PrintSquare Bil1Col8PS = new PrintSquare("bilCol8PS");
            Bil1Col8PS.ChildrenArrange = ChildrenArrangeType.Horizontal;
            Bil1Col8PS.Font = new System.Drawing.Font("Arial", 7F);
            Bil1Col8PS.FontKolor = System.Drawing.Color.Black;
            Bil1Col8PS.Frame = new ELNEDOR.PrintLib.Rant(1, 1, 1, 1, 0);
            Bil1Col8PS.FrameColor = System.Drawing.Color.Black;
            Bil1Col8PS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
            Bil1Col8PS.LineAligment = System.Drawing.StringAlignment.Near;
            Bil1Col8PS.PercentHeight = 0F;
            Bil1Col8PS.PercentWidth = 0F;
            Bil1Col8PS.PrintPosition = ELNEDOR.PrintLib.PrintingPositionType.New;
            Bil1Col8PS.Size = new System.Drawing.SizeF(55F, 15F);
            Bil1Col8PS.TextAligment = System.Drawing.StringAlignment.Far;
            Bil1Col8PS.TextFormat = new StringFormat() { LineAlignment = StringAlignment.Near, Alignment = StringAlignment.Far, Trimming = StringTrimming.Character, HotkeyPrefix = Drawing.Text.HotkeyPrefix.None };
            Bil1Col8PS.WidthSizeType = System.Windows.Forms.SizeType.Absolute;

            PrintSquare Bil1Col9PS = new PrintSquare("bilCol9PS");
            Bil1Col9PS.ChildrenArrange = ChildrenArrangeType.Horizontal;
            Bil1Col9PS.Font = new System.Drawing.Font("Arial", 7F);
            Bil1Col9PS.FontKolor = System.Drawing.Color.Black;
            Bil1Col9PS.Frame = new ELNEDOR.PrintLib.Rant(1, 1, 1, 1, 0);
            Bil1Col9PS.FrameColor = System.Drawing.Color.Black;
            Bil1Col9PS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
            Bil1Col9PS.LineAligment = System.Drawing.StringAlignment.Near;
            Bil1Col9PS.PercentHeight = 0F;
            Bil1Col9PS.PercentWidth = 0F;
            Bil1Col9PS.PrintPosition = ELNEDOR.PrintLib.PrintingPositionType.New;
            Bil1Col9PS.Size = new System.Drawing.SizeF(45F, 15F);
            Bil1Col9PS.TextAligment = System.Drawing.StringAlignment.Far;
            Bil1Col9PS.TextFormat = new StringFormat() { LineAlignment = StringAlignment.Near, Alignment = StringAlignment.Far, Trimming = StringTrimming.Character, HotkeyPrefix = Drawing.Text.HotkeyPrefix.None };
            Bil1Col9PS.WidthSizeType = System.Windows.Forms.SizeType.Absolute;

            // Balance cell for column 10, 50 wide.
            PrintSquare Bil1Col10PS = new PrintSquare("bilCol10PS");
            Bil1Col10PS.ChildrenArrange = ChildrenArrangeType.Horizontal;
            Bil1Col10PS.Font = new System.Drawing.Font("Arial", 7F);
            Bil1Col10PS.FontKolor = System.Drawing.Color.Black;
            Bil1Col10PS.Frame = new ELNEDOR.PrintLib.Rant(1, 1, 1, 1, 0);
            Bil1Col10PS.FrameColor = System.Drawing.Color.Black;
            Bil1Col10PS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
            Bil1Col10PS.LineAligment = System.Drawing.StringAlignment.Near;
            Bil1Col10PS.PercentHeight = 0F;
            Bil1Col10PS.PercentWidth = 0F;
            Bil1Col10PS.PrintPosition = ELNEDOR.PrintLib.PrintingPositionType.New;
            Bil1Col10PS.Size = new System.Drawing.SizeF(50F, 15F);
            Bil1Col10PS.TextAligment = System.Drawing.StringAlignment.Far;
            Bil1Col10PS.TextFormat = new StringFormat() { LineAlignment = StringAlignment.Near, Alignment = StringAlignment.Far, Trimming = StringTrimming.Character, HotkeyPrefix = Drawing.Text.HotkeyPrefix.None };
            Bil1Col10PS.WidthSizeType = System.Windows.Forms.SizeType.Absolute;

            PrintSquare Bil1Col11PS = new PrintSquare("bilCol11PS");
            Bil1Col11PS.ChildrenArrange = ChildrenArrangeType.Horizontal;
            Bil1Col11PS.Font = new System.Drawing.Font("Arial", 7F);
            Bil1Col11PS.FontKolor = System.Drawing.Color.Black;
            Bil1Col11PS.Frame = new ELNEDOR.PrintLib.Rant(1, 1, 1, 1, 0);
            Bil1Col11PS.FrameColor = System.Drawing.Color.Black;
            Bil1Col11PS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
            Bil1Col11PS.LineAligment = System.Drawing.StringAlignment.Near;
            Bil1Col11PS.PercentHeight = 0F;
            Bil1Col11PS.PercentWidth = 0F;
            Bil1Col11PS.PrintPosition = ELNEDOR.PrintLib.PrintingPositionType.New;
            Bil1Col11PS.Size = new System.Drawing.SizeF(80F, 15F);
            Bil1Col11PS.TextAligment = System.Drawing.StringAlignment.Far;
            Bil1Col11PS.TextFormat = new StringFormat() { LineAlignment = StringAlignment.Near, Alignment = StringAlignment.Far, Trimming = StringTrimming.Character, HotkeyPrefix = Drawing.Text.HotkeyPrefix.None };
            Bil1Col11PS.WidthSizeType = System.Windows.Forms.SizeType.Absolute;

            PrintSquare Bil1Col12PS = new PrintSquare("bilCol12PS");
            Bil1Col12PS.ChildrenArrange = ChildrenArrangeType.Horizontal;
            Bil1Col12PS.Font = new System.Drawing.Font("Arial", 7F);
            Bil1Col12PS.FontKolor = System.Drawing.Color.Black;
            Bil1Col12PS.Frame = new ELNEDOR.PrintLib.Rant(1, 1, 1, 1, 0);
            Bil1Col12PS.FrameColor = System.Drawing.Color.Black;
            Bil1Col12PS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
            Bil1Col12PS.LineAligment = System.Drawing.StringAlignment.Near;
            Bil1Col12PS.PercentHeight = 0F;
            Bil1Col12PS.PercentWidth = 0F;
            Bil1Col12PS.PrintPosition = ELNEDOR.PrintLib.PrintingPositionType.New;
            Bil1Col12PS.Size = new System.Drawing.SizeF(50F, 15F);
            Bil1Col12PS.TextAligment = System.Drawing.StringAlignment.Far;
            Bil1Col12PS.TextFormat = new StringFormat() { LineAlignment = StringAlignment.Near, Alignment = StringAlignment.Far, Trimming = StringTrimming.Character, HotkeyPrefix = Drawing.Text.HotkeyPrefix.None };
            Bil1Col12PS.WidthSizeType = System.Windows.Forms.SizeType.Absolute;

            PrintSquare Bil1Col13PS = new PrintSquare("bilCol13PS");
            Bil1Col13PS.ChildrenArrange = ChildrenArrangeType.Horizontal;
            Bil1Col13PS.Font = new System.Drawing.Font("Arial", 7F);
            Bil1Col13PS.FontKolor = System.Drawing.Color.Black;
            Bil1Col13PS.Frame = new ELNEDOR.PrintLib.Rant(1, 1, 1, 1, 0);
            Bil1Col13PS.FrameColor = System.Drawing.Color.Black;
            Bil1Col13PS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
            Bil1Col13PS.LineAligment = System.Drawing.StringAlignment.Near;
            Bil1Col13PS.PercentHeight = 0F;
            Bil1Col13PS.PercentWidth = 0F;
            Bil1Col13PS.PrintPosition = ELNEDOR.PrintLib.PrintingPositionType.New;
            Bil1Col13PS.Size = new System.Drawing.SizeF(60F, 15F);
            Bil1Col13PS.TextAligment = System.Drawing.StringAlignment.Far;
            Bil1Col13PS.TextFormat = new StringFormat() { LineAlignment = StringAlignment.Near, Alignment = StringAlignment.Far, Trimming = StringTrimming.Character, HotkeyPrefix = Drawing.Text.HotkeyPrefix.None };
            Bil1Col13PS.WidthSizeType = System.Windows.Forms.SizeType.Absolute;

            // Balance cell for column 14, 65 wide.
            PrintSquare Bil1Col14PS = new PrintSquare("bilCol14PS");
            Bil1Col14PS.ChildrenArrange = ChildrenArrangeType.Horizontal;
            Bil1Col14PS.Font = new System.Drawing.Font("Arial", 7F);
            Bil1Col14PS.FontKolor = System.Drawing.Color.Black;
            Bil1Col14PS.Frame = new ELNEDOR.PrintLib.Rant(1, 1, 1, 1, 0);
            Bil1Col14PS.FrameColor = System.Drawing.Color.Black;
            Bil1Col14PS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
            Bil1Col14PS.LineAligment = System.Drawing.StringAlignment.Near;
            Bil1Col14PS.PercentHeight = 0F;
            Bil1Col14PS.PercentWidth = 0F;
            Bil1Col14PS.PrintPosition = ELNEDOR.PrintLib.PrintingPositionType.New;
            Bil1Col14PS.Size = new System.Drawing.SizeF(65F, 15F);
            Bil1Col14PS.TextAligment = System.Drawing.StringAlignment.Far;
            Bil1Col14PS.TextFormat = new StringFormat() { LineAlignment = StringAlignment.Near, Alignment = StringAlignment.Far, Trimming = StringTrimming.Character, HotkeyPrefix = Drawing.Text.HotkeyPrefix.None };
            Bil1Col14PS.WidthSizeType = System.Windows.Forms.SizeType.Absolute;

            // One wide balance cell covering columns 15 to 18.
            PrintSquare Bil1Col15_18PS = new PrintSquare("bilCol15_18PS");
            Bil1Col15_18PS.ChildrenArrange = ChildrenArrangeType.Horizontal;
            Bil1Col15_18PS.Font = new System.Drawing.Font("Arial", 7F);
            Bil1Col15_18PS.FontKolor = System.Drawing.Color.Black;
            Bil1Col15_18PS.Frame = new ELNEDOR.PrintLib.Rant(1, 1, 1, 1, 0);
            Bil1Col15_18PS.FrameColor = System.Drawing.Color.Black;
            Bil1Col15_18PS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
            Bil1Col15_18PS.LineAligment = System.Drawing.StringAlignment.Near;
            Bil1Col15_18PS.PercentHeight = 0F;
            Bil1Col15_18PS.PercentWidth = 0F;
            Bil1Col15_18PS.PrintPosition = ELNEDOR.PrintLib.PrintingPositionType.New;
            // One 476-unit cell covers columns 15 to 18, which hold no amounts in the balance
            // rows.
            Bil1Col15_18PS.Size = new System.Drawing.SizeF(476F, 15F);
            Bil1Col15_18PS.TextAligment = System.Drawing.StringAlignment.Far;
            Bil1Col15_18PS.TextFormat = new StringFormat() { LineAlignment = StringAlignment.Near, Alignment = StringAlignment.Far, Trimming = StringTrimming.Character, HotkeyPrefix = Drawing.Text.HotkeyPrefix.None };
            // AutoSize width, starting at 476 = 976 − 500.
            Bil1Col15_18PS.WidthSizeType = System.Windows.Forms.SizeType.AutoSize;

            // Ten cells: the nine amount cells and then the wide cell, 500 + 476 = 976.
            PrintSquare Bilans1BPS = new PrintSquare("bilans1BPS",
                                          Bil1Col6PS,
                                          Bil1Col7PS,
                                          Bil1Col8PS,
                                          Bil1Col9PS,
                                          Bil1Col10PS,
                                          Bil1Col11PS,
                                          Bil1Col12PS,
                                          Bil1Col13PS,
                                          Bil1Col14PS,
                                          Bil1Col15_18PS);
            Bilans1BPS.ChildrenArrange = ChildrenArrangeType.Horizontal;
            Bilans1BPS.Font = new System.Drawing.Font("Arial", 7F);
            Bilans1BPS.FontKolor = System.Drawing.Color.Black;
            // Zero frame on the line itself; each cell frames itself.
            Bilans1BPS.Frame = new ELNEDOR.PrintLib.Rant(0, 0, 0, 0, 0);
            Bilans1BPS.FrameColor = System.Drawing.Color.Black;
            Bilans1BPS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
            Bilans1BPS.LineAligment = System.Drawing.StringAlignment.Near;
            Bilans1BPS.PercentHeight = 0F;
            Bilans1BPS.PercentWidth = 0F;
            Bilans1BPS.PrintPosition = ELNEDOR.PrintLib.PrintingPositionType.New;
            Bilans1BPS.Size = new System.Drawing.SizeF(976F, 15F);
            Bilans1BPS.TextAligment = System.Drawing.StringAlignment.Near;
            Bilans1BPS.TextFormat = new StringFormat() { LineAlignment = StringAlignment.Near, Alignment = StringAlignment.Near, Trimming = StringTrimming.Character, HotkeyPrefix = Drawing.Text.HotkeyPrefix.None };
            Bilans1BPS.WidthSizeType = System.Windows.Forms.SizeType.AutoSize;

            //bilans2BPS
            PrintSquare Bil2Col6PS = new PrintSquare("bilCol6PS");
            // Second balance line. Its cell names repeat those of the first line, 'bilCol6PS' and
            // so on, so only the C# variable names tell the three lines apart.
            Bil2Col6PS.ChildrenArrange = ChildrenArrangeType.Horizontal;
            Bil2Col6PS.Font = new System.Drawing.Font("Arial", 7F);
            Bil2Col6PS.FontKolor = System.Drawing.Color.Black;
            Bil2Col6PS.Frame = new ELNEDOR.PrintLib.Rant(1, 1, 1, 1, 0);
            Bil2Col6PS.FrameColor = System.Drawing.Color.Black;
            Bil2Col6PS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
            Bil2Col6PS.LineAligment = System.Drawing.StringAlignment.Near;
            Bil2Col6PS.PercentHeight = 0F;
            Bil2Col6PS.PercentWidth = 0F;
            Bil2Col6PS.PrintPosition = ELNEDOR.PrintLib.PrintingPositionType.New;
            Bil2Col6PS.Size = new System.Drawing.SizeF(52F, 15F);
            Bil2Col6PS.TextAligment = System.Drawing.StringAlignment.Far;
            Bil2Col6PS.TextFormat = new StringFormat() { LineAlignment = StringAlignment.Near, Alignment = StringAlignment.Far, Trimming = StringTrimming.Character, HotkeyPrefix = Drawing.Text.HotkeyPrefix.None };
            Bil2Col6PS.WidthSizeType = System.Windows.Forms.SizeType.Absolute;

            PrintSquare Bil2Col7PS = new PrintSquare("bilCol7PS");
            Bil2Col7PS.ChildrenArrange = ChildrenArrangeType.Horizontal;
            Bil2Col7PS.Font = new System.Drawing.Font("Arial", 7F);
            Bil2Col7PS.FontKolor = System.Drawing.Color.Black;
            Bil2Col7PS.Frame = new ELNEDOR.PrintLib.Rant(1, 1, 1, 1, 0);
            Bil2Col7PS.FrameColor = System.Drawing.Color.Black;
            Bil2Col7PS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
            Bil2Col7PS.LineAligment = System.Drawing.StringAlignment.Near;
            Bil2Col7PS.PercentHeight = 0F;
            Bil2Col7PS.PercentWidth = 0F;
            Bil2Col7PS.PrintPosition = ELNEDOR.PrintLib.PrintingPositionType.New;
            Bil2Col7PS.Size = new System.Drawing.SizeF(43F, 15F);
            Bil2Col7PS.TextAligment = System.Drawing.StringAlignment.Far;
            Bil2Col7PS.TextFormat = new StringFormat() { LineAlignment = StringAlignment.Near, Alignment = StringAlignment.Far, Trimming = StringTrimming.Character, HotkeyPrefix = Drawing.Text.HotkeyPrefix.None };
            Bil2Col7PS.WidthSizeType = System.Windows.Forms.SizeType.Absolute;

            PrintSquare Bil2Col8PS = new PrintSquare("bilCol8PS");
            Bil2Col8PS.ChildrenArrange = ChildrenArrangeType.Horizontal;
            Bil2Col8PS.Font = new System.Drawing.Font("Arial", 7F);
            Bil2Col8PS.FontKolor = System.Drawing.Color.Black;
            Bil2Col8PS.Frame = new ELNEDOR.PrintLib.Rant(1, 1, 1, 1, 0);
            Bil2Col8PS.FrameColor = System.Drawing.Color.Black;
            Bil2Col8PS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
            Bil2Col8PS.LineAligment = System.Drawing.StringAlignment.Near;
            Bil2Col8PS.PercentHeight = 0F;
            Bil2Col8PS.PercentWidth = 0F;
            Bil2Col8PS.PrintPosition = ELNEDOR.PrintLib.PrintingPositionType.New;
            Bil2Col8PS.Size = new System.Drawing.SizeF(55F, 15F);
            Bil2Col8PS.TextAligment = System.Drawing.StringAlignment.Far;
            Bil2Col8PS.TextFormat = new StringFormat() { LineAlignment = StringAlignment.Near, Alignment = StringAlignment.Far, Trimming = StringTrimming.Character, HotkeyPrefix = Drawing.Text.HotkeyPrefix.None };
            Bil2Col8PS.WidthSizeType = System.Windows.Forms.SizeType.Absolute;

            PrintSquare Bil2Col9PS = new PrintSquare("bilCol9PS");
            Bil2Col9PS.ChildrenArrange = ChildrenArrangeType.Horizontal;
            Bil2Col9PS.Font = new System.Drawing.Font("Arial", 7F);
            Bil2Col9PS.FontKolor = System.Drawing.Color.Black;
            Bil2Col9PS.Frame = new ELNEDOR.PrintLib.Rant(1, 1, 1, 1, 0);
            Bil2Col9PS.FrameColor = System.Drawing.Color.Black;
            Bil2Col9PS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
            Bil2Col9PS.LineAligment = System.Drawing.StringAlignment.Near;
            Bil2Col9PS.PercentHeight = 0F;
            Bil2Col9PS.PercentWidth = 0F;
            Bil2Col9PS.PrintPosition = ELNEDOR.PrintLib.PrintingPositionType.New;
            Bil2Col9PS.Size = new System.Drawing.SizeF(45F, 15F);
            Bil2Col9PS.TextAligment = System.Drawing.StringAlignment.Far;
            Bil2Col9PS.TextFormat = new StringFormat() { LineAlignment = StringAlignment.Near, Alignment = StringAlignment.Far, Trimming = StringTrimming.Character, HotkeyPrefix = Drawing.Text.HotkeyPrefix.None };
            Bil2Col9PS.WidthSizeType = System.Windows.Forms.SizeType.Absolute;

            PrintSquare Bil2Col10PS = new PrintSquare("bilCol10PS");
            Bil2Col10PS.ChildrenArrange = ChildrenArrangeType.Horizontal;
            Bil2Col10PS.Font = new System.Drawing.Font("Arial", 7F);
            Bil2Col10PS.FontKolor = System.Drawing.Color.Black;
            Bil2Col10PS.Frame = new ELNEDOR.PrintLib.Rant(1, 1, 1, 1, 0);
            Bil2Col10PS.FrameColor = System.Drawing.Color.Black;
            Bil2Col10PS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
            Bil2Col10PS.LineAligment = System.Drawing.StringAlignment.Near;
            Bil2Col10PS.PercentHeight = 0F;
            Bil2Col10PS.PercentWidth = 0F;
            Bil2Col10PS.PrintPosition = ELNEDOR.PrintLib.PrintingPositionType.New;
            Bil2Col10PS.Size = new System.Drawing.SizeF(50F, 15F);
            Bil2Col10PS.TextAligment = System.Drawing.StringAlignment.Far;
            Bil2Col10PS.TextFormat = new StringFormat() { LineAlignment = StringAlignment.Near, Alignment = StringAlignment.Far, Trimming = StringTrimming.Character, HotkeyPrefix = Drawing.Text.HotkeyPrefix.None };
            Bil2Col10PS.WidthSizeType = System.Windows.Forms.SizeType.Absolute;

            PrintSquare Bil2Col11PS = new PrintSquare("bilCol11PS");
            Bil2Col11PS.ChildrenArrange = ChildrenArrangeType.Horizontal;
            Bil2Col11PS.Font = new System.Drawing.Font("Arial", 7F);
            Bil2Col11PS.FontKolor = System.Drawing.Color.Black;
            Bil2Col11PS.Frame = new ELNEDOR.PrintLib.Rant(1, 1, 1, 1, 0);
            Bil2Col11PS.FrameColor = System.Drawing.Color.Black;
            Bil2Col11PS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
            Bil2Col11PS.LineAligment = System.Drawing.StringAlignment.Near;
            Bil2Col11PS.PercentHeight = 0F;
            Bil2Col11PS.PercentWidth = 0F;
            Bil2Col11PS.PrintPosition = ELNEDOR.PrintLib.PrintingPositionType.New;
            Bil2Col11PS.Size = new System.Drawing.SizeF(80F, 15F);
            Bil2Col11PS.TextAligment = System.Drawing.StringAlignment.Far;
            Bil2Col11PS.TextFormat = new StringFormat() { LineAlignment = StringAlignment.Near, Alignment = StringAlignment.Far, Trimming = StringTrimming.Character, HotkeyPrefix = Drawing.Text.HotkeyPrefix.None };
            Bil2Col11PS.WidthSizeType = System.Windows.Forms.SizeType.Absolute;

            PrintSquare Bil2Col12PS = new PrintSquare("bilCol12PS");
            Bil2Col12PS.ChildrenArrange = ChildrenArrangeType.Horizontal;
            Bil2Col12PS.Font = new System.Drawing.Font("Arial", 7F);
            Bil2Col12PS.FontKolor = System.Drawing.Color.Black;
            Bil2Col12PS.Frame = new ELNEDOR.PrintLib.Rant(1, 1, 1, 1, 0);
            Bil2Col12PS.FrameColor = System.Drawing.Color.Black;
            Bil2Col12PS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
            Bil2Col12PS.LineAligment = System.Drawing.StringAlignment.Near;
            Bil2Col12PS.PercentHeight = 0F;
            Bil2Col12PS.PercentWidth = 0F;
            Bil2Col12PS.PrintPosition = ELNEDOR.PrintLib.PrintingPositionType.New;
            Bil2Col12PS.Size = new System.Drawing.SizeF(50F, 15F);
            Bil2Col12PS.TextAligment = System.Drawing.StringAlignment.Far;
            Bil2Col12PS.TextFormat = new StringFormat() { LineAlignment = StringAlignment.Near, Alignment = StringAlignment.Far, Trimming = StringTrimming.Character, HotkeyPrefix = Drawing.Text.HotkeyPrefix.None };
            Bil2Col12PS.WidthSizeType = System.Windows.Forms.SizeType.Absolute;

            PrintSquare Bil2Col13PS = new PrintSquare("bilCol13PS");
            Bil2Col13PS.ChildrenArrange = ChildrenArrangeType.Horizontal;
            Bil2Col13PS.Font = new System.Drawing.Font("Arial", 7F);
            Bil2Col13PS.FontKolor = System.Drawing.Color.Black;
            Bil2Col13PS.Frame = new ELNEDOR.PrintLib.Rant(1, 1, 1, 1, 0);
            Bil2Col13PS.FrameColor = System.Drawing.Color.Black;
            Bil2Col13PS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
            Bil2Col13PS.LineAligment = System.Drawing.StringAlignment.Near;
            Bil2Col13PS.PercentHeight = 0F;
            Bil2Col13PS.PercentWidth = 0F;
            Bil2Col13PS.PrintPosition = ELNEDOR.PrintLib.PrintingPositionType.New;
            Bil2Col13PS.Size = new System.Drawing.SizeF(60F, 15F);
            Bil2Col13PS.TextAligment = System.Drawing.StringAlignment.Far;
            Bil2Col13PS.TextFormat = new StringFormat() { LineAlignment = StringAlignment.Near, Alignment = StringAlignment.Far, Trimming = StringTrimming.Character, HotkeyPrefix = Drawing.Text.HotkeyPrefix.None };
            Bil2Col13PS.WidthSizeType = System.Windows.Forms.SizeType.Absolute;

            PrintSquare Bil2Col14PS = new PrintSquare("bilCol14PS");
            Bil2Col14PS.ChildrenArrange = ChildrenArrangeType.Horizontal;
            Bil2Col14PS.Font = new System.Drawing.Font("Arial", 7F);
            Bil2Col14PS.FontKolor = System.Drawing.Color.Black;
            Bil2Col14PS.Frame = new ELNEDOR.PrintLib.Rant(1, 1, 1, 1, 0);
            Bil2Col14PS.FrameColor = System.Drawing.Color.Black;
            Bil2Col14PS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
            Bil2Col14PS.LineAligment = System.Drawing.StringAlignment.Near;
            Bil2Col14PS.PercentHeight = 0F;
            Bil2Col14PS.PercentWidth = 0F;
            Bil2Col14PS.PrintPosition = ELNEDOR.PrintLib.PrintingPositionType.New;
            Bil2Col14PS.Size = new System.Drawing.SizeF(65F, 15F);
            Bil2Col14PS.TextAligment = System.Drawing.StringAlignment.Far;
            Bil2Col14PS.TextFormat = new StringFormat() { LineAlignment = StringAlignment.Near, Alignment = StringAlignment.Far, Trimming = StringTrimming.Character, HotkeyPrefix = Drawing.Text.HotkeyPrefix.None };
            Bil2Col14PS.WidthSizeType = System.Windows.Forms.SizeType.Absolute;

            // Wide cell of the second balance line, aligned right like the one in the first line.
            PrintSquare Bil2Col15_18PS = new PrintSquare("bilCol15_18PS");
            Bil2Col15_18PS.ChildrenArrange = ChildrenArrangeType.Horizontal;
            Bil2Col15_18PS.Font = new System.Drawing.Font("Arial", 7F);
            Bil2Col15_18PS.FontKolor = System.Drawing.Color.Black;
            Bil2Col15_18PS.Frame = new ELNEDOR.PrintLib.Rant(1, 1, 1, 1, 0);
            Bil2Col15_18PS.FrameColor = System.Drawing.Color.Black;
            Bil2Col15_18PS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
            Bil2Col15_18PS.LineAligment = System.Drawing.StringAlignment.Near;
            Bil2Col15_18PS.PercentHeight = 0F;
            Bil2Col15_18PS.PercentWidth = 0F;
            Bil2Col15_18PS.PrintPosition = ELNEDOR.PrintLib.PrintingPositionType.New;
            Bil2Col15_18PS.Size = new System.Drawing.SizeF(476F, 15F);
            Bil2Col15_18PS.TextAligment = System.Drawing.StringAlignment.Far;
            Bil2Col15_18PS.TextFormat = new StringFormat() { LineAlignment = StringAlignment.Near, Alignment = StringAlignment.Far, Trimming = StringTrimming.Character, HotkeyPrefix = Drawing.Text.HotkeyPrefix.None };
            Bil2Col15_18PS.WidthSizeType = System.Windows.Forms.SizeType.AutoSize;

            // Same ten-cell layout as bilans1BPS.
            PrintSquare Bilans2BPS = new PrintSquare("bilans2BPS",
                                          Bil2Col6PS,
                                          Bil2Col7PS,
                                          Bil2Col8PS,
                                          Bil2Col9PS,
                                          Bil2Col10PS,
                                          Bil2Col11PS,
                                          Bil2Col12PS,
                                          Bil2Col13PS,
                                          Bil2Col14PS,
                                          Bil2Col15_18PS);
            Bilans2BPS.ChildrenArrange = ChildrenArrangeType.Horizontal;
            Bilans2BPS.Font = new System.Drawing.Font("Arial", 7F);
            Bilans2BPS.FontKolor = System.Drawing.Color.Black;
            Bilans2BPS.Frame = new ELNEDOR.PrintLib.Rant(0, 0, 0, 0, 0);
            Bilans2BPS.FrameColor = System.Drawing.Color.Black;
            Bilans2BPS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
            Bilans2BPS.LineAligment = System.Drawing.StringAlignment.Near;
            Bilans2BPS.PercentHeight = 0F;
            Bilans2BPS.PercentWidth = 0F;
            Bilans2BPS.PrintPosition = ELNEDOR.PrintLib.PrintingPositionType.New;
            Bilans2BPS.Size = new System.Drawing.SizeF(976F, 15F);
            Bilans2BPS.TextAligment = System.Drawing.StringAlignment.Near;
            Bilans2BPS.TextFormat = new StringFormat() { LineAlignment = StringAlignment.Near, Alignment = StringAlignment.Near, Trimming = StringTrimming.Character, HotkeyPrefix = Drawing.Text.HotkeyPrefix.None };
            Bilans2BPS.WidthSizeType = System.Windows.Forms.SizeType.AutoSize;

            //bilans3BPS
            PrintSquare Bil3Col6PS = new PrintSquare("bilCol6PS");
            // Third balance line, built from the same cells again.
            Bil3Col6PS.ChildrenArrange = ChildrenArrangeType.Horizontal;
            Bil3Col6PS.Font = new System.Drawing.Font("Arial", 7F);
            Bil3Col6PS.FontKolor = System.Drawing.Color.Black;
            Bil3Col6PS.Frame = new ELNEDOR.PrintLib.Rant(1, 1, 1, 1, 0);
            Bil3Col6PS.FrameColor = System.Drawing.Color.Black;
            Bil3Col6PS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
            Bil3Col6PS.LineAligment = System.Drawing.StringAlignment.Near;
            Bil3Col6PS.PercentHeight = 0F;
            Bil3Col6PS.PercentWidth = 0F;
            Bil3Col6PS.PrintPosition = ELNEDOR.PrintLib.PrintingPositionType.New;
            Bil3Col6PS.Size = new System.Drawing.SizeF(52F, 15F);
            Bil3Col6PS.TextAligment = System.Drawing.StringAlignment.Far;
            Bil3Col6PS.TextFormat = new StringFormat() { LineAlignment = StringAlignment.Near, Alignment = StringAlignment.Far, Trimming = StringTrimming.Character, HotkeyPrefix = Drawing.Text.HotkeyPrefix.None };
            Bil3Col6PS.WidthSizeType = System.Windows.Forms.SizeType.Absolute;

            PrintSquare Bil3Col7PS = new PrintSquare("bilCol7PS");
            Bil3Col7PS.ChildrenArrange = ChildrenArrangeType.Horizontal;
            Bil3Col7PS.Font = new System.Drawing.Font("Arial", 7F);
            Bil3Col7PS.FontKolor = System.Drawing.Color.Black;
            Bil3Col7PS.Frame = new ELNEDOR.PrintLib.Rant(1, 1, 1, 1, 0);
            Bil3Col7PS.FrameColor = System.Drawing.Color.Black;
            Bil3Col7PS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
            Bil3Col7PS.LineAligment = System.Drawing.StringAlignment.Near;
            Bil3Col7PS.PercentHeight = 0F;
            Bil3Col7PS.PercentWidth = 0F;
            Bil3Col7PS.PrintPosition = ELNEDOR.PrintLib.PrintingPositionType.New;
            Bil3Col7PS.Size = new System.Drawing.SizeF(43F, 15F);
            Bil3Col7PS.TextAligment = System.Drawing.StringAlignment.Far;
            Bil3Col7PS.TextFormat = new StringFormat() { LineAlignment = StringAlignment.Near, Alignment = StringAlignment.Far, Trimming = StringTrimming.Character, HotkeyPrefix = Drawing.Text.HotkeyPrefix.None };
            Bil3Col7PS.WidthSizeType = System.Windows.Forms.SizeType.Absolute;

            PrintSquare Bil3Col8PS = new PrintSquare("bilCol8PS");
            Bil3Col8PS.ChildrenArrange = ChildrenArrangeType.Horizontal;
            Bil3Col8PS.Font = new System.Drawing.Font("Arial", 7F);
            Bil3Col8PS.FontKolor = System.Drawing.Color.Black;
            Bil3Col8PS.Frame = new ELNEDOR.PrintLib.Rant(1, 1, 1, 1, 0);
            Bil3Col8PS.FrameColor = System.Drawing.Color.Black;
            Bil3Col8PS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
            Bil3Col8PS.LineAligment = System.Drawing.StringAlignment.Near;
            Bil3Col8PS.PercentHeight = 0F;
            Bil3Col8PS.PercentWidth = 0F;
            Bil3Col8PS.PrintPosition = ELNEDOR.PrintLib.PrintingPositionType.New;
            Bil3Col8PS.Size = new System.Drawing.SizeF(55F, 15F);
            Bil3Col8PS.TextAligment = System.Drawing.StringAlignment.Far;
            Bil3Col8PS.TextFormat = new StringFormat() { LineAlignment = StringAlignment.Near, Alignment = StringAlignment.Far, Trimming = StringTrimming.Character, HotkeyPrefix = Drawing.Text.HotkeyPrefix.None };
            Bil3Col8PS.WidthSizeType = System.Windows.Forms.SizeType.Absolute;

            PrintSquare Bil3Col9PS = new PrintSquare("bilCol9PS");
            Bil3Col9PS.ChildrenArrange = ChildrenArrangeType.Horizontal;
            Bil3Col9PS.Font = new System.Drawing.Font("Arial", 7F);
            Bil3Col9PS.FontKolor = System.Drawing.Color.Black;
            Bil3Col9PS.Frame = new ELNEDOR.PrintLib.Rant(1, 1, 1, 1, 0);
            Bil3Col9PS.FrameColor = System.Drawing.Color.Black;
            Bil3Col9PS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
            Bil3Col9PS.LineAligment = System.Drawing.StringAlignment.Near;
            Bil3Col9PS.PercentHeight = 0F;
            Bil3Col9PS.PercentWidth = 0F;
            Bil3Col9PS.PrintPosition = ELNEDOR.PrintLib.PrintingPositionType.New;
            Bil3Col9PS.Size = new System.Drawing.SizeF(45F, 15F);
            Bil3Col9PS.TextAligment = System.Drawing.StringAlignment.Far;
            Bil3Col9PS.TextFormat = new StringFormat() { LineAlignment = StringAlignment.Near, Alignment = StringAlignment.Far, Trimming = StringTrimming.Character, HotkeyPrefix = Drawing.Text.HotkeyPrefix.None };
            Bil3Col9PS.WidthSizeType = System.Windows.Forms.SizeType.Absolute;

            PrintSquare Bil3Col10PS = new PrintSquare("bilCol10PS");
            Bil3Col10PS.ChildrenArrange = ChildrenArrangeType.Horizontal;
            Bil3Col10PS.Font = new System.Drawing.Font("Arial", 7F);
            Bil3Col10PS.FontKolor = System.Drawing.Color.Black;
            Bil3Col10PS.Frame = new ELNEDOR.PrintLib.Rant(1, 1, 1, 1, 0);
            Bil3Col10PS.FrameColor = System.Drawing.Color.Black;
            Bil3Col10PS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
            Bil3Col10PS.LineAligment = System.Drawing.StringAlignment.Near;
            Bil3Col10PS.PercentHeight = 0F;
            Bil3Col10PS.PercentWidth = 0F;
            Bil3Col10PS.PrintPosition = ELNEDOR.PrintLib.PrintingPositionType.New;
            Bil3Col10PS.Size = new System.Drawing.SizeF(50F, 15F);
            Bil3Col10PS.TextAligment = System.Drawing.StringAlignment.Far;
            Bil3Col10PS.TextFormat = new StringFormat() { LineAlignment = StringAlignment.Near, Alignment = StringAlignment.Far, Trimming = StringTrimming.Character, HotkeyPrefix = Drawing.Text.HotkeyPrefix.None };
            Bil3Col10PS.WidthSizeType = System.Windows.Forms.SizeType.Absolute;

            PrintSquare Bil3Col11PS = new PrintSquare("bilCol11PS");
            Bil3Col11PS.ChildrenArrange = ChildrenArrangeType.Horizontal;
            Bil3Col11PS.Font = new System.Drawing.Font("Arial", 7F);
            Bil3Col11PS.FontKolor = System.Drawing.Color.Black;
            Bil3Col11PS.Frame = new ELNEDOR.PrintLib.Rant(1, 1, 1, 1, 0);
            Bil3Col11PS.FrameColor = System.Drawing.Color.Black;
            Bil3Col11PS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
            Bil3Col11PS.LineAligment = System.Drawing.StringAlignment.Near;
            Bil3Col11PS.PercentHeight = 0F;
            Bil3Col11PS.PercentWidth = 0F;
            Bil3Col11PS.PrintPosition = ELNEDOR.PrintLib.PrintingPositionType.New;
            Bil3Col11PS.Size = new System.Drawing.SizeF(80F, 15F);
            Bil3Col11PS.TextAligment = System.Drawing.StringAlignment.Far;
            Bil3Col11PS.TextFormat = new StringFormat() { LineAlignment = StringAlignment.Near, Alignment = StringAlignment.Far, Trimming = StringTrimming.Character, HotkeyPrefix = Drawing.Text.HotkeyPrefix.None };
            Bil3Col11PS.WidthSizeType = System.Windows.Forms.SizeType.Absolute;

            PrintSquare Bil3Col12PS = new PrintSquare("bilCol12PS");
            Bil3Col12PS.ChildrenArrange = ChildrenArrangeType.Horizontal;
            Bil3Col12PS.Font = new System.Drawing.Font("Arial", 7F);
            Bil3Col12PS.FontKolor = System.Drawing.Color.Black;
            Bil3Col12PS.Frame = new ELNEDOR.PrintLib.Rant(1, 1, 1, 1, 0);
            Bil3Col12PS.FrameColor = System.Drawing.Color.Black;
            Bil3Col12PS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
            Bil3Col12PS.LineAligment = System.Drawing.StringAlignment.Near;
            Bil3Col12PS.PercentHeight = 0F;
            Bil3Col12PS.PercentWidth = 0F;
            Bil3Col12PS.PrintPosition = ELNEDOR.PrintLib.PrintingPositionType.New;
            Bil3Col12PS.Size = new System.Drawing.SizeF(50F, 15F);
            Bil3Col12PS.TextAligment = System.Drawing.StringAlignment.Far;
            Bil3Col12PS.TextFormat = new StringFormat() { LineAlignment = StringAlignment.Near, Alignment = StringAlignment.Far, Trimming = StringTrimming.Character, HotkeyPrefix = Drawing.Text.HotkeyPrefix.None };
            Bil3Col12PS.WidthSizeType = System.Windows.Forms.SizeType.Absolute;

            PrintSquare Bil3Col13PS = new PrintSquare("bilCol13PS");
            Bil3Col13PS.ChildrenArrange = ChildrenArrangeType.Horizontal;
            Bil3Col13PS.Font = new System.Drawing.Font("Arial", 7F);
            Bil3Col13PS.FontKolor = System.Drawing.Color.Black;
            Bil3Col13PS.Frame = new ELNEDOR.PrintLib.Rant(1, 1, 1, 1, 0);
            Bil3Col13PS.FrameColor = System.Drawing.Color.Black;
            Bil3Col13PS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
            Bil3Col13PS.LineAligment = System.Drawing.StringAlignment.Near;
            Bil3Col13PS.PercentHeight = 0F;
            Bil3Col13PS.PercentWidth = 0F;
            Bil3Col13PS.PrintPosition = ELNEDOR.PrintLib.PrintingPositionType.New;
            Bil3Col13PS.Size = new System.Drawing.SizeF(60F, 15F);
            Bil3Col13PS.TextAligment = System.Drawing.StringAlignment.Far;
            Bil3Col13PS.TextFormat = new StringFormat() { LineAlignment = StringAlignment.Near, Alignment = StringAlignment.Far, Trimming = StringTrimming.Character, HotkeyPrefix = Drawing.Text.HotkeyPrefix.None };
            Bil3Col13PS.WidthSizeType = System.Windows.Forms.SizeType.Absolute;

            PrintSquare Bil3Col14PS = new PrintSquare("bilCol14PS");
            Bil3Col14PS.ChildrenArrange = ChildrenArrangeType.Horizontal;
            Bil3Col14PS.Font = new System.Drawing.Font("Arial", 7F);
            Bil3Col14PS.FontKolor = System.Drawing.Color.Black;
            Bil3Col14PS.Frame = new ELNEDOR.PrintLib.Rant(1, 1, 1, 1, 0);
            Bil3Col14PS.FrameColor = System.Drawing.Color.Black;
            Bil3Col14PS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
            Bil3Col14PS.LineAligment = System.Drawing.StringAlignment.Near;
            Bil3Col14PS.PercentHeight = 0F;
            Bil3Col14PS.PercentWidth = 0F;
            Bil3Col14PS.PrintPosition = ELNEDOR.PrintLib.PrintingPositionType.New;
            Bil3Col14PS.Size = new System.Drawing.SizeF(65F, 15F);
            Bil3Col14PS.TextAligment = System.Drawing.StringAlignment.Far;
            Bil3Col14PS.TextFormat = new StringFormat() { LineAlignment = StringAlignment.Near, Alignment = StringAlignment.Far, Trimming = StringTrimming.Character, HotkeyPrefix = Drawing.Text.HotkeyPrefix.None };
            Bil3Col14PS.WidthSizeType = System.Windows.Forms.SizeType.Absolute;

            // Wide cell of the third balance line.
            PrintSquare Bil3Col15_18PS = new PrintSquare("bilCol15_18PS");
            Bil3Col15_18PS.ChildrenArrange = ChildrenArrangeType.Horizontal;
            Bil3Col15_18PS.Font = new System.Drawing.Font("Arial", 7F);
            Bil3Col15_18PS.FontKolor = System.Drawing.Color.Black;
            Bil3Col15_18PS.Frame = new ELNEDOR.PrintLib.Rant(1, 1, 1, 1, 0);
            Bil3Col15_18PS.FrameColor = System.Drawing.Color.Black;
            Bil3Col15_18PS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
            Bil3Col15_18PS.LineAligment = System.Drawing.StringAlignment.Near;
            Bil3Col15_18PS.PercentHeight = 0F;
            Bil3Col15_18PS.PercentWidth = 0F;
            Bil3Col15_18PS.PrintPosition = ELNEDOR.PrintLib.PrintingPositionType.New;
            Bil3Col15_18PS.Size = new System.Drawing.SizeF(476F, 15F);
            // Only the third balance row aligns this wide cell left. The first two align it right.
            Bil3Col15_18PS.TextAligment = System.Drawing.StringAlignment.Near;
            Bil3Col15_18PS.TextFormat = new StringFormat() { LineAlignment = StringAlignment.Near, Alignment = StringAlignment.Near, Trimming = StringTrimming.Character, HotkeyPrefix = Drawing.Text.HotkeyPrefix.None };
            Bil3Col15_18PS.WidthSizeType = System.Windows.Forms.SizeType.AutoSize;

            // Ten cells adding up to 976.
            PrintSquare Bilans3BPS = new PrintSquare("bilans3BPS",
                                          Bil3Col6PS,
                                          Bil3Col7PS,
                                          Bil3Col8PS,
                                          Bil3Col9PS,
                                          Bil3Col10PS,
                                          Bil3Col11PS,
                                          Bil3Col12PS,
                                          Bil3Col13PS,
                                          Bil3Col14PS,
                                          Bil3Col15_18PS);
            Bilans3BPS.ChildrenArrange = ChildrenArrangeType.Horizontal;
            Bilans3BPS.Font = new System.Drawing.Font("Arial", 7F);
            Bilans3BPS.FontKolor = System.Drawing.Color.Black;
            Bilans3BPS.Frame = new ELNEDOR.PrintLib.Rant(0, 0, 0, 0, 0);
            Bilans3BPS.FrameColor = System.Drawing.Color.Black;
            Bilans3BPS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
            Bilans3BPS.LineAligment = System.Drawing.StringAlignment.Near;
            Bilans3BPS.PercentHeight = 0F;
            Bilans3BPS.PercentWidth = 0F;
            Bilans3BPS.PrintPosition = ELNEDOR.PrintLib.PrintingPositionType.New;
            Bilans3BPS.Size = new System.Drawing.SizeF(976F, 15F);
            Bilans3BPS.TextAligment = System.Drawing.StringAlignment.Near;
            Bilans3BPS.TextFormat = new StringFormat() { LineAlignment = StringAlignment.Near, Alignment = StringAlignment.Near, Trimming = StringTrimming.Character, HotkeyPrefix = Drawing.Text.HotkeyPrefix.None };
            Bilans3BPS.WidthSizeType = System.Windows.Forms.SizeType.AutoSize;

            //schDzienPS
            PrintSquare SchDzienBPS = new PrintSquare("schDzienPS",
                                                      SchCzynnoscBPS,
                                                      Bilans1BPS,
                                                      Bilans2BPS,
                                                      Bilans3BPS);
            // The B day block stacks the entry row above the three balance lines. Unlike A, the
            // entry row goes in directly, with no single-child wrapper around it.
            SchDzienBPS.ChildrenArrange = ChildrenArrangeType.Vertical;
            SchDzienBPS.Font = new System.Drawing.Font("Arial", 7F);
            SchDzienBPS.FontKolor = System.Drawing.Color.Black;
            SchDzienBPS.Frame = new ELNEDOR.PrintLib.Rant(1, 1, 1, 1, 0);
            // Red frame color with ones in the Rant, as on schDzienAPS.
            SchDzienBPS.FrameColor = System.Drawing.Color.Red;
            SchDzienBPS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
            SchDzienBPS.LineAligment = System.Drawing.StringAlignment.Near;
            SchDzienBPS.PercentHeight = 0F;
            SchDzienBPS.PercentWidth = 0F;
            SchDzienBPS.PrintPosition = ELNEDOR.PrintLib.PrintingPositionType.New;
            // 60 fits one entry row plus three balance rows of 15 each.
            SchDzienBPS.Size = new System.Drawing.SizeF(976F, 60F);
            SchDzienBPS.TextAligment = System.Drawing.StringAlignment.Near;
            SchDzienBPS.TextFormat = new StringFormat() { LineAlignment = StringAlignment.Near, Alignment = StringAlignment.Near, Trimming = StringTrimming.Character, HotkeyPrefix = Drawing.Text.HotkeyPrefix.None };
            SchDzienBPS.WidthSizeType = System.Windows.Forms.SizeType.AutoSize;

            //TrescAutoYPS B
            ELNEDOR.PrintLib.AutoYPS TrescAutoYBPS = new ELNEDOR.PrintLib.AutoYPS("trescAutoYPS",
                                                       SchDzienBPS);
            // Body of the B page: an AutoYPS whose only child is the day block.
            TrescAutoYBPS.ChildrenArrange = ChildrenArrangeType.Vertical;
            TrescAutoYBPS.Font = new System.Drawing.Font("Arial", 7F);
            TrescAutoYBPS.FontKolor = System.Drawing.Color.Black;
            TrescAutoYBPS.Frame = new ELNEDOR.PrintLib.Rant(0, 0, 0, 0, 0);
            TrescAutoYBPS.FrameColor = System.Drawing.Color.Black;
            TrescAutoYBPS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
            TrescAutoYBPS.LineAligment = System.Drawing.StringAlignment.Near;
            TrescAutoYBPS.PercentHeight = 0F;
            TrescAutoYBPS.PercentWidth = 0F;
            TrescAutoYBPS.PrintPosition = ELNEDOR.PrintLib.PrintingPositionType.New;
            // 174 starts 30 units taller than the A body because the B page is 280 high against
            // 250. 81 + 174 + 25 = 280.
            TrescAutoYBPS.Size = new System.Drawing.SizeF(976F, 174F);
            TrescAutoYBPS.TextAligment = System.Drawing.StringAlignment.Near;
            TrescAutoYBPS.TextFormat = new StringFormat() { LineAlignment = StringAlignment.Near, Alignment = StringAlignment.Near, Trimming = StringTrimming.Character, HotkeyPrefix = Drawing.Text.HotkeyPrefix.None };
            TrescAutoYBPS.WidthSizeType = System.Windows.Forms.SizeType.AutoSize;

            //StrPS B
            PrintSquare StrBPS = new PrintSquare("strPS");
            // Page-number line of the B footer.
            StrBPS.ChildrenArrange = ChildrenArrangeType.Horizontal;
            StrBPS.Font = new System.Drawing.Font("Arial", 7F);
            StrBPS.FontKolor = System.Drawing.Color.Black;
            StrBPS.Frame = new ELNEDOR.PrintLib.Rant(0, 0, 0, 0, 0);
            StrBPS.FrameColor = System.Drawing.Color.Black;
            StrBPS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
            StrBPS.LineAligment = System.Drawing.StringAlignment.Center;
            StrBPS.PercentHeight = 0F;
            StrBPS.PercentWidth = 0F;
            // Bottom placement, as in the A footer.
            StrBPS.PrintPosition = ELNEDOR.PrintLib.PrintingPositionType.Bottom;
            StrBPS.Size = new System.Drawing.SizeF(976F, 12.5F);
            // Under separate numbering the B half uses its own VarPageNumberB counter, the
            // counterpart of VarPageNumberA.
            if (RepertoriumConfiguration2.Repertorium.NumeracjaStron == FENLETEC.Classes.Configuration.Repertorium.NumeracjaStronType.Oddzielna)
                StrBPS.Text = "Str. <VarPageNumberB>";
            else
                StrBPS.Text = "Str. <VarPageNumber>";
            StrBPS.TextAligment = System.Drawing.StringAlignment.Center;
            StrBPS.TextFormat = new StringFormat() { LineAlignment = StringAlignment.Center, Alignment = StringAlignment.Center, Trimming = StringTrimming.Character, HotkeyPrefix = Drawing.Text.HotkeyPrefix.None };
            StrBPS.WidthSizeType = System.Windows.Forms.SizeType.AutoSize;

            //infoPS B
            PrintSquare InfoBPS = new PrintSquare("infoPS");
            // Version line of the B footer, with the same font and text as the A version line.
            InfoBPS.ChildrenArrange = ChildrenArrangeType.Horizontal;
            InfoBPS.Font = new System.Drawing.Font("Arial", 5.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
            InfoBPS.FontKolor = System.Drawing.Color.Black;
            InfoBPS.Frame = new ELNEDOR.PrintLib.Rant(0, 0, 0, 0, 0);
            InfoBPS.FrameColor = System.Drawing.Color.Black;
            InfoBPS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
            InfoBPS.LineAligment = System.Drawing.StringAlignment.Center;
            InfoBPS.PercentHeight = 0F;
            InfoBPS.PercentWidth = 0F;
            InfoBPS.PrintPosition = ELNEDOR.PrintLib.PrintingPositionType.Bottom;
            InfoBPS.Size = new System.Drawing.SizeF(976F, 12.5F);
            // The version is read from TELNELIAVersion.ActualVersion each time this method runs.
            InfoBPS.Text = "vendor.example PrintLib v. 0.3 Notaris v. " + TELNELIAVersion.ActualVersion;
            InfoBPS.TextAligment = System.Drawing.StringAlignment.Near;
            InfoBPS.TextFormat = new StringFormat() { LineAlignment = StringAlignment.Center, Alignment = StringAlignment.Near, Trimming = StringTrimming.Character, HotkeyPrefix = Drawing.Text.HotkeyPrefix.None };
            InfoBPS.WidthSizeType = System.Windows.Forms.SizeType.AutoSize;

            //stopkaPS B
            PrintSquare StopkaBPS = new PrintSquare("stopkaPS",
                                                   StrBPS,
                                                   InfoBPS);
            // The B footer stacks the page line above the version line.
            StopkaBPS.ChildrenArrange = ChildrenArrangeType.Vertical;
            StopkaBPS.Font = new System.Drawing.Font("Arial", 7F);
            StopkaBPS.FontKolor = System.Drawing.Color.Black;
            StopkaBPS.Frame = new ELNEDOR.PrintLib.Rant(0, 0, 0, 0, 0);
            StopkaBPS.FrameColor = System.Drawing.Color.Black;
            // Absolute height, as in the A footer.
            StopkaBPS.HeightSizeType = System.Windows.Forms.SizeType.Absolute;
            StopkaBPS.LineAligment = System.Drawing.StringAlignment.Near;
            StopkaBPS.PercentHeight = 0F;
            StopkaBPS.PercentWidth = 0F;
            StopkaBPS.PrintPosition = ELNEDOR.PrintLib.PrintingPositionType.New;
            StopkaBPS.Size = new System.Drawing.SizeF(976F, 25F);
            StopkaBPS.TextAligment = System.Drawing.StringAlignment.Near;
            StopkaBPS.TextFormat = new StringFormat() { LineAlignment = StringAlignment.Near, Alignment = StringAlignment.Near, Trimming = StringTrimming.Character, HotkeyPrefix = Drawing.Text.HotkeyPrefix.None };
            StopkaBPS.WidthSizeType = System.Windows.Forms.SizeType.AutoSize;

            //OnePagePS B
            ELNEDOR.PrintLib.OnePagePS OnePageBPS = new ELNEDOR.PrintLib.OnePagePS("OnePagePS",
                                                    NaglowekBPS,
                                                    TrescAutoYBPS,
                                                    StopkaBPS);
            // The B page that the method returns, stacking header, body and footer from top to
            // bottom.
            OnePageBPS.ChildrenArrange = ChildrenArrangeType.Vertical;
            OnePageBPS.Font = new System.Drawing.Font("Arial", 7F);
            OnePageBPS.FontKolor = System.Drawing.Color.Black;
            OnePageBPS.Frame = new ELNEDOR.PrintLib.Rant(0, 0, 0, 0, 0);
            OnePageBPS.FrameColor = System.Drawing.Color.Black;
            OnePageBPS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
            OnePageBPS.LineAligment = System.Drawing.StringAlignment.Near;
            // Margins is the System.Drawing.Printing type, which counts in hundredths of an inch.
            // 100 is therefore one inch at each side, and 40 is 0.4 inch at top and bottom.
            OnePageBPS.PageMargins = new Margins(100, 100, 40, 40);
            OnePageBPS.PercentHeight = 0F;
            OnePageBPS.PercentWidth = 0F;
            OnePageBPS.PrintPosition = ELNEDOR.PrintLib.PrintingPositionType.New;
            // 280 = 81 header + 174 body + 25 footer.
            OnePageBPS.Size = new System.Drawing.SizeF(976F, 280F);
            OnePageBPS.TextAligment = System.Drawing.StringAlignment.Near;
            OnePageBPS.TextFormat = new StringFormat() { LineAlignment = StringAlignment.Near, Alignment = StringAlignment.Near, Trimming = StringTrimming.Character, HotkeyPrefix = Drawing.Text.HotkeyPrefix.None };
            OnePageBPS.WidthSizeType = System.Windows.Forms.SizeType.AutoSize;

            //PrintSquare B
            PrintSquare PrintSquareB = new PrintSquare("PrintSquare",
                                                       OnePageBPS);
            // The outer square around the B page, built the same way as PrintSquareA.
            PrintSquareB.ChildrenArrange = ChildrenArrangeType.Horizontal;
            PrintSquareB.Font = new System.Drawing.Font("Arial", 7F);
            PrintSquareB.FontKolor = System.Drawing.Color.Black;
            PrintSquareB.Frame = new ELNEDOR.PrintLib.Rant(0, 0, 0, 0, 0);
            PrintSquareB.FrameColor = System.Drawing.Color.Red;
            // Absolute height, fixing the outer box at the height given below.
            PrintSquareB.HeightSizeType = System.Windows.Forms.SizeType.Absolute;
            PrintSquareB.LineAligment = System.Drawing.StringAlignment.Near;
            PrintSquareB.PercentHeight = 0F;
            PrintSquareB.PercentWidth = 0F;
            PrintSquareB.PrintPosition = ELNEDOR.PrintLib.PrintingPositionType.New;
            // 360 = 280 + 40 + 40 margins. This wrapper is built but never returned or used.
            PrintSquareB.Size = new System.Drawing.SizeF(1076F, 360F);
            PrintSquareB.TextAligment = System.Drawing.StringAlignment.Near;
            PrintSquareB.TextFormat = new StringFormat() { LineAlignment = StringAlignment.Near, Alignment = StringAlignment.Near, Trimming = StringTrimming.Character, HotkeyPrefix = Drawing.Text.HotkeyPrefix.None };
            PrintSquareB.WidthSizeType = SizeType.Absolute;

            #endregion

            // Returns the B page itself, not its PrintSquareB wrapper. The A page objects built
            // above are not part of the result.
            return OnePageBPS;
        }

        #endregion

    }
}
