/*
 * Builds the print layout for the A register and returns the root box of its first page. STRAB
 * first reads configuration to settle the text that depends on it: the VAT column caption, and the
 * provider name that ends the title. It then constructs every square bottom-up, because each
 * parent's constructor receives its already built children. Only after all squares exist does it
 * set each one's font, frame, size, alignment and text. The page-number placeholder in the footers
 * is chosen from configuration in that second pass. Frames are Rant objects: a few are shared
 * across many squares, and most belong to a single square.
 */
using System;
using IPL.PrintLib;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Printing;
using FENLETEC.Classes;
using FENLETEC.Classes.Configuration;
using FENLETEC.Classes.BasicData;

namespace FENLETEC.Repertorium.Wydruki {
    /// <summary>
    /// Page layout for the A register printout, assembled as a tree of PrintSquare boxes. Two
    /// complete trees are built: a first one holding columns 1 to 5 and a second one holding
    /// columns 6 to 18, each with its own header, body and footer.
    /// </summary>
    public class RepertoriumAPDoc : PrintDoc {
        /// <summary>
        /// Builds both page trees and returns the root of the first one, OnePagePS. The second tree
        /// is configured in full but is never returned or linked into anything returned, so
        /// changing it has no effect on the output of this method.
        /// </summary>
        public PrintSquare STRAB() {
            // Default caption for the VAT column header. The "22" in it is the text that gets
            // replaced with the configured rate, so it must stay in the string exactly as written.
            String strPodatekVAT = "Podatek VAT 22%";
            // A rate id of zero or less means no rate is configured, and the 22% default text is
            // kept.
            if (RepertoriumConfiguration2.Repertorium.IdStawkiPodatkuOplatyNotarialnej > 0) {
                // The rate record supplies two values. Dane.NazwaSkrocona decides whether the
                // caption is rewritten at all, and Dane.Stawka gives the text that replaces the
                // default percentage. Nothing else from the record is read, and the object lives
                // only inside this block, so no later step in the method sees it.
                PodatekStawkiDaneDB podatekStawkiDaneDB;

                podatekStawkiDaneDB = new PodatekStawkiDaneDB();
                // Read is given the same configured id that was just tested to be positive, so a
                // zero or negative id never reaches it. The test right after this call reads
                // Dane.NazwaSkrocona.Length. Dane and its short name are therefore expected to be
                // filled in as soon as Read returns.
                podatekStawkiDaneDB.Read(RepertoriumConfiguration2.Repertorium.IdStawkiPodatkuOplatyNotarialnej);
                // The rate is substituted only when the record has a non-empty short name. If the
                // name is empty, the default text stays even though a rate was read.
                if (podatekStawkiDaneDB.Dane.NazwaSkrocona.Length > 0) {
                    // String.Replace swaps every "22" in the caption. For example, a rate of 8
                    // turns "Podatek VAT 22%" into "Podatek VAT 8%".
                    strPodatekVAT = strPodatekVAT.Replace("22", podatekStawkiDaneDB.Dane.Stawka.ToString());
                }
            }

            // At this point strTytol holds only the fixed prefix. The DataOd year and the provider
            // name are appended further down, after strNazwaUslugodawcy has been settled. The
            // finished string is then given to both title squares in the property section, so the
            // two pages can never print different titles.
            String strTytol;
            strTytol = "Repertorium A/";
            // strNazwaUslugodawcy collects the provider name that ends the title. It starts as a
            // string and is overwritten only inside the configured-provider branch. The
            // concatenation that builds the title therefore always has a value to join, whichever
            // branch runs.
            String strNazwaUslugodawcy;
            strNazwaUslugodawcy = "";
            // With no provider configured, the name stays empty, and the title ends in a trailing
            // space after the year.
            if (RepertoriumConfiguration2.Repertorium.Faktura.IdUslugodawcy > 0) {
                // Only the Nazwa of the object returned by Uslugodawca.Create is kept, and that
                // object is not stored anywhere. The provider name is read in this one place only,
                // and the single result feeds the titles of both page trees through strTytol.
                strNazwaUslugodawcy = FENLETEC.Classes.DataBase.Uslugodawca.Create(RepertoriumConfiguration2.Repertorium.Faktura.IdUslugodawcy).Nazwa;
            }

            // Shared one-unit frame used by most table cells. Every cell that takes this Rant
            // holds the same object, so a later change to its fields shows up in all of them.
            Rant RantKwadracikMargin = new Rant();
            // All four sides are set to 1. The first tree's captions, number cells, body cells and
            // balance rows take this one object, and so do several second-tree header groups. The
            // second tree's body and balance cells get their own Rant objects with the same 1-unit
            // values instead, so an edit to this shared frame would not reach them.
            RantKwadracikMargin.Left = 1f;
            RantKwadracikMargin.Right = 1f;
            RantKwadracikMargin.Top = 1f;
            RantKwadracikMargin.Bottom = 1f;

            // RantBorderZero is a frame with all four sides at zero, set by the four lines that
            // follow.
            Rant RantBorderZero = new Rant();
            // These assignments set only RantBorderZero; RantKwadracikMargin keeps its one-unit
            // values.
            RantBorderZero.Left = 0f;
            RantBorderZero.Right = 0f;
            RantBorderZero.Top = 0f;
            RantBorderZero.Bottom = 0f;




            Font czcionkaTYTULUPS = new Font("Arial", 9.75f, FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(238)));


            // The title reads "Repertorium A/" followed by the year of DataOd, a space, and the
            // provider name, for example "Repertorium A/2009 Name". Both page trees share this
            // string.
            strTytol = strTytol + DataOd.Year + " " + strNazwaUslugodawcy;
            #region tytol
            // Title square for the first tree. It is a leaf with no children. Its 9.75-point font,
            // its RantBorderZero frame and the strTytol text are all applied in the property
            // section further down, after every square has been constructed.
            PrintSquare tytolPS = new PrintSquare("tytolPS");
            // Each square is declared beside a Rant for its frame and a StringFormat for its text.
            // The StringFormat is always configured and then attached through TextFormat. The
            // frame is either a per-square Rant or one of the shared frames created above, and
            // that choice decides whether editing the frame changes one square or many.
            Rant tytolPS_Rant = new Rant();
            StringFormat tytolPS_SF = new StringFormat();
            #endregion
            #region Col1NagUpPS
            // Column 1 header cell. The width of 70 it gets below is repeated in col1NPS and
            // col1PS, so the caption, the number cell and the body cell of column 1 all have the
            // same width. Changing one of them without the other two would give the column
            // different widths in different rows.
            PrintSquare Col1NagPS = new PrintSquare("Col1NagPS");
            Rant Col1NagPS_Rant = new Rant();
            StringFormat Col1NagPS_SF = new StringFormat();
            #endregion
            #region Col2NagPS
            // Column 2 header cell. Its width of 65 is shared with col2NPS and col2PS, in the same
            // way that column 1's 70 is shared by its three cells.
            PrintSquare Col2NagPS = new PrintSquare("Col2NagPS");
            Rant Col2NagPS_Rant = new Rant();
            StringFormat Col2NagPS_SF = new StringFormat();
            #endregion
            #region Col3NagPS
            // Column 3 header cell, the widest on the first page at 581. This cell and column 3's
            // number and body cells are the first tree's only cells whose WidthSizeType is
            // AutoSize; the other columns use Absolute.
            PrintSquare Col3NagPS = new PrintSquare("Col3NagPS");
            Rant Col3NagPS_Rant = new Rant();
            StringFormat Col3NagPS_SF = new StringFormat();
            #endregion
            #region Col4NagPS
            // Column 4 header cell, 500 wide. col4NPS and col4PS repeat the 500, so the caption,
            // the number cell and the body cell of this column all keep the same width.
            PrintSquare Col4NagPS = new PrintSquare("Col4NagPS");
            Rant Col4NagPS_Rant = new Rant();
            StringFormat Col4NagPS_SF = new StringFormat();
            #endregion
            #region Col5NagPS
            // Column 5 header cell, 60 wide, with col5NPS and col5PS also at 60. Its caption
            // contains a line break, so it always prints on two lines, whatever the renderer would
            // do on its own.
            PrintSquare Col5NagPS = new PrintSquare("Col5NagPS");
            Rant Col5NagPS_Rant = new Rant();
            StringFormat Col5NagPS_SF = new StringFormat();
            #endregion
            #region nagTabeliPS
            // Children are laid out in the order they are passed in, so the header cells must be
            // listed in the same order as the body cells of the same column numbers.
            PrintSquare nagTabeliPS = new PrintSquare("nagTabeliPS", Col1NagPS, Col2NagPS, Col3NagPS, Col4NagPS, Col5NagPS);
            // nagTabeliPS gets a Rant of its own with every side set to 0 in the property section.
            // The header row container therefore has no border, while each of its five captions
            // takes the shared one-unit frame.
            Rant nagTabeliPS_Rant = new Rant();
            StringFormat nagTabeliPS_SF = new StringFormat();
            #endregion
            #region col1NPS
            // Number-row cells carry only the digits 1 to 5 as text. Each is 11 high, the same
            // height nrColTabeliPS gets with an Absolute height type. Each cell's own height type
            // is AutoSize.
            PrintSquare col1NPS = new PrintSquare("col1NPS");
            Rant col1NPS_Rant = new Rant();
            StringFormat col1NPS_SF = new StringFormat();
            #endregion
            #region col2NPS
            PrintSquare col2NPS = new PrintSquare("col2NPS");
            Rant col2NPS_Rant = new Rant();
            StringFormat col2NPS_SF = new StringFormat();
            #endregion
            #region col3NPS
            PrintSquare col3NPS = new PrintSquare("col3NPS");
            Rant col3NPS_Rant = new Rant();
            StringFormat col3NPS_SF = new StringFormat();
            #endregion
            #region col4NPS
            PrintSquare col4NPS = new PrintSquare("col4NPS");
            Rant col4NPS_Rant = new Rant();
            StringFormat col4NPS_SF = new StringFormat();
            #endregion
            #region col5NPS
            PrintSquare col5NPS = new PrintSquare("col5NPS");
            Rant col5NPS_Rant = new Rant();
            StringFormat col5NPS_SF = new StringFormat();
            #endregion
            #region nrColTabeliPS
            // Number row of the first tree. Its five cells follow the same order as the five
            // header cells, so the digit under each caption is that column's number: 1 sits under
            // the 70-wide caption, and 5 under the 60-wide one.
            PrintSquare nrColTabeliPS = new PrintSquare("nrColTabeliPS", col1NPS, col2NPS, col3NPS, col4NPS, col5NPS);
            Rant nrColTabeliPS_Rant = new Rant();
            StringFormat nrColTabeliPS_SF = new StringFormat();
            #endregion
            #region naglowekPS
            // Page header stack: the title, then the column captions, then the row of column
            // numbers.
            PrintSquare naglowekPS = new PrintSquare("naglowekPS", tytolPS, nagTabeliPS, nrColTabeliPS);
            Rant naglowekPS_Rant = new Rant();
            StringFormat naglowekPS_SF = new StringFormat();
            #endregion
            #region col1PS
            // Body cell for column 1 of one deed row. Each of the five body cells is 15 high, the
            // same height as schCzynnoscPS and each balance row. Each one takes the width of the
            // header cell above it.
            PrintSquare col1PS = new PrintSquare("col1PS");
            Rant col1PS_Rant = new Rant();
            StringFormat col1PS_SF = new StringFormat();
            #endregion
            #region col2PS
            PrintSquare col2PS = new PrintSquare("col2PS");
            Rant col2PS_Rant = new Rant();
            StringFormat col2PS_SF = new StringFormat();
            #endregion
            #region col3PS
            PrintSquare col3PS = new PrintSquare("col3PS");
            Rant col3PS_Rant = new Rant();
            StringFormat col3PS_SF = new StringFormat();
            #endregion
            #region col4PS
            PrintSquare col4PS = new PrintSquare("col4PS");
            Rant col4PS_Rant = new Rant();
            StringFormat col4PS_SF = new StringFormat();
            #endregion
            #region col5PS
            PrintSquare col5PS = new PrintSquare("col5PS");
            Rant col5PS_Rant = new Rant();
            StringFormat col5PS_SF = new StringFormat();
            #endregion
            #region schCzynnoscPS
            // One deed row for columns 1 to 5. The widths of its cells match the header cells
            // above so that the columns line up.
            PrintSquare schCzynnoscPS = new PrintSquare("schCzynnoscPS", col1PS, col2PS, col3PS, col4PS, col5PS);
            Rant schCzynnoscPS_Rant = new Rant();
            StringFormat schCzynnoscPS_SF = new StringFormat();
            #endregion
            #region schCzynnZWypPS
            // schCzynnZWypPS wraps the deed row as its only child and is set to Vertical
            // arrangement, with the same 976 by 15 size as that row. The second tree has no such
            // wrapper: there, schDzienPS receives schCzynnoscBPS directly.
            PrintSquare schCzynnZWypPS = new PrintSquare("schCzynnZWypPS", schCzynnoscPS);
            Rant schCzynnZWypPS_Rant = new Rant();
            StringFormat schCzynnZWypPS_SF = new StringFormat();
            #endregion
            #region bilans1PS
            // First of three balance rows. In the second tree each balance row is split into ten
            // amount cells. Here each row is a single full-width square holding one right-aligned
            // caption.
            PrintSquare bilans1PS = new PrintSquare("bilans1PS");
            Rant bilans1PS_Rant = new Rant();
            StringFormat bilans1PS_SF = new StringFormat();
            #endregion
            #region bilans2PS
            PrintSquare bilans2PS = new PrintSquare("bilans2PS");
            Rant bilans2PS_Rant = new Rant();
            StringFormat bilans2PS_SF = new StringFormat();
            #endregion
            #region bilans3PS
            PrintSquare bilans3PS = new PrintSquare("bilans3PS");
            Rant bilans3PS_Rant = new Rant();
            StringFormat bilans3PS_SF = new StringFormat();
            #endregion
            #region schDzienAPS
            // Group made up of the deed row followed by three balance rows, stacked vertically.
            PrintSquare schDzienAPS = new PrintSquare("schDzienAPS", schCzynnZWypPS, bilans1PS, bilans2PS, bilans3PS);
            Rant schDzienAPS_Rant = new Rant();
            StringFormat schDzienAPS_SF = new StringFormat();
            #endregion
            #region trescAutoYPS
            // AutoYPS is the content area. It is placed between the header and the footer in
            // OnePagePS, and its content group (schDzienAPS) is the only child passed to it.
            PrintSquare trescAutoYPS = new AutoYPS("trescAutoYPS", schDzienAPS);
            // trescAutoYPS is typed as PrintSquare although the object is an AutoYPS. Through this
            // variable only PrintSquare members can be reached, and the property section sets
            // nothing specific to AutoYPS.
            Rant trescAutoYPS_Rant = new Rant();
            StringFormat trescAutoYPS_SF = new StringFormat();
            #endregion
            #region strPS
            // strPS holds the page number and infoPS the version line. Both are leaves, and
            // strPS's text is picked later from NumeracjaStron. These two, and their copies in the
            // second tree, are the only squares in this method whose print position is StickDown.
            PrintSquare strPS = new PrintSquare("strPS");
            Rant strPS_Rant = new Rant();
            StringFormat strPS_SF = new StringFormat();
            #endregion
            #region infoPS
            PrintSquare infoPS = new PrintSquare("infoPS");
            Rant infoPS_Rant = new Rant();
            StringFormat infoPS_SF = new StringFormat();
            #endregion
            #region stopkaPS
            PrintSquare stopkaPS = new PrintSquare("stopkaPS", strPS, infoPS);
            Rant stopkaPS_Rant = new Rant();
            StringFormat stopkaPS_SF = new StringFormat();
            #endregion
            #region OnePagePS
            // Root of the first page: header, content and footer. This is the object the method
            // returns.
            OnePagePS OnePagePS = new OnePagePS("OnePagePS", naglowekPS, trescAutoYPS, stopkaPS);
            // The local OnePagePS has the same name as its type. Most of its properties are set
            // below through a cast to PrintSquare, which makes the compiler bind each assignment
            // to the member as seen through PrintSquare. PageMargins is assigned without a cast.
            Rant OnePagePS_Rant = new Rant();
            StringFormat OnePagePS_SF = new StringFormat();
            #endregion
            #region PrintSquare
            // This outer square wraps OnePagePS as its only child, but the method returns
            // OnePagePS itself. The local has the same name as the type PrintSquare, so in the
            // property section PrintSquare.Size and the other member accesses refer to this
            // instance, not to the type.
            PrintSquare PrintSquare = new PrintSquare("PrintSquare", OnePagePS);
            Rant PrintSquare_Rant = new Rant();
            StringFormat PrintSquare_SF = new StringFormat();
            #endregion

            #region KWADRACIKI NAGLOWKA
            // Everything from here on builds the second page tree, which covers columns 6 to 18.
            PrintSquare tytolPS1 = new PrintSquare("tytolPS");
            // tytolPS1 is named "tytolPS", the same string as the first tree's title. The second
            // tree repeats other first-tree names the same way, such as "nagTabeliPS",
            // "naglowekPS" and "OnePagePS". The name passed to the constructor does not tell the
            // two trees apart; only the variable suffix does.
            Rant tytolPS1_Rant = new Rant();
            StringFormat tytolPS1_SF = new StringFormat();
            #endregion
            #region Col6NagUpPS
            // The width of 500 this cell gets below is the sum of the nine column widths under it:
            // 52 + 43 + 55 + 45 + 50 + 80 + 50 + 60 + 65 = 500. It is also the width of
            // Col6_16NagTextPS and Col6_14NagPS.
            PrintSquare Col6_16NagUpPS = new PrintSquare("Col6_16NagUpPS");
            Rant Col6_16NagUpPS_Rant = new Rant();
            StringFormat Col6_16NagUpPS_SF = new StringFormat();
            #endregion
            #region Col6_7NagUpPS
            // Upper caption for the column 6 and 7 pair. It is 22 high, and the pair of
            // sub-captions under it is also 22 high, which gives the 44 that Col6_7NagPS is set
            // to.
            PrintSquare Col6_7NagUpPS = new PrintSquare("Col6_7NagUpPS");
            Rant Col6_7NagUpPS_Rant = new Rant();
            StringFormat Col6_7NagUpPS_SF = new StringFormat();
            #endregion
            #region Col6NagPS
            // Column 6 header cell, 52 wide. Together with column 7's 43, it makes the 95 width
            // given to Col6_7NagTextPS and Col6_7NagPS.
            PrintSquare Col6NagPS = new PrintSquare("Col6NagPS");
            Rant Col6NagPS_Rant = new Rant();
            StringFormat Col6NagPS_SF = new StringFormat();
            #endregion
            #region Col7NagPS
            PrintSquare Col7NagPS = new PrintSquare("Col7NagPS");
            Rant Col7NagPS_Rant = new Rant();
            StringFormat Col7NagPS_SF = new StringFormat();
            #endregion
            #region Col6_7NagTextPS
            // Holds the column 6 and 7 captions. Its 95 width, set below, is 52 + 43, the widths
            // of the two captions it is given.
            PrintSquare Col6_7NagTextPS = new PrintSquare("Col6_7NagTextPS", Col6NagPS, Col7NagPS);
            Rant Col6_7NagTextPS_Rant = new Rant();
            StringFormat Col6_7NagTextPS_SF = new StringFormat();
            #endregion
            #region Col6_7NagPS
            // Two-level header for columns 6 and 7. The constructor receives the caption square
            // first and the pair of sub-captions second, and that order carries through to the
            // Vertical arrangement set later.
            PrintSquare Col6_7NagPS = new PrintSquare("Col6_7NagPS", Col6_7NagUpPS, Col6_7NagTextPS);
            Rant Col6_7NagPS_Rant = new Rant();
            StringFormat Col6_7NagPS_SF = new StringFormat();
            #endregion
            #region Col8_9NagUpPS
            // Upper caption for the column 8 and 9 pair, set to 100 by 22 in the property section,
            // which matches the width of the text pair below it.
            PrintSquare Col8_9NagUpPS = new PrintSquare("Col8_9NagUpPS");
            Rant Col8_9NagUpPS_Rant = new Rant();
            StringFormat Col8_9NagUpPS_SF = new StringFormat();
            #endregion
            #region Col8NagPS
            // Column 8 and 9 header cells, 55 and 45 wide, adding up to the 100 of Col8_9NagTextPS
            // and Col8_9NagPS.
            PrintSquare Col8NagPS = new PrintSquare("Col8NagPS");
            Rant Col8NagPS_Rant = new Rant();
            StringFormat Col8NagPS_SF = new StringFormat();
            #endregion
            #region Col9NagPS
            PrintSquare Col9NagPS = new PrintSquare("Col9NagPS");
            Rant Col9NagPS_Rant = new Rant();
            StringFormat Col9NagPS_SF = new StringFormat();
            #endregion
            #region Col8_9NagTextPS
            PrintSquare Col8_9NagTextPS = new PrintSquare("Col8_9NagTextPS", Col8NagPS, Col9NagPS);
            Rant Col8_9NagTextPS_Rant = new Rant();
            StringFormat Col8_9NagTextPS_SF = new StringFormat();
            #endregion
            #region Col8_9NagPS
            // Two-level header for columns 8 and 9, built like Col6_7NagPS: caption first, then
            // the sub-caption pair, 22 + 22 = 44 in height.
            PrintSquare Col8_9NagPS = new PrintSquare("Col8_9NagPS", Col8_9NagUpPS, Col8_9NagTextPS);
            Rant Col8_9NagPS_Rant = new Rant();
            StringFormat Col8_9NagPS_SF = new StringFormat();
            #endregion
            #region Col10NagPS
            // Columns 10 to 14 each have a single header cell with no upper caption. Each is 44
            // high, the same total as the two-level groups for columns 6 to 9, so all seven
            // children of Col6_16NagTextPS share one height.
            PrintSquare Col10NagPS = new PrintSquare("Col10NagPS");
            Rant Col10NagPS_Rant = new Rant();
            StringFormat Col10NagPS_SF = new StringFormat();
            #endregion
            #region Col11NagPS
            PrintSquare Col11NagPS = new PrintSquare("Col11NagPS");
            Rant Col11NagPS_Rant = new Rant();
            StringFormat Col11NagPS_SF = new StringFormat();
            #endregion
            #region Col12NagPS
            PrintSquare Col12NagPS = new PrintSquare("Col12NagPS");
            Rant Col12NagPS_Rant = new Rant();
            StringFormat Col12NagPS_SF = new StringFormat();
            #endregion
            #region Col13NagPS
            PrintSquare Col13NagPS = new PrintSquare("Col13NagPS");
            Rant Col13NagPS_Rant = new Rant();
            StringFormat Col13NagPS_SF = new StringFormat();
            #endregion
            #region Col14NagPS
            PrintSquare Col14NagPS = new PrintSquare("Col14NagPS");
            Rant Col14NagPS_Rant = new Rant();
            StringFormat Col14NagPS_SF = new StringFormat();
            #endregion
            #region Col6_16NagTextPS
            // Upper-level header cells. Columns 6–7 and 8–9 are each a two-row group: a caption
            // spanning both columns above two sub-captions.
            PrintSquare Col6_16NagTextPS = new PrintSquare("Col6_16NagTextPS", Col6_7NagPS, Col8_9NagPS, Col10NagPS, Col11NagPS, Col12NagPS, Col13NagPS, Col14NagPS);
            Rant Col6_16NagTextPS_Rant = new Rant();
            StringFormat Col6_16NagTextPS_SF = new StringFormat();
            #endregion
            #region Col6_14NagPS
            // The "POBRANO" caption sits above the group of header cells from columns 6 to 14.
            PrintSquare Col6_14NagPS = new PrintSquare("Col6_14NagPS", Col6_16NagUpPS, Col6_16NagTextPS);
            Rant Col6_14NagPS_Rant = new Rant();
            StringFormat Col6_14NagPS_SF = new StringFormat();
            #endregion
            #region Col15NagPS
            // Columns 15 to 18 sit beside the 500-wide group, not inside it. Each header cell is
            // 119 wide and a full 55 high, because no POBRANO caption sits above them.
            PrintSquare Col15NagPS = new PrintSquare("Col15NagPS");
            Rant Col15NagPS_Rant = new Rant();
            StringFormat Col15NagPS_SF = new StringFormat();
            #endregion
            #region Col16NagPS
            PrintSquare Col16NagPS = new PrintSquare("Col16NagPS");
            Rant Col16NagPS_Rant = new Rant();
            StringFormat Col16NagPS_SF = new StringFormat();
            #endregion
            #region Col17NagPS
            PrintSquare Col17NagPS = new PrintSquare("Col17NagPS");
            Rant Col17NagPS_Rant = new Rant();
            StringFormat Col17NagPS_SF = new StringFormat();
            #endregion
            #region Col18NagPS
            PrintSquare Col18NagPS = new PrintSquare("Col18NagPS");
            Rant Col18NagPS_Rant = new Rant();
            StringFormat Col18NagPS_SF = new StringFormat();
            #endregion
            #region nagTabeliPS
            // Second-tree header row: the 500-wide group for columns 6 to 14, then four 119-wide
            // cells. 500 + 4 × 119 = 976, the width this row gets below.
            PrintSquare nagTabeliPS1 = new PrintSquare("nagTabeliPS", Col6_14NagPS, Col15NagPS, Col16NagPS, Col17NagPS, Col18NagPS);
            Rant nagTabeliPS1_Rant = new Rant();
            StringFormat nagTabeliPS1_SF = new StringFormat();
            #endregion

            #region col6NPS
            // Number cells for columns 6 to 18. Each copies the width of its header cell and of
            // the body cell below it, and carries its column number as fixed text.
            PrintSquare col6NPS = new PrintSquare("col6NPS");
            Rant col6NPS_Rant = new Rant();
            StringFormat col6NPS_SF = new StringFormat();
            #endregion
            #region col7NPS
            PrintSquare col7NPS = new PrintSquare("col7NPS");
            Rant col7NPS_Rant = new Rant();
            StringFormat col7NPS_SF = new StringFormat();
            #endregion
            #region col8NPS
            PrintSquare col8NPS = new PrintSquare("col8NPS");
            Rant col8NPS_Rant = new Rant();
            StringFormat col8NPS_SF = new StringFormat();
            #endregion
            #region col9NPS
            PrintSquare col9NPS = new PrintSquare("col9NPS");
            Rant col9NPS_Rant = new Rant();
            StringFormat col9NPS_SF = new StringFormat();
            #endregion
            #region col10NPS
            PrintSquare col10NPS = new PrintSquare("col10NPS");
            Rant col10NPS_Rant = new Rant();
            StringFormat col10NPS_SF = new StringFormat();
            #endregion
            #region col11NPS
            PrintSquare col11NPS = new PrintSquare("col11NPS");
            Rant col11NPS_Rant = new Rant();
            StringFormat col11NPS_SF = new StringFormat();
            #endregion
            #region col12NPS
            PrintSquare col12NPS = new PrintSquare("col12NPS");
            Rant col12NPS_Rant = new Rant();
            StringFormat col12NPS_SF = new StringFormat();
            #endregion
            #region col13NPS
            PrintSquare col13NPS = new PrintSquare("col13NPS");
            Rant col13NPS_Rant = new Rant();
            StringFormat col13NPS_SF = new StringFormat();
            #endregion
            #region col14NPS
            PrintSquare col14NPS = new PrintSquare("col14NPS");
            Rant col14NPS_Rant = new Rant();
            StringFormat col14NPS_SF = new StringFormat();
            #endregion
            #region col15NPS
            PrintSquare col15NPS = new PrintSquare("col15NPS");
            Rant col15NPS_Rant = new Rant();
            StringFormat col15NPS_SF = new StringFormat();
            #endregion
            #region col16NPS
            PrintSquare col16NPS = new PrintSquare("col16NPS");
            Rant col16NPS_Rant = new Rant();
            StringFormat col16NPS_SF = new StringFormat();
            #endregion
            #region col17NPS
            PrintSquare col17NPS = new PrintSquare("col17NPS");
            Rant col17NPS_Rant = new Rant();
            StringFormat col17NPS_SF = new StringFormat();
            #endregion
            #region col18NPS
            PrintSquare col18NPS = new PrintSquare("col18NPS");
            Rant col18NPS_Rant = new Rant();
            StringFormat col18NPS_SF = new StringFormat();
            #endregion
            #region nrColTabeliPS
            // The number row for columns 6 to 18. Its cell widths repeat those of the header
            // cells: 52, 43, 55, 45, 50, 80, 50, 60, 65 and then four cells of 119.
            PrintSquare nrColTabeliPS1 = new PrintSquare("nrColTabeliPS", col6NPS, col7NPS, col8NPS, col9NPS, col10NPS, col11NPS, col12NPS, col13NPS, col14NPS, col15NPS, col16NPS, col17NPS, col18NPS);
            Rant nrColTabeliPS1_Rant = new Rant();
            StringFormat nrColTabeliPS1_SF = new StringFormat();
            #endregion
            #region naglowekPS
            // Header stack for the second tree, with the same three parts in the same order as
            // naglowekPS: title, captions, then number row, for the same 81 total height.
            PrintSquare naglowekPS1 = new PrintSquare("naglowekPS", tytolPS1, nagTabeliPS1, nrColTabeliPS1);
            Rant naglowekPS1_Rant = new Rant();
            StringFormat naglowekPS1_SF = new StringFormat();
            #endregion
            #region col6PS
            // Body cells for columns 6 to 18. In the property section each gets a Rant of its own
            // instead of the shared one-unit frame that the first tree's body cells use.
            PrintSquare col6PS = new PrintSquare("col6PS");
            Rant col6PS_Rant = new Rant();
            StringFormat col6PS_SF = new StringFormat();
            #endregion
            #region col7PS
            PrintSquare col7PS = new PrintSquare("col7PS");
            Rant col7PS_Rant = new Rant();
            StringFormat col7PS_SF = new StringFormat();
            #endregion
            #region col8PS
            PrintSquare col8PS = new PrintSquare("col8PS");
            Rant col8PS_Rant = new Rant();
            StringFormat col8PS_SF = new StringFormat();
            #endregion
            #region col9PS
            PrintSquare col9PS = new PrintSquare("col9PS");
            Rant col9PS_Rant = new Rant();
            StringFormat col9PS_SF = new StringFormat();
            #endregion
            #region col10PS
            PrintSquare col10PS = new PrintSquare("col10PS");
            Rant col10PS_Rant = new Rant();
            StringFormat col10PS_SF = new StringFormat();
            #endregion
            #region col11PS
            PrintSquare col11PS = new PrintSquare("col11PS");
            Rant col11PS_Rant = new Rant();
            StringFormat col11PS_SF = new StringFormat();
            #endregion
            #region col12PS
            PrintSquare col12PS = new PrintSquare("col12PS");
            Rant col12PS_Rant = new Rant();
            StringFormat col12PS_SF = new StringFormat();
            #endregion
            #region col13PS
            PrintSquare col13PS = new PrintSquare("col13PS");
            Rant col13PS_Rant = new Rant();
            StringFormat col13PS_SF = new StringFormat();
            #endregion
            #region col14PS
            PrintSquare col14PS = new PrintSquare("col14PS");
            Rant col14PS_Rant = new Rant();
            StringFormat col14PS_SF = new StringFormat();
            #endregion
            #region col15PS
            PrintSquare col15PS = new PrintSquare("col15PS");
            Rant col15PS_Rant = new Rant();
            StringFormat col15PS_SF = new StringFormat();
            #endregion
            #region col16PS
            PrintSquare col16PS = new PrintSquare("col16PS");
            Rant col16PS_Rant = new Rant();
            StringFormat col16PS_SF = new StringFormat();
            #endregion
            #region col17PS
            PrintSquare col17PS = new PrintSquare("col17PS");
            Rant col17PS_Rant = new Rant();
            StringFormat col17PS_SF = new StringFormat();
            #endregion
            #region col18PS
            PrintSquare col18PS = new PrintSquare("col18PS");
            Rant col18PS_Rant = new Rant();
            StringFormat col18PS_SF = new StringFormat();
            #endregion
            #region schCzynnoscPS
            // Row for columns 6 to 18. Its cell widths have to stay in line with the header and
            // number rows above it.
            PrintSquare schCzynnoscBPS = new PrintSquare("schCzynnoscBPS", col6PS, col7PS, col8PS, col9PS, col10PS, col11PS, col12PS, col13PS, col14PS, col15PS, col16PS, col17PS, col18PS);
            Rant schCzynnoscBPS_Rant = new Rant();
            StringFormat schCzynnoscBPS_SF = new StringFormat();
            #endregion

            #region bilCol6PS
            // Cells of the first balance row of the second tree. Nine of them repeat the widths of
            // columns 6 to 14, and the tenth, bilCol15_18PS, is 476 wide.
            PrintSquare bilCol6PS = new PrintSquare("bilCol6PS");
            Rant bilCol6PS_Rant = new Rant();
            StringFormat bilCol6PS_SF = new StringFormat();
            #endregion
            #region bilCol7PS
            PrintSquare bilCol7PS = new PrintSquare("bilCol7PS");
            Rant bilCol7PS_Rant = new Rant();
            StringFormat bilCol7PS_SF = new StringFormat();
            #endregion
            #region bilCol8PS
            PrintSquare bilCol8PS = new PrintSquare("bilCol8PS");
            Rant bilCol8PS_Rant = new Rant();
            StringFormat bilCol8PS_SF = new StringFormat();
            #endregion
            #region bilCol9PS
            PrintSquare bilCol9PS = new PrintSquare("bilCol9PS");
            Rant bilCol9PS_Rant = new Rant();
            StringFormat bilCol9PS_SF = new StringFormat();
            #endregion
            #region bilCol10PS
            PrintSquare bilCol10PS = new PrintSquare("bilCol10PS");
            Rant bilCol10PS_Rant = new Rant();
            StringFormat bilCol10PS_SF = new StringFormat();
            #endregion
            #region bilCol11PS
            PrintSquare bilCol11PS = new PrintSquare("bilCol11PS");
            Rant bilCol11PS_Rant = new Rant();
            StringFormat bilCol11PS_SF = new StringFormat();
            #endregion
            #region bilCol12PS
            PrintSquare bilCol12PS = new PrintSquare("bilCol12PS");
            Rant bilCol12PS_Rant = new Rant();
            StringFormat bilCol12PS_SF = new StringFormat();
            #endregion
            #region bilCol13PS
            PrintSquare bilCol13PS = new PrintSquare("bilCol13PS");
            Rant bilCol13PS_Rant = new Rant();
            StringFormat bilCol13PS_SF = new StringFormat();
            #endregion
            #region bilCol14PS
            PrintSquare bilCol14PS = new PrintSquare("bilCol14PS");
            Rant bilCol14PS_Rant = new Rant();
            StringFormat bilCol14PS_SF = new StringFormat();
            #endregion
            #region bilCol15_18PS
            PrintSquare bilCol15_18PS = new PrintSquare("bilCol15_18PS");
            Rant bilCol15_18PS_Rant = new Rant();
            StringFormat bilCol15_18PS_SF = new StringFormat();
            #endregion
            #region bilans1BPS
            // Balance row: nine amount cells for columns 6 to 14, plus one 476-wide cell spanning
            // columns 15 to 18. The 476 comes from 4 × 119.
            PrintSquare bilans1BPS = new PrintSquare("bilans1BPS", bilCol6PS, bilCol7PS, bilCol8PS, bilCol9PS, bilCol10PS, bilCol11PS, bilCol12PS, bilCol13PS, bilCol14PS, bilCol15_18PS);
            Rant bilans1BPS_Rant = new Rant();
            StringFormat bilans1BPS_SF = new StringFormat();
            #endregion
            #region bilCol6PS
            // Second balance row. It is built from new square objects whose name strings repeat
            // the first row's, such as "bilCol6PS"; only the variable suffix 1 tells them apart.
            // Each square object in this method is passed as a child to only one parent.
            PrintSquare bilCol6PS1 = new PrintSquare("bilCol6PS");
            Rant bilCol6PS1_Rant = new Rant();
            StringFormat bilCol6PS1_SF = new StringFormat();
            #endregion
            #region bilCol7PS
            PrintSquare bilCol7PS1 = new PrintSquare("bilCol7PS");
            Rant bilCol7PS1_Rant = new Rant();
            StringFormat bilCol7PS1_SF = new StringFormat();
            #endregion
            #region bilCol8PS
            PrintSquare bilCol8PS1 = new PrintSquare("bilCol8PS");
            Rant bilCol8PS1_Rant = new Rant();
            StringFormat bilCol8PS1_SF = new StringFormat();
            #endregion
            #region bilCol9PS
            PrintSquare bilCol9PS1 = new PrintSquare("bilCol9PS");
            Rant bilCol9PS1_Rant = new Rant();
            StringFormat bilCol9PS1_SF = new StringFormat();
            #endregion
            #region bilCol10PS
            PrintSquare bilCol10PS1 = new PrintSquare("bilCol10PS");
            Rant bilCol10PS1_Rant = new Rant();
            StringFormat bilCol10PS1_SF = new StringFormat();
            #endregion
            #region bilCol11PS
            PrintSquare bilCol11PS1 = new PrintSquare("bilCol11PS");
            Rant bilCol11PS1_Rant = new Rant();
            StringFormat bilCol11PS1_SF = new StringFormat();
            #endregion
            #region bilCol12PS
            PrintSquare bilCol12PS1 = new PrintSquare("bilCol12PS");
            Rant bilCol12PS1_Rant = new Rant();
            StringFormat bilCol12PS1_SF = new StringFormat();
            #endregion
            #region bilCol13PS
            PrintSquare bilCol13PS1 = new PrintSquare("bilCol13PS");
            Rant bilCol13PS1_Rant = new Rant();
            StringFormat bilCol13PS1_SF = new StringFormat();
            #endregion
            #region bilCol14PS
            PrintSquare bilCol14PS1 = new PrintSquare("bilCol14PS");
            Rant bilCol14PS1_Rant = new Rant();
            StringFormat bilCol14PS1_SF = new StringFormat();
            #endregion
            #region bilCol15_18PS
            PrintSquare bilCol15_18PS1 = new PrintSquare("bilCol15_18PS");
            Rant bilCol15_18PS1_Rant = new Rant();
            StringFormat bilCol15_18PS1_SF = new StringFormat();
            #endregion
            #region bilans2BPS
            PrintSquare bilans2BPS = new PrintSquare("bilans2BPS", bilCol6PS1, bilCol7PS1, bilCol8PS1, bilCol9PS1, bilCol10PS1, bilCol11PS1, bilCol12PS1, bilCol13PS1, bilCol14PS1, bilCol15_18PS1);
            Rant bilans2BPS_Rant = new Rant();
            StringFormat bilans2BPS_SF = new StringFormat();
            #endregion
            #region bilCol6PS
            // Third balance row: the same ten cells again, with variable suffix 2 and repeated
            // name strings.
            PrintSquare bilCol6PS2 = new PrintSquare("bilCol6PS");
            Rant bilCol6PS2_Rant = new Rant();
            StringFormat bilCol6PS2_SF = new StringFormat();
            #endregion
            #region bilCol7PS
            PrintSquare bilCol7PS2 = new PrintSquare("bilCol7PS");
            Rant bilCol7PS2_Rant = new Rant();
            StringFormat bilCol7PS2_SF = new StringFormat();
            #endregion
            #region bilCol8PS
            PrintSquare bilCol8PS2 = new PrintSquare("bilCol8PS");
            Rant bilCol8PS2_Rant = new Rant();
            StringFormat bilCol8PS2_SF = new StringFormat();
            #endregion
            #region bilCol9PS
            PrintSquare bilCol9PS2 = new PrintSquare("bilCol9PS");
            Rant bilCol9PS2_Rant = new Rant();
            StringFormat bilCol9PS2_SF = new StringFormat();
            #endregion
            #region bilCol10PS
            PrintSquare bilCol10PS2 = new PrintSquare("bilCol10PS");
            Rant bilCol10PS2_Rant = new Rant();
            StringFormat bilCol10PS2_SF = new StringFormat();
            #endregion
            #region bilCol11PS
            PrintSquare bilCol11PS2 = new PrintSquare("bilCol11PS");
            Rant bilCol11PS2_Rant = new Rant();
            StringFormat bilCol11PS2_SF = new StringFormat();
            #endregion
            #region bilCol12PS
            PrintSquare bilCol12PS2 = new PrintSquare("bilCol12PS");
            Rant bilCol12PS2_Rant = new Rant();
            StringFormat bilCol12PS2_SF = new StringFormat();
            #endregion
            #region bilCol13PS
            PrintSquare bilCol13PS2 = new PrintSquare("bilCol13PS");
            Rant bilCol13PS2_Rant = new Rant();
            StringFormat bilCol13PS2_SF = new StringFormat();
            #endregion
            #region bilCol14PS
            PrintSquare bilCol14PS2 = new PrintSquare("bilCol14PS");
            Rant bilCol14PS2_Rant = new Rant();
            StringFormat bilCol14PS2_SF = new StringFormat();
            #endregion
            #region bilCol15_18PS
            PrintSquare bilCol15_18PS2 = new PrintSquare("bilCol15_18PS");
            Rant bilCol15_18PS2_Rant = new Rant();
            StringFormat bilCol15_18PS2_SF = new StringFormat();
            #endregion
            #region bilans3BPS
            PrintSquare bilans3BPS = new PrintSquare("bilans3BPS", bilCol6PS2, bilCol7PS2, bilCol8PS2, bilCol9PS2, bilCol10PS2, bilCol11PS2, bilCol12PS2, bilCol13PS2, bilCol14PS2, bilCol15_18PS2);
            Rant bilans3BPS_Rant = new Rant();
            StringFormat bilans3BPS_SF = new StringFormat();
            #endregion
            #region schDzienPS
            // Same structure as schDzienAPS: the row followed by three balance rows, one for each
            // of bilans1BPS, bilans2BPS and bilans3BPS.
            PrintSquare schDzienPS = new PrintSquare("schDzienPS", schCzynnoscBPS, bilans1BPS, bilans2BPS, bilans3BPS);
            Rant schDzienPS_Rant = new Rant();
            StringFormat schDzienPS_SF = new StringFormat();
            #endregion
            #region trescAutoYPS
            // Content square for the second tree: again an AutoYPS held in a PrintSquare variable,
            // with schDzienPS as its only child.
            PrintSquare trescAutoYPS1 = new AutoYPS("trescAutoYPS", schDzienPS);
            Rant trescAutoYPS1_Rant = new Rant();
            StringFormat trescAutoYPS1_SF = new StringFormat();
            #endregion
            #region strPS
            // Footer leaves for the second tree. The property section gives them the same
            // page-number choice as strPS and an info line of their own.
            PrintSquare strPS1 = new PrintSquare("strPS");
            Rant strPS1_Rant = new Rant();
            StringFormat strPS1_SF = new StringFormat();
            #endregion
            #region infoPS
            PrintSquare infoPS1 = new PrintSquare("infoPS");
            Rant infoPS1_Rant = new Rant();
            StringFormat infoPS1_SF = new StringFormat();
            #endregion
            #region stopkaPS
            PrintSquare stopkaPS1 = new PrintSquare("stopkaPS", strPS1, infoPS1);
            Rant stopkaPS1_Rant = new Rant();
            StringFormat stopkaPS1_SF = new StringFormat();
            #endregion
            #region OnePagePS
            // Root of the second page. It has the same three-part layout as OnePagePS but is given
            // other margins and a 280 height in the property section.
            OnePagePS OnePagePS1 = new OnePagePS("OnePagePS", naglowekPS1, trescAutoYPS1, stopkaPS1);
            Rant OnePagePS1_Rant = new Rant();
            StringFormat OnePagePS1_SF = new StringFormat();
            #endregion
            #region PrintSquare
            // Outer wrapper of the second tree, in the same role as PrintSquare plays for the
            // first, holding OnePagePS1 as its only child.
            PrintSquare PrintSquare1 = new PrintSquare("PrintSquare", OnePagePS1);
            Rant PrintSquare1_Rant = new Rant();
            StringFormat PrintSquare1_SF = new StringFormat();
            #endregion


            // Property setup starts here. It has to come after all the squares are constructed,
            // because parents hold references to their children, not copies of them.
            tytolPS.ChildrenArrange = ChildrenArrangeType.None;
            // Arial at 9.75 points, with the byte 238 passed as the gdiCharSet argument of the
            // Font constructor. naglowekPS and the second-tree title use the same settings, while
            // the table cells use 7 points.
            tytolPS.Font = new Font("Arial", 9.75f, FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(238)));
            tytolPS.FontKolor = Color.Black;
            // The title frame uses RantBorderZero, so it is drawn with no border.
            tytolPS.Frame = RantBorderZero;
            tytolPS.FrameColor = Color.Black;
            // The title's height type is Absolute with a height of 15. 15 + 55 + 11 = 81, the
            // height given to naglowekPS, which holds the title, the captions and the number row.
            tytolPS.HeightSizeType = SizeType.Absolute;
            tytolPS.LineAligment = StringAlignment.Near;
            tytolPS.PercentHeight = 0F;
            tytolPS.PercentWidth = 0F;
            tytolPS.PrintPosition = PrintingPositionType.Flow;
            // 976 is the content width shared by every full-width row on this page.
            tytolPS.Size = new SizeF(976, 15);
            // strTytol is complete by now. The assignment stores the current string, and .NET
            // strings are immutable, so reassigning strTytol later would not change this title.
            tytolPS.Text = strTytol;
            tytolPS.TextAligment = StringAlignment.Near;
            tytolPS_SF.Alignment = StringAlignment.Near;
            // With HotkeyPrefix.None an ampersand in the text is drawn as an ordinary character,
            // not treated as a mnemonic marker. Every StringFormat in this method uses the same
            // setting, so a provider name containing an ampersand prints as written.
            tytolPS_SF.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
            tytolPS_SF.LineAlignment = StringAlignment.Near;
            // StringTrimming.Character cuts text that does not fit at the nearest character,
            // without an ellipsis. Every format in this method uses it, so an overlong title or
            // caption is clipped rather than marked.
            tytolPS_SF.Trimming = StringTrimming.Character;
            // TextFormat receives the StringFormat after its four fields are set. Each square has
            // its own StringFormat, so changing this one's alignment affects only the title.
            tytolPS.TextFormat = tytolPS_SF;
            tytolPS.WidthSizeType = SizeType.AutoSize;

            // ChildrenArrange is None for every leaf cell in both trees. Only stacking containers
            // such as naglowekPS, schDzienAPS, Col6_7NagPS and the footers use Vertical.
            Col1NagPS.ChildrenArrange = ChildrenArrangeType.None;
            // new Font("Arial", 7F) uses the constructor whose style defaults to Regular and whose
            // unit defaults to points, so every table cell prints in 7-point regular Arial.
            Col1NagPS.Font = new Font("Arial", 7F);
            Col1NagPS.FontKolor = Color.Black;
            // This caption takes the shared RantKwadracikMargin, so its frame is the same object
            // as those of the other first-tree captions, number cells and body cells.
            Col1NagPS.Frame = RantKwadracikMargin;
            Col1NagPS.FrameColor = Color.Black;
            // The cell's height type is AutoSize and its Size height is 55, the same 55 that
            // nagTabeliPS is given with an Absolute height type.
            Col1NagPS.HeightSizeType = SizeType.AutoSize;
            Col1NagPS.LineAligment = StringAlignment.Center;
            Col1NagPS.PercentHeight = 0F;
            Col1NagPS.PercentWidth = 0F;
            Col1NagPS.PrintPosition = PrintingPositionType.Flow;
            // 70 wide and 55 high. Every first-tree header caption is 55 high, so the five
            // captions form one band of equal height.
            Col1NagPS.Size = new SizeF(70, 55);
            Col1NagPS.Text = "Numer repertorium";
            Col1NagPS.TextAligment = StringAlignment.Center;
            // In a StringFormat, Alignment places text horizontally and LineAlignment places it
            // vertically. Both are Center here, so the caption sits in the middle of its 70 by 55
            // box. TextAligment and LineAligment on the square carry the same values.
            Col1NagPS_SF.Alignment = StringAlignment.Center;
            Col1NagPS_SF.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
            Col1NagPS_SF.LineAlignment = StringAlignment.Center;
            Col1NagPS_SF.Trimming = StringTrimming.Character;
            Col1NagPS.TextFormat = Col1NagPS_SF;
            Col1NagPS.WidthSizeType = SizeType.Absolute;

            Col2NagPS.ChildrenArrange = ChildrenArrangeType.None;
            Col2NagPS.Font = new Font("Arial", 7F);
            Col2NagPS.FontKolor = Color.Black;
            Col2NagPS.Frame = RantKwadracikMargin;
            Col2NagPS.FrameColor = Color.Black;
            Col2NagPS.HeightSizeType = SizeType.AutoSize;
            Col2NagPS.LineAligment = StringAlignment.Center;
            Col2NagPS.PercentHeight = 0F;
            Col2NagPS.PercentWidth = 0F;
            Col2NagPS.PrintPosition = PrintingPositionType.Flow;
            Col2NagPS.Size = new SizeF(65, 55);
            Col2NagPS.Text = "Data czynnosci";
            Col2NagPS.TextAligment = StringAlignment.Center;
            Col2NagPS_SF.Alignment = StringAlignment.Center;
            Col2NagPS_SF.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
            Col2NagPS_SF.LineAlignment = StringAlignment.Center;
            Col2NagPS_SF.Trimming = StringTrimming.Character;
            Col2NagPS.TextFormat = Col2NagPS_SF;
            Col2NagPS.WidthSizeType = SizeType.Absolute;

            Col3NagPS.ChildrenArrange = ChildrenArrangeType.None;
            Col3NagPS.Font = new Font("Arial", 7F);
            Col3NagPS.FontKolor = Color.Black;
            Col3NagPS.Frame = RantKwadracikMargin;
            Col3NagPS.FrameColor = Color.Black;
            Col3NagPS.HeightSizeType = SizeType.AutoSize;
            Col3NagPS.LineAligment = StringAlignment.Center;
            Col3NagPS.PercentHeight = 0F;
            Col3NagPS.PercentWidth = 0F;
            Col3NagPS.PrintPosition = PrintingPositionType.Flow;
            Col3NagPS.Size = new SizeF(581, 55);
            // The line breaks are written into the string so the caption wraps at fixed points
            // inside the 55-high header.
            Col3NagPS.Text = "Imiona i nazwiska oraz\r\nmiejsce zamieszkania stron,\r\nnazwa i siedziba osób prawnych lub\r\ninnych podmiotów biorących udział w akcie\r\nNumer identyfikacji podatkowej (NIP)";
            Col3NagPS.TextAligment = StringAlignment.Center;
            Col3NagPS_SF.Alignment = StringAlignment.Center;
            Col3NagPS_SF.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
            Col3NagPS_SF.LineAlignment = StringAlignment.Center;
            Col3NagPS_SF.Trimming = StringTrimming.Character;
            Col3NagPS.TextFormat = Col3NagPS_SF;
            Col3NagPS.WidthSizeType = SizeType.AutoSize;

            Col4NagPS.ChildrenArrange = ChildrenArrangeType.None;
            Col4NagPS.Font = new Font("Arial", 7F);
            Col4NagPS.FontKolor = Color.Black;
            Col4NagPS.Frame = RantKwadracikMargin;
            Col4NagPS.FrameColor = Color.Black;
            Col4NagPS.HeightSizeType = SizeType.AutoSize;
            Col4NagPS.LineAligment = StringAlignment.Center;
            Col4NagPS.PercentHeight = 0F;
            Col4NagPS.PercentWidth = 0F;
            Col4NagPS.PrintPosition = PrintingPositionType.Flow;
            // 500 wide, the second-widest column on the first page; col4NPS and col4PS repeat the
            // same width.
            Col4NagPS.Size = new SizeF(500, 55);
            Col4NagPS.Text = "Treść czynnosci";
            Col4NagPS.TextAligment = StringAlignment.Center;
            Col4NagPS_SF.Alignment = StringAlignment.Center;
            Col4NagPS_SF.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
            Col4NagPS_SF.LineAlignment = StringAlignment.Center;
            Col4NagPS_SF.Trimming = StringTrimming.Character;
            Col4NagPS.TextFormat = Col4NagPS_SF;
            Col4NagPS.WidthSizeType = SizeType.Absolute;

            Col5NagPS.ChildrenArrange = ChildrenArrangeType.None;
            Col5NagPS.Font = new Font("Arial", 7F);
            Col5NagPS.FontKolor = Color.Black;
            Col5NagPS.Frame = RantKwadracikMargin;
            Col5NagPS.FrameColor = Color.Black;
            Col5NagPS.HeightSizeType = SizeType.AutoSize;
            Col5NagPS.LineAligment = StringAlignment.Center;
            Col5NagPS.PercentHeight = 0F;
            Col5NagPS.PercentWidth = 0F;
            Col5NagPS.PrintPosition = PrintingPositionType.Flow;
            Col5NagPS.Size = new SizeF(60, 55);
            // The \r\n splits this caption into two lines inside the 60-wide cell. With Center
            // line alignment, both lines sit together in the middle of the 55 height.
            Col5NagPS.Text = "Wartość\r\nprzedmiotu";
            Col5NagPS.TextAligment = StringAlignment.Center;
            Col5NagPS_SF.Alignment = StringAlignment.Center;
            Col5NagPS_SF.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
            Col5NagPS_SF.LineAlignment = StringAlignment.Center;
            Col5NagPS_SF.Trimming = StringTrimming.Character;
            Col5NagPS.TextFormat = Col5NagPS_SF;
            Col5NagPS.WidthSizeType = SizeType.Absolute;

            nagTabeliPS.ChildrenArrange = ChildrenArrangeType.None;
            nagTabeliPS.Font = new Font("Arial", 7F);
            nagTabeliPS.FontKolor = Color.Black;
            // nagTabeliPS's own Rant is set to 0 on all four sides. It is a separate object from
            // the shared RantBorderZero, even though the values are the same.
            nagTabeliPS_Rant.Left = 0F;
            nagTabeliPS_Rant.Right = 0F;
            nagTabeliPS_Rant.Top = 0F;
            nagTabeliPS_Rant.Bottom = 0F;
            nagTabeliPS.Frame = nagTabeliPS_Rant;
            nagTabeliPS.FrameColor = Color.Black;
            // The header row's height type is Absolute at 55, the same as its captions' 55, while
            // its width type is AutoSize.
            nagTabeliPS.HeightSizeType = SizeType.Absolute;
            nagTabeliPS.LineAligment = StringAlignment.Near;
            nagTabeliPS.PercentHeight = 0F;
            nagTabeliPS.PercentWidth = 0F;
            nagTabeliPS.PrintPosition = PrintingPositionType.Flow;
            nagTabeliPS.Size = new SizeF(976, 55);
            nagTabeliPS.TextAligment = StringAlignment.Near;
            nagTabeliPS_SF.Alignment = StringAlignment.Near;
            nagTabeliPS_SF.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
            nagTabeliPS_SF.LineAlignment = StringAlignment.Near;
            nagTabeliPS_SF.Trimming = StringTrimming.Character;
            nagTabeliPS.TextFormat = nagTabeliPS_SF;
            nagTabeliPS.WidthSizeType = SizeType.AutoSize;
            col1NPS.ChildrenArrange = ChildrenArrangeType.None;
            col1NPS.Font = new Font("Arial", 7F);
            col1NPS.FontKolor = Color.Black;
            // Number cells use the shared one-unit frame like the captions, so the row of digits
            // is boxed the same way as the headers above it.
            col1NPS.Frame = RantKwadracikMargin;
            col1NPS.FrameColor = Color.Black;
            col1NPS.HeightSizeType = SizeType.AutoSize;
            col1NPS.LineAligment = StringAlignment.Center;
            col1NPS.PercentHeight = 0F;
            col1NPS.PercentWidth = 0F;
            col1NPS.PrintPosition = PrintingPositionType.Flow;
            // 11 high, the height of nrColTabeliPS; the width of 70 again follows column 1's
            // caption and body cell.
            col1NPS.Size = new SizeF(70, 11);
            // Fixed text: the digit names the column, in the same order as the captions above.
            col1NPS.Text = "1";
            col1NPS.TextAligment = StringAlignment.Center;
            col1NPS_SF.Alignment = StringAlignment.Center;
            col1NPS_SF.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
            col1NPS_SF.LineAlignment = StringAlignment.Center;
            col1NPS_SF.Trimming = StringTrimming.Character;
            col1NPS.TextFormat = col1NPS_SF;
            col1NPS.WidthSizeType = SizeType.Absolute;
            col2NPS.ChildrenArrange = ChildrenArrangeType.None;
            col2NPS.Font = new Font("Arial", 7F);
            col2NPS.FontKolor = Color.Black;
            col2NPS.Frame = RantKwadracikMargin;
            col2NPS.FrameColor = Color.Black;
            col2NPS.HeightSizeType = SizeType.AutoSize;
            col2NPS.LineAligment = StringAlignment.Center;
            col2NPS.PercentHeight = 0F;
            col2NPS.PercentWidth = 0F;
            col2NPS.PrintPosition = PrintingPositionType.Flow;
            col2NPS.Size = new SizeF(65, 11);
            col2NPS.Text = "2";
            col2NPS.TextAligment = StringAlignment.Center;
            col2NPS_SF.Alignment = StringAlignment.Center;
            col2NPS_SF.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
            col2NPS_SF.LineAlignment = StringAlignment.Center;
            col2NPS_SF.Trimming = StringTrimming.Character;
            col2NPS.TextFormat = col2NPS_SF;
            col2NPS.WidthSizeType = SizeType.Absolute;
            col3NPS.ChildrenArrange = ChildrenArrangeType.None;
            col3NPS.Font = new Font("Arial", 7F);
            col3NPS.FontKolor = Color.Black;
            col3NPS.Frame = RantKwadracikMargin;
            col3NPS.FrameColor = Color.Black;
            col3NPS.HeightSizeType = SizeType.AutoSize;
            col3NPS.LineAligment = StringAlignment.Center;
            col3NPS.PercentHeight = 0F;
            col3NPS.PercentWidth = 0F;
            col3NPS.PrintPosition = PrintingPositionType.Flow;
            // col3NPS is the number cell under the 581-wide caption and, like that caption, uses
            // AutoSize for its width.
            col3NPS.Size = new SizeF(581, 11);
            col3NPS.Text = "3";
            col3NPS.TextAligment = StringAlignment.Center;
            col3NPS_SF.Alignment = StringAlignment.Center;
            col3NPS_SF.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
            col3NPS_SF.LineAlignment = StringAlignment.Center;
            col3NPS_SF.Trimming = StringTrimming.Character;
            col3NPS.TextFormat = col3NPS_SF;
            col3NPS.WidthSizeType = SizeType.AutoSize;
            col4NPS.ChildrenArrange = ChildrenArrangeType.None;
            col4NPS.Font = new Font("Arial", 7F);
            col4NPS.FontKolor = Color.Black;
            col4NPS.Frame = RantKwadracikMargin;
            col4NPS.FrameColor = Color.Black;
            col4NPS.HeightSizeType = SizeType.AutoSize;
            col4NPS.LineAligment = StringAlignment.Center;
            col4NPS.PercentHeight = 0F;
            col4NPS.PercentWidth = 0F;
            col4NPS.PrintPosition = PrintingPositionType.Flow;
            col4NPS.Size = new SizeF(500, 11);
            col4NPS.Text = "4";
            col4NPS.TextAligment = StringAlignment.Center;
            col4NPS_SF.Alignment = StringAlignment.Center;
            col4NPS_SF.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
            col4NPS_SF.LineAlignment = StringAlignment.Center;
            col4NPS_SF.Trimming = StringTrimming.Character;
            col4NPS.TextFormat = col4NPS_SF;
            col4NPS.WidthSizeType = SizeType.Absolute;
            col5NPS.ChildrenArrange = ChildrenArrangeType.None;
            col5NPS.Font = new Font("Arial", 7F);
            col5NPS.FontKolor = Color.Black;
            col5NPS.Frame = RantKwadracikMargin;
            col5NPS.FrameColor = Color.Black;
            col5NPS.HeightSizeType = SizeType.AutoSize;
            col5NPS.LineAligment = StringAlignment.Center;
            col5NPS.PercentHeight = 0F;
            col5NPS.PercentWidth = 0F;
            col5NPS.PrintPosition = PrintingPositionType.Flow;
            col5NPS.Size = new SizeF(60, 11);
            col5NPS.Text = "5";
            col5NPS.TextAligment = StringAlignment.Center;
            col5NPS_SF.Alignment = StringAlignment.Center;
            col5NPS_SF.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
            col5NPS_SF.LineAlignment = StringAlignment.Center;
            col5NPS_SF.Trimming = StringTrimming.Character;
            col5NPS.TextFormat = col5NPS_SF;
            col5NPS.WidthSizeType = SizeType.Absolute;
            nrColTabeliPS.ChildrenArrange = ChildrenArrangeType.None;
            nrColTabeliPS.Font = new Font("Arial", 7F);
            nrColTabeliPS.FontKolor = Color.Black;
            // The number-row container shares RantBorderZero with tytolPS, so those two squares
            // hold the same zero-width frame object.
            nrColTabeliPS.Frame = RantBorderZero;
            nrColTabeliPS.FrameColor = Color.Black;
            // Absolute height of 11, equal to the 11 of each number cell inside it.
            nrColTabeliPS.HeightSizeType = SizeType.Absolute;
            nrColTabeliPS.LineAligment = StringAlignment.Near;
            nrColTabeliPS.PercentHeight = 0F;
            nrColTabeliPS.PercentWidth = 0F;
            nrColTabeliPS.PrintPosition = PrintingPositionType.Flow;
            nrColTabeliPS.Size = new SizeF(976, 11);
            nrColTabeliPS.TextAligment = StringAlignment.Near;
            nrColTabeliPS_SF.Alignment = StringAlignment.Near;
            nrColTabeliPS_SF.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
            nrColTabeliPS_SF.LineAlignment = StringAlignment.Near;
            nrColTabeliPS_SF.Trimming = StringTrimming.Character;
            nrColTabeliPS.TextFormat = nrColTabeliPS_SF;
            nrColTabeliPS.WidthSizeType = SizeType.AutoSize;
            // Vertical arrangement for the header stack. Its children were passed as title,
            // captions, numbers when naglowekPS was constructed.
            naglowekPS.ChildrenArrange = ChildrenArrangeType.Vertical;
            naglowekPS.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(238)));
            naglowekPS.FontKolor = Color.Black;
            naglowekPS_Rant.Left = 0F;
            naglowekPS_Rant.Right = 0F;
            naglowekPS_Rant.Top = 0F;
            naglowekPS_Rant.Bottom = 0F;
            naglowekPS.Frame = naglowekPS_Rant;
            // The frame colour is red, and naglowekPS_Rant above has every side at 0.
            naglowekPS.FrameColor = Color.Red;
            naglowekPS.HeightSizeType = SizeType.Absolute;
            naglowekPS.LineAligment = StringAlignment.Near;
            naglowekPS.PercentHeight = 0F;
            naglowekPS.PercentWidth = 0F;
            naglowekPS.PrintPosition = PrintingPositionType.Flow;
            // 81 = 15 (title) + 55 (captions) + 11 (number row), the heights of its three
            // children.
            naglowekPS.Size = new SizeF(976, 81);
            naglowekPS.TextAligment = StringAlignment.Near;
            naglowekPS_SF.Alignment = StringAlignment.Near;
            naglowekPS_SF.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
            naglowekPS_SF.LineAlignment = StringAlignment.Near;
            naglowekPS_SF.Trimming = StringTrimming.Character;
            naglowekPS.TextFormat = naglowekPS_SF;
            naglowekPS.WidthSizeType = SizeType.AutoSize;
            col1PS.ChildrenArrange = ChildrenArrangeType.None;
            col1PS.Font = new Font("Arial", 7F);
            col1PS.FontKolor = Color.Black;
            // Body cells also take the shared one-unit frame, so the first tree's captions, number
            // cells and body cells all point at one Rant object.
            col1PS.Frame = RantKwadracikMargin;
            col1PS.FrameColor = Color.Black;
            col1PS.HeightSizeType = SizeType.AutoSize;
            // Body cells use Near line alignment, which puts text at the top of the cell, whereas
            // the header and number cells centre it vertically.
            col1PS.LineAligment = StringAlignment.Near;
            col1PS.PercentHeight = 0F;
            col1PS.PercentWidth = 0F;
            col1PS.PrintPosition = PrintingPositionType.Flow;
            // 70 by 15: the width follows Col1NagPS and col1NPS, and the 15 matches the height of
            // schCzynnoscPS.
            col1PS.Size = new SizeF(70, 15);
            // Sample text in the body cells only shows the layout of each column. Real values have
            // to be written into these squares before printing.
            col1PS.Text = "99999/2009";
            // Body text in columns 1 and 2 is centred horizontally. Columns 3 to 5 use Near
            // instead, so their text starts at the left edge.
            col1PS.TextAligment = StringAlignment.Center;
            col1PS_SF.Alignment = StringAlignment.Center;
            col1PS_SF.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
            col1PS_SF.LineAlignment = StringAlignment.Near;
            col1PS_SF.Trimming = StringTrimming.Character;
            col1PS.TextFormat = col1PS_SF;
            col1PS.WidthSizeType = SizeType.Absolute;
            col2PS.ChildrenArrange = ChildrenArrangeType.None;
            col2PS.Font = new Font("Arial", 7F);
            col2PS.FontKolor = Color.Black;
            col2PS.Frame = RantKwadracikMargin;
            col2PS.FrameColor = Color.Black;
            col2PS.HeightSizeType = SizeType.AutoSize;
            col2PS.LineAligment = StringAlignment.Near;
            col2PS.PercentHeight = 0F;
            col2PS.PercentWidth = 0F;
            col2PS.PrintPosition = PrintingPositionType.Flow;
            // 65 by 15, the width matching Col2NagPS and col2NPS.
            col2PS.Size = new SizeF(65, 15);
            col2PS.Text = "25-05-2009";
            col2PS.TextAligment = StringAlignment.Center;
            col2PS_SF.Alignment = StringAlignment.Center;
            col2PS_SF.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
            col2PS_SF.LineAlignment = StringAlignment.Near;
            col2PS_SF.Trimming = StringTrimming.Character;
            col2PS.TextFormat = col2PS_SF;
            col2PS.WidthSizeType = SizeType.Absolute;
            col3PS.ChildrenArrange = ChildrenArrangeType.None;
            col3PS.Font = new Font("Arial", 7F);
            col3PS.FontKolor = Color.Black;
            col3PS.Frame = RantKwadracikMargin;
            col3PS.FrameColor = Color.Black;
            col3PS.HeightSizeType = SizeType.AutoSize;
            col3PS.LineAligment = StringAlignment.Near;
            col3PS.PercentHeight = 0F;
            col3PS.PercentWidth = 0F;
            col3PS.PrintPosition = PrintingPositionType.Flow;
            // 581 by 15 with AutoSize width, following Col3NagPS and col3NPS.
            col3PS.Size = new SizeF(581, 15);
            col3PS.Text = "fdfdgdfgdfg";
            // Near alignment starts column 3 text at the cell's left edge. Text longer than the
            // cell meets the Character trimming set on its format.
            col3PS.TextAligment = StringAlignment.Near;
            col3PS_SF.Alignment = StringAlignment.Near;
            col3PS_SF.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
            col3PS_SF.LineAlignment = StringAlignment.Near;
            col3PS_SF.Trimming = StringTrimming.Character;
            col3PS.TextFormat = col3PS_SF;
            col3PS.WidthSizeType = SizeType.AutoSize;
            col4PS.ChildrenArrange = ChildrenArrangeType.None;
            col4PS.Font = new Font("Arial", 7F);
            col4PS.FontKolor = Color.Black;
            col4PS.Frame = RantKwadracikMargin;
            col4PS.FrameColor = Color.Black;
            col4PS.HeightSizeType = SizeType.AutoSize;
            col4PS.LineAligment = StringAlignment.Near;
            col4PS.PercentHeight = 0F;
            col4PS.PercentWidth = 0F;
            col4PS.PrintPosition = PrintingPositionType.Flow;
            col4PS.Size = new SizeF(500, 15);
            col4PS.Text = "dfgdgdfg";
            col4PS.TextAligment = StringAlignment.Near;
            col4PS_SF.Alignment = StringAlignment.Near;
            col4PS_SF.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
            col4PS_SF.LineAlignment = StringAlignment.Near;
            col4PS_SF.Trimming = StringTrimming.Character;
            col4PS.TextFormat = col4PS_SF;
            col4PS.WidthSizeType = SizeType.Absolute;
            col5PS.ChildrenArrange = ChildrenArrangeType.None;
            col5PS.Font = new Font("Arial", 7F);
            col5PS.FontKolor = Color.Black;
            col5PS.Frame = RantKwadracikMargin;
            col5PS.FrameColor = Color.Black;
            col5PS.HeightSizeType = SizeType.AutoSize;
            col5PS.LineAligment = StringAlignment.Near;
            col5PS.PercentHeight = 0F;
            col5PS.PercentWidth = 0F;
            col5PS.PrintPosition = PrintingPositionType.Flow;
            // Column 5 body cell, 60 wide like its caption. Its text is aligned Near, whereas its
            // caption is centred.
            col5PS.Size = new SizeF(60, 15);
            col5PS.Text = "dgddfg";
            col5PS.TextAligment = StringAlignment.Near;
            col5PS_SF.Alignment = StringAlignment.Near;
            col5PS_SF.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
            col5PS_SF.LineAlignment = StringAlignment.Near;
            col5PS_SF.Trimming = StringTrimming.Character;
            col5PS.TextFormat = col5PS_SF;
            col5PS.WidthSizeType = SizeType.Absolute;
            // schCzynnoscPS uses ChildrenArrange None and takes the shared one-unit frame. Its
            // second-tree counterpart schCzynnoscBPS has a zero frame of its own instead.
            schCzynnoscPS.ChildrenArrange = ChildrenArrangeType.None;
            schCzynnoscPS.Font = new Font("Arial", 7F);
            schCzynnoscPS.FontKolor = Color.Black;
            schCzynnoscPS.Frame = RantKwadracikMargin;
            schCzynnoscPS.FrameColor = Color.Black;
            schCzynnoscPS.HeightSizeType = SizeType.AutoSize;
            schCzynnoscPS.LineAligment = StringAlignment.Near;
            schCzynnoscPS.PercentHeight = 0F;
            schCzynnoscPS.PercentWidth = 0F;
            schCzynnoscPS.PrintPosition = PrintingPositionType.Flow;
            // 976 by 15: the row is as high as each body cell inside it.
            schCzynnoscPS.Size = new SizeF(976, 15);
            schCzynnoscPS.TextAligment = StringAlignment.Near;
            schCzynnoscPS_SF.Alignment = StringAlignment.Near;
            schCzynnoscPS_SF.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
            schCzynnoscPS_SF.LineAlignment = StringAlignment.Near;
            schCzynnoscPS_SF.Trimming = StringTrimming.Character;
            schCzynnoscPS.TextFormat = schCzynnoscPS_SF;
            schCzynnoscPS.WidthSizeType = SizeType.AutoSize;
            // Vertical arrangement on a square whose only child is the deed row.
            schCzynnZWypPS.ChildrenArrange = ChildrenArrangeType.Vertical;
            schCzynnZWypPS.Font = new Font("Arial", 7F);
            schCzynnZWypPS.FontKolor = Color.Black;
            schCzynnZWypPS.Frame = RantKwadracikMargin;
            schCzynnZWypPS.FrameColor = Color.Black;
            schCzynnZWypPS.HeightSizeType = SizeType.AutoSize;
            schCzynnZWypPS.LineAligment = StringAlignment.Near;
            schCzynnZWypPS.PercentHeight = 0F;
            schCzynnZWypPS.PercentWidth = 0F;
            schCzynnZWypPS.PrintPosition = PrintingPositionType.Flow;
            // Matches the 976 by 15 of schCzynnoscPS, the row it wraps.
            schCzynnZWypPS.Size = new SizeF(976, 15);
            schCzynnZWypPS.TextAligment = StringAlignment.Center;
            schCzynnZWypPS_SF.Alignment = StringAlignment.Center;
            schCzynnZWypPS_SF.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
            schCzynnZWypPS_SF.LineAlignment = StringAlignment.Near;
            schCzynnZWypPS_SF.Trimming = StringTrimming.Character;
            schCzynnZWypPS.TextFormat = schCzynnZWypPS_SF;
            schCzynnZWypPS.WidthSizeType = SizeType.AutoSize;
            bilans1PS.ChildrenArrange = ChildrenArrangeType.None;
            bilans1PS.Font = new Font("Arial", 7F);
            bilans1PS.FontKolor = Color.Black;
            bilans1PS.Frame = RantKwadracikMargin;
            bilans1PS.FrameColor = Color.Black;
            bilans1PS.HeightSizeType = SizeType.AutoSize;
            bilans1PS.LineAligment = StringAlignment.Near;
            bilans1PS.PercentHeight = 0F;
            bilans1PS.PercentWidth = 0F;
            bilans1PS.PrintPosition = PrintingPositionType.Flow;
            bilans1PS.Size = new SizeF(976, 15);
            // Fixed caption for the first balance row. It is drawn against the right edge because
            // both TextAligment and the format's Alignment are Far.
            bilans1PS.Text = "Bilans za dzien";
            bilans1PS.TextAligment = StringAlignment.Far;
            bilans1PS_SF.Alignment = StringAlignment.Far;
            bilans1PS_SF.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
            bilans1PS_SF.LineAlignment = StringAlignment.Near;
            bilans1PS_SF.Trimming = StringTrimming.Character;
            bilans1PS.TextFormat = bilans1PS_SF;
            bilans1PS.WidthSizeType = SizeType.AutoSize;
            bilans2PS.ChildrenArrange = ChildrenArrangeType.None;
            bilans2PS.Font = new Font("Arial", 7F);
            bilans2PS.FontKolor = Color.Black;
            bilans2PS.Frame = RantKwadracikMargin;
            bilans2PS.FrameColor = Color.Black;
            bilans2PS.HeightSizeType = SizeType.AutoSize;
            bilans2PS.LineAligment = StringAlignment.Near;
            bilans2PS.PercentHeight = 0F;
            bilans2PS.PercentWidth = 0F;
            bilans2PS.PrintPosition = PrintingPositionType.Flow;
            bilans2PS.Size = new SizeF(976, 15);
            // The second and third balance rows carry the same caption text, so nothing in this
            // method tells the two rows apart by their text.
            bilans2PS.Text = "Bilans za okres od do";
            bilans2PS.TextAligment = StringAlignment.Far;
            bilans2PS_SF.Alignment = StringAlignment.Far;
            bilans2PS_SF.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
            bilans2PS_SF.LineAlignment = StringAlignment.Near;
            bilans2PS_SF.Trimming = StringTrimming.Character;
            bilans2PS.TextFormat = bilans2PS_SF;
            bilans2PS.WidthSizeType = SizeType.AutoSize;
            bilans3PS.ChildrenArrange = ChildrenArrangeType.None;
            bilans3PS.Font = new Font("Arial", 7F);
            bilans3PS.FontKolor = Color.Black;
            bilans3PS.Frame = RantKwadracikMargin;
            bilans3PS.FrameColor = Color.Black;
            bilans3PS.HeightSizeType = SizeType.AutoSize;
            bilans3PS.LineAligment = StringAlignment.Near;
            bilans3PS.PercentHeight = 0F;
            bilans3PS.PercentWidth = 0F;
            bilans3PS.PrintPosition = PrintingPositionType.Flow;
            bilans3PS.Size = new SizeF(976, 15);
            bilans3PS.Text = "Bilans za okres od do";
            bilans3PS.TextAligment = StringAlignment.Far;
            bilans3PS_SF.Alignment = StringAlignment.Far;
            bilans3PS_SF.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
            bilans3PS_SF.LineAlignment = StringAlignment.Near;
            bilans3PS_SF.Trimming = StringTrimming.Character;
            bilans3PS.TextFormat = bilans3PS_SF;
            bilans3PS.WidthSizeType = SizeType.AutoSize;
            // schDzienAPS stacks its four children vertically: the wrapped deed row, then the
            // three balance rows.
            schDzienAPS.ChildrenArrange = ChildrenArrangeType.Vertical;
            schDzienAPS.Font = new Font("Arial", 7F);
            schDzienAPS.FontKolor = Color.Black;
            // This container takes the shared one-unit frame with a red FrameColor set below,
            // while every cell inside it uses black.
            schDzienAPS.Frame = RantKwadracikMargin;
            schDzienAPS.FrameColor = Color.Red;
            schDzienAPS.HeightSizeType = SizeType.AutoSize;
            schDzienAPS.LineAligment = StringAlignment.Near;
            schDzienAPS.PercentHeight = 0F;
            schDzienAPS.PercentWidth = 0F;
            schDzienAPS.PrintPosition = PrintingPositionType.Flow;
            // 60 = 4 × 15: one deed row plus three balance rows, each 15 high.
            schDzienAPS.Size = new SizeF(976, 60);
            schDzienAPS.TextAligment = StringAlignment.Near;
            schDzienAPS_SF.Alignment = StringAlignment.Near;
            schDzienAPS_SF.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
            schDzienAPS_SF.LineAlignment = StringAlignment.Near;
            schDzienAPS_SF.Trimming = StringTrimming.Character;
            schDzienAPS.TextFormat = schDzienAPS_SF;
            schDzienAPS.WidthSizeType = SizeType.AutoSize;
            // Vertical arrangement for the content square, whose single child is schDzienAPS.
            trescAutoYPS.ChildrenArrange = ChildrenArrangeType.Vertical;
            trescAutoYPS.Font = new Font("Arial", 7F);
            trescAutoYPS.FontKolor = Color.Black;
            trescAutoYPS_Rant.Left = 0F;
            trescAutoYPS_Rant.Right = 0F;
            trescAutoYPS_Rant.Top = 0F;
            trescAutoYPS_Rant.Bottom = 0F;
            trescAutoYPS.Frame = trescAutoYPS_Rant;
            trescAutoYPS.FrameColor = Color.Red;
            trescAutoYPS.HeightSizeType = SizeType.AutoSize;
            trescAutoYPS.LineAligment = StringAlignment.Near;
            trescAutoYPS.PercentHeight = 0F;
            trescAutoYPS.PercentWidth = 0F;
            trescAutoYPS.PrintPosition = PrintingPositionType.Flow;
            // 144 is the first page's content height. 81 header + 144 content + 25 footer = 250,
            // the Size height of OnePagePS.
            trescAutoYPS.Size = new SizeF(976, 144);
            trescAutoYPS.TextAligment = StringAlignment.Near;
            trescAutoYPS_SF.Alignment = StringAlignment.Near;
            trescAutoYPS_SF.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
            trescAutoYPS_SF.LineAlignment = StringAlignment.Near;
            trescAutoYPS_SF.Trimming = StringTrimming.Character;
            trescAutoYPS.TextFormat = trescAutoYPS_SF;
            trescAutoYPS.WidthSizeType = SizeType.AutoSize;
            strPS.ChildrenArrange = ChildrenArrangeType.None;
            strPS.Font = new Font("Arial", 7F);
            strPS.FontKolor = Color.Black;
            // strPS has its own all-zero Rant, so the page-number line has no border.
            strPS_Rant.Left = 0F;
            strPS_Rant.Right = 0F;
            strPS_Rant.Top = 0F;
            strPS_Rant.Bottom = 0F;
            strPS.Frame = strPS_Rant;
            strPS.FrameColor = Color.Black;
            strPS.HeightSizeType = SizeType.AutoSize;
            strPS.LineAligment = StringAlignment.Center;
            strPS.PercentHeight = 0F;
            strPS.PercentWidth = 0F;
            // StickDown is used only by the two footer leaves in each tree; every other square in
            // this method uses Flow.
            strPS.PrintPosition = PrintingPositionType.StickDown;
            // 12.5 high. strPS and infoPS together make 12.5 + 12.5 = 25, the height of stopkaPS.
            strPS.Size = new SizeF(976, 12.5F);
            // With the STR_NR_PAPIER option the page-number placeholder is <VarPageNumberA>; with
            // any other setting it is <VarPageNumber>. The print library replaces the placeholder
            // when it renders the page.
            if (FENLETEC.Classes.Configuration.RepertoriumConfiguration2.Repertorium.NumeracjaStron == FENLETEC.Classes.Configuration.Repertorium.NumeracjaStronType.STR_NR_PAPIER) {
                strPS.Text = "Str. <VarPageNumberA>";
            }
            else {
                strPS.Text = "Str. <VarPageNumber>";
            }
            strPS.TextAligment = StringAlignment.Center;
            strPS_SF.Alignment = StringAlignment.Center;
            strPS_SF.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
            strPS_SF.LineAlignment = StringAlignment.Center;
            strPS_SF.Trimming = StringTrimming.Character;
            strPS.TextFormat = strPS_SF;
            strPS.WidthSizeType = SizeType.AutoSize;
            infoPS.ChildrenArrange = ChildrenArrangeType.None;
            // 5.25-point Arial with gdiCharSet 238, the smallest font in the method, used only for
            // the version line.
            infoPS.Font = new Font("Arial", 5.25F, FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(238)));
            infoPS.FontKolor = Color.Black;
            infoPS_Rant.Left = 0F;
            infoPS_Rant.Right = 0F;
            infoPS_Rant.Top = 0F;
            infoPS_Rant.Bottom = 0F;
            infoPS.Frame = infoPS_Rant;
            infoPS.FrameColor = Color.Black;
            infoPS.HeightSizeType = SizeType.AutoSize;
            infoPS.LineAligment = StringAlignment.Center;
            infoPS.PercentHeight = 0F;
            infoPS.PercentWidth = 0F;
            // StickDown like strPS, its sibling in the footer.
            infoPS.PrintPosition = PrintingPositionType.StickDown;
            infoPS.Size = new SizeF(976, 12.5F);
            // The footer text combines the library label with the application version that is
            // current at run time.
            infoPS.Text = "vendor.example PrintLib v. 0.3 Notaris v. " + TELNELIAVersion.ActualVersion;
            infoPS.TextAligment = StringAlignment.Near;
            infoPS_SF.Alignment = StringAlignment.Near;
            infoPS_SF.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
            infoPS_SF.LineAlignment = StringAlignment.Center;
            infoPS_SF.Trimming = StringTrimming.Character;
            infoPS.TextFormat = infoPS_SF;
            infoPS.WidthSizeType = SizeType.AutoSize;
            // Vertical arrangement: strPS first, then infoPS, the order in which they were passed
            // to the constructor.
            stopkaPS.ChildrenArrange = ChildrenArrangeType.Vertical;
            stopkaPS.Font = new Font("Arial", 7F);
            stopkaPS.FontKolor = Color.Black;
            stopkaPS_Rant.Left = 0F;
            stopkaPS_Rant.Right = 0F;
            stopkaPS_Rant.Top = 0F;
            stopkaPS_Rant.Bottom = 0F;
            stopkaPS.Frame = stopkaPS_Rant;
            stopkaPS.FrameColor = Color.Black;
            // The footer's height type is Absolute at 25, the total height of its two 12.5-high
            // children.
            stopkaPS.HeightSizeType = SizeType.Absolute;
            stopkaPS.LineAligment = StringAlignment.Near;
            stopkaPS.PercentHeight = 0F;
            stopkaPS.PercentWidth = 0F;
            stopkaPS.PrintPosition = PrintingPositionType.Flow;
            stopkaPS.Size = new SizeF(976, 25);
            stopkaPS.TextAligment = StringAlignment.Near;
            stopkaPS_SF.Alignment = StringAlignment.Near;
            stopkaPS_SF.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
            stopkaPS_SF.LineAlignment = StringAlignment.Near;
            stopkaPS_SF.Trimming = StringTrimming.Character;
            stopkaPS.TextFormat = stopkaPS_SF;
            stopkaPS.WidthSizeType = SizeType.AutoSize;
            ((PrintSquare)OnePagePS).ChildrenArrange = ChildrenArrangeType.Vertical;
            ((PrintSquare)OnePagePS).Font = new Font("Arial", 7F);
            ((PrintSquare)OnePagePS).FontKolor = Color.Black;
            // OnePagePS_Rant is cleared on every side, so the page root has a zero-width frame.
            OnePagePS_Rant.Left = 0F;
            OnePagePS_Rant.Right = 0F;
            OnePagePS_Rant.Top = 0F;
            OnePagePS_Rant.Bottom = 0F;
            ((PrintSquare)OnePagePS).Frame = OnePagePS_Rant;
            ((PrintSquare)OnePagePS).FrameColor = Color.Black;
            ((PrintSquare)OnePagePS).HeightSizeType = SizeType.AutoSize;
            ((PrintSquare)OnePagePS).LineAligment = StringAlignment.Near;
            // Margins are given left, right, top, bottom. This page uses 50 on every side, and the
            // second page uses 100 and 40.
            OnePagePS.PageMargins = new Margins(50, 50, 50, 50);
            ((PrintSquare)OnePagePS).PercentHeight = 0F;
            ((PrintSquare)OnePagePS).PercentWidth = 0F;
            ((PrintSquare)OnePagePS).PrintPosition = PrintingPositionType.Flow;
            ((PrintSquare)OnePagePS).Size = new SizeF(976, 250);
            ((PrintSquare)OnePagePS).TextAligment = StringAlignment.Near;
            OnePagePS_SF.Alignment = StringAlignment.Near;
            OnePagePS_SF.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
            OnePagePS_SF.LineAlignment = StringAlignment.Near;
            OnePagePS_SF.Trimming = StringTrimming.Character;
            ((PrintSquare)OnePagePS).TextFormat = OnePagePS_SF;
            ((PrintSquare)OnePagePS).WidthSizeType = SizeType.AutoSize;
            // ChildrenArrange None on the outer wrapper, whose single child is OnePagePS.
            PrintSquare.ChildrenArrange = ChildrenArrangeType.None;
            PrintSquare.Font = new Font("Arial", 7F);
            PrintSquare.FontKolor = Color.Black;
            PrintSquare_Rant.Left = 0F;
            PrintSquare_Rant.Right = 0F;
            PrintSquare_Rant.Top = 0F;
            PrintSquare_Rant.Bottom = 0F;
            PrintSquare.Frame = PrintSquare_Rant;
            PrintSquare.FrameColor = Color.Red;
            // Absolute height here and Absolute width further down. Among the first tree's
            // containers, only this wrapper has both dimensions Absolute.
            PrintSquare.HeightSizeType = SizeType.Absolute;
            PrintSquare.LineAligment = StringAlignment.Near;
            PrintSquare.PercentHeight = 0F;
            PrintSquare.PercentWidth = 0F;
            PrintSquare.PrintPosition = PrintingPositionType.Flow;
            // 1076 is 976 plus 50 + 50. This outer box is the 976 content width with the left and
            // right margins added on.
            PrintSquare.Size = new SizeF(1076, 330);
            PrintSquare.TextAligment = StringAlignment.Near;
            PrintSquare_SF.Alignment = StringAlignment.Near;
            PrintSquare_SF.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
            PrintSquare_SF.LineAlignment = StringAlignment.Near;
            PrintSquare_SF.Trimming = StringTrimming.Character;
            PrintSquare.TextFormat = PrintSquare_SF;
            PrintSquare.WidthSizeType = SizeType.Absolute;

            tytolPS1.ChildrenArrange = ChildrenArrangeType.None;
            // The same 9.75-point Arial and gdiCharSet as the first title, so the titles of both
            // pages use one font.
            tytolPS1.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(238)));
            tytolPS1.FontKolor = Color.Black;
            // The second title uses a zero Rant of its own, where the first title uses the shared
            // RantBorderZero; both give a zero-width frame.
            tytolPS1_Rant.Left = 0F;
            tytolPS1_Rant.Right = 0F;
            tytolPS1_Rant.Top = 0F;
            tytolPS1_Rant.Bottom = 0F;
            tytolPS1.Frame = tytolPS1_Rant;
            tytolPS1.FrameColor = Color.Black;
            tytolPS1.HeightSizeType = SizeType.Absolute;
            tytolPS1.LineAligment = StringAlignment.Near;
            tytolPS1.PercentHeight = 0F;
            tytolPS1.PercentWidth = 0F;
            tytolPS1.PrintPosition = PrintingPositionType.Flow;
            tytolPS1.Size = new SizeF(976, 15);
            // Same strTytol as tytolPS, so both titles print the same year and provider name.
            tytolPS1.Text = strTytol;
            tytolPS1.TextAligment = StringAlignment.Near;
            tytolPS1_SF.Alignment = StringAlignment.Near;
            tytolPS1_SF.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
            tytolPS1_SF.LineAlignment = StringAlignment.Near;
            tytolPS1_SF.Trimming = StringTrimming.Character;
            tytolPS1.TextFormat = tytolPS1_SF;
            tytolPS1.WidthSizeType = SizeType.AutoSize;

            Col6_16NagUpPS.ChildrenArrange = ChildrenArrangeType.None;
            Col6_16NagUpPS.Font = new Font("Arial", 7F);
            Col6_16NagUpPS.FontKolor = Color.Black;
            // The POBRANO caption takes the shared one-unit frame.
            Col6_16NagUpPS.Frame = RantKwadracikMargin;
            Col6_16NagUpPS.FrameColor = Color.Black;
            // Height type Absolute at 11, the same height as the number row. Together with the 44
            // of Col6_16NagTextPS it makes the 55 of Col6_14NagPS.
            Col6_16NagUpPS.HeightSizeType = SizeType.Absolute;
            Col6_16NagUpPS.LineAligment = StringAlignment.Center;
            Col6_16NagUpPS.PercentHeight = 0F;
            Col6_16NagUpPS.PercentWidth = 0F;
            Col6_16NagUpPS.PrintPosition = PrintingPositionType.Flow;
            Col6_16NagUpPS.Size = new SizeF(500, 11);
            Col6_16NagUpPS.Text = "POBRANO";
            Col6_16NagUpPS.TextAligment = StringAlignment.Center;
            Col6_16NagUpPS_SF.Alignment = StringAlignment.Center;
            Col6_16NagUpPS_SF.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
            Col6_16NagUpPS_SF.LineAlignment = StringAlignment.Center;
            Col6_16NagUpPS_SF.Trimming = StringTrimming.Character;
            Col6_16NagUpPS.TextFormat = Col6_16NagUpPS_SF;
            Col6_16NagUpPS.WidthSizeType = SizeType.AutoSize;

            Col6_7NagUpPS.ChildrenArrange = ChildrenArrangeType.None;
            Col6_7NagUpPS.Font = new Font("Arial", 7F);
            Col6_7NagUpPS.FontKolor = Color.Black;
            // Col6_7NagUpPS has its own zero Rant, so the caption over columns 6 and 7 has no
            // border. The matching caption over columns 8 and 9 takes the shared one-unit frame.
            Col6_7NagUpPS_Rant.Left = 0F;
            Col6_7NagUpPS_Rant.Right = 0F;
            Col6_7NagUpPS_Rant.Top = 0F;
            Col6_7NagUpPS_Rant.Bottom = 0F;
            Col6_7NagUpPS.Frame = Col6_7NagUpPS_Rant;
            Col6_7NagUpPS.FrameColor = Color.Black;
            Col6_7NagUpPS.HeightSizeType = SizeType.AutoSize;
            Col6_7NagUpPS.LineAligment = StringAlignment.Center;
            Col6_7NagUpPS.PercentHeight = 0F;
            Col6_7NagUpPS.PercentWidth = 0F;
            Col6_7NagUpPS.PrintPosition = PrintingPositionType.Flow;
            // 22 high, half of the 44 given to Col6_7NagPS; Col6_7NagTextPS supplies the other 22.
            Col6_7NagUpPS.Size = new SizeF(98, 22);
            Col6_7NagUpPS.Text = "Podatek od spadków i darowizn";
            Col6_7NagUpPS.TextAligment = StringAlignment.Center;
            Col6_7NagUpPS_SF.Alignment = StringAlignment.Center;
            Col6_7NagUpPS_SF.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
            Col6_7NagUpPS_SF.LineAlignment = StringAlignment.Center;
            Col6_7NagUpPS_SF.Trimming = StringTrimming.Character;
            Col6_7NagUpPS.TextFormat = Col6_7NagUpPS_SF;
            Col6_7NagUpPS.WidthSizeType = SizeType.Absolute;
            Col6NagPS.ChildrenArrange = ChildrenArrangeType.None;
            Col6NagPS.Font = new Font("Arial", 7F);
            Col6NagPS.FontKolor = Color.Black;
            Col6NagPS.Frame = RantKwadracikMargin;
            Col6NagPS.FrameColor = Color.Black;
            Col6NagPS.HeightSizeType = SizeType.AutoSize;
            Col6NagPS.LineAligment = StringAlignment.Center;
            Col6NagPS.PercentHeight = 0F;
            Col6NagPS.PercentWidth = 0F;
            Col6NagPS.PrintPosition = PrintingPositionType.Flow;
            // 52 by 22. The 52 is repeated by col6NPS, col6PS and the three bilCol6 cells.
            Col6NagPS.Size = new SizeF(52, 22);
            Col6NagPS.Text = "Grupa podatkowa";
            Col6NagPS.TextAligment = StringAlignment.Center;
            Col6NagPS_SF.Alignment = StringAlignment.Center;
            Col6NagPS_SF.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
            Col6NagPS_SF.LineAlignment = StringAlignment.Center;
            Col6NagPS_SF.Trimming = StringTrimming.Character;
            Col6NagPS.TextFormat = Col6NagPS_SF;
            Col6NagPS.WidthSizeType = SizeType.Absolute;
            Col7NagPS.ChildrenArrange = ChildrenArrangeType.None;
            Col7NagPS.Font = new Font("Arial", 7F);
            Col7NagPS.FontKolor = Color.Black;
            Col7NagPS.Frame = RantKwadracikMargin;
            Col7NagPS.FrameColor = Color.Black;
            Col7NagPS.HeightSizeType = SizeType.AutoSize;
            Col7NagPS.LineAligment = StringAlignment.Center;
            Col7NagPS.PercentHeight = 0F;
            Col7NagPS.PercentWidth = 0F;
            Col7NagPS.PrintPosition = PrintingPositionType.Flow;
            // 43 by 22. Column 7's caption uses AutoSize width while column 6's uses Absolute;
            // column 7's number and body cells use Absolute.
            Col7NagPS.Size = new SizeF(43, 22);
            Col7NagPS.Text = "Kwota";
            Col7NagPS.TextAligment = StringAlignment.Center;
            Col7NagPS_SF.Alignment = StringAlignment.Center;
            Col7NagPS_SF.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
            Col7NagPS_SF.LineAlignment = StringAlignment.Center;
            Col7NagPS_SF.Trimming = StringTrimming.Character;
            Col7NagPS.TextFormat = Col7NagPS_SF;
            Col7NagPS.WidthSizeType = SizeType.AutoSize;

            Col6_7NagTextPS.ChildrenArrange = ChildrenArrangeType.None;
            Col6_7NagTextPS.Font = new Font("Arial", 7F);
            Col6_7NagTextPS.FontKolor = Color.Black;
            // Col6_7NagTextPS also has a zero frame of its own, so of these squares only the two
            // captions inside it are framed.
            Col6_7NagTextPS_Rant.Left = 0F;
            Col6_7NagTextPS_Rant.Right = 0F;
            Col6_7NagTextPS_Rant.Top = 0F;
            Col6_7NagTextPS_Rant.Bottom = 0F;
            Col6_7NagTextPS.Frame = Col6_7NagTextPS_Rant;
            Col6_7NagTextPS.FrameColor = Color.Black;
            Col6_7NagTextPS.HeightSizeType = SizeType.AutoSize;
            Col6_7NagTextPS.LineAligment = StringAlignment.Near;
            Col6_7NagTextPS.PercentHeight = 0F;
            Col6_7NagTextPS.PercentWidth = 0F;
            Col6_7NagTextPS.PrintPosition = PrintingPositionType.Flow;
            // 95 = 52 + 43, the widths of the two captions it holds.
            Col6_7NagTextPS.Size = new SizeF(95, 22);
            Col6_7NagTextPS.TextAligment = StringAlignment.Near;
            Col6_7NagTextPS_SF.Alignment = StringAlignment.Near;
            Col6_7NagTextPS_SF.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
            Col6_7NagTextPS_SF.LineAlignment = StringAlignment.Near;
            Col6_7NagTextPS_SF.Trimming = StringTrimming.Character;
            Col6_7NagTextPS.TextFormat = Col6_7NagTextPS_SF;
            Col6_7NagTextPS.WidthSizeType = SizeType.AutoSize;

            // Vertical: the Col6_7NagUpPS caption, then the Col6_7NagTextPS pair, 22 + 22 = 44 in
            // height.
            Col6_7NagPS.ChildrenArrange = ChildrenArrangeType.Vertical;
            Col6_7NagPS.Font = new Font("Arial", 7F);
            Col6_7NagPS.FontKolor = Color.Black;
            Col6_7NagPS.Frame = RantKwadracikMargin;
            Col6_7NagPS.FrameColor = Color.Black;
            Col6_7NagPS.HeightSizeType = SizeType.AutoSize;
            Col6_7NagPS.LineAligment = StringAlignment.Near;
            Col6_7NagPS.PercentHeight = 0F;
            Col6_7NagPS.PercentWidth = 0F;
            Col6_7NagPS.PrintPosition = PrintingPositionType.Flow;
            // 95 by 44 with an Absolute width type, covering columns 6 and 7 in the header.
            Col6_7NagPS.Size = new SizeF(95, 44);
            Col6_7NagPS.TextAligment = StringAlignment.Near;
            Col6_7NagPS_SF.Alignment = StringAlignment.Near;
            Col6_7NagPS_SF.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
            Col6_7NagPS_SF.LineAlignment = StringAlignment.Near;
            Col6_7NagPS_SF.Trimming = StringTrimming.Character;
            Col6_7NagPS.TextFormat = Col6_7NagPS_SF;
            Col6_7NagPS.WidthSizeType = SizeType.Absolute;
            Col8_9NagUpPS.ChildrenArrange = ChildrenArrangeType.None;
            Col8_9NagUpPS.Font = new Font("Arial", 7F);
            Col8_9NagUpPS.FontKolor = Color.Black;
            // Unlike the column 6 and 7 caption, this caption uses the shared one-unit frame.
            Col8_9NagUpPS.Frame = RantKwadracikMargin;
            Col8_9NagUpPS.FrameColor = Color.Black;
            Col8_9NagUpPS.HeightSizeType = SizeType.AutoSize;
            Col8_9NagUpPS.LineAligment = StringAlignment.Center;
            Col8_9NagUpPS.PercentHeight = 0F;
            Col8_9NagUpPS.PercentWidth = 0F;
            Col8_9NagUpPS.PrintPosition = PrintingPositionType.Flow;
            // 100 by 22 for the caption over columns 8 and 9, equal in width to the pair below it.
            Col8_9NagUpPS.Size = new SizeF(100, 22);
            Col8_9NagUpPS.Text = "Podatek od czynności cywilnoprawnych";
            Col8_9NagUpPS.TextAligment = StringAlignment.Center;
            Col8_9NagUpPS_SF.Alignment = StringAlignment.Center;
            Col8_9NagUpPS_SF.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
            Col8_9NagUpPS_SF.LineAlignment = StringAlignment.Center;
            Col8_9NagUpPS_SF.Trimming = StringTrimming.Character;
            Col8_9NagUpPS.TextFormat = Col8_9NagUpPS_SF;
            Col8_9NagUpPS.WidthSizeType = SizeType.AutoSize;
            Col8NagPS.ChildrenArrange = ChildrenArrangeType.None;
            Col8NagPS.Font = new Font("Arial", 7F);
            Col8NagPS.FontKolor = Color.Black;
            Col8NagPS.Frame = RantKwadracikMargin;
            Col8NagPS.FrameColor = Color.Black;
            Col8NagPS.HeightSizeType = SizeType.AutoSize;
            Col8NagPS.LineAligment = StringAlignment.Center;
            Col8NagPS.PercentHeight = 0F;
            Col8NagPS.PercentWidth = 0F;
            Col8NagPS.PrintPosition = PrintingPositionType.Flow;
            // 55 wide for column 8, repeated by col8NPS, col8PS and the three bilCol8 cells.
            Col8NagPS.Size = new SizeF(55, 22);
            Col8NagPS.Text = "Stawka podatku %";
            Col8NagPS.TextAligment = StringAlignment.Center;
            Col8NagPS_SF.Alignment = StringAlignment.Center;
            Col8NagPS_SF.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
            Col8NagPS_SF.LineAlignment = StringAlignment.Center;
            Col8NagPS_SF.Trimming = StringTrimming.Character;
            Col8NagPS.TextFormat = Col8NagPS_SF;
            Col8NagPS.WidthSizeType = SizeType.Absolute;
            Col9NagPS.ChildrenArrange = ChildrenArrangeType.None;
            Col9NagPS.Font = new Font("Arial", 7F);
            Col9NagPS.FontKolor = Color.Black;
            Col9NagPS.Frame = RantKwadracikMargin;
            Col9NagPS.FrameColor = Color.Black;
            Col9NagPS.HeightSizeType = SizeType.AutoSize;
            Col9NagPS.LineAligment = StringAlignment.Center;
            Col9NagPS.PercentHeight = 0F;
            Col9NagPS.PercentWidth = 0F;
            Col9NagPS.PrintPosition = PrintingPositionType.Flow;
            // 45 wide for column 9; 55 + 45 = 100, the width of the caption above.
            Col9NagPS.Size = new SizeF(45, 22);
            Col9NagPS.Text = "Kwota";
            Col9NagPS.TextAligment = StringAlignment.Center;
            Col9NagPS_SF.Alignment = StringAlignment.Center;
            Col9NagPS_SF.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
            Col9NagPS_SF.LineAlignment = StringAlignment.Center;
            Col9NagPS_SF.Trimming = StringTrimming.Character;
            Col9NagPS.TextFormat = Col9NagPS_SF;
            Col9NagPS.WidthSizeType = SizeType.AutoSize;

            Col8_9NagTextPS.ChildrenArrange = ChildrenArrangeType.None;
            Col8_9NagTextPS.Font = new Font("Arial", 7F);
            Col8_9NagTextPS.FontKolor = Color.Black;
            // This text pair takes the shared one-unit frame, unlike Col6_7NagTextPS, which has a
            // zero frame.
            Col8_9NagTextPS.Frame = RantKwadracikMargin;
            Col8_9NagTextPS.FrameColor = Color.Black;
            Col8_9NagTextPS.HeightSizeType = SizeType.AutoSize;
            Col8_9NagTextPS.LineAligment = StringAlignment.Near;
            Col8_9NagTextPS.PercentHeight = 0F;
            Col8_9NagTextPS.PercentWidth = 0F;
            Col8_9NagTextPS.PrintPosition = PrintingPositionType.Flow;
            // 100 = 55 + 45, the two captions inside.
            Col8_9NagTextPS.Size = new SizeF(100, 22);
            Col8_9NagTextPS.TextAligment = StringAlignment.Near;
            Col8_9NagTextPS_SF.Alignment = StringAlignment.Near;
            Col8_9NagTextPS_SF.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
            Col8_9NagTextPS_SF.LineAlignment = StringAlignment.Near;
            Col8_9NagTextPS_SF.Trimming = StringTrimming.Character;
            Col8_9NagTextPS.TextFormat = Col8_9NagTextPS_SF;
            Col8_9NagTextPS.WidthSizeType = SizeType.AutoSize;

            // Vertical, like Col6_7NagPS: caption first, then the two sub-captions, 22 + 22 = 44.
            Col8_9NagPS.ChildrenArrange = ChildrenArrangeType.Vertical;
            Col8_9NagPS.Font = new Font("Arial", 7F);
            Col8_9NagPS.FontKolor = Color.Black;
            Col8_9NagPS.Frame = RantKwadracikMargin;
            Col8_9NagPS.FrameColor = Color.Black;
            Col8_9NagPS.HeightSizeType = SizeType.AutoSize;
            Col8_9NagPS.LineAligment = StringAlignment.Near;
            Col8_9NagPS.PercentHeight = 0F;
            Col8_9NagPS.PercentWidth = 0F;
            Col8_9NagPS.PrintPosition = PrintingPositionType.Flow;
            Col8_9NagPS.Size = new SizeF(100, 44);
            Col8_9NagPS.TextAligment = StringAlignment.Near;
            Col8_9NagPS_SF.Alignment = StringAlignment.Near;
            Col8_9NagPS_SF.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
            Col8_9NagPS_SF.LineAlignment = StringAlignment.Near;
            Col8_9NagPS_SF.Trimming = StringTrimming.Character;
            Col8_9NagPS.TextFormat = Col8_9NagPS_SF;
            Col8_9NagPS.WidthSizeType = SizeType.Absolute;
            Col10NagPS.ChildrenArrange = ChildrenArrangeType.None;
            Col10NagPS.Font = new Font("Arial", 7F);
            Col10NagPS.FontKolor = Color.Black;
            Col10NagPS.Frame = RantKwadracikMargin;
            Col10NagPS.FrameColor = Color.Black;
            Col10NagPS.HeightSizeType = SizeType.AutoSize;
            Col10NagPS.LineAligment = StringAlignment.Center;
            Col10NagPS.PercentHeight = 0F;
            Col10NagPS.PercentWidth = 0F;
            Col10NagPS.PrintPosition = PrintingPositionType.Flow;
            // Column 10 has no upper caption, so its single cell takes the full 44 of the group
            // row.
            Col10NagPS.Size = new SizeF(50, 44);
            Col10NagPS.Text = "Opłata sądowa";
            Col10NagPS.TextAligment = StringAlignment.Center;
            Col10NagPS_SF.Alignment = StringAlignment.Center;
            Col10NagPS_SF.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
            Col10NagPS_SF.LineAlignment = StringAlignment.Center;
            Col10NagPS_SF.Trimming = StringTrimming.Character;
            Col10NagPS.TextFormat = Col10NagPS_SF;
            Col10NagPS.WidthSizeType = SizeType.Absolute;
            Col11NagPS.ChildrenArrange = ChildrenArrangeType.None;
            Col11NagPS.Font = new Font("Arial", 7F);
            Col11NagPS.FontKolor = Color.Black;
            Col11NagPS.Frame = RantKwadracikMargin;
            Col11NagPS.FrameColor = Color.Black;
            Col11NagPS.HeightSizeType = SizeType.AutoSize;
            Col11NagPS.LineAligment = StringAlignment.Center;
            Col11NagPS.PercentHeight = 0F;
            Col11NagPS.PercentWidth = 0F;
            Col11NagPS.PrintPosition = PrintingPositionType.Flow;
            // 80 wide, the widest of columns 6 to 14, given to the longest caption in that band.
            Col11NagPS.Size = new SizeF(80, 44);
            Col11NagPS.Text = "Wynagrodzenie notariusza netto (podstawa opodatkownia)";
            Col11NagPS.TextAligment = StringAlignment.Center;
            Col11NagPS_SF.Alignment = StringAlignment.Center;
            Col11NagPS_SF.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
            Col11NagPS_SF.LineAlignment = StringAlignment.Center;
            Col11NagPS_SF.Trimming = StringTrimming.Character;
            Col11NagPS.TextFormat = Col11NagPS_SF;
            Col11NagPS.WidthSizeType = SizeType.Absolute;
            Col12NagPS.ChildrenArrange = ChildrenArrangeType.None;
            Col12NagPS.Font = new Font("Arial", 7F);
            Col12NagPS.FontKolor = Color.Black;
            Col12NagPS.Frame = RantKwadracikMargin;
            Col12NagPS.FrameColor = Color.Black;
            Col12NagPS.HeightSizeType = SizeType.AutoSize;
            Col12NagPS.LineAligment = StringAlignment.Center;
            Col12NagPS.PercentHeight = 0F;
            Col12NagPS.PercentWidth = 0F;
            Col12NagPS.PrintPosition = PrintingPositionType.Flow;
            Col12NagPS.Size = new SizeF(50, 44);
            // Column 12 header shows the VAT caption built at the start of this method.
            Col12NagPS.Text = strPodatekVAT;
            Col12NagPS.TextAligment = StringAlignment.Center;
            Col12NagPS_SF.Alignment = StringAlignment.Center;
            Col12NagPS_SF.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
            Col12NagPS_SF.LineAlignment = StringAlignment.Center;
            Col12NagPS_SF.Trimming = StringTrimming.Character;
            Col12NagPS.TextFormat = Col12NagPS_SF;
            Col12NagPS.WidthSizeType = SizeType.Absolute;
            Col13NagPS.ChildrenArrange = ChildrenArrangeType.None;
            Col13NagPS.Font = new Font("Arial", 7F);
            Col13NagPS.FontKolor = Color.Black;
            Col13NagPS.Frame = RantKwadracikMargin;
            Col13NagPS.FrameColor = Color.Black;
            Col13NagPS.HeightSizeType = SizeType.AutoSize;
            Col13NagPS.LineAligment = StringAlignment.Center;
            Col13NagPS.PercentHeight = 0F;
            Col13NagPS.PercentWidth = 0F;
            Col13NagPS.PrintPosition = PrintingPositionType.Flow;
            // 60 wide for column 13, repeated by col13NPS, col13PS and the bilCol13 cells.
            Col13NagPS.Size = new SizeF(60, 44);
            Col13NagPS.Text = "Kwota brutto";
            Col13NagPS.TextAligment = StringAlignment.Center;
            Col13NagPS_SF.Alignment = StringAlignment.Center;
            Col13NagPS_SF.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
            Col13NagPS_SF.LineAlignment = StringAlignment.Center;
            Col13NagPS_SF.Trimming = StringTrimming.Character;
            Col13NagPS.TextFormat = Col13NagPS_SF;
            Col13NagPS.WidthSizeType = SizeType.Absolute;
            Col14NagPS.ChildrenArrange = ChildrenArrangeType.None;
            Col14NagPS.Font = new Font("Arial", 7F);
            Col14NagPS.FontKolor = Color.Black;
            Col14NagPS.Frame = RantKwadracikMargin;
            Col14NagPS.FrameColor = Color.Black;
            Col14NagPS.HeightSizeType = SizeType.AutoSize;
            Col14NagPS.LineAligment = StringAlignment.Center;
            Col14NagPS.PercentHeight = 0F;
            Col14NagPS.PercentWidth = 0F;
            Col14NagPS.PrintPosition = PrintingPositionType.Flow;
            // 65 wide for column 14, the last of the nine columns inside the 500-wide group.
            Col14NagPS.Size = new SizeF(65, 44);
            // Column 14 header names the columns it totals: 7, 9, 10 and 13. This follows the
            // column numbers printed in the number row.
            Col14NagPS.Text = "Razem 7+9+10+13";
            Col14NagPS.TextAligment = StringAlignment.Center;
            Col14NagPS_SF.Alignment = StringAlignment.Center;
            Col14NagPS_SF.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
            Col14NagPS_SF.LineAlignment = StringAlignment.Center;
            Col14NagPS_SF.Trimming = StringTrimming.Character;
            Col14NagPS.TextFormat = Col14NagPS_SF;
            Col14NagPS.WidthSizeType = SizeType.Absolute;

            Col6_16NagTextPS.ChildrenArrange = ChildrenArrangeType.None;
            Col6_16NagTextPS.Font = new Font("Arial", 7F);
            Col6_16NagTextPS.FontKolor = Color.Black;
            // The text group for columns 6 to 14 takes the shared one-unit frame around its seven
            // children.
            Col6_16NagTextPS.Frame = RantKwadracikMargin;
            Col6_16NagTextPS.FrameColor = Color.Black;
            Col6_16NagTextPS.HeightSizeType = SizeType.AutoSize;
            Col6_16NagTextPS.LineAligment = StringAlignment.Near;
            Col6_16NagTextPS.PercentHeight = 0F;
            Col6_16NagTextPS.PercentWidth = 0F;
            Col6_16NagTextPS.PrintPosition = PrintingPositionType.Flow;
            // 500 by 44: 95 (columns 6–7) + 100 (8–9) + 50 + 80 + 50 + 60 + 65 = 500, the widths
            // of its seven children.
            Col6_16NagTextPS.Size = new SizeF(500, 44);
            Col6_16NagTextPS.TextAligment = StringAlignment.Near;
            Col6_16NagTextPS_SF.Alignment = StringAlignment.Near;
            Col6_16NagTextPS_SF.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
            Col6_16NagTextPS_SF.LineAlignment = StringAlignment.Near;
            Col6_16NagTextPS_SF.Trimming = StringTrimming.Character;
            Col6_16NagTextPS.TextFormat = Col6_16NagTextPS_SF;
            Col6_16NagTextPS.WidthSizeType = SizeType.AutoSize;
            // Vertical: the 11-high POBRANO caption over the 44-high text group, 11 + 44 = 55.
            Col6_14NagPS.ChildrenArrange = ChildrenArrangeType.Vertical;
            Col6_14NagPS.Font = new Font("Arial", 7F);
            Col6_14NagPS.FontKolor = Color.Black;
            Col6_14NagPS.Frame = RantKwadracikMargin;
            Col6_14NagPS.FrameColor = Color.Black;
            Col6_14NagPS.HeightSizeType = SizeType.AutoSize;
            Col6_14NagPS.LineAligment = StringAlignment.Center;
            Col6_14NagPS.PercentHeight = 0F;
            Col6_14NagPS.PercentWidth = 0F;
            Col6_14NagPS.PrintPosition = PrintingPositionType.Flow;
            // 500 by 55 with Absolute width. 55 is the full header height, shared with columns 15
            // to 18.
            Col6_14NagPS.Size = new SizeF(500, 55);
            Col6_14NagPS.TextAligment = StringAlignment.Center;
            Col6_14NagPS_SF.Alignment = StringAlignment.Center;
            Col6_14NagPS_SF.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
            Col6_14NagPS_SF.LineAlignment = StringAlignment.Center;
            Col6_14NagPS_SF.Trimming = StringTrimming.Character;
            Col6_14NagPS.TextFormat = Col6_14NagPS_SF;
            Col6_14NagPS.WidthSizeType = SizeType.Absolute;
            Col15NagPS.ChildrenArrange = ChildrenArrangeType.None;
            Col15NagPS.Font = new Font("Arial", 7F);
            Col15NagPS.FontKolor = Color.Black;
            Col15NagPS.Frame = RantKwadracikMargin;
            Col15NagPS.FrameColor = Color.Black;
            Col15NagPS.HeightSizeType = SizeType.AutoSize;
            Col15NagPS.LineAligment = StringAlignment.Center;
            Col15NagPS.PercentHeight = 0F;
            Col15NagPS.PercentWidth = 0F;
            Col15NagPS.PrintPosition = PrintingPositionType.Flow;
            // 119 by 55. Columns 15 to 18 each use 119, and 4 × 119 = 476.
            Col15NagPS.Size = new SizeF(119, 55);
            Col15NagPS.Text = "Numer i data faktury VAT";
            Col15NagPS.TextAligment = StringAlignment.Center;
            Col15NagPS_SF.Alignment = StringAlignment.Center;
            Col15NagPS_SF.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
            Col15NagPS_SF.LineAlignment = StringAlignment.Center;
            Col15NagPS_SF.Trimming = StringTrimming.Character;
            Col15NagPS.TextFormat = Col15NagPS_SF;
            // The column 15 to 18 header cells use AutoSize width, as do their number and body
            // cells.
            Col15NagPS.WidthSizeType = SizeType.AutoSize;
            Col16NagPS.ChildrenArrange = ChildrenArrangeType.None;
            Col16NagPS.Font = new Font("Arial", 7F);
            Col16NagPS.FontKolor = Color.Black;
            Col16NagPS.Frame = RantKwadracikMargin;
            Col16NagPS.FrameColor = Color.Black;
            Col16NagPS.HeightSizeType = SizeType.AutoSize;
            Col16NagPS.LineAligment = StringAlignment.Center;
            Col16NagPS.PercentHeight = 0F;
            Col16NagPS.PercentWidth = 0F;
            Col16NagPS.PrintPosition = PrintingPositionType.Flow;
            Col16NagPS.Size = new SizeF(119, 55);
            Col16NagPS.Text = "Wpłaty na rachunki dysponentów";
            Col16NagPS.TextAligment = StringAlignment.Center;
            Col16NagPS_SF.Alignment = StringAlignment.Center;
            Col16NagPS_SF.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
            Col16NagPS_SF.LineAlignment = StringAlignment.Center;
            Col16NagPS_SF.Trimming = StringTrimming.Character;
            Col16NagPS.TextFormat = Col16NagPS_SF;
            Col16NagPS.WidthSizeType = SizeType.AutoSize;
            Col17NagPS.ChildrenArrange = ChildrenArrangeType.None;
            Col17NagPS.Font = new Font("Arial", 7F);
            Col17NagPS.FontKolor = Color.Black;
            Col17NagPS.Frame = RantKwadracikMargin;
            Col17NagPS.FrameColor = Color.Black;
            Col17NagPS.HeightSizeType = SizeType.AutoSize;
            Col17NagPS.LineAligment = StringAlignment.Center;
            Col17NagPS.PercentHeight = 0F;
            Col17NagPS.PercentWidth = 0F;
            Col17NagPS.PrintPosition = PrintingPositionType.Flow;
            Col17NagPS.Size = new SizeF(119, 55);
            Col17NagPS.Text = "Potwierdzenie odbioru lub adnotacja o przesłaniu go stronie";
            Col17NagPS.TextAligment = StringAlignment.Center;
            Col17NagPS_SF.Alignment = StringAlignment.Center;
            Col17NagPS_SF.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
            Col17NagPS_SF.LineAlignment = StringAlignment.Center;
            Col17NagPS_SF.Trimming = StringTrimming.Character;
            Col17NagPS.TextFormat = Col17NagPS_SF;
            Col17NagPS.WidthSizeType = SizeType.AutoSize;
            Col18NagPS.ChildrenArrange = ChildrenArrangeType.None;
            Col18NagPS.Font = new Font("Arial", 7F);
            Col18NagPS.FontKolor = Color.Black;
            Col18NagPS.Frame = RantKwadracikMargin;
            Col18NagPS.FrameColor = Color.Black;
            Col18NagPS.HeightSizeType = SizeType.AutoSize;
            Col18NagPS.LineAligment = StringAlignment.Center;
            Col18NagPS.PercentHeight = 0F;
            Col18NagPS.PercentWidth = 0F;
            Col18NagPS.PrintPosition = PrintingPositionType.Flow;
            Col18NagPS.Size = new SizeF(119, 55);
            Col18NagPS.Text = "UWAGI";
            Col18NagPS.TextAligment = StringAlignment.Center;
            Col18NagPS_SF.Alignment = StringAlignment.Center;
            Col18NagPS_SF.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
            Col18NagPS_SF.LineAlignment = StringAlignment.Center;
            Col18NagPS_SF.Trimming = StringTrimming.Character;
            Col18NagPS.TextFormat = Col18NagPS_SF;
            Col18NagPS.WidthSizeType = SizeType.AutoSize;
            nagTabeliPS1.ChildrenArrange = ChildrenArrangeType.None;
            nagTabeliPS1.Font = new Font("Arial", 7F);
            nagTabeliPS1.FontKolor = Color.Black;
            // nagTabeliPS1 has its own zero Rant, like nagTabeliPS in the first tree.
            nagTabeliPS1_Rant.Left = 0F;
            nagTabeliPS1_Rant.Right = 0F;
            nagTabeliPS1_Rant.Top = 0F;
            nagTabeliPS1_Rant.Bottom = 0F;
            nagTabeliPS1.Frame = nagTabeliPS1_Rant;
            nagTabeliPS1.FrameColor = Color.Black;
            nagTabeliPS1.HeightSizeType = SizeType.Absolute;
            nagTabeliPS1.LineAligment = StringAlignment.Near;
            nagTabeliPS1.PercentHeight = 0F;
            nagTabeliPS1.PercentWidth = 0F;
            nagTabeliPS1.PrintPosition = PrintingPositionType.Flow;
            // 976 by 55, where 976 = 500 + 476.
            nagTabeliPS1.Size = new SizeF(976, 55);
            nagTabeliPS1.TextAligment = StringAlignment.Near;
            nagTabeliPS1_SF.Alignment = StringAlignment.Near;
            nagTabeliPS1_SF.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
            nagTabeliPS1_SF.LineAlignment = StringAlignment.Near;
            nagTabeliPS1_SF.Trimming = StringTrimming.Character;
            nagTabeliPS1.TextFormat = nagTabeliPS1_SF;
            nagTabeliPS1.WidthSizeType = SizeType.AutoSize;
            col6NPS.ChildrenArrange = ChildrenArrangeType.None;
            col6NPS.Font = new Font("Arial", 7F);
            col6NPS.FontKolor = Color.Black;
            col6NPS.Frame = RantKwadracikMargin;
            col6NPS.FrameColor = Color.Black;
            col6NPS.HeightSizeType = SizeType.AutoSize;
            col6NPS.LineAligment = StringAlignment.Center;
            col6NPS.PercentHeight = 0F;
            col6NPS.PercentWidth = 0F;
            col6NPS.PrintPosition = PrintingPositionType.Flow;
            // 52 by 11, taking Col6NagPS's width and the number row's height.
            col6NPS.Size = new SizeF(52, 11);
            col6NPS.Text = "6";
            col6NPS.TextAligment = StringAlignment.Center;
            col6NPS_SF.Alignment = StringAlignment.Center;
            col6NPS_SF.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
            col6NPS_SF.LineAlignment = StringAlignment.Center;
            col6NPS_SF.Trimming = StringTrimming.Character;
            col6NPS.TextFormat = col6NPS_SF;
            col6NPS.WidthSizeType = SizeType.Absolute;
            col7NPS.ChildrenArrange = ChildrenArrangeType.None;
            col7NPS.Font = new Font("Arial", 7F);
            col7NPS.FontKolor = Color.Black;
            col7NPS.Frame = RantKwadracikMargin;
            col7NPS.FrameColor = Color.Black;
            col7NPS.HeightSizeType = SizeType.AutoSize;
            col7NPS.LineAligment = StringAlignment.Center;
            col7NPS.PercentHeight = 0F;
            col7NPS.PercentWidth = 0F;
            col7NPS.PrintPosition = PrintingPositionType.Flow;
            // 43 wide with an Absolute width type, while Col7NagPS uses AutoSize for the same 43.
            col7NPS.Size = new SizeF(43, 11);
            col7NPS.Text = "7";
            col7NPS.TextAligment = StringAlignment.Center;
            col7NPS_SF.Alignment = StringAlignment.Center;
            col7NPS_SF.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
            col7NPS_SF.LineAlignment = StringAlignment.Center;
            col7NPS_SF.Trimming = StringTrimming.Character;
            col7NPS.TextFormat = col7NPS_SF;
            col7NPS.WidthSizeType = SizeType.Absolute;
            col8NPS.ChildrenArrange = ChildrenArrangeType.None;
            col8NPS.Font = new Font("Arial", 7F);
            col8NPS.FontKolor = Color.Black;
            col8NPS.Frame = RantKwadracikMargin;
            col8NPS.FrameColor = Color.Black;
            col8NPS.HeightSizeType = SizeType.AutoSize;
            col8NPS.LineAligment = StringAlignment.Center;
            col8NPS.PercentHeight = 0F;
            col8NPS.PercentWidth = 0F;
            col8NPS.PrintPosition = PrintingPositionType.Flow;
            col8NPS.Size = new SizeF(55, 11);
            col8NPS.Text = "8";
            col8NPS.TextAligment = StringAlignment.Center;
            col8NPS_SF.Alignment = StringAlignment.Center;
            col8NPS_SF.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
            col8NPS_SF.LineAlignment = StringAlignment.Center;
            col8NPS_SF.Trimming = StringTrimming.Character;
            col8NPS.TextFormat = col8NPS_SF;
            col8NPS.WidthSizeType = SizeType.Absolute;
            col9NPS.ChildrenArrange = ChildrenArrangeType.None;
            col9NPS.Font = new Font("Arial", 7F);
            col9NPS.FontKolor = Color.Black;
            col9NPS.Frame = RantKwadracikMargin;
            col9NPS.FrameColor = Color.Black;
            col9NPS.HeightSizeType = SizeType.AutoSize;
            col9NPS.LineAligment = StringAlignment.Center;
            col9NPS.PercentHeight = 0F;
            col9NPS.PercentWidth = 0F;
            col9NPS.PrintPosition = PrintingPositionType.Flow;
            col9NPS.Size = new SizeF(45, 11);
            col9NPS.Text = "9";
            col9NPS.TextAligment = StringAlignment.Center;
            col9NPS_SF.Alignment = StringAlignment.Center;
            col9NPS_SF.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
            col9NPS_SF.LineAlignment = StringAlignment.Center;
            col9NPS_SF.Trimming = StringTrimming.Character;
            col9NPS.TextFormat = col9NPS_SF;
            col9NPS.WidthSizeType = SizeType.Absolute;
            col10NPS.ChildrenArrange = ChildrenArrangeType.None;
            col10NPS.Font = new Font("Arial", 7F);
            col10NPS.FontKolor = Color.Black;
            col10NPS.Frame = RantKwadracikMargin;
            col10NPS.FrameColor = Color.Black;
            col10NPS.HeightSizeType = SizeType.AutoSize;
            col10NPS.LineAligment = StringAlignment.Center;
            col10NPS.PercentHeight = 0F;
            col10NPS.PercentWidth = 0F;
            col10NPS.PrintPosition = PrintingPositionType.Flow;
            col10NPS.Size = new SizeF(50, 11);
            col10NPS.Text = "10";
            col10NPS.TextAligment = StringAlignment.Center;
            col10NPS_SF.Alignment = StringAlignment.Center;
            col10NPS_SF.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
            col10NPS_SF.LineAlignment = StringAlignment.Center;
            col10NPS_SF.Trimming = StringTrimming.Character;
            col10NPS.TextFormat = col10NPS_SF;
            col10NPS.WidthSizeType = SizeType.Absolute;
            col11NPS.ChildrenArrange = ChildrenArrangeType.None;
            col11NPS.Font = new Font("Arial", 7F);
            col11NPS.FontKolor = Color.Black;
            col11NPS.Frame = RantKwadracikMargin;
            col11NPS.FrameColor = Color.Black;
            col11NPS.HeightSizeType = SizeType.AutoSize;
            col11NPS.LineAligment = StringAlignment.Center;
            col11NPS.PercentHeight = 0F;
            col11NPS.PercentWidth = 0F;
            col11NPS.PrintPosition = PrintingPositionType.Flow;
            col11NPS.Size = new SizeF(80, 11);
            col11NPS.Text = "11";
            col11NPS.TextAligment = StringAlignment.Center;
            col11NPS_SF.Alignment = StringAlignment.Center;
            col11NPS_SF.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
            col11NPS_SF.LineAlignment = StringAlignment.Center;
            col11NPS_SF.Trimming = StringTrimming.Character;
            col11NPS.TextFormat = col11NPS_SF;
            col11NPS.WidthSizeType = SizeType.Absolute;
            col12NPS.ChildrenArrange = ChildrenArrangeType.None;
            col12NPS.Font = new Font("Arial", 7F);
            col12NPS.FontKolor = Color.Black;
            col12NPS.Frame = RantKwadracikMargin;
            col12NPS.FrameColor = Color.Black;
            col12NPS.HeightSizeType = SizeType.AutoSize;
            col12NPS.LineAligment = StringAlignment.Center;
            col12NPS.PercentHeight = 0F;
            col12NPS.PercentWidth = 0F;
            col12NPS.PrintPosition = PrintingPositionType.Flow;
            col12NPS.Size = new SizeF(50, 11);
            col12NPS.Text = "12";
            col12NPS.TextAligment = StringAlignment.Center;
            col12NPS_SF.Alignment = StringAlignment.Center;
            col12NPS_SF.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
            col12NPS_SF.LineAlignment = StringAlignment.Center;
            col12NPS_SF.Trimming = StringTrimming.Character;
            col12NPS.TextFormat = col12NPS_SF;
            col12NPS.WidthSizeType = SizeType.Absolute;
            col13NPS.ChildrenArrange = ChildrenArrangeType.None;
            col13NPS.Font = new Font("Arial", 7F);
            col13NPS.FontKolor = Color.Black;
            col13NPS.Frame = RantKwadracikMargin;
            col13NPS.FrameColor = Color.Black;
            col13NPS.HeightSizeType = SizeType.AutoSize;
            col13NPS.LineAligment = StringAlignment.Center;
            col13NPS.PercentHeight = 0F;
            col13NPS.PercentWidth = 0F;
            col13NPS.PrintPosition = PrintingPositionType.Flow;
            col13NPS.Size = new SizeF(60, 11);
            col13NPS.Text = "13";
            col13NPS.TextAligment = StringAlignment.Center;
            col13NPS_SF.Alignment = StringAlignment.Center;
            col13NPS_SF.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
            col13NPS_SF.LineAlignment = StringAlignment.Center;
            col13NPS_SF.Trimming = StringTrimming.Character;
            col13NPS.TextFormat = col13NPS_SF;
            col13NPS.WidthSizeType = SizeType.Absolute;
            col14NPS.ChildrenArrange = ChildrenArrangeType.None;
            col14NPS.Font = new Font("Arial", 7F);
            col14NPS.FontKolor = Color.Black;
            col14NPS.Frame = RantKwadracikMargin;
            col14NPS.FrameColor = Color.Black;
            col14NPS.HeightSizeType = SizeType.AutoSize;
            col14NPS.LineAligment = StringAlignment.Center;
            col14NPS.PercentHeight = 0F;
            col14NPS.PercentWidth = 0F;
            col14NPS.PrintPosition = PrintingPositionType.Flow;
            col14NPS.Size = new SizeF(65, 11);
            col14NPS.Text = "14";
            col14NPS.TextAligment = StringAlignment.Center;
            col14NPS_SF.Alignment = StringAlignment.Center;
            col14NPS_SF.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
            col14NPS_SF.LineAlignment = StringAlignment.Center;
            col14NPS_SF.Trimming = StringTrimming.Character;
            col14NPS.TextFormat = col14NPS_SF;
            col14NPS.WidthSizeType = SizeType.Absolute;
            col15NPS.ChildrenArrange = ChildrenArrangeType.None;
            col15NPS.Font = new Font("Arial", 7F);
            col15NPS.FontKolor = Color.Black;
            col15NPS.Frame = RantKwadracikMargin;
            col15NPS.FrameColor = Color.Black;
            col15NPS.HeightSizeType = SizeType.AutoSize;
            col15NPS.LineAligment = StringAlignment.Center;
            col15NPS.PercentHeight = 0F;
            col15NPS.PercentWidth = 0F;
            col15NPS.PrintPosition = PrintingPositionType.Flow;
            // 119 by 11 with AutoSize width, matching Col15NagPS.
            col15NPS.Size = new SizeF(119, 11);
            col15NPS.Text = "15";
            col15NPS.TextAligment = StringAlignment.Center;
            col15NPS_SF.Alignment = StringAlignment.Center;
            col15NPS_SF.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
            col15NPS_SF.LineAlignment = StringAlignment.Center;
            col15NPS_SF.Trimming = StringTrimming.Character;
            col15NPS.TextFormat = col15NPS_SF;
            col15NPS.WidthSizeType = SizeType.AutoSize;
            col16NPS.ChildrenArrange = ChildrenArrangeType.None;
            col16NPS.Font = new Font("Arial", 7F);
            col16NPS.FontKolor = Color.Black;
            col16NPS.Frame = RantKwadracikMargin;
            col16NPS.FrameColor = Color.Black;
            col16NPS.HeightSizeType = SizeType.AutoSize;
            col16NPS.LineAligment = StringAlignment.Center;
            col16NPS.PercentHeight = 0F;
            col16NPS.PercentWidth = 0F;
            col16NPS.PrintPosition = PrintingPositionType.Flow;
            col16NPS.Size = new SizeF(119, 11);
            col16NPS.Text = "16";
            col16NPS.TextAligment = StringAlignment.Center;
            col16NPS_SF.Alignment = StringAlignment.Center;
            col16NPS_SF.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
            col16NPS_SF.LineAlignment = StringAlignment.Center;
            col16NPS_SF.Trimming = StringTrimming.Character;
            col16NPS.TextFormat = col16NPS_SF;
            col16NPS.WidthSizeType = SizeType.AutoSize;
            col17NPS.ChildrenArrange = ChildrenArrangeType.None;
            col17NPS.Font = new Font("Arial", 7F);
            col17NPS.FontKolor = Color.Black;
            col17NPS.Frame = RantKwadracikMargin;
            col17NPS.FrameColor = Color.Black;
            col17NPS.HeightSizeType = SizeType.AutoSize;
            col17NPS.LineAligment = StringAlignment.Center;
            col17NPS.PercentHeight = 0F;
            col17NPS.PercentWidth = 0F;
            col17NPS.PrintPosition = PrintingPositionType.Flow;
            col17NPS.Size = new SizeF(119, 11);
            col17NPS.Text = "17";
            col17NPS.TextAligment = StringAlignment.Center;
            col17NPS_SF.Alignment = StringAlignment.Center;
            col17NPS_SF.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
            col17NPS_SF.LineAlignment = StringAlignment.Center;
            col17NPS_SF.Trimming = StringTrimming.Character;
            col17NPS.TextFormat = col17NPS_SF;
            col17NPS.WidthSizeType = SizeType.AutoSize;
            col18NPS.ChildrenArrange = ChildrenArrangeType.None;
            col18NPS.Font = new Font("Arial", 7F);
            col18NPS.FontKolor = Color.Black;
            col18NPS.Frame = RantKwadracikMargin;
            col18NPS.FrameColor = Color.Black;
            col18NPS.HeightSizeType = SizeType.AutoSize;
            col18NPS.LineAligment = StringAlignment.Center;
            col18NPS.PercentHeight = 0F;
            col18NPS.PercentWidth = 0F;
            col18NPS.PrintPosition = PrintingPositionType.Flow;
            col18NPS.Size = new SizeF(119, 11);
            col18NPS.Text = "18";
            col18NPS.TextAligment = StringAlignment.Center;
            col18NPS_SF.Alignment = StringAlignment.Center;
            col18NPS_SF.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
            col18NPS_SF.LineAlignment = StringAlignment.Center;
            col18NPS_SF.Trimming = StringTrimming.Character;
            col18NPS.TextFormat = col18NPS_SF;
            col18NPS.WidthSizeType = SizeType.AutoSize;
            nrColTabeliPS1.ChildrenArrange = ChildrenArrangeType.None;
            nrColTabeliPS1.Font = new Font("Arial", 7F);
            nrColTabeliPS1.FontKolor = Color.Black;
            // The second number row gets its own zero Rant, while the first one uses the shared
            // RantBorderZero.
            nrColTabeliPS1_Rant.Left = 0F;
            nrColTabeliPS1_Rant.Right = 0F;
            nrColTabeliPS1_Rant.Top = 0F;
            nrColTabeliPS1_Rant.Bottom = 0F;
            nrColTabeliPS1.Frame = nrColTabeliPS1_Rant;
            nrColTabeliPS1.FrameColor = Color.Black;
            nrColTabeliPS1.HeightSizeType = SizeType.Absolute;
            nrColTabeliPS1.LineAligment = StringAlignment.Near;
            nrColTabeliPS1.PercentHeight = 0F;
            nrColTabeliPS1.PercentWidth = 0F;
            nrColTabeliPS1.PrintPosition = PrintingPositionType.Flow;
            // 976 by 11: 500 for columns 6 to 14 plus 4 × 119 for columns 15 to 18.
            nrColTabeliPS1.Size = new SizeF(976, 11);
            nrColTabeliPS1.TextAligment = StringAlignment.Near;
            nrColTabeliPS1_SF.Alignment = StringAlignment.Near;
            nrColTabeliPS1_SF.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
            nrColTabeliPS1_SF.LineAlignment = StringAlignment.Near;
            nrColTabeliPS1_SF.Trimming = StringTrimming.Character;
            nrColTabeliPS1.TextFormat = nrColTabeliPS1_SF;
            nrColTabeliPS1.WidthSizeType = SizeType.AutoSize;
            // Vertical stack of title, captions and number row, as in naglowekPS.
            naglowekPS1.ChildrenArrange = ChildrenArrangeType.Vertical;
            naglowekPS1.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(238)));
            naglowekPS1.FontKolor = Color.Black;
            naglowekPS1_Rant.Left = 0F;
            naglowekPS1_Rant.Right = 0F;
            naglowekPS1_Rant.Top = 0F;
            naglowekPS1_Rant.Bottom = 0F;
            naglowekPS1.Frame = naglowekPS1_Rant;
            naglowekPS1.FrameColor = Color.Red;
            naglowekPS1.HeightSizeType = SizeType.Absolute;
            naglowekPS1.LineAligment = StringAlignment.Near;
            naglowekPS1.PercentHeight = 0F;
            naglowekPS1.PercentWidth = 0F;
            naglowekPS1.PrintPosition = PrintingPositionType.Flow;
            // 81 = 15 + 55 + 11, the same total as the first header.
            naglowekPS1.Size = new SizeF(976, 81);
            naglowekPS1.TextAligment = StringAlignment.Near;
            naglowekPS1_SF.Alignment = StringAlignment.Near;
            naglowekPS1_SF.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
            naglowekPS1_SF.LineAlignment = StringAlignment.Near;
            naglowekPS1_SF.Trimming = StringTrimming.Character;
            naglowekPS1.TextFormat = naglowekPS1_SF;
            naglowekPS1.WidthSizeType = SizeType.AutoSize;
            col6PS.ChildrenArrange = ChildrenArrangeType.None;
            col6PS.Font = new Font("Arial", 7F);
            col6PS.FontKolor = Color.Black;
            // col6PS gets its own Rant with every side at 1. The values match RantKwadracikMargin,
            // but the object is separate, so this frame can change without touching the shared
            // one.
            col6PS_Rant.Left = 1F;
            col6PS_Rant.Right = 1F;
            col6PS_Rant.Top = 1F;
            col6PS_Rant.Bottom = 1F;
            col6PS.Frame = col6PS_Rant;
            col6PS.FrameColor = Color.Black;
            col6PS.HeightSizeType = SizeType.AutoSize;
            col6PS.LineAligment = StringAlignment.Near;
            col6PS.PercentHeight = 0F;
            col6PS.PercentWidth = 0F;
            col6PS.PrintPosition = PrintingPositionType.Flow;
            // 52 by 15: the width follows column 6's caption and number cell, and the height is
            // the row's 15.
            col6PS.Size = new SizeF(52, 15);
            // Far alignment puts amounts against the right edge in columns 6 to 14. Columns 15 to
            // 18 further down use Near instead.
            col6PS.TextAligment = StringAlignment.Far;
            col6PS_SF.Alignment = StringAlignment.Far;
            col6PS_SF.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
            col6PS_SF.LineAlignment = StringAlignment.Near;
            col6PS_SF.Trimming = StringTrimming.Character;
            col6PS.TextFormat = col6PS_SF;
            col6PS.WidthSizeType = SizeType.Absolute;
            col7PS.ChildrenArrange = ChildrenArrangeType.None;
            col7PS.Font = new Font("Arial", 7F);
            col7PS.FontKolor = Color.Black;
            col7PS_Rant.Left = 1F;
            col7PS_Rant.Right = 1F;
            col7PS_Rant.Top = 1F;
            col7PS_Rant.Bottom = 1F;
            col7PS.Frame = col7PS_Rant;
            col7PS.FrameColor = Color.Black;
            col7PS.HeightSizeType = SizeType.AutoSize;
            col7PS.LineAligment = StringAlignment.Near;
            col7PS.PercentHeight = 0F;
            col7PS.PercentWidth = 0F;
            col7PS.PrintPosition = PrintingPositionType.Flow;
            col7PS.Size = new SizeF(43, 15);
            col7PS.TextAligment = StringAlignment.Far;
            col7PS_SF.Alignment = StringAlignment.Far;
            col7PS_SF.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
            col7PS_SF.LineAlignment = StringAlignment.Near;
            col7PS_SF.Trimming = StringTrimming.Character;
            col7PS.TextFormat = col7PS_SF;
            col7PS.WidthSizeType = SizeType.Absolute;
            col8PS.ChildrenArrange = ChildrenArrangeType.None;
            col8PS.Font = new Font("Arial", 7F);
            col8PS.FontKolor = Color.Black;
            col8PS_Rant.Left = 1F;
            col8PS_Rant.Right = 1F;
            col8PS_Rant.Top = 1F;
            col8PS_Rant.Bottom = 1F;
            col8PS.Frame = col8PS_Rant;
            col8PS.FrameColor = Color.Black;
            col8PS.HeightSizeType = SizeType.AutoSize;
            col8PS.LineAligment = StringAlignment.Near;
            col8PS.PercentHeight = 0F;
            col8PS.PercentWidth = 0F;
            col8PS.PrintPosition = PrintingPositionType.Flow;
            col8PS.Size = new SizeF(55, 15);
            col8PS.TextAligment = StringAlignment.Far;
            col8PS_SF.Alignment = StringAlignment.Far;
            col8PS_SF.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
            col8PS_SF.LineAlignment = StringAlignment.Near;
            col8PS_SF.Trimming = StringTrimming.Character;
            col8PS.TextFormat = col8PS_SF;
            col8PS.WidthSizeType = SizeType.Absolute;
            col9PS.ChildrenArrange = ChildrenArrangeType.None;
            col9PS.Font = new Font("Arial", 7F);
            col9PS.FontKolor = Color.Black;
            col9PS_Rant.Left = 1F;
            col9PS_Rant.Right = 1F;
            col9PS_Rant.Top = 1F;
            col9PS_Rant.Bottom = 1F;
            col9PS.Frame = col9PS_Rant;
            col9PS.FrameColor = Color.Black;
            col9PS.HeightSizeType = SizeType.AutoSize;
            col9PS.LineAligment = StringAlignment.Near;
            col9PS.PercentHeight = 0F;
            col9PS.PercentWidth = 0F;
            col9PS.PrintPosition = PrintingPositionType.Flow;
            col9PS.Size = new SizeF(45, 15);
            col9PS.TextAligment = StringAlignment.Far;
            col9PS_SF.Alignment = StringAlignment.Far;
            col9PS_SF.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
            col9PS_SF.LineAlignment = StringAlignment.Near;
            col9PS_SF.Trimming = StringTrimming.Character;
            col9PS.TextFormat = col9PS_SF;
            col9PS.WidthSizeType = SizeType.Absolute;
            col10PS.ChildrenArrange = ChildrenArrangeType.None;
            col10PS.Font = new Font("Arial", 7F);
            col10PS.FontKolor = Color.Black;
            col10PS_Rant.Left = 1F;
            col10PS_Rant.Right = 1F;
            col10PS_Rant.Top = 1F;
            col10PS_Rant.Bottom = 1F;
            col10PS.Frame = col10PS_Rant;
            col10PS.FrameColor = Color.Black;
            col10PS.HeightSizeType = SizeType.AutoSize;
            col10PS.LineAligment = StringAlignment.Near;
            col10PS.PercentHeight = 0F;
            col10PS.PercentWidth = 0F;
            col10PS.PrintPosition = PrintingPositionType.Flow;
            col10PS.Size = new SizeF(50, 15);
            col10PS.TextAligment = StringAlignment.Far;
            col10PS_SF.Alignment = StringAlignment.Far;
            col10PS_SF.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
            col10PS_SF.LineAlignment = StringAlignment.Near;
            col10PS_SF.Trimming = StringTrimming.Character;
            col10PS.TextFormat = col10PS_SF;
            col10PS.WidthSizeType = SizeType.Absolute;
            col11PS.ChildrenArrange = ChildrenArrangeType.None;
            col11PS.Font = new Font("Arial", 7F);
            col11PS.FontKolor = Color.Black;
            col11PS_Rant.Left = 1F;
            col11PS_Rant.Right = 1F;
            col11PS_Rant.Top = 1F;
            col11PS_Rant.Bottom = 1F;
            col11PS.Frame = col11PS_Rant;
            col11PS.FrameColor = Color.Black;
            col11PS.HeightSizeType = SizeType.AutoSize;
            col11PS.LineAligment = StringAlignment.Near;
            col11PS.PercentHeight = 0F;
            col11PS.PercentWidth = 0F;
            col11PS.PrintPosition = PrintingPositionType.Flow;
            col11PS.Size = new SizeF(80, 15);
            col11PS.TextAligment = StringAlignment.Far;
            col11PS_SF.Alignment = StringAlignment.Far;
            col11PS_SF.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
            col11PS_SF.LineAlignment = StringAlignment.Near;
            col11PS_SF.Trimming = StringTrimming.Character;
            col11PS.TextFormat = col11PS_SF;
            col11PS.WidthSizeType = SizeType.Absolute;
            col12PS.ChildrenArrange = ChildrenArrangeType.None;
            col12PS.Font = new Font("Arial", 7F);
            col12PS.FontKolor = Color.Black;
            col12PS_Rant.Left = 1F;
            col12PS_Rant.Right = 1F;
            col12PS_Rant.Top = 1F;
            col12PS_Rant.Bottom = 1F;
            col12PS.Frame = col12PS_Rant;
            col12PS.FrameColor = Color.Black;
            col12PS.HeightSizeType = SizeType.AutoSize;
            col12PS.LineAligment = StringAlignment.Near;
            col12PS.PercentHeight = 0F;
            col12PS.PercentWidth = 0F;
            col12PS.PrintPosition = PrintingPositionType.Flow;
            col12PS.Size = new SizeF(50, 15);
            col12PS.TextAligment = StringAlignment.Far;
            col12PS_SF.Alignment = StringAlignment.Far;
            col12PS_SF.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
            col12PS_SF.LineAlignment = StringAlignment.Near;
            col12PS_SF.Trimming = StringTrimming.Character;
            col12PS.TextFormat = col12PS_SF;
            col12PS.WidthSizeType = SizeType.Absolute;
            col13PS.ChildrenArrange = ChildrenArrangeType.None;
            col13PS.Font = new Font("Arial", 7F);
            col13PS.FontKolor = Color.Black;
            // Columns 13 and 14 get frames with left and right sides only, no top or bottom,
            // unlike the other body cells.
            col13PS_Rant.Left = 1F;
            col13PS_Rant.Right = 1F;
            col13PS_Rant.Top = 0F;
            col13PS_Rant.Bottom = 0F;
            col13PS.Frame = col13PS_Rant;
            col13PS.FrameColor = Color.Black;
            col13PS.HeightSizeType = SizeType.AutoSize;
            col13PS.LineAligment = StringAlignment.Near;
            col13PS.PercentHeight = 0F;
            col13PS.PercentWidth = 0F;
            col13PS.PrintPosition = PrintingPositionType.Flow;
            col13PS.Size = new SizeF(60, 15);
            col13PS.TextAligment = StringAlignment.Far;
            col13PS_SF.Alignment = StringAlignment.Far;
            col13PS_SF.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
            col13PS_SF.LineAlignment = StringAlignment.Near;
            col13PS_SF.Trimming = StringTrimming.Character;
            col13PS.TextFormat = col13PS_SF;
            col13PS.WidthSizeType = SizeType.Absolute;
            col14PS.ChildrenArrange = ChildrenArrangeType.None;
            col14PS.Font = new Font("Arial", 7F);
            col14PS.FontKolor = Color.Black;
            col14PS_Rant.Left = 1F;
            col14PS_Rant.Right = 1F;
            col14PS_Rant.Top = 0F;
            col14PS_Rant.Bottom = 0F;
            col14PS.Frame = col14PS_Rant;
            col14PS.FrameColor = Color.Black;
            col14PS.HeightSizeType = SizeType.AutoSize;
            col14PS.LineAligment = StringAlignment.Near;
            col14PS.PercentHeight = 0F;
            col14PS.PercentWidth = 0F;
            col14PS.PrintPosition = PrintingPositionType.Flow;
            col14PS.Size = new SizeF(65, 15);
            col14PS.TextAligment = StringAlignment.Far;
            col14PS_SF.Alignment = StringAlignment.Far;
            col14PS_SF.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
            col14PS_SF.LineAlignment = StringAlignment.Near;
            col14PS_SF.Trimming = StringTrimming.Character;
            col14PS.TextFormat = col14PS_SF;
            col14PS.WidthSizeType = SizeType.Absolute;
            col15PS.ChildrenArrange = ChildrenArrangeType.None;
            col15PS.Font = new Font("Arial", 7F);
            col15PS.FontKolor = Color.Black;
            col15PS_Rant.Left = 1F;
            col15PS_Rant.Right = 1F;
            col15PS_Rant.Top = 1F;
            col15PS_Rant.Bottom = 1F;
            col15PS.Frame = col15PS_Rant;
            col15PS.FrameColor = Color.Black;
            col15PS.HeightSizeType = SizeType.AutoSize;
            col15PS.LineAligment = StringAlignment.Near;
            col15PS.PercentHeight = 0F;
            col15PS.PercentWidth = 0F;
            col15PS.PrintPosition = PrintingPositionType.Flow;
            col15PS.Size = new SizeF(119, 15);
            // Columns 15 to 18 switch to Near alignment, so their text starts at the left edge of
            // the 119-wide cell.
            col15PS.TextAligment = StringAlignment.Near;
            col15PS_SF.Alignment = StringAlignment.Near;
            col15PS_SF.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
            col15PS_SF.LineAlignment = StringAlignment.Near;
            col15PS_SF.Trimming = StringTrimming.Character;
            col15PS.TextFormat = col15PS_SF;
            col15PS.WidthSizeType = SizeType.AutoSize;
            col16PS.ChildrenArrange = ChildrenArrangeType.None;
            col16PS.Font = new Font("Arial", 7F);
            col16PS.FontKolor = Color.Black;
            col16PS_Rant.Left = 1F;
            col16PS_Rant.Right = 1F;
            col16PS_Rant.Top = 1F;
            col16PS_Rant.Bottom = 1F;
            col16PS.Frame = col16PS_Rant;
            col16PS.FrameColor = Color.Black;
            col16PS.HeightSizeType = SizeType.AutoSize;
            col16PS.LineAligment = StringAlignment.Near;
            col16PS.PercentHeight = 0F;
            col16PS.PercentWidth = 0F;
            col16PS.PrintPosition = PrintingPositionType.Flow;
            col16PS.Size = new SizeF(119, 15);
            col16PS.TextAligment = StringAlignment.Near;
            col16PS_SF.Alignment = StringAlignment.Near;
            col16PS_SF.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
            col16PS_SF.LineAlignment = StringAlignment.Near;
            col16PS_SF.Trimming = StringTrimming.Character;
            col16PS.TextFormat = col16PS_SF;
            col16PS.WidthSizeType = SizeType.AutoSize;
            col17PS.ChildrenArrange = ChildrenArrangeType.None;
            col17PS.Font = new Font("Arial", 7F);
            col17PS.FontKolor = Color.Black;
            col17PS_Rant.Left = 1F;
            col17PS_Rant.Right = 1F;
            col17PS_Rant.Top = 1F;
            col17PS_Rant.Bottom = 1F;
            col17PS.Frame = col17PS_Rant;
            col17PS.FrameColor = Color.Black;
            col17PS.HeightSizeType = SizeType.AutoSize;
            col17PS.LineAligment = StringAlignment.Near;
            col17PS.PercentHeight = 0F;
            col17PS.PercentWidth = 0F;
            col17PS.PrintPosition = PrintingPositionType.Flow;
            col17PS.Size = new SizeF(119, 15);
            col17PS.TextAligment = StringAlignment.Near;
            col17PS_SF.Alignment = StringAlignment.Near;
            col17PS_SF.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
            col17PS_SF.LineAlignment = StringAlignment.Near;
            col17PS_SF.Trimming = StringTrimming.Character;
            col17PS.TextFormat = col17PS_SF;
            col17PS.WidthSizeType = SizeType.AutoSize;
            col18PS.ChildrenArrange = ChildrenArrangeType.None;
            col18PS.Font = new Font("Arial", 7F);
            col18PS.FontKolor = Color.Black;
            col18PS_Rant.Left = 1F;
            col18PS_Rant.Right = 1F;
            col18PS_Rant.Top = 1F;
            col18PS_Rant.Bottom = 1F;
            col18PS.Frame = col18PS_Rant;
            col18PS.FrameColor = Color.Black;
            col18PS.HeightSizeType = SizeType.AutoSize;
            col18PS.LineAligment = StringAlignment.Near;
            col18PS.PercentHeight = 0F;
            col18PS.PercentWidth = 0F;
            col18PS.PrintPosition = PrintingPositionType.Flow;
            col18PS.Size = new SizeF(119, 15);
            col18PS.TextAligment = StringAlignment.Near;
            col18PS_SF.Alignment = StringAlignment.Near;
            col18PS_SF.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
            col18PS_SF.LineAlignment = StringAlignment.Near;
            col18PS_SF.Trimming = StringTrimming.Character;
            col18PS.TextFormat = col18PS_SF;
            col18PS.WidthSizeType = SizeType.AutoSize;
            schCzynnoscBPS.ChildrenArrange = ChildrenArrangeType.None;
            schCzynnoscBPS.Font = new Font("Arial", 7F);
            schCzynnoscBPS.FontKolor = Color.Black;
            // schCzynnoscBPS has a zero frame, whereas schCzynnoscPS in the first tree uses the
            // shared one-unit frame. The thirteen cells inside still carry their own frames.
            schCzynnoscBPS_Rant.Left = 0F;
            schCzynnoscBPS_Rant.Right = 0F;
            schCzynnoscBPS_Rant.Top = 0F;
            schCzynnoscBPS_Rant.Bottom = 0F;
            schCzynnoscBPS.Frame = schCzynnoscBPS_Rant;
            schCzynnoscBPS.FrameColor = Color.Black;
            schCzynnoscBPS.HeightSizeType = SizeType.AutoSize;
            schCzynnoscBPS.LineAligment = StringAlignment.Near;
            schCzynnoscBPS.PercentHeight = 0F;
            schCzynnoscBPS.PercentWidth = 0F;
            schCzynnoscBPS.PrintPosition = PrintingPositionType.Flow;
            // 976 by 15, as high as each of the thirteen cells inside.
            schCzynnoscBPS.Size = new SizeF(976, 15);
            schCzynnoscBPS.TextAligment = StringAlignment.Near;
            schCzynnoscBPS_SF.Alignment = StringAlignment.Near;
            schCzynnoscBPS_SF.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
            schCzynnoscBPS_SF.LineAlignment = StringAlignment.Near;
            schCzynnoscBPS_SF.Trimming = StringTrimming.Character;
            schCzynnoscBPS.TextFormat = schCzynnoscBPS_SF;
            schCzynnoscBPS.WidthSizeType = SizeType.AutoSize;

            bilCol6PS.ChildrenArrange = ChildrenArrangeType.None;
            bilCol6PS.Font = new Font("Arial", 7F);
            bilCol6PS.FontKolor = Color.Black;
            // Each balance cell also gets a private one-unit Rant, as the body cells do.
            bilCol6PS_Rant.Left = 1F;
            bilCol6PS_Rant.Right = 1F;
            bilCol6PS_Rant.Top = 1F;
            bilCol6PS_Rant.Bottom = 1F;
            bilCol6PS.Frame = bilCol6PS_Rant;
            bilCol6PS.FrameColor = Color.Black;
            bilCol6PS.HeightSizeType = SizeType.AutoSize;
            bilCol6PS.LineAligment = StringAlignment.Near;
            bilCol6PS.PercentHeight = 0F;
            bilCol6PS.PercentWidth = 0F;
            bilCol6PS.PrintPosition = PrintingPositionType.Flow;
            bilCol6PS.Size = new SizeF(52, 15);
            bilCol6PS.TextAligment = StringAlignment.Far;
            bilCol6PS_SF.Alignment = StringAlignment.Far;
            bilCol6PS_SF.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
            bilCol6PS_SF.LineAlignment = StringAlignment.Near;
            bilCol6PS_SF.Trimming = StringTrimming.Character;
            bilCol6PS.TextFormat = bilCol6PS_SF;
            bilCol6PS.WidthSizeType = SizeType.Absolute;
            bilCol7PS.ChildrenArrange = ChildrenArrangeType.None;
            bilCol7PS.Font = new Font("Arial", 7F);
            bilCol7PS.FontKolor = Color.Black;
            bilCol7PS_Rant.Left = 1F;
            bilCol7PS_Rant.Right = 1F;
            bilCol7PS_Rant.Top = 1F;
            bilCol7PS_Rant.Bottom = 1F;
            bilCol7PS.Frame = bilCol7PS_Rant;
            bilCol7PS.FrameColor = Color.Black;
            bilCol7PS.HeightSizeType = SizeType.AutoSize;
            bilCol7PS.LineAligment = StringAlignment.Near;
            bilCol7PS.PercentHeight = 0F;
            bilCol7PS.PercentWidth = 0F;
            bilCol7PS.PrintPosition = PrintingPositionType.Flow;
            bilCol7PS.Size = new SizeF(43, 15);
            bilCol7PS.TextAligment = StringAlignment.Far;
            bilCol7PS_SF.Alignment = StringAlignment.Far;
            bilCol7PS_SF.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
            bilCol7PS_SF.LineAlignment = StringAlignment.Near;
            bilCol7PS_SF.Trimming = StringTrimming.Character;
            bilCol7PS.TextFormat = bilCol7PS_SF;
            bilCol7PS.WidthSizeType = SizeType.Absolute;
            bilCol8PS.ChildrenArrange = ChildrenArrangeType.None;
            bilCol8PS.Font = new Font("Arial", 7F);
            bilCol8PS.FontKolor = Color.Black;
            bilCol8PS_Rant.Left = 1F;
            bilCol8PS_Rant.Right = 1F;
            bilCol8PS_Rant.Top = 1F;
            bilCol8PS_Rant.Bottom = 1F;
            bilCol8PS.Frame = bilCol8PS_Rant;
            bilCol8PS.FrameColor = Color.Black;
            bilCol8PS.HeightSizeType = SizeType.AutoSize;
            bilCol8PS.LineAligment = StringAlignment.Near;
            bilCol8PS.PercentHeight = 0F;
            bilCol8PS.PercentWidth = 0F;
            bilCol8PS.PrintPosition = PrintingPositionType.Flow;
            bilCol8PS.Size = new SizeF(55, 15);
            bilCol8PS.TextAligment = StringAlignment.Far;
            bilCol8PS_SF.Alignment = StringAlignment.Far;
            bilCol8PS_SF.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
            bilCol8PS_SF.LineAlignment = StringAlignment.Near;
            bilCol8PS_SF.Trimming = StringTrimming.Character;
            bilCol8PS.TextFormat = bilCol8PS_SF;
            bilCol8PS.WidthSizeType = SizeType.Absolute;
            bilCol9PS.ChildrenArrange = ChildrenArrangeType.None;
            bilCol9PS.Font = new Font("Arial", 7F);
            bilCol9PS.FontKolor = Color.Black;
            bilCol9PS_Rant.Left = 1F;
            bilCol9PS_Rant.Right = 1F;
            bilCol9PS_Rant.Top = 1F;
            bilCol9PS_Rant.Bottom = 1F;
            bilCol9PS.Frame = bilCol9PS_Rant;
            bilCol9PS.FrameColor = Color.Black;
            bilCol9PS.HeightSizeType = SizeType.AutoSize;
            bilCol9PS.LineAligment = StringAlignment.Near;
            bilCol9PS.PercentHeight = 0F;
            bilCol9PS.PercentWidth = 0F;
            bilCol9PS.PrintPosition = PrintingPositionType.Flow;
            bilCol9PS.Size = new SizeF(45, 15);
            bilCol9PS.TextAligment = StringAlignment.Far;
            bilCol9PS_SF.Alignment = StringAlignment.Far;
            bilCol9PS_SF.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
            bilCol9PS_SF.LineAlignment = StringAlignment.Near;
            bilCol9PS_SF.Trimming = StringTrimming.Character;
            bilCol9PS.TextFormat = bilCol9PS_SF;
            bilCol9PS.WidthSizeType = SizeType.Absolute;
            bilCol10PS.ChildrenArrange = ChildrenArrangeType.None;
            bilCol10PS.Font = new Font("Arial", 7F);
            bilCol10PS.FontKolor = Color.Black;
            bilCol10PS_Rant.Left = 1F;
            bilCol10PS_Rant.Right = 1F;
            bilCol10PS_Rant.Top = 1F;
            bilCol10PS_Rant.Bottom = 1F;
            bilCol10PS.Frame = bilCol10PS_Rant;
            bilCol10PS.FrameColor = Color.Black;
            bilCol10PS.HeightSizeType = SizeType.AutoSize;
            bilCol10PS.LineAligment = StringAlignment.Near;
            bilCol10PS.PercentHeight = 0F;
            bilCol10PS.PercentWidth = 0F;
            bilCol10PS.PrintPosition = PrintingPositionType.Flow;
            bilCol10PS.Size = new SizeF(50, 15);
            bilCol10PS.TextAligment = StringAlignment.Far;
            bilCol10PS_SF.Alignment = StringAlignment.Far;
            bilCol10PS_SF.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
            bilCol10PS_SF.LineAlignment = StringAlignment.Near;
            bilCol10PS_SF.Trimming = StringTrimming.Character;
            bilCol10PS.TextFormat = bilCol10PS_SF;
            bilCol10PS.WidthSizeType = SizeType.Absolute;
            bilCol11PS.ChildrenArrange = ChildrenArrangeType.None;
            bilCol11PS.Font = new Font("Arial", 7F);
            bilCol11PS.FontKolor = Color.Black;
            bilCol11PS_Rant.Left = 1F;
            bilCol11PS_Rant.Right = 1F;
            bilCol11PS_Rant.Top = 1F;
            bilCol11PS_Rant.Bottom = 1F;
            bilCol11PS.Frame = bilCol11PS_Rant;
            bilCol11PS.FrameColor = Color.Black;
            bilCol11PS.HeightSizeType = SizeType.AutoSize;
            bilCol11PS.LineAligment = StringAlignment.Near;
            bilCol11PS.PercentHeight = 0F;
            bilCol11PS.PercentWidth = 0F;
            bilCol11PS.PrintPosition = PrintingPositionType.Flow;
            bilCol11PS.Size = new SizeF(80, 15);
            bilCol11PS.TextAligment = StringAlignment.Far;
            bilCol11PS_SF.Alignment = StringAlignment.Far;
            bilCol11PS_SF.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
            bilCol11PS_SF.LineAlignment = StringAlignment.Near;
            bilCol11PS_SF.Trimming = StringTrimming.Character;
            bilCol11PS.TextFormat = bilCol11PS_SF;
            bilCol11PS.WidthSizeType = SizeType.Absolute;
            bilCol12PS.ChildrenArrange = ChildrenArrangeType.None;
            bilCol12PS.Font = new Font("Arial", 7F);
            bilCol12PS.FontKolor = Color.Black;
            bilCol12PS_Rant.Left = 1F;
            bilCol12PS_Rant.Right = 1F;
            bilCol12PS_Rant.Top = 1F;
            bilCol12PS_Rant.Bottom = 1F;
            bilCol12PS.Frame = bilCol12PS_Rant;
            bilCol12PS.FrameColor = Color.Black;
            bilCol12PS.HeightSizeType = SizeType.AutoSize;
            bilCol12PS.LineAligment = StringAlignment.Near;
            bilCol12PS.PercentHeight = 0F;
            bilCol12PS.PercentWidth = 0F;
            bilCol12PS.PrintPosition = PrintingPositionType.Flow;
            bilCol12PS.Size = new SizeF(50, 15);
            bilCol12PS.TextAligment = StringAlignment.Far;
            bilCol12PS_SF.Alignment = StringAlignment.Far;
            bilCol12PS_SF.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
            bilCol12PS_SF.LineAlignment = StringAlignment.Near;
            bilCol12PS_SF.Trimming = StringTrimming.Character;
            bilCol12PS.TextFormat = bilCol12PS_SF;
            bilCol12PS.WidthSizeType = SizeType.Absolute;
            bilCol13PS.ChildrenArrange = ChildrenArrangeType.None;
            bilCol13PS.Font = new Font("Arial", 7F);
            bilCol13PS.FontKolor = Color.Black;
            bilCol13PS_Rant.Left = 1F;
            bilCol13PS_Rant.Right = 1F;
            bilCol13PS_Rant.Top = 1F;
            bilCol13PS_Rant.Bottom = 1F;
            bilCol13PS.Frame = bilCol13PS_Rant;
            bilCol13PS.FrameColor = Color.Black;
            bilCol13PS.HeightSizeType = SizeType.AutoSize;
            bilCol13PS.LineAligment = StringAlignment.Near;
            bilCol13PS.PercentHeight = 0F;
            bilCol13PS.PercentWidth = 0F;
            bilCol13PS.PrintPosition = PrintingPositionType.Flow;
            bilCol13PS.Size = new SizeF(60, 15);
            bilCol13PS.TextAligment = StringAlignment.Far;
            bilCol13PS_SF.Alignment = StringAlignment.Far;
            bilCol13PS_SF.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
            bilCol13PS_SF.LineAlignment = StringAlignment.Near;
            bilCol13PS_SF.Trimming = StringTrimming.Character;
            bilCol13PS.TextFormat = bilCol13PS_SF;
            bilCol13PS.WidthSizeType = SizeType.Absolute;
            bilCol14PS.ChildrenArrange = ChildrenArrangeType.None;
            bilCol14PS.Font = new Font("Arial", 7F);
            bilCol14PS.FontKolor = Color.Black;
            bilCol14PS_Rant.Left = 1F;
            bilCol14PS_Rant.Right = 1F;
            bilCol14PS_Rant.Top = 1F;
            bilCol14PS_Rant.Bottom = 1F;
            bilCol14PS.Frame = bilCol14PS_Rant;
            bilCol14PS.FrameColor = Color.Black;
            bilCol14PS.HeightSizeType = SizeType.AutoSize;
            bilCol14PS.LineAligment = StringAlignment.Near;
            bilCol14PS.PercentHeight = 0F;
            bilCol14PS.PercentWidth = 0F;
            bilCol14PS.PrintPosition = PrintingPositionType.Flow;
            bilCol14PS.Size = new SizeF(65, 15);
            bilCol14PS.TextAligment = StringAlignment.Far;
            bilCol14PS_SF.Alignment = StringAlignment.Far;
            bilCol14PS_SF.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
            bilCol14PS_SF.LineAlignment = StringAlignment.Near;
            bilCol14PS_SF.Trimming = StringTrimming.Character;
            bilCol14PS.TextFormat = bilCol14PS_SF;
            bilCol14PS.WidthSizeType = SizeType.Absolute;
            bilCol15_18PS.ChildrenArrange = ChildrenArrangeType.None;
            bilCol15_18PS.Font = new Font("Arial", 7F);
            bilCol15_18PS.FontKolor = Color.Black;
            bilCol15_18PS_Rant.Left = 1F;
            bilCol15_18PS_Rant.Right = 1F;
            bilCol15_18PS_Rant.Top = 1F;
            bilCol15_18PS_Rant.Bottom = 1F;
            bilCol15_18PS.Frame = bilCol15_18PS_Rant;
            bilCol15_18PS.FrameColor = Color.Black;
            bilCol15_18PS.HeightSizeType = SizeType.AutoSize;
            bilCol15_18PS.LineAligment = StringAlignment.Near;
            bilCol15_18PS.PercentHeight = 0F;
            bilCol15_18PS.PercentWidth = 0F;
            bilCol15_18PS.PrintPosition = PrintingPositionType.Flow;
            // 476 = 4 × 119, so the closing cell covers the combined width of columns 15 to 18.
            bilCol15_18PS.Size = new SizeF(476, 15);
            bilCol15_18PS.TextAligment = StringAlignment.Far;
            bilCol15_18PS_SF.Alignment = StringAlignment.Far;
            bilCol15_18PS_SF.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
            bilCol15_18PS_SF.LineAlignment = StringAlignment.Near;
            bilCol15_18PS_SF.Trimming = StringTrimming.Character;
            bilCol15_18PS.TextFormat = bilCol15_18PS_SF;
            bilCol15_18PS.WidthSizeType = SizeType.AutoSize;
            bilans1BPS.ChildrenArrange = ChildrenArrangeType.None;
            bilans1BPS.Font = new Font("Arial", 7F);
            bilans1BPS.FontKolor = Color.Black;
            // Balance row containers have zero frames; the ten cells inside carry the borders.
            bilans1BPS_Rant.Left = 0F;
            bilans1BPS_Rant.Right = 0F;
            bilans1BPS_Rant.Top = 0F;
            bilans1BPS_Rant.Bottom = 0F;
            bilans1BPS.Frame = bilans1BPS_Rant;
            bilans1BPS.FrameColor = Color.Black;
            bilans1BPS.HeightSizeType = SizeType.AutoSize;
            bilans1BPS.LineAligment = StringAlignment.Near;
            bilans1BPS.PercentHeight = 0F;
            bilans1BPS.PercentWidth = 0F;
            bilans1BPS.PrintPosition = PrintingPositionType.Flow;
            // 976 = 500 + 476: the nine amount cells plus the spanning cell.
            bilans1BPS.Size = new SizeF(976, 15);
            bilans1BPS.TextAligment = StringAlignment.Near;
            bilans1BPS_SF.Alignment = StringAlignment.Near;
            bilans1BPS_SF.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
            bilans1BPS_SF.LineAlignment = StringAlignment.Near;
            bilans1BPS_SF.Trimming = StringTrimming.Character;
            bilans1BPS.TextFormat = bilans1BPS_SF;
            bilans1BPS.WidthSizeType = SizeType.AutoSize;

            // Cells of the second balance row. They are set up the same way as the first row's,
            // but as separate objects.
            bilCol6PS1.ChildrenArrange = ChildrenArrangeType.None;
            bilCol6PS1.Font = new Font("Arial", 7F);
            bilCol6PS1.FontKolor = Color.Black;
            bilCol6PS1_Rant.Left = 1F;
            bilCol6PS1_Rant.Right = 1F;
            bilCol6PS1_Rant.Top = 1F;
            bilCol6PS1_Rant.Bottom = 1F;
            bilCol6PS1.Frame = bilCol6PS1_Rant;
            bilCol6PS1.FrameColor = Color.Black;
            bilCol6PS1.HeightSizeType = SizeType.AutoSize;
            bilCol6PS1.LineAligment = StringAlignment.Near;
            bilCol6PS1.PercentHeight = 0F;
            bilCol6PS1.PercentWidth = 0F;
            bilCol6PS1.PrintPosition = PrintingPositionType.Flow;
            bilCol6PS1.Size = new SizeF(52, 15);
            bilCol6PS1.TextAligment = StringAlignment.Far;
            bilCol6PS1_SF.Alignment = StringAlignment.Far;
            bilCol6PS1_SF.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
            bilCol6PS1_SF.LineAlignment = StringAlignment.Near;
            bilCol6PS1_SF.Trimming = StringTrimming.Character;
            bilCol6PS1.TextFormat = bilCol6PS1_SF;
            bilCol6PS1.WidthSizeType = SizeType.Absolute;
            bilCol7PS1.ChildrenArrange = ChildrenArrangeType.None;
            bilCol7PS1.Font = new Font("Arial", 7F);
            bilCol7PS1.FontKolor = Color.Black;
            bilCol7PS1_Rant.Left = 1F;
            bilCol7PS1_Rant.Right = 1F;
            bilCol7PS1_Rant.Top = 1F;
            bilCol7PS1_Rant.Bottom = 1F;
            bilCol7PS1.Frame = bilCol7PS1_Rant;
            bilCol7PS1.FrameColor = Color.Black;
            bilCol7PS1.HeightSizeType = SizeType.AutoSize;
            bilCol7PS1.LineAligment = StringAlignment.Near;
            bilCol7PS1.PercentHeight = 0F;
            bilCol7PS1.PercentWidth = 0F;
            bilCol7PS1.PrintPosition = PrintingPositionType.Flow;
            bilCol7PS1.Size = new SizeF(43, 15);
            bilCol7PS1.TextAligment = StringAlignment.Far;
            bilCol7PS1_SF.Alignment = StringAlignment.Far;
            bilCol7PS1_SF.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
            bilCol7PS1_SF.LineAlignment = StringAlignment.Near;
            bilCol7PS1_SF.Trimming = StringTrimming.Character;
            bilCol7PS1.TextFormat = bilCol7PS1_SF;
            bilCol7PS1.WidthSizeType = SizeType.Absolute;
            bilCol8PS1.ChildrenArrange = ChildrenArrangeType.None;
            bilCol8PS1.Font = new Font("Arial", 7F);
            bilCol8PS1.FontKolor = Color.Black;
            bilCol8PS1_Rant.Left = 1F;
            bilCol8PS1_Rant.Right = 1F;
            bilCol8PS1_Rant.Top = 1F;
            bilCol8PS1_Rant.Bottom = 1F;
            bilCol8PS1.Frame = bilCol8PS1_Rant;
            bilCol8PS1.FrameColor = Color.Black;
            bilCol8PS1.HeightSizeType = SizeType.AutoSize;
            bilCol8PS1.LineAligment = StringAlignment.Near;
            bilCol8PS1.PercentHeight = 0F;
            bilCol8PS1.PercentWidth = 0F;
            bilCol8PS1.PrintPosition = PrintingPositionType.Flow;
            bilCol8PS1.Size = new SizeF(55, 15);
            bilCol8PS1.TextAligment = StringAlignment.Far;
            bilCol8PS1_SF.Alignment = StringAlignment.Far;
            bilCol8PS1_SF.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
            bilCol8PS1_SF.LineAlignment = StringAlignment.Near;
            bilCol8PS1_SF.Trimming = StringTrimming.Character;
            bilCol8PS1.TextFormat = bilCol8PS1_SF;
            bilCol8PS1.WidthSizeType = SizeType.Absolute;
            bilCol9PS1.ChildrenArrange = ChildrenArrangeType.None;
            bilCol9PS1.Font = new Font("Arial", 7F);
            bilCol9PS1.FontKolor = Color.Black;
            bilCol9PS1_Rant.Left = 1F;
            bilCol9PS1_Rant.Right = 1F;
            bilCol9PS1_Rant.Top = 1F;
            bilCol9PS1_Rant.Bottom = 1F;
            bilCol9PS1.Frame = bilCol9PS1_Rant;
            bilCol9PS1.FrameColor = Color.Black;
            bilCol9PS1.HeightSizeType = SizeType.AutoSize;
            bilCol9PS1.LineAligment = StringAlignment.Near;
            bilCol9PS1.PercentHeight = 0F;
            bilCol9PS1.PercentWidth = 0F;
            bilCol9PS1.PrintPosition = PrintingPositionType.Flow;
            bilCol9PS1.Size = new SizeF(45, 15);
            bilCol9PS1.TextAligment = StringAlignment.Far;
            bilCol9PS1_SF.Alignment = StringAlignment.Far;
            bilCol9PS1_SF.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
            bilCol9PS1_SF.LineAlignment = StringAlignment.Near;
            bilCol9PS1_SF.Trimming = StringTrimming.Character;
            bilCol9PS1.TextFormat = bilCol9PS1_SF;
            bilCol9PS1.WidthSizeType = SizeType.Absolute;
            bilCol10PS1.ChildrenArrange = ChildrenArrangeType.None;
            bilCol10PS1.Font = new Font("Arial", 7F);
            bilCol10PS1.FontKolor = Color.Black;
            bilCol10PS1_Rant.Left = 1F;
            bilCol10PS1_Rant.Right = 1F;
            bilCol10PS1_Rant.Top = 1F;
            bilCol10PS1_Rant.Bottom = 1F;
            bilCol10PS1.Frame = bilCol10PS1_Rant;
            bilCol10PS1.FrameColor = Color.Black;
            bilCol10PS1.HeightSizeType = SizeType.AutoSize;
            bilCol10PS1.LineAligment = StringAlignment.Near;
            bilCol10PS1.PercentHeight = 0F;
            bilCol10PS1.PercentWidth = 0F;
            bilCol10PS1.PrintPosition = PrintingPositionType.Flow;
            bilCol10PS1.Size = new SizeF(50, 15);
            bilCol10PS1.TextAligment = StringAlignment.Far;
            bilCol10PS1_SF.Alignment = StringAlignment.Far;
            bilCol10PS1_SF.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
            bilCol10PS1_SF.LineAlignment = StringAlignment.Near;
            bilCol10PS1_SF.Trimming = StringTrimming.Character;
            bilCol10PS1.TextFormat = bilCol10PS1_SF;
            bilCol10PS1.WidthSizeType = SizeType.Absolute;
            bilCol11PS1.ChildrenArrange = ChildrenArrangeType.None;
            bilCol11PS1.Font = new Font("Arial", 7F);
            bilCol11PS1.FontKolor = Color.Black;
            bilCol11PS1_Rant.Left = 1F;
            bilCol11PS1_Rant.Right = 1F;
            bilCol11PS1_Rant.Top = 1F;
            bilCol11PS1_Rant.Bottom = 1F;
            bilCol11PS1.Frame = bilCol11PS1_Rant;
            bilCol11PS1.FrameColor = Color.Black;
            bilCol11PS1.HeightSizeType = SizeType.AutoSize;
            bilCol11PS1.LineAligment = StringAlignment.Near;
            bilCol11PS1.PercentHeight = 0F;
            bilCol11PS1.PercentWidth = 0F;
            bilCol11PS1.PrintPosition = PrintingPositionType.Flow;
            bilCol11PS1.Size = new SizeF(80, 15);
            bilCol11PS1.TextAligment = StringAlignment.Far;
            bilCol11PS1_SF.Alignment = StringAlignment.Far;
            bilCol11PS1_SF.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
            bilCol11PS1_SF.LineAlignment = StringAlignment.Near;
            bilCol11PS1_SF.Trimming = StringTrimming.Character;
            bilCol11PS1.TextFormat = bilCol11PS1_SF;
            bilCol11PS1.WidthSizeType = SizeType.Absolute;
            bilCol12PS1.ChildrenArrange = ChildrenArrangeType.None;
            bilCol12PS1.Font = new Font("Arial", 7F);
            bilCol12PS1.FontKolor = Color.Black;
            bilCol12PS1_Rant.Left = 1F;
            bilCol12PS1_Rant.Right = 1F;
            bilCol12PS1_Rant.Top = 1F;
            bilCol12PS1_Rant.Bottom = 1F;
            bilCol12PS1.Frame = bilCol12PS1_Rant;
            bilCol12PS1.FrameColor = Color.Black;
            bilCol12PS1.HeightSizeType = SizeType.AutoSize;
            bilCol12PS1.LineAligment = StringAlignment.Near;
            bilCol12PS1.PercentHeight = 0F;
            bilCol12PS1.PercentWidth = 0F;
            bilCol12PS1.PrintPosition = PrintingPositionType.Flow;
            bilCol12PS1.Size = new SizeF(50, 15);
            bilCol12PS1.TextAligment = StringAlignment.Far;
            bilCol12PS1_SF.Alignment = StringAlignment.Far;
            bilCol12PS1_SF.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
            bilCol12PS1_SF.LineAlignment = StringAlignment.Near;
            bilCol12PS1_SF.Trimming = StringTrimming.Character;
            bilCol12PS1.TextFormat = bilCol12PS1_SF;
            bilCol12PS1.WidthSizeType = SizeType.Absolute;
            bilCol13PS1.ChildrenArrange = ChildrenArrangeType.None;
            bilCol13PS1.Font = new Font("Arial", 7F);
            bilCol13PS1.FontKolor = Color.Black;
            bilCol13PS1_Rant.Left = 1F;
            bilCol13PS1_Rant.Right = 1F;
            bilCol13PS1_Rant.Top = 1F;
            bilCol13PS1_Rant.Bottom = 1F;
            bilCol13PS1.Frame = bilCol13PS1_Rant;
            bilCol13PS1.FrameColor = Color.Black;
            bilCol13PS1.HeightSizeType = SizeType.AutoSize;
            bilCol13PS1.LineAligment = StringAlignment.Near;
            bilCol13PS1.PercentHeight = 0F;
            bilCol13PS1.PercentWidth = 0F;
            bilCol13PS1.PrintPosition = PrintingPositionType.Flow;
            bilCol13PS1.Size = new SizeF(60, 15);
            bilCol13PS1.TextAligment = StringAlignment.Far;
            bilCol13PS1_SF.Alignment = StringAlignment.Far;
            bilCol13PS1_SF.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
            bilCol13PS1_SF.LineAlignment = StringAlignment.Near;
            bilCol13PS1_SF.Trimming = StringTrimming.Character;
            bilCol13PS1.TextFormat = bilCol13PS1_SF;
            bilCol13PS1.WidthSizeType = SizeType.Absolute;
            bilCol14PS1.ChildrenArrange = ChildrenArrangeType.None;
            bilCol14PS1.Font = new Font("Arial", 7F);
            bilCol14PS1.FontKolor = Color.Black;
            bilCol14PS1_Rant.Left = 1F;
            bilCol14PS1_Rant.Right = 1F;
            bilCol14PS1_Rant.Top = 1F;
            bilCol14PS1_Rant.Bottom = 1F;
            bilCol14PS1.Frame = bilCol14PS1_Rant;
            bilCol14PS1.FrameColor = Color.Black;
            bilCol14PS1.HeightSizeType = SizeType.AutoSize;
            bilCol14PS1.LineAligment = StringAlignment.Near;
            bilCol14PS1.PercentHeight = 0F;
            bilCol14PS1.PercentWidth = 0F;
            bilCol14PS1.PrintPosition = PrintingPositionType.Flow;
            bilCol14PS1.Size = new SizeF(65, 15);
            bilCol14PS1.TextAligment = StringAlignment.Far;
            bilCol14PS1_SF.Alignment = StringAlignment.Far;
            bilCol14PS1_SF.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
            bilCol14PS1_SF.LineAlignment = StringAlignment.Near;
            bilCol14PS1_SF.Trimming = StringTrimming.Character;
            bilCol14PS1.TextFormat = bilCol14PS1_SF;
            bilCol14PS1.WidthSizeType = SizeType.Absolute;
            bilCol15_18PS1.ChildrenArrange = ChildrenArrangeType.None;
            bilCol15_18PS1.Font = new Font("Arial", 7F);
            bilCol15_18PS1.FontKolor = Color.Black;
            bilCol15_18PS1_Rant.Left = 1F;
            bilCol15_18PS1_Rant.Right = 1F;
            bilCol15_18PS1_Rant.Top = 1F;
            bilCol15_18PS1_Rant.Bottom = 1F;
            bilCol15_18PS1.Frame = bilCol15_18PS1_Rant;
            bilCol15_18PS1.FrameColor = Color.Black;
            bilCol15_18PS1.HeightSizeType = SizeType.AutoSize;
            bilCol15_18PS1.LineAligment = StringAlignment.Near;
            bilCol15_18PS1.PercentHeight = 0F;
            bilCol15_18PS1.PercentWidth = 0F;
            bilCol15_18PS1.PrintPosition = PrintingPositionType.Flow;
            // 476 again for the spanning cell of the second balance row, with Far alignment as in
            // the first row.
            bilCol15_18PS1.Size = new SizeF(476, 15);
            bilCol15_18PS1.TextAligment = StringAlignment.Far;
            bilCol15_18PS1_SF.Alignment = StringAlignment.Far;
            bilCol15_18PS1_SF.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
            bilCol15_18PS1_SF.LineAlignment = StringAlignment.Near;
            bilCol15_18PS1_SF.Trimming = StringTrimming.Character;
            bilCol15_18PS1.TextFormat = bilCol15_18PS1_SF;
            bilCol15_18PS1.WidthSizeType = SizeType.AutoSize;
            bilans2BPS.ChildrenArrange = ChildrenArrangeType.None;
            bilans2BPS.Font = new Font("Arial", 7F);
            bilans2BPS.FontKolor = Color.Black;
            bilans2BPS_Rant.Left = 0F;
            bilans2BPS_Rant.Right = 0F;
            bilans2BPS_Rant.Top = 0F;
            bilans2BPS_Rant.Bottom = 0F;
            bilans2BPS.Frame = bilans2BPS_Rant;
            bilans2BPS.FrameColor = Color.Black;
            bilans2BPS.HeightSizeType = SizeType.AutoSize;
            bilans2BPS.LineAligment = StringAlignment.Near;
            bilans2BPS.PercentHeight = 0F;
            bilans2BPS.PercentWidth = 0F;
            bilans2BPS.PrintPosition = PrintingPositionType.Flow;
            bilans2BPS.Size = new SizeF(976, 15);
            bilans2BPS.TextAligment = StringAlignment.Near;
            bilans2BPS_SF.Alignment = StringAlignment.Near;
            bilans2BPS_SF.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
            bilans2BPS_SF.LineAlignment = StringAlignment.Near;
            bilans2BPS_SF.Trimming = StringTrimming.Character;
            bilans2BPS.TextFormat = bilans2BPS_SF;
            bilans2BPS.WidthSizeType = SizeType.AutoSize;

            // Cells of the third balance row. They match the first two rows except for the
            // spanning cell's alignment further down.
            bilCol6PS2.ChildrenArrange = ChildrenArrangeType.None;
            bilCol6PS2.Font = new Font("Arial", 7F);
            bilCol6PS2.FontKolor = Color.Black;
            bilCol6PS2_Rant.Left = 1F;
            bilCol6PS2_Rant.Right = 1F;
            bilCol6PS2_Rant.Top = 1F;
            bilCol6PS2_Rant.Bottom = 1F;
            bilCol6PS2.Frame = bilCol6PS2_Rant;
            bilCol6PS2.FrameColor = Color.Black;
            bilCol6PS2.HeightSizeType = SizeType.AutoSize;
            bilCol6PS2.LineAligment = StringAlignment.Near;
            bilCol6PS2.PercentHeight = 0F;
            bilCol6PS2.PercentWidth = 0F;
            bilCol6PS2.PrintPosition = PrintingPositionType.Flow;
            bilCol6PS2.Size = new SizeF(52, 15);
            bilCol6PS2.TextAligment = StringAlignment.Far;
            bilCol6PS2_SF.Alignment = StringAlignment.Far;
            bilCol6PS2_SF.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
            bilCol6PS2_SF.LineAlignment = StringAlignment.Near;
            bilCol6PS2_SF.Trimming = StringTrimming.Character;
            bilCol6PS2.TextFormat = bilCol6PS2_SF;
            bilCol6PS2.WidthSizeType = SizeType.Absolute;
            bilCol7PS2.ChildrenArrange = ChildrenArrangeType.None;
            bilCol7PS2.Font = new Font("Arial", 7F);
            bilCol7PS2.FontKolor = Color.Black;
            bilCol7PS2_Rant.Left = 1F;
            bilCol7PS2_Rant.Right = 1F;
            bilCol7PS2_Rant.Top = 1F;
            bilCol7PS2_Rant.Bottom = 1F;
            bilCol7PS2.Frame = bilCol7PS2_Rant;
            bilCol7PS2.FrameColor = Color.Black;
            bilCol7PS2.HeightSizeType = SizeType.AutoSize;
            bilCol7PS2.LineAligment = StringAlignment.Near;
            bilCol7PS2.PercentHeight = 0F;
            bilCol7PS2.PercentWidth = 0F;
            bilCol7PS2.PrintPosition = PrintingPositionType.Flow;
            bilCol7PS2.Size = new SizeF(43, 15);
            bilCol7PS2.TextAligment = StringAlignment.Far;
            bilCol7PS2_SF.Alignment = StringAlignment.Far;
            bilCol7PS2_SF.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
            bilCol7PS2_SF.LineAlignment = StringAlignment.Near;
            bilCol7PS2_SF.Trimming = StringTrimming.Character;
            bilCol7PS2.TextFormat = bilCol7PS2_SF;
            bilCol7PS2.WidthSizeType = SizeType.Absolute;
            bilCol8PS2.ChildrenArrange = ChildrenArrangeType.None;
            bilCol8PS2.Font = new Font("Arial", 7F);
            bilCol8PS2.FontKolor = Color.Black;
            bilCol8PS2_Rant.Left = 1F;
            bilCol8PS2_Rant.Right = 1F;
            bilCol8PS2_Rant.Top = 1F;
            bilCol8PS2_Rant.Bottom = 1F;
            bilCol8PS2.Frame = bilCol8PS2_Rant;
            bilCol8PS2.FrameColor = Color.Black;
            bilCol8PS2.HeightSizeType = SizeType.AutoSize;
            bilCol8PS2.LineAligment = StringAlignment.Near;
            bilCol8PS2.PercentHeight = 0F;
            bilCol8PS2.PercentWidth = 0F;
            bilCol8PS2.PrintPosition = PrintingPositionType.Flow;
            bilCol8PS2.Size = new SizeF(55, 15);
            bilCol8PS2.TextAligment = StringAlignment.Far;
            bilCol8PS2_SF.Alignment = StringAlignment.Far;
            bilCol8PS2_SF.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
            bilCol8PS2_SF.LineAlignment = StringAlignment.Near;
            bilCol8PS2_SF.Trimming = StringTrimming.Character;
            bilCol8PS2.TextFormat = bilCol8PS2_SF;
            bilCol8PS2.WidthSizeType = SizeType.Absolute;
            bilCol9PS2.ChildrenArrange = ChildrenArrangeType.None;
            bilCol9PS2.Font = new Font("Arial", 7F);
            bilCol9PS2.FontKolor = Color.Black;
            bilCol9PS2_Rant.Left = 1F;
            bilCol9PS2_Rant.Right = 1F;
            bilCol9PS2_Rant.Top = 1F;
            bilCol9PS2_Rant.Bottom = 1F;
            bilCol9PS2.Frame = bilCol9PS2_Rant;
            bilCol9PS2.FrameColor = Color.Black;
            bilCol9PS2.HeightSizeType = SizeType.AutoSize;
            bilCol9PS2.LineAligment = StringAlignment.Near;
            bilCol9PS2.PercentHeight = 0F;
            bilCol9PS2.PercentWidth = 0F;
            bilCol9PS2.PrintPosition = PrintingPositionType.Flow;
            bilCol9PS2.Size = new SizeF(45, 15);
            bilCol9PS2.TextAligment = StringAlignment.Far;
            bilCol9PS2_SF.Alignment = StringAlignment.Far;
            bilCol9PS2_SF.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
            bilCol9PS2_SF.LineAlignment = StringAlignment.Near;
            bilCol9PS2_SF.Trimming = StringTrimming.Character;
            bilCol9PS2.TextFormat = bilCol9PS2_SF;
            bilCol9PS2.WidthSizeType = SizeType.Absolute;
            bilCol10PS2.ChildrenArrange = ChildrenArrangeType.None;
            bilCol10PS2.Font = new Font("Arial", 7F);
            bilCol10PS2.FontKolor = Color.Black;
            bilCol10PS2_Rant.Left = 1F;
            bilCol10PS2_Rant.Right = 1F;
            bilCol10PS2_Rant.Top = 1F;
            bilCol10PS2_Rant.Bottom = 1F;
            bilCol10PS2.Frame = bilCol10PS2_Rant;
            bilCol10PS2.FrameColor = Color.Black;
            bilCol10PS2.HeightSizeType = SizeType.AutoSize;
            bilCol10PS2.LineAligment = StringAlignment.Near;
            bilCol10PS2.PercentHeight = 0F;
            bilCol10PS2.PercentWidth = 0F;
            bilCol10PS2.PrintPosition = PrintingPositionType.Flow;
            bilCol10PS2.Size = new SizeF(50, 15);
            bilCol10PS2.TextAligment = StringAlignment.Far;
            bilCol10PS2_SF.Alignment = StringAlignment.Far;
            bilCol10PS2_SF.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
            bilCol10PS2_SF.LineAlignment = StringAlignment.Near;
            bilCol10PS2_SF.Trimming = StringTrimming.Character;
            bilCol10PS2.TextFormat = bilCol10PS2_SF;
            bilCol10PS2.WidthSizeType = SizeType.Absolute;
            bilCol11PS2.ChildrenArrange = ChildrenArrangeType.None;
            bilCol11PS2.Font = new Font("Arial", 7F);
            bilCol11PS2.FontKolor = Color.Black;
            bilCol11PS2_Rant.Left = 1F;
            bilCol11PS2_Rant.Right = 1F;
            bilCol11PS2_Rant.Top = 1F;
            bilCol11PS2_Rant.Bottom = 1F;
            bilCol11PS2.Frame = bilCol11PS2_Rant;
            bilCol11PS2.FrameColor = Color.Black;
            bilCol11PS2.HeightSizeType = SizeType.AutoSize;
            bilCol11PS2.LineAligment = StringAlignment.Near;
            bilCol11PS2.PercentHeight = 0F;
            bilCol11PS2.PercentWidth = 0F;
            bilCol11PS2.PrintPosition = PrintingPositionType.Flow;
            bilCol11PS2.Size = new SizeF(80, 15);
            bilCol11PS2.TextAligment = StringAlignment.Far;
            bilCol11PS2_SF.Alignment = StringAlignment.Far;
            bilCol11PS2_SF.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
            bilCol11PS2_SF.LineAlignment = StringAlignment.Near;
            bilCol11PS2_SF.Trimming = StringTrimming.Character;
            bilCol11PS2.TextFormat = bilCol11PS2_SF;
            bilCol11PS2.WidthSizeType = SizeType.Absolute;
            bilCol12PS2.ChildrenArrange = ChildrenArrangeType.None;
            bilCol12PS2.Font = new Font("Arial", 7F);
            bilCol12PS2.FontKolor = Color.Black;
            bilCol12PS2_Rant.Left = 1F;
            bilCol12PS2_Rant.Right = 1F;
            bilCol12PS2_Rant.Top = 1F;
            bilCol12PS2_Rant.Bottom = 1F;
            bilCol12PS2.Frame = bilCol12PS2_Rant;
            bilCol12PS2.FrameColor = Color.Black;
            bilCol12PS2.HeightSizeType = SizeType.AutoSize;
            bilCol12PS2.LineAligment = StringAlignment.Near;
            bilCol12PS2.PercentHeight = 0F;
            bilCol12PS2.PercentWidth = 0F;
            bilCol12PS2.PrintPosition = PrintingPositionType.Flow;
            bilCol12PS2.Size = new SizeF(50, 15);
            bilCol12PS2.TextAligment = StringAlignment.Far;
            bilCol12PS2_SF.Alignment = StringAlignment.Far;
            bilCol12PS2_SF.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
            bilCol12PS2_SF.LineAlignment = StringAlignment.Near;
            bilCol12PS2_SF.Trimming = StringTrimming.Character;
            bilCol12PS2.TextFormat = bilCol12PS2_SF;
            bilCol12PS2.WidthSizeType = SizeType.Absolute;
            bilCol13PS2.ChildrenArrange = ChildrenArrangeType.None;
            bilCol13PS2.Font = new Font("Arial", 7F);
            bilCol13PS2.FontKolor = Color.Black;
            bilCol13PS2_Rant.Left = 1F;
            bilCol13PS2_Rant.Right = 1F;
            bilCol13PS2_Rant.Top = 1F;
            bilCol13PS2_Rant.Bottom = 1F;
            bilCol13PS2.Frame = bilCol13PS2_Rant;
            bilCol13PS2.FrameColor = Color.Black;
            bilCol13PS2.HeightSizeType = SizeType.AutoSize;
            bilCol13PS2.LineAligment = StringAlignment.Near;
            bilCol13PS2.PercentHeight = 0F;
            bilCol13PS2.PercentWidth = 0F;
            bilCol13PS2.PrintPosition = PrintingPositionType.Flow;
            bilCol13PS2.Size = new SizeF(60, 15);
            bilCol13PS2.TextAligment = StringAlignment.Far;
            bilCol13PS2_SF.Alignment = StringAlignment.Far;
            bilCol13PS2_SF.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
            bilCol13PS2_SF.LineAlignment = StringAlignment.Near;
            bilCol13PS2_SF.Trimming = StringTrimming.Character;
            bilCol13PS2.TextFormat = bilCol13PS2_SF;
            bilCol13PS2.WidthSizeType = SizeType.Absolute;
            bilCol14PS2.ChildrenArrange = ChildrenArrangeType.None;
            bilCol14PS2.Font = new Font("Arial", 7F);
            bilCol14PS2.FontKolor = Color.Black;
            bilCol14PS2_Rant.Left = 1F;
            bilCol14PS2_Rant.Right = 1F;
            bilCol14PS2_Rant.Top = 1F;
            bilCol14PS2_Rant.Bottom = 1F;
            bilCol14PS2.Frame = bilCol14PS2_Rant;
            bilCol14PS2.FrameColor = Color.Black;
            bilCol14PS2.HeightSizeType = SizeType.AutoSize;
            bilCol14PS2.LineAligment = StringAlignment.Near;
            bilCol14PS2.PercentHeight = 0F;
            bilCol14PS2.PercentWidth = 0F;
            bilCol14PS2.PrintPosition = PrintingPositionType.Flow;
            bilCol14PS2.Size = new SizeF(65, 15);
            bilCol14PS2.TextAligment = StringAlignment.Far;
            bilCol14PS2_SF.Alignment = StringAlignment.Far;
            bilCol14PS2_SF.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
            bilCol14PS2_SF.LineAlignment = StringAlignment.Near;
            bilCol14PS2_SF.Trimming = StringTrimming.Character;
            bilCol14PS2.TextFormat = bilCol14PS2_SF;
            bilCol14PS2.WidthSizeType = SizeType.Absolute;
            bilCol15_18PS2.ChildrenArrange = ChildrenArrangeType.None;
            bilCol15_18PS2.Font = new Font("Arial", 7F);
            bilCol15_18PS2.FontKolor = Color.Black;
            bilCol15_18PS2_Rant.Left = 1F;
            bilCol15_18PS2_Rant.Right = 1F;
            bilCol15_18PS2_Rant.Top = 1F;
            bilCol15_18PS2_Rant.Bottom = 1F;
            bilCol15_18PS2.Frame = bilCol15_18PS2_Rant;
            bilCol15_18PS2.FrameColor = Color.Black;
            bilCol15_18PS2.HeightSizeType = SizeType.AutoSize;
            bilCol15_18PS2.LineAligment = StringAlignment.Near;
            bilCol15_18PS2.PercentHeight = 0F;
            bilCol15_18PS2.PercentWidth = 0F;
            bilCol15_18PS2.PrintPosition = PrintingPositionType.Flow;
            bilCol15_18PS2.Size = new SizeF(476, 15);
            // In this third row the spanning cell's text is aligned Near, while the same cell in
            // the first and second balance rows uses Far.
            bilCol15_18PS2.TextAligment = StringAlignment.Near;
            bilCol15_18PS2_SF.Alignment = StringAlignment.Near;
            bilCol15_18PS2_SF.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
            bilCol15_18PS2_SF.LineAlignment = StringAlignment.Near;
            bilCol15_18PS2_SF.Trimming = StringTrimming.Character;
            bilCol15_18PS2.TextFormat = bilCol15_18PS2_SF;
            bilCol15_18PS2.WidthSizeType = SizeType.AutoSize;
            bilans3BPS.ChildrenArrange = ChildrenArrangeType.None;
            bilans3BPS.Font = new Font("Arial", 7F);
            bilans3BPS.FontKolor = Color.Black;
            bilans3BPS_Rant.Left = 0F;
            bilans3BPS_Rant.Right = 0F;
            bilans3BPS_Rant.Top = 0F;
            bilans3BPS_Rant.Bottom = 0F;
            bilans3BPS.Frame = bilans3BPS_Rant;
            bilans3BPS.FrameColor = Color.Black;
            bilans3BPS.HeightSizeType = SizeType.AutoSize;
            bilans3BPS.LineAligment = StringAlignment.Near;
            bilans3BPS.PercentHeight = 0F;
            bilans3BPS.PercentWidth = 0F;
            bilans3BPS.PrintPosition = PrintingPositionType.Flow;
            bilans3BPS.Size = new SizeF(976, 15);
            bilans3BPS.TextAligment = StringAlignment.Near;
            bilans3BPS_SF.Alignment = StringAlignment.Near;
            bilans3BPS_SF.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
            bilans3BPS_SF.LineAlignment = StringAlignment.Near;
            bilans3BPS_SF.Trimming = StringTrimming.Character;
            bilans3BPS.TextFormat = bilans3BPS_SF;
            bilans3BPS.WidthSizeType = SizeType.AutoSize;
            // schDzienPS stacks schCzynnoscBPS and the three balance rows vertically.
            schDzienPS.ChildrenArrange = ChildrenArrangeType.Vertical;
            schDzienPS.Font = new Font("Arial", 7F);
            schDzienPS.FontKolor = Color.Black;
            // A one-unit Rant of its own with a red FrameColor. The values match the first tree's
            // schDzienAPS, but the frame is not the same object.
            schDzienPS_Rant.Left = 1F;
            schDzienPS_Rant.Right = 1F;
            schDzienPS_Rant.Top = 1F;
            schDzienPS_Rant.Bottom = 1F;
            schDzienPS.Frame = schDzienPS_Rant;
            schDzienPS.FrameColor = Color.Red;
            schDzienPS.HeightSizeType = SizeType.AutoSize;
            schDzienPS.LineAligment = StringAlignment.Near;
            schDzienPS.PercentHeight = 0F;
            schDzienPS.PercentWidth = 0F;
            schDzienPS.PrintPosition = PrintingPositionType.Flow;
            // 60 = 4 × 15: one data row and three balance rows.
            schDzienPS.Size = new SizeF(976, 60);
            schDzienPS.TextAligment = StringAlignment.Near;
            schDzienPS_SF.Alignment = StringAlignment.Near;
            schDzienPS_SF.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
            schDzienPS_SF.LineAlignment = StringAlignment.Near;
            schDzienPS_SF.Trimming = StringTrimming.Character;
            schDzienPS.TextFormat = schDzienPS_SF;
            schDzienPS.WidthSizeType = SizeType.AutoSize;
            trescAutoYPS1.ChildrenArrange = ChildrenArrangeType.Vertical;
            trescAutoYPS1.Font = new Font("Arial", 7F);
            trescAutoYPS1.FontKolor = Color.Black;
            trescAutoYPS1_Rant.Left = 0F;
            trescAutoYPS1_Rant.Right = 0F;
            trescAutoYPS1_Rant.Top = 0F;
            trescAutoYPS1_Rant.Bottom = 0F;
            trescAutoYPS1.Frame = trescAutoYPS1_Rant;
            // Black frame colour here, where the first tree's trescAutoYPS is red; both have every
            // side of their Rant at 0.
            trescAutoYPS1.FrameColor = Color.Black;
            trescAutoYPS1.HeightSizeType = SizeType.AutoSize;
            trescAutoYPS1.LineAligment = StringAlignment.Near;
            trescAutoYPS1.PercentHeight = 0F;
            trescAutoYPS1.PercentWidth = 0F;
            trescAutoYPS1.PrintPosition = PrintingPositionType.Flow;
            // 174 content height: 81 + 174 + 25 = 280, the Size height of OnePagePS1.
            trescAutoYPS1.Size = new SizeF(976, 174);
            trescAutoYPS1.TextAligment = StringAlignment.Near;
            trescAutoYPS1_SF.Alignment = StringAlignment.Near;
            trescAutoYPS1_SF.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
            trescAutoYPS1_SF.LineAlignment = StringAlignment.Near;
            trescAutoYPS1_SF.Trimming = StringTrimming.Character;
            trescAutoYPS1.TextFormat = trescAutoYPS1_SF;
            trescAutoYPS1.WidthSizeType = SizeType.AutoSize;
            strPS1.ChildrenArrange = ChildrenArrangeType.None;
            strPS1.Font = new Font("Arial", 7F);
            strPS1.FontKolor = Color.Black;
            // strPS1 has its own zero Rant, like strPS.
            strPS1_Rant.Left = 0F;
            strPS1_Rant.Right = 0F;
            strPS1_Rant.Top = 0F;
            strPS1_Rant.Bottom = 0F;
            strPS1.Frame = strPS1_Rant;
            strPS1.FrameColor = Color.Black;
            strPS1.HeightSizeType = SizeType.AutoSize;
            strPS1.LineAligment = StringAlignment.Center;
            strPS1.PercentHeight = 0F;
            strPS1.PercentWidth = 0F;
            // StickDown, matching strPS in the first tree.
            strPS1.PrintPosition = PrintingPositionType.StickDown;
            strPS1.Size = new SizeF(976, 12.5F);
            // The page-number placeholder choice repeats the one made for strPS. A change to
            // either placeholder string has to be made in both places for the two footers to
            // agree.
            if (FENLETEC.Classes.Configuration.RepertoriumConfiguration2.Repertorium.NumeracjaStron == FENLETEC.Classes.Configuration.Repertorium.NumeracjaStronType.STR_NR_PAPIER) {
                strPS1.Text = "Str. <VarPageNumberA>";
            }
            else {
                strPS1.Text = "Str. <VarPageNumber>";
            }
            strPS1.TextAligment = StringAlignment.Center;
            strPS1_SF.Alignment = StringAlignment.Center;
            strPS1_SF.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
            strPS1_SF.LineAlignment = StringAlignment.Center;
            strPS1_SF.Trimming = StringTrimming.Character;
            strPS1.TextFormat = strPS1_SF;
            strPS1.WidthSizeType = SizeType.AutoSize;
            infoPS1.ChildrenArrange = ChildrenArrangeType.None;
            // 5.25-point Arial with gdiCharSet 238, as in infoPS.
            infoPS1.Font = new Font("Arial", 5.25F, FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(238)));
            infoPS1.FontKolor = Color.Black;
            infoPS1_Rant.Left = 0F;
            infoPS1_Rant.Right = 0F;
            infoPS1_Rant.Top = 0F;
            infoPS1_Rant.Bottom = 0F;
            infoPS1.Frame = infoPS1_Rant;
            infoPS1.FrameColor = Color.Black;
            infoPS1.HeightSizeType = SizeType.AutoSize;
            infoPS1.LineAligment = StringAlignment.Center;
            infoPS1.PercentHeight = 0F;
            infoPS1.PercentWidth = 0F;
            // StickDown, like infoPS.
            infoPS1.PrintPosition = PrintingPositionType.StickDown;
            infoPS1.Size = new SizeF(976, 12.5F);
            // Here the version expression sits inside the string literal, so the text prints as
            // written and the version value is not substituted in.
            infoPS1.Text = "vendor.example PrintLib v. 0.3 Notaris v. + FENLETEC.Classes.TELNELIAVersion.ActualVersion";
            infoPS1.TextAligment = StringAlignment.Near;
            infoPS1_SF.Alignment = StringAlignment.Near;
            infoPS1_SF.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
            infoPS1_SF.LineAlignment = StringAlignment.Center;
            infoPS1_SF.Trimming = StringTrimming.Character;
            infoPS1.TextFormat = infoPS1_SF;
            infoPS1.WidthSizeType = SizeType.AutoSize;
            // Vertical footer stack: strPS1 first, then infoPS1.
            stopkaPS1.ChildrenArrange = ChildrenArrangeType.Vertical;
            stopkaPS1.Font = new Font("Arial", 7F);
            stopkaPS1.FontKolor = Color.Black;
            stopkaPS1_Rant.Left = 0F;
            stopkaPS1_Rant.Right = 0F;
            stopkaPS1_Rant.Top = 0F;
            stopkaPS1_Rant.Bottom = 0F;
            stopkaPS1.Frame = stopkaPS1_Rant;
            stopkaPS1.FrameColor = Color.Black;
            stopkaPS1.HeightSizeType = SizeType.Absolute;
            stopkaPS1.LineAligment = StringAlignment.Near;
            stopkaPS1.PercentHeight = 0F;
            stopkaPS1.PercentWidth = 0F;
            stopkaPS1.PrintPosition = PrintingPositionType.Flow;
            // 25 = 12.5 + 12.5, as in stopkaPS.
            stopkaPS1.Size = new SizeF(976, 25);
            stopkaPS1.TextAligment = StringAlignment.Near;
            stopkaPS1_SF.Alignment = StringAlignment.Near;
            stopkaPS1_SF.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
            stopkaPS1_SF.LineAlignment = StringAlignment.Near;
            stopkaPS1_SF.Trimming = StringTrimming.Character;
            stopkaPS1.TextFormat = stopkaPS1_SF;
            stopkaPS1.WidthSizeType = SizeType.AutoSize;
            ((PrintSquare)OnePagePS1).ChildrenArrange = ChildrenArrangeType.Vertical;
            ((PrintSquare)OnePagePS1).Font = new Font("Arial", 7F);
            ((PrintSquare)OnePagePS1).FontKolor = Color.Black;
            // The second page root also has a frame of zero on every side.
            OnePagePS1_Rant.Left = 0F;
            OnePagePS1_Rant.Right = 0F;
            OnePagePS1_Rant.Top = 0F;
            OnePagePS1_Rant.Bottom = 0F;
            ((PrintSquare)OnePagePS1).Frame = OnePagePS1_Rant;
            ((PrintSquare)OnePagePS1).FrameColor = Color.Black;
            ((PrintSquare)OnePagePS1).HeightSizeType = SizeType.AutoSize;
            ((PrintSquare)OnePagePS1).LineAligment = StringAlignment.Near;
            // The second page uses wider side margins, 100 each, than the first page.
            OnePagePS1.PageMargins = new Margins(100, 100, 40, 40);
            ((PrintSquare)OnePagePS1).PercentHeight = 0F;
            ((PrintSquare)OnePagePS1).PercentWidth = 0F;
            ((PrintSquare)OnePagePS1).PrintPosition = PrintingPositionType.Flow;
            ((PrintSquare)OnePagePS1).Size = new SizeF(976, 280);
            ((PrintSquare)OnePagePS1).TextAligment = StringAlignment.Near;
            OnePagePS1_SF.Alignment = StringAlignment.Near;
            OnePagePS1_SF.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
            OnePagePS1_SF.LineAlignment = StringAlignment.Near;
            OnePagePS1_SF.Trimming = StringTrimming.Character;
            ((PrintSquare)OnePagePS1).TextFormat = OnePagePS1_SF;
            ((PrintSquare)OnePagePS1).WidthSizeType = SizeType.AutoSize;
            // Outer wrapper of the second tree: ChildrenArrange None, with OnePagePS1 as its
            // single child.
            PrintSquare1.ChildrenArrange = ChildrenArrangeType.None;
            PrintSquare1.Font = new Font("Arial", 7F);
            PrintSquare1.FontKolor = Color.Black;
            PrintSquare1_Rant.Left = 0F;
            PrintSquare1_Rant.Right = 0F;
            PrintSquare1_Rant.Top = 0F;
            PrintSquare1_Rant.Bottom = 0F;
            PrintSquare1.Frame = PrintSquare1_Rant;
            // Red frame colour with an all-zero Rant, as on the first wrapper.
            PrintSquare1.FrameColor = Color.Red;
            // The height type is Absolute. The 360 set below equals 280 + 40 + 40: OnePagePS1's
            // height plus the top and bottom margins it was given.
            PrintSquare1.HeightSizeType = SizeType.Absolute;
            PrintSquare1.LineAligment = StringAlignment.Near;
            PrintSquare1.PercentHeight = 0F;
            PrintSquare1.PercentWidth = 0F;
            PrintSquare1.PrintPosition = PrintingPositionType.Flow;
            // 1076 matches the width of the first page's outer box. The height, 360, is 30 more
            // than that box, and the same difference of 30 separates the two trescAutoYPS heights,
            // 174 and 144.
            PrintSquare1.Size = new SizeF(1076, 360);
            PrintSquare1.TextAligment = StringAlignment.Near;
            PrintSquare1_SF.Alignment = StringAlignment.Near;
            PrintSquare1_SF.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
            PrintSquare1_SF.LineAlignment = StringAlignment.Near;
            PrintSquare1_SF.Trimming = StringTrimming.Character;
            PrintSquare1.TextFormat = PrintSquare1_SF;
            // Absolute width here and Absolute height above. This wrapper is the only container in
            // the second tree with both dimensions Absolute.
            PrintSquare1.WidthSizeType = SizeType.Absolute;
            // Only the first page tree is returned. The second tree, OnePagePS1, is not used by
            // the caller.
            return OnePagePS;
        }
    }
}
