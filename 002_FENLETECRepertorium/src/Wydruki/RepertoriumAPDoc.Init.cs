/*
 * Builds the whole printable A-part register in Init. It reads deeds joined to their fee lines
 * from the database, by date range or by register number range, and turns them into rows cloned
 * from the print-square templates that StrA and StrB supply. With StrABPolaczone set, page B's
 * columns are merged into page A and one tree is filled. Otherwise an ABPagePS keeps two halves,
 * and each generated row goes into both so that row N lines up on each side. Rows are grouped by
 * fee family and deed, and each change of date inserts daily and month-to-date balances from a
 * payment list loaded for the range. PodsumowanieOplat adds a closing monthly summary, and Init
 * finishes by setting Szablon and Initialized.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using IPL.PrintLib;
using FENLETEC.Classes;
using FENLETEC.Classes.Configuration;
using FENLETEC.Classes.BasicData;
using FENLETEC.DB;
using System.Collections.Generic;
using System.Windows.Forms;

namespace FENLETEC.Repertorium.Wydruki
{
    public partial class RepertoriumAPDoc : PrintDoc
    {
        /// <summary>
        /// Used only for the number bounds of the number-range query. Each escaped bound is pasted
        /// six times into single-quoted literals there, so escaping each bound once covers all its
        /// uses.
        /// </summary>
        private static string EscapeSql(string value)
        {
            // Backslashes are doubled before quotes are doubled, so that each character can sit
            // inside a single-quoted MySQL literal. For example, O'Brien\ becomes O''Brien\\. A
            // null input returns null, not an empty string.
            return value == null ? null : value.Replace("\\", "\\\\").Replace("'", "''");
        }

        #region IPrintDoc Members

        /// <summary>
        /// Builds the whole register as a tree of print squares and stores it in Szablon. The
        /// Childrens indexes refer to fixed template positions. In page A, [0] holds the header
        /// rows, [1] holds the body and [2] holds the footer. In the body, [0][0][0] is the deed
        /// row template and [0][1] is the balance row template. Changing the template layout means
        /// changing the indexes here.
        /// </summary>
        public override void Init()
        {
            // The base setup runs first, so every setting assigned below takes effect on top of
            // the base values.
            base.Init();

            //Opcje dotyczace banera
            EmptyPagePrinted = false;    // empty page
            // The margins are cloned so that the changes below do not alter the document's default
            // page settings.
            PrintSettings.Margins = (Margins) Document.DefaultPageSettings.Margins.Clone();
            // The page counter starts at the configured first page number rather than at 1, in
            // both layouts.
            CurrPage = PrintSettings.FirstPageNumber;
            PrintSettings.PageBind = BindType.NoBindPages;
            if (PrintSettings.Banner)
            {
                // Banner is assigned only when the settings ask for one. Otherwise it keeps
                // whatever value it already had.
                Banner = BanerPS();
            }
            // The provider list is loaded once for the whole document. It is searched for every
            // deed row to print the notary's and the substitute's names, when the configuration
            // enables them.
            var ListaUslugodawcow = new UslugodawcaListLite();
            ListaUslugodawcow.Read();
            #region Drukowanie jednego rodzaju DxA (np DA)
            // Single-sheet layout. Page B's columns are moved into page A, so that each deed is
            // printed as one wide row.
            if (StrABPolaczone)
            {
                // The cast to OnePagePS is needed to set PageMargins on the merged page below. If
                // StrA returned another type, the cast would throw InvalidCastException.
                var PageA = (OnePagePS)StrA();

                // Page B serves only as a source of cells. Its squares are added by reference into
                // page A's lists, and PageB itself is not stored for printing.
                var PageB = (OnePagePS)StrB();

                // Page B's header cells are added after page A's header cells, in both header
                // rows.
                PageA.Childrens[0].Childrens[1].Childrens.AddRange(PageB.Childrens[0].Childrens[1].Childrens);
                // Only header rows [1] and [2] are merged. The header's [0] child keeps only page
                // A content.
                PageA.Childrens[0].Childrens[2].Childrens.AddRange(PageB.Childrens[0].Childrens[2].Childrens);

                // Page B's deed cells are added to page A's deed row template. After this, the row
                // has page A's columns first and then page B's columns, up to index 17.
                PageA.Childrens[1].Childrens[0].Childrens[0].Childrens[0].Childrens.AddRange(
                                                    PageB.Childrens[1].Childrens[0].Childrens[0].Childrens);

                // The combined sheet uses the page B margins from the configuration.
                PageA.PageMargins = new Margins(
                                RepertoriumConfiguration2.Repertorium.MarginesyRepB.Lewy,
                                RepertoriumConfiguration2.Repertorium.MarginesyRepB.Prawy,
                                RepertoriumConfiguration2.Repertorium.MarginesyRepB.Gorny,
                                RepertoriumConfiguration2.Repertorium.MarginesyRepB.Dolny);


                // Cell 2 gets a fixed width of 200 in the deed row and in both header rows, so
                // that the columns stay in line.
                PageA.Childrens[1].Childrens[0].Childrens[0].Childrens[0].Childrens[2].WidthSizeType = SizeType.Absolute;
                // The width counts only because the size type was switched to Absolute on the line
                // before. The two lines are kept as a pair for each cell.
                PageA.Childrens[1].Childrens[0].Childrens[0].Childrens[0].Childrens[2].Width = 200;

                PageA.Childrens[0].Childrens[1].Childrens[2].WidthSizeType = SizeType.Absolute;
                PageA.Childrens[0].Childrens[1].Childrens[2].Width = 200;

                PageA.Childrens[0].Childrens[2].Childrens[2].WidthSizeType = SizeType.Absolute;
                PageA.Childrens[0].Childrens[2].Childrens[2].Width = 200;
                                                    
                // Cell 3 auto-sizes and takes the remaining width.
                PageA.Childrens[1].Childrens[0].Childrens[0].Childrens[0].Childrens[3].WidthSizeType = SizeType.AutoSize;
                // With cell 3 set to AutoSize in all three rows, the deed content column absorbs
                // whatever width the fixed columns leave.
                PageA.Childrens[0].Childrens[1].Childrens[3].WidthSizeType = SizeType.AutoSize;
                PageA.Childrens[0].Childrens[2].Childrens[3].WidthSizeType = SizeType.AutoSize;

                // Cells 14 to 17 get a fixed width of 90 each. In the first header row these are
                // cells 6 to 9, because that row has fewer cells before them.
                PageA.Childrens[1].Childrens[0].Childrens[0].Childrens[0].Childrens[14].WidthSizeType = SizeType.Absolute;
                PageA.Childrens[1].Childrens[0].Childrens[0].Childrens[0].Childrens[14].Width = 90;

                PageA.Childrens[0].Childrens[1].Childrens[6].WidthSizeType = SizeType.Absolute;
                PageA.Childrens[0].Childrens[1].Childrens[6].Width = 90;

                // The second header row has as many cells before these columns as the deed row, so
                // it uses the same indexes 14 to 17.
                PageA.Childrens[0].Childrens[2].Childrens[14].WidthSizeType = SizeType.Absolute;
                PageA.Childrens[0].Childrens[2].Childrens[14].Width = 90;
                
                PageA.Childrens[1].Childrens[0].Childrens[0].Childrens[0].Childrens[15].WidthSizeType = SizeType.Absolute;
                PageA.Childrens[1].Childrens[0].Childrens[0].Childrens[0].Childrens[15].Width = 90;

                PageA.Childrens[0].Childrens[1].Childrens[7].WidthSizeType = SizeType.Absolute;
                PageA.Childrens[0].Childrens[1].Childrens[7].Width = 90;

                PageA.Childrens[0].Childrens[2].Childrens[15].WidthSizeType = SizeType.Absolute;
                PageA.Childrens[0].Childrens[2].Childrens[15].Width = 90;

                PageA.Childrens[1].Childrens[0].Childrens[0].Childrens[0].Childrens[16].WidthSizeType = SizeType.Absolute;
                PageA.Childrens[1].Childrens[0].Childrens[0].Childrens[0].Childrens[16].Width = 90;

                PageA.Childrens[0].Childrens[1].Childrens[8].WidthSizeType = SizeType.Absolute;
                PageA.Childrens[0].Childrens[1].Childrens[8].Width = 90;

                PageA.Childrens[0].Childrens[2].Childrens[16].WidthSizeType = SizeType.Absolute;
                PageA.Childrens[0].Childrens[2].Childrens[16].Width = 90;

                PageA.Childrens[1].Childrens[0].Childrens[0].Childrens[0].Childrens[17].WidthSizeType = SizeType.Absolute;
                PageA.Childrens[1].Childrens[0].Childrens[0].Childrens[0].Childrens[17].Width = 90;

                PageA.Childrens[0].Childrens[1].Childrens[9].WidthSizeType = SizeType.Absolute;
                PageA.Childrens[0].Childrens[1].Childrens[9].Width = 90;

                PageA.Childrens[0].Childrens[2].Childrens[17].WidthSizeType = SizeType.Absolute;
                PageA.Childrens[0].Childrens[2].Childrens[17].Width = 90;

                // Page B's balance, and the other body rows, are merged into page A's rows in the
                // same way.
                PageA.Childrens[1].Childrens[0].Childrens[1].Childrens.AddRange(PageB.Childrens[1].Childrens[0].Childrens[1].Childrens);

                // Rows [2] and [3] of the body get page B's matching cells as well. They are not
                // read again in this branch, and the body clear below removes them from the
                // printed output.
                PageA.Childrens[1].Childrens[0].Childrens[2].Childrens.AddRange(PageB.Childrens[1].Childrens[0].Childrens[2].Childrens);

                PageA.Childrens[1].Childrens[0].Childrens[3].Childrens.AddRange(PageB.Childrens[1].Childrens[0].Childrens[3].Childrens);

                // In the footer, <VarPageNumber> is replaced with the page number.
                PageA.Childrens[2].Childrens[0].Text = "Str. <VarPageNumber>";

                // Szablon points to the same PageA object that is filled below. Every row added to
                // the body later becomes part of the printed template.
                Szablon = PageA;

                // RzadPoz and RzadPion are the same deed row template. RzadPion is used only to
                // read widths.
                var Str = PageA.Childrens[1];
                // These locals keep references to the templates, so they stay usable after
                // Str.Childrens.Clear removes the whole template block from the body.
                var RzadPoz = PageA.Childrens[1].Childrens[0].Childrens[0].Childrens[0];
                var RzadPion = PageA.Childrens[1].Childrens[0].Childrens[0].Childrens[0];

                // StrRzad is the balance-row template. Every balance, separator and summary row
                // below is a clone of it, so changes made to it here carry into all of them.
                var StrRzad = PageA.Childrens[1].Childrens[0].Childrens[1];

                // The last balance cell is cloned to give the balance row 11 cells.
                StrRzad.Childrens.Add((PrintSquare)StrRzad.Childrens[
                    StrRzad.Childrens.Count - 1].Clone());
                StrRzad.Childrens[0].WidthSizeType = SizeType.AutoSize;
                // Cell 9 switches to an absolute width. Cells 1 to 8 also get new widths in the
                // loop below, but they keep the size type they had in the template.
                StrRzad.Childrens[9].WidthSizeType = SizeType.Absolute;
                // Balance cells 1 to 9 copy the widths of deed cells 5 to 13, so the amounts line
                // up under the fee columns. Cell 0 auto-sizes to take the label.
                for (int i = 9; i > 0; i--)
                {
                    // Trace: i = 9 copies deed cell 13, i = 5 copies deed cell 9 and i = 1 copies
                    // deed cell 5. Cell 0 is outside the loop and keeps its auto size.
                    StrRzad.Childrens[i].Width = RzadPion.Childrens[i + 4].Width;
                }
                // Cell 10 is the clone added above. It inherits the last template cell's settings
                // before its size type is set here.
                StrRzad.Childrens[10].WidthSizeType = SizeType.Absolute;
                // The last balance cell spans the four 90-wide deed columns: 4 × 90 = 360.
                StrRzad.Childrens[10].Width = RzadPion.Childrens[14].Width + RzadPion.Childrens[15].Width +
                                              RzadPion.Childrens[16].Width + RzadPion.Childrens[17].Width;

                // The balance row's height is fixed rather than computed from its content. Every
                // clone taken below inherits this.
                StrRzad.HeightSizeType = SizeType.Absolute;

                DataTable CzynnoscList;
                // PoDacie selects the date-range query. Otherwise the range in NumerOd and NumerDo
                // is used, and the date range is then derived from the rows found.
                if (PoDacie)
                {
                    // Query by date range. There is one result row per Oplata record, so a deed
                    // with several fee lines appears several times. prefix is the register number
                    // before the first '-' (or, if there is none, before the first '/'),
                    // left-padded with '0' to 15 characters, so that the text order follows the
                    // number order. For example, "7/2023" gives "000000000000007", which sorts
                    // before "12/2023" giving "000000000000012". LPAD also cuts longer values to
                    // 15 characters.
                    CzynnoscList = BD.SExQueryDT("SELECT " +
                                                                    "Czynnosc.id_czynnosci, " +
                                       "LPAD(if(locate('-', Czynnosc.numer_repertorium) > 0, " +
                                                "substring(Czynnosc.numer_repertorium, 1, locate('-',Czynnosc.numer_repertorium) - 1), " +
                                                "substring(Czynnosc.numer_repertorium, 1, locate('/',Czynnosc.numer_repertorium) - 1) " +
                                            "),15,'0') as prefix, " +
                                                                    "Czynnosc.id_uslugodawcy, Czynnosc.id_zast_not, numer_repertorium, rodzina_oplat, " +
                                                                    "data, znacznik_czasu, strony, tresc, " +
                                                                    "potwierdzenie_odbioru, dane_faktury, uwagi, autor, komentarz, status, tytul, " +
                                                                    "numer_aktu, " +
                                                                    "id_oplaty, wartosc_przedmiotu, grupa_podatkowa, " +
                                                                    "podatek_od_spadkow_i_darowizn, " +
                                                                    "stawka_podatku, podatek_od_czynnosci_cywilnoprawnych, " +
                                                                    "oplata_skarbowa, oplata_sadowa, " +
                                                                    "oplata_za_druk_ksiegi_wieczystej, " +
                                                                    "wynagrodzenie_notariusza, podatek_vat, " +
                                                                    "wplaty_na_rachunki_dysponentow " +
                                                                    "FROM Czynnosc " +
                                             "INNER JOIN Oplata" +
                                             " ON Czynnosc.id_czynnosci=Oplata.id_czynnosci " +
                                             "WHERE data>='" + DataOd.ToString("yyyy-MM-dd") +
                                             "' AND data<='" + DataDo.ToString("yyyy-MM-dd") +
                                             "' AND (status='DZISIEJSZY' OR status='ARCHIWUM') ORDER BY prefix, Czynnosc.data");
                }
                else
                {
                    // NumerOd and NumerDo go into the SQL text as quoted literals, so they are
                    // escaped first. The bounds are split only at '/', while stored numbers are
                    // split at '-' when one is present.
                    string NumerOdSql = EscapeSql(NumerOd);
                    // Both bounds are escaped before any SQL text is built. Each one is then
                    // reused unchanged in every place it appears.
                    string NumerDoSql = EscapeSql(NumerDo);
                    // Query by register number range. Here prefix is the part after the separator
                    // followed by the padded number, so the suffix decides the order first. For
                    // example, "7/2023" gives "2023" + "000000000000007" = "2023000000000000007".
                    // Each bound is keyed the same way as the stored numbers, so the >= and <=
                    // comparisons are plain string comparisons.
                    CzynnoscList = BD.SExQueryDT(
                                         "SELECT " +
                                                                    "Czynnosc.id_czynnosci, " +
                                         "CONCAT(" +
                                       "if(locate('-', Czynnosc.numer_repertorium) > 0, " +
                                                "substring(Czynnosc.numer_repertorium, locate('-',Czynnosc.numer_repertorium) + 1,length(Czynnosc.numer_repertorium) ), " +
                                                "substring(Czynnosc.numer_repertorium, locate('/',Czynnosc.numer_repertorium) + 1,length(Czynnosc.numer_repertorium) )" +
                                            ")," +
                                            "LPAD(if(locate('-', Czynnosc.numer_repertorium) > 0, " +
                                                "substring(Czynnosc.numer_repertorium, 1, locate('-',Czynnosc.numer_repertorium) - 1), " +
                                                "substring(Czynnosc.numer_repertorium, 1, locate('/',Czynnosc.numer_repertorium) - 1) " +
                                            "),15,'0')) as prefix, " +
                                                                    "Czynnosc.id_uslugodawcy, Czynnosc.id_zast_not, numer_repertorium, rodzina_oplat, " +
                                                                    "data, znacznik_czasu, strony, tresc, " +
                                                                    "potwierdzenie_odbioru, dane_faktury, uwagi, autor, komentarz, status, " +
                                                                    "tytul, numer_aktu, " +
                                                                    "id_oplaty, wartosc_przedmiotu, grupa_podatkowa, " +
                                                                    "podatek_od_spadkow_i_darowizn, " +
                                                                    "stawka_podatku, podatek_od_czynnosci_cywilnoprawnych, " +
                                                                    "oplata_skarbowa, oplata_sadowa, " +
                                                                    "oplata_za_druk_ksiegi_wieczystej, " +
                                                                    "wynagrodzenie_notariusza, podatek_vat, " +
                                                                    "wplaty_na_rachunki_dysponentow " +
                                                                    "FROM Czynnosc " +
                                             "INNER JOIN Oplata" +
                                             " ON Czynnosc.id_czynnosci=Oplata.id_czynnosci " +
                                         "WHERE " +
                                                                    "CONCAT(" +
                                       "if(locate('-', Czynnosc.numer_repertorium) > 0, " +
                                                "substring(Czynnosc.numer_repertorium, locate('-',Czynnosc.numer_repertorium) + 1,length(Czynnosc.numer_repertorium) ), " +
                                                "substring(Czynnosc.numer_repertorium, locate('/',Czynnosc.numer_repertorium) + 1,length(Czynnosc.numer_repertorium) )" +
                                            ")," +
                                            "LPAD(if(locate('-', Czynnosc.numer_repertorium) > 0, " +
                                                "substring(Czynnosc.numer_repertorium, 1, locate('-',Czynnosc.numer_repertorium) - 1), " +
                                                "substring(Czynnosc.numer_repertorium, 1, locate('/',Czynnosc.numer_repertorium) - 1) " +
                                            "),15,'0')) " +
                                        " >= " +
                                        "CONCAT(substring('" + NumerOdSql +
                                           "', locate('/','" + NumerOdSql +
                                           "') + 1,length('" + NumerOdSql +
                                           "') )," +
                                           "LPAD(substring('" + NumerOdSql +
                                           "', 1, locate('/','" + NumerOdSql +
                                           "') - 1),15,'0')) " +
                                        "AND CONCAT(" +
                                       "if(locate('-', Czynnosc.numer_repertorium) > 0, " +
                                                "substring(Czynnosc.numer_repertorium, locate('-',Czynnosc.numer_repertorium) + 1,length(Czynnosc.numer_repertorium) ), " +
                                                "substring(Czynnosc.numer_repertorium, locate('/',Czynnosc.numer_repertorium) + 1,length(Czynnosc.numer_repertorium) )" +
                                            ")," +
                                            "LPAD(if(locate('-', Czynnosc.numer_repertorium) > 0, " +
                                                "substring(Czynnosc.numer_repertorium, 1, locate('-',Czynnosc.numer_repertorium) - 1), " +
                                                "substring(Czynnosc.numer_repertorium, 1, locate('/',Czynnosc.numer_repertorium) - 1) " +
                                            "),15,'0')) " +
                                        "<= " +
                                        "CONCAT(substring('" + NumerDoSql +
                                           "', locate('/','" + NumerDoSql +
                                           "') + 1,length('" + NumerDoSql +
                                           "') )," +
                                           "LPAD(substring('" + NumerDoSql +
                                           "', 1, locate('/','" + NumerDoSql +
                                           "') - 1),15,'0')) " +
                                        "AND (status='DZISIEJSZY' OR status='ARCHIWUM') ORDER BY " +
                                        " prefix");
                    //Ustalenie dat w przypadku drukowania chwilowego
                    if (CzynnoscList.Rows.Count > 0)
                    {
                        // In number mode, the date range is taken from the first and last rows in
                        // prefix order. The payment list and the balances below are read for this
                        // range. This must stay ahead of ListaPlatnosci.ReadFromDB. With no rows,
                        // DataOd and DataDo keep the values they had before.
                        // The page titles, built before, take the year the rows give.
                        BindVars("Repertorium A/" + Convertions.DateMToR(CzynnoscList.Rows[0]["data"].ToString()).Year + " ", "Repertorium A/" + DataOd.Year + " ");
                        // DataOd is overwritten only after BindVars has read its old year. The
                        // second BindVars argument therefore still holds the year from before this
                        // block.
                        DataOd = Convertions.DateMToR(CzynnoscList.Rows[0]["data"].ToString());
                        // Rows are ordered by prefix, not by date. DataDo is therefore the date of
                        // the row with the highest key in the range, not necessarily the latest
                        // date.
                        DataDo = Convertions.DateMToR(CzynnoscList.Rows[CzynnoscList.Rows.Count - 1]["data"].ToString());
                    }
                }
                //Tworzenie dokumentu
                var ListaPlatnosci = new OplatySymList();
                var ListaChwilowa = new OplatySymList();
                // Sumy holds the result of the most recent GetSum call. It is reassigned before
                // each balance row is filled.
                OplataSum Sumy = null;

                // This must run after DataOd and DataDo are set. GetSum below only sees payments
                // that were loaded for this range.
                ListaPlatnosci.ReadFromDB(new DateTime(DataOd.Year, DataOd.Month, 1), DataDo);
                // In number mode, a second payment list is read for the same number bounds as the
                // query above.
                if (!PoDacie)
                {
                    ListaChwilowa.ReadFromDB(NumerOd, NumerDo);
                }

                // The template rows were read above. The body is cleared so that only generated
                // rows are printed.
                Str.Childrens.Clear();


                // The subject-value column is right-aligned, so amounts line up.
                RzadPoz.Childrens[4].TextAligment = StringAlignment.Far;

                // These are the running totals of the current fee family. They are reset when
                // rodzina_oplat changes and increased for every later fee line in the same family.
                double SumaWynagrodzenie = 0.0;
                double SumaLacznie = 0.0;
                // dataInRow and data are compared as the text that DataRow.ToString returns. They
                // are converted with Convertions.DateMToR only when a balance needs a DateTime.
                string dataInRow = "";
                string data = "";
                // RzadSuma and LinieRzadSuma start as placeholder squares that are never added to
                // the body. The first new-family row replaces both.
                PrintSquare RzadSuma = new PrintSquare();
                PrintSquare LinieRzadSuma = new PrintSquare();
                // With rodzinaOplatInRow at 0, the first row takes the new-family branch unless
                // its rodzina_oplat is 0. In that case it takes the next branch, and its totals go
                // into the placeholder RzadSuma, which is not printed.
                int idCzynnosciInRow = 0;
                int rodzinaOplatInRow = 0;
                // RzadNested always refers to the most recently created deed row. The branch for a
                // further fee line of the same deed appends its values to this row.
                PrintSquare RzadNested = (PrintSquare)RzadPoz.Clone();
                // bufor is the row being filled in the current branch. In the new-family branch it
                // also becomes the family's total row.
                PrintSquare bufor;
                // Rows arrive one per fee line. Three cases build the register. A change of
                // rodzina_oplat starts a new register row and resets the totals. A new
                // id_czynnosci within the same family adds a new row but keeps adding to the
                // totals. A further fee line of the same deed is appended to the current row as
                // extra text lines.
                foreach (DataRow CzynnoscLine in CzynnoscList.Rows)
                {
                    // Rows come in prefix order in both modes, so the date can go back as well as
                    // forward. Any difference from the previous row's date triggers the balance
                    // rows below.
                    data = CzynnoscLine["data"].ToString();
                    // A change of date closes the previous day. Three balance rows are added for
                    // that day: the day itself, the month up to the day before, and the month up
                    // to and including the day. A blank separator row follows them. dataInRow is
                    // empty only before the first row, so no balance is printed ahead of the first
                    // deed.
                    if (dataInRow != data && dataInRow != "")
                    {
                        // Each balance row is a fresh clone of StrRzad. It gets the 11 cells and
                        // widths set above, and the template itself stays unchanged.
                        PrintSquare RzadBilans = (PrintSquare)StrRzad.Clone();
                        RzadBilans.HeightSizeType = SizeType.Absolute;
                        // The daily balance covers one closed day: both ends of the range are that
                        // same day.
                        DateTime OdYMD = Convertions.DateMToR(dataInRow);
                        DateTime DoYMD = Convertions.DateMToR(dataInRow);
                        Sumy = ListaPlatnosci.GetSum(OdYMD, DoYMD);
                        RzadBilans.Childrens[0].Text = "Bilans za dzień - " + OdYMD.ToString("dd-MM-yyyy");
                        // Balance cells 2, 4, 5, 6, 7, 8 and 9 receive the inheritance and gift
                        // tax, the civil-law transactions tax, the court fee, the notary's fee,
                        // VAT, fee plus VAT, and the grand total. Cells 1, 3 and 10 keep the
                        // template text. For example, fee 100, VAT 23, taxes 0 and 20 and court
                        // fee 50 give 123.00 in cell 8 and 193.00 in cell 9.
                        RzadBilans.Childrens[2].Text =
                            Convertions.DoubleToFString(Sumy.PodatekSD, RodzajKonwersji.Plik);
                        RzadBilans.Childrens[4].Text =
                            Convertions.DoubleToFString(Sumy.PodatekOdCC, RodzajKonwersji.Plik);
                        RzadBilans.Childrens[5].Text =
                            Convertions.DoubleToFString(Sumy.OplataSadowa, RodzajKonwersji.Plik);
                        RzadBilans.Childrens[6].Text =
                            Convertions.DoubleToFString(Sumy.WynagrodzenieNot,
                                                                RodzajKonwersji.Plik);
                        RzadBilans.Childrens[7].Text =
                            Convertions.DoubleToFString(Sumy.PodatekVAT, RodzajKonwersji.Plik);
                        RzadBilans.Childrens[8].Text =
                            Convertions.DoubleToFString(Sumy.WynagrodzenieNot + Sumy.PodatekVAT,
                                                                RodzajKonwersji.Plik);
                        RzadBilans.Childrens[9].Text =
                            Convertions.DoubleToFString(Sumy.WynagrodzenieNot + Sumy.PodatekVAT +
                                                        Sumy.PodatekSD +
                                                        Sumy.PodatekOdCC + Sumy.OplataSadowa, RodzajKonwersji.Plik);
                        // The balances are added after the last deed row of the closed day and
                        // before the first deed row of the new day.
                        Str.Childrens.Add(RzadBilans);
                        //Podsumowanie dla dnia lub miesiaca
                        if (OdYMD.Day > 1 || OdYMD.Month != DoYMD.Month)
                        {
                            // Both dates in the test above were set from dataInRow, so they share
                            // a month and the day test decides. This row is added only for days
                            // after the 1st.
                            RzadBilans = (PrintSquare)StrRzad.Clone();
                            OdYMD = Convertions.DateMToR(dataInRow);
                            // Example: for 14-03-2024 this sums from 01-03-2024 to 13-03-2024.
                            OdYMD = new DateTime(OdYMD.Year, OdYMD.Month, 1);
                            // DoYMD is the day before the closed day, so this range stops short of
                            // the day already shown in the daily row.
                            DoYMD = Convertions.DateMToR(dataInRow).AddDays(-1);
                            Sumy = ListaPlatnosci.GetSum(OdYMD, DoYMD);
                            // The "01-MM-yyyy" format prints a literal 01 as the day. For example,
                            // 14-03-2024 is printed as 01-03-2024.
                            RzadBilans.Childrens[0].Text = "Bilans za okres - " + OdYMD.ToString("01-MM-yyyy") + " - " +
                                                           DoYMD.ToString("dd-MM-yyyy");
                            // The amount cells follow the same layout as in the daily row above,
                            // so each column holds one kind of amount whatever the range.
                            RzadBilans.Childrens[2].Text =
                                Convertions.DoubleToFString(Sumy.PodatekSD, RodzajKonwersji.Plik);
                            RzadBilans.Childrens[4].Text =
                                Convertions.DoubleToFString(Sumy.PodatekOdCC, RodzajKonwersji.Plik);
                            RzadBilans.Childrens[5].Text =
                                Convertions.DoubleToFString(Sumy.OplataSadowa, RodzajKonwersji.Plik);
                            RzadBilans.Childrens[6].Text =
                                Convertions.DoubleToFString(Sumy.WynagrodzenieNot,
                                                                    RodzajKonwersji.Plik);
                            RzadBilans.Childrens[7].Text =
                                Convertions.DoubleToFString(Sumy.PodatekVAT, RodzajKonwersji.Plik);
                            RzadBilans.Childrens[8].Text =
                                Convertions.DoubleToFString(Sumy.WynagrodzenieNot + Sumy.PodatekVAT,
                                                                    RodzajKonwersji.Plik);
                            RzadBilans.Childrens[9].Text =
                                Convertions.DoubleToFString(Sumy.WynagrodzenieNot + Sumy.PodatekVAT +
                                                            Sumy.PodatekSD +
                                                            Sumy.PodatekOdCC + Sumy.OplataSadowa, RodzajKonwersji.Plik);
                            Str.Childrens.Add(RzadBilans);
                        }
                        // This third row is added for every closed day, whether or not the month
                        // row above was added.
                        RzadBilans = (PrintSquare)StrRzad.Clone();
                        // DoYMD is set back to the closed day, because the block above may have
                        // moved it one day earlier.
                        DoYMD = Convertions.DateMToR(dataInRow);
                        // OdYMD is the first of the month when the block above ran. When the day
                        // is the 1st, OdYMD is still that day, which is also the first of the
                        // month. In both cases the range is the month up to and including the
                        // closed day.
                        Sumy = ListaPlatnosci.GetSum(OdYMD, DoYMD);
                        // The label's start date is built from DoYMD with the day fixed to 01.
                        // This matches OdYMD in both cases above.
                        RzadBilans.Childrens[0].Text = "Bilans za okres - " + DoYMD.ToString("01-MM-yyyy") + " - " +
                                                       DoYMD.ToString("dd-MM-yyyy");
                        RzadBilans.Childrens[2].Text =
                            Convertions.DoubleToFString(Sumy.PodatekSD, RodzajKonwersji.Plik);
                        RzadBilans.Childrens[4].Text =
                            Convertions.DoubleToFString(Sumy.PodatekOdCC, RodzajKonwersji.Plik);
                        RzadBilans.Childrens[5].Text =
                            Convertions.DoubleToFString(Sumy.OplataSadowa, RodzajKonwersji.Plik);
                        RzadBilans.Childrens[6].Text =
                            Convertions.DoubleToFString(Sumy.WynagrodzenieNot,
                                                                RodzajKonwersji.Plik);
                        RzadBilans.Childrens[7].Text =
                            Convertions.DoubleToFString(Sumy.PodatekVAT, RodzajKonwersji.Plik);
                        RzadBilans.Childrens[8].Text =
                            Convertions.DoubleToFString(Sumy.WynagrodzenieNot + Sumy.PodatekVAT,
                                                                RodzajKonwersji.Plik);
                        RzadBilans.Childrens[9].Text =
                            Convertions.DoubleToFString(Sumy.WynagrodzenieNot + Sumy.PodatekVAT +
                                                        Sumy.PodatekSD +
                                                        Sumy.PodatekOdCC + Sumy.OplataSadowa, RodzajKonwersji.Plik);
                        Str.Childrens.Add(RzadBilans);

                        // The separator row is a frameless rectangle. Its cells also get fresh,
                        // empty frames, so it prints as a gap rather than as a bordered row.
                        RzadBilans = (PrintSquare)StrRzad.Clone();

                        foreach (PrintSquare Rzad in RzadBilans.Childrens)
                        {
                            // Each cell gets a new Rant in place of the cloned one, so the
                            // separator cells draw no lines.
                            Rzad.Frame = new Rant();
                        }

                        // SquareType.Rectangle marks this row as a separator. The check before a
                        // new family looks for this mark, so that it does not draw a bottom rule
                        // under the gap.
                        RzadBilans.SquareType = SquareType.Rectangle;
                        RzadBilans.Frame = new Rant();
                        RzadBilans.Text = "";

                        // The separator is added last. The check for a new family below therefore
                        // finds it as the previous row and leaves its frame alone.
                        Str.Childrens.Add(RzadBilans);
                    }
                    // dataInRow is updated after the balance check, so the balances always
                    // describe the day that has just ended.
                    dataInRow = data;

                    // Convert.ToInt32 parses the column text. An empty or non-numeric value throws
                    // FormatException and stops Init.
                    int IdCzynnosci = Convert.ToInt32(CzynnoscLine["id_czynnosci"].ToString());
                    int RodzinaOplat = Convert.ToInt32(CzynnoscLine["rodzina_oplat"].ToString());

                    // A new fee family starts. The first row of the family becomes the place where
                    // its running totals are printed. Later deeds in the same family write their
                    // totals back into this row through RzadSuma and LinieRzadSuma.
                    if (RodzinaOplat != rodzinaOplatInRow)
                    {
                        // Tworze nowy rzad

                        RzadNested = (PrintSquare)RzadPoz.Clone();
                        // bufor and RzadNested now refer to the same row. The further-fee-line
                        // branch therefore appends to this row through RzadNested.
                        bufor = RzadNested;

                        // LinieRzadSuma and RzadSuma both refer to the same object as bufor. Later
                        // writes through them change this printed row, not a copy.
                        LinieRzadSuma = bufor;
                        RzadSuma = bufor;
                        // A top rule on the total columns opens the family's block.
                        bufor.Childrens[8].Frame.Top = 1;
                        bufor.Childrens[9].Frame.Top = 1;

                        // The previous row gets a bottom rule, which closes the family above,
                        // unless that row is a separator.
                        if (Str.Childrens.Count > 0 && Str.Childrens[Str.Childrens.Count - 1].SquareType != SquareType.Rectangle)
                        {
                            // The previous row gets the bottom rule on cells 7 and 8. These are
                            // one column to the left of cells 8 and 9, which get the top rule
                            // above.
                            Str.Childrens[Str.Childrens.Count - 1].Childrens[7].Frame.Bottom = 1;
                            Str.Childrens[Str.Childrens.Count - 1].Childrens[8].Frame.Bottom = 1;
                        }

                        // The totals start from this fee line alone. SumaWynagrodzenie is fee plus
                        // VAT. SumaLacznie adds the inheritance/gift tax, the civil-law
                        // transactions tax and the court fee. For example, fee 100 + VAT 23 gives
                        // 123.00. Adding tax 20 + tax 0 + court 50 gives a total of 193.00.
                        SumaWynagrodzenie = Convertions.DoubleMToR(CzynnoscLine["wynagrodzenie_notariusza"].ToString()) +
                                            Convertions.DoubleMToR(CzynnoscLine["podatek_vat"].ToString());
                        // SumaLacznie starts from SumaWynagrodzenie, so the fee and VAT are
                        // counted once in it and are not read a second time.
                        SumaLacznie = SumaWynagrodzenie +
                                      Convertions.DoubleMToR(CzynnoscLine["podatek_od_spadkow_i_darowizn"].ToString()) +
                                      Convertions.DoubleMToR(CzynnoscLine["podatek_od_czynnosci_cywilnoprawnych"].ToString()) +
                                      Convertions.DoubleMToR(CzynnoscLine["oplata_sadowa"].ToString());

                        // The act number is shown on a second line in brackets, unless its text is
                        // "0".
                        bufor.Childrens[0].Text = CzynnoscLine["numer_repertorium"].ToString() +
                                                  (CzynnoscLine["numer_aktu"].ToString() != "0" ? "\r\n(" + CzynnoscLine["numer_aktu"].ToString() + ")" : "");
                        // The date is printed as the text the result set returns, without
                        // reformatting.
                        bufor.Childrens[1].Text = CzynnoscLine["data"].ToString();
                        // Parties and content are copied as stored. Only the marker is removed
                        // from the content on the next line.
                        bufor.Childrens[2].Text = CzynnoscLine["strony"].ToString();
                        // The "<os00>" marker is removed from the deed text before printing.
                        bufor.Childrens[3].Text = CzynnoscLine["tresc"].ToString().Replace("<os00>", "");
                        // When enabled, the substitute's name is added first and the notary's name
                        // is added at position 0 after it. The notary's line therefore ends up
                        // above the substitute's line. Only the first provider whose id matches is
                        // used. An id that matches no provider adds nothing.
                        if (RepertoriumConfiguration2.Repertorium.NotariuszWRepA )
                        {
                            // The substitute's name is looked up only when both settings are on.
                            // With only NotariuszWRepA on, just the notary's line is added.
                            if (RepertoriumConfiguration2.Repertorium.ZastepcaNotWRepA)
                            {
                                // The provider list is read once, before the loop, and is searched
                                // for every row. Ids are compared as strings.
                                foreach (UslugodawcaDaneLite Uslugodawca in (List<UslugodawcaDaneLite>)ListaUslugodawcow)
                                {
                                    // Ids are compared as text on both sides, so the provider id
                                    // and id_zast_not must print identically to match.
                                    if (Uslugodawca.IdUslugodawcy.ToString() == CzynnoscLine["id_zast_not"].ToString())
                                    {
                                        // Insert at position 0 puts the name ahead of the content.
                                        // This line ends with \n only, while the act-number line
                                        // in cell 0 uses \r\n.
                                        bufor.Childrens[3].Text = bufor.Childrens[3].Text.Insert(0,
                                            "Zastępca: " + Uslugodawca.Imie +
                                            " " + Uslugodawca.Nazwisko + "\n");
                                        break;
                                    }
                                }
                            }
                            // This search runs after the substitute search. Its insert at position
                            // 0 therefore puts the notary line at the very top.
                            foreach (UslugodawcaDaneLite Uslugodawca in (List<UslugodawcaDaneLite>)ListaUslugodawcow)
                            {
                                if (Uslugodawca.IdUslugodawcy.ToString() == CzynnoscLine["id_uslugodawcy"].ToString())
                                {
                                    bufor.Childrens[3].Text = bufor.Childrens[3].Text.Insert(0,
                                        "Notariusz: " + Uslugodawca.Imie +
                                        " " + Uslugodawca.Nazwisko + "\n");
                                    break;
                                }
                            }
                        }                        
                        // The column value itself goes to DoubleToFString here. The running totals
                        // instead parse the column text with DoubleMToR.
                        bufor.Childrens[4].Text =
                            Convertions.DoubleToFString(CzynnoscLine["wartosc_przedmiotu"], RodzajKonwersji.Plik);
                        // LinieRzadSuma is the same object as bufor at this point, so these writes
                        // fill the new row.
                        LinieRzadSuma.Childrens[5].Text = CzynnoscLine["grupa_podatkowa"].ToString();
                        LinieRzadSuma.Childrens[6].Text =
                            Convertions.DoubleToFString(CzynnoscLine["podatek_od_spadkow_i_darowizn"], RodzajKonwersji.Plik);
                        // The tax rate is printed as raw text here. A further fee line of the same
                        // deed formats its rate through DoubleToFString.
                        LinieRzadSuma.Childrens[7].Text = CzynnoscLine["stawka_podatku"].ToString();
                        LinieRzadSuma.Childrens[8].Text =
                            Convertions.DoubleToFString(CzynnoscLine["podatek_od_czynnosci_cywilnoprawnych"],
                                                        RodzajKonwersji.Plik);
                        LinieRzadSuma.Childrens[9].Text =
                            Convertions.DoubleToFString(CzynnoscLine["oplata_sadowa"], RodzajKonwersji.Plik);
                        LinieRzadSuma.Childrens[10].Text =
                            Convertions.DoubleToFString(CzynnoscLine["wynagrodzenie_notariusza"],
                                                        RodzajKonwersji.Plik);
                        LinieRzadSuma.Childrens[11].Text =
                            Convertions.DoubleToFString(CzynnoscLine["podatek_vat"], RodzajKonwersji.Plik);
                        // These totals use ToString("F"), which follows the current culture and
                        // always shows two decimals. The fee columns use DoubleToFString instead.
                        LinieRzadSuma.Childrens[12].Text = SumaWynagrodzenie.ToString("F");
                        LinieRzadSuma.Childrens[13].Text = SumaLacznie.ToString("F");
                        // Cells 14 to 17 hold invoice data, payments to the recipients' accounts,
                        // the receipt confirmation and remarks. They fall in the four 90-wide
                        // columns set above.
                        LinieRzadSuma.Childrens[14].Text = CzynnoscLine["dane_faktury"].ToString();
                        LinieRzadSuma.Childrens[15].Text =
                            Convertions.DoubleToFString(CzynnoscLine["wplaty_na_rachunki_dysponentow"],
                                                        RodzajKonwersji.Plik);
                        LinieRzadSuma.Childrens[16].Text = CzynnoscLine["potwierdzenie_odbioru"].ToString();
                        LinieRzadSuma.Childrens[17].Text = CzynnoscLine["uwagi"].ToString();

                        Str.Childrens.Add(bufor);

                        // Both markers are updated, so the next fee line can tell whether it
                        // belongs to this family and to this deed.
                        rodzinaOplatInRow = RodzinaOplat;
                        idCzynnosciInRow = IdCzynnosci;
                    }
                    else if (IdCzynnosci != idCzynnosciInRow)
                    {
                        // Another deed in the same family keeps adding to the family totals rather
                        // than starting new ones.
                        SumaWynagrodzenie +=
                            Convertions.DoubleMToR(CzynnoscLine["wynagrodzenie_notariusza"].ToString()) +
                            Convertions.DoubleMToR(CzynnoscLine["podatek_vat"].ToString());
                        // Example: a family at 123.00 and 193.00, followed by a deed with fee 50,
                        // VAT 11.50 and no taxes or court fee, gives 184.50 and 254.50.
                        SumaLacznie += Convertions.DoubleMToR(CzynnoscLine["wynagrodzenie_notariusza"].ToString()) +
                                       Convertions.DoubleMToR(CzynnoscLine["podatek_vat"].ToString()) +
                                       Convertions.DoubleMToR(CzynnoscLine["podatek_od_spadkow_i_darowizn"].ToString()) +
                                       Convertions.DoubleMToR(CzynnoscLine["podatek_od_czynnosci_cywilnoprawnych"].ToString()) +
                                       Convertions.DoubleMToR(CzynnoscLine["oplata_sadowa"].ToString());

                        // Tworze nowy rzad
                        RzadNested = (PrintSquare)RzadPoz.Clone();
                        // RzadSuma is left unchanged, so it still refers to the first row of the
                        // family.
                        bufor = RzadNested;

                        bufor.Childrens[0].Text = CzynnoscLine["numer_repertorium"].ToString() +
                                                  (CzynnoscLine["numer_aktu"].ToString() != "0" ? "\r\n(" + CzynnoscLine["numer_aktu"].ToString() + ")" : "");
                        bufor.Childrens[1].Text = CzynnoscLine["data"].ToString();
                        bufor.Childrens[2].Text = CzynnoscLine["strony"].ToString();
                        bufor.Childrens[3].Text = CzynnoscLine["tresc"].ToString().Replace("<os00>", "");
                        // The provider lookup repeats the one in the new-family branch, so every
                        // deed row carries its own names.
                        if (RepertoriumConfiguration2.Repertorium.NotariuszWRepA)
                        {
                            if (RepertoriumConfiguration2.Repertorium.ZastepcaNotWRepA)
                            {
                                foreach (UslugodawcaDaneLite Uslugodawca in (List<UslugodawcaDaneLite>)ListaUslugodawcow)
                                {
                                    if (Uslugodawca.IdUslugodawcy.ToString() == CzynnoscLine["id_zast_not"].ToString())
                                    {
                                        bufor.Childrens[3].Text = bufor.Childrens[3].Text.Insert(0,
                                            "Zastępca: " + Uslugodawca.Imie +
                                            " " + Uslugodawca.Nazwisko + "\n");
                                        break;
                                    }
                                }
                            }
                            foreach (UslugodawcaDaneLite Uslugodawca in (List<UslugodawcaDaneLite>)ListaUslugodawcow)
                            {
                                if (Uslugodawca.IdUslugodawcy.ToString() == CzynnoscLine["id_uslugodawcy"].ToString())
                                {
                                    bufor.Childrens[3].Text = bufor.Childrens[3].Text.Insert(0,
                                        "Notariusz: " + Uslugodawca.Imie +
                                        " " + Uslugodawca.Nazwisko + "\n");
                                    break;
                                }
                            }
                        }                        
                        bufor.Childrens[4].Text =
                            Convertions.DoubleToFString(CzynnoscLine["wartosc_przedmiotu"], RodzajKonwersji.Plik);

                        // This deed's own fee columns go into its own row. The family totals go
                        // into RzadSuma below.
                        bufor.Childrens[5].Text = CzynnoscLine["grupa_podatkowa"].ToString();
                        bufor.Childrens[6].Text =
                            Convertions.DoubleToFString(CzynnoscLine["podatek_od_spadkow_i_darowizn"], RodzajKonwersji.Plik);
                        bufor.Childrens[7].Text = CzynnoscLine["stawka_podatku"].ToString();
                        bufor.Childrens[8].Text =
                            Convertions.DoubleToFString(CzynnoscLine["podatek_od_czynnosci_cywilnoprawnych"],
                                                        RodzajKonwersji.Plik);
                        bufor.Childrens[9].Text =
                            Convertions.DoubleToFString(CzynnoscLine["oplata_sadowa"], RodzajKonwersji.Plik);
                        bufor.Childrens[10].Text =
                            Convertions.DoubleToFString(CzynnoscLine["wynagrodzenie_notariusza"],
                                                        RodzajKonwersji.Plik);
                        bufor.Childrens[11].Text =
                            Convertions.DoubleToFString(CzynnoscLine["podatek_vat"], RodzajKonwersji.Plik);

                        // The totals are written only when they are not zero, so a zero does not
                        // overwrite the family row. RzadSuma still points to the family's first
                        // row, so the updated sum appears there and not on this deed's row.
                        if (SumaWynagrodzenie != 0)
                        {
                            // This overwrites the total written by the family's first row, or by a
                            // previous deed, with the larger sum.
                            RzadSuma.Childrens[12].Text = SumaWynagrodzenie.ToString("F");
                        }

                        if (SumaLacznie != 0)
                        {
                            RzadSuma.Childrens[13].Text = SumaLacznie.ToString("F");
                        }
                        bufor.Childrens[14].Text = CzynnoscLine["dane_faktury"].ToString();
                        bufor.Childrens[15].Text =
                            Convertions.DoubleToFString(CzynnoscLine["wplaty_na_rachunki_dysponentow"],
                                                        RodzajKonwersji.Plik);
                        bufor.Childrens[16].Text = CzynnoscLine["potwierdzenie_odbioru"].ToString();
                        bufor.Childrens[17].Text = CzynnoscLine["uwagi"].ToString();

                        // Only the new deed row is added. The family's first row was added earlier
                        // and is updated in place.
                        Str.Childrens.Add(bufor);

                        // rodzinaOplatInRow keeps the same value, because this branch runs only
                        // within one family.
                        rodzinaOplatInRow = RodzinaOplat;
                        idCzynnosciInRow = IdCzynnosci;
                    }
                    else
                    {
                        // A further fee line of the same deed adds to the totals and is appended
                        // below the current row's values.
                        SumaWynagrodzenie +=
                            Convertions.DoubleMToR(CzynnoscLine["wynagrodzenie_notariusza"].ToString()) +
                            Convertions.DoubleMToR(CzynnoscLine["podatek_vat"].ToString());
                        // SumaLacznie adds the fee and VAT again on top of the taxes and court
                        // fee, because it is the grand total and SumaWynagrodzenie is kept
                        // separately.
                        SumaLacznie += Convertions.DoubleMToR(CzynnoscLine["wynagrodzenie_notariusza"].ToString()) +
                                       Convertions.DoubleMToR(CzynnoscLine["podatek_vat"].ToString()) +
                                       Convertions.DoubleMToR(CzynnoscLine["podatek_od_spadkow_i_darowizn"].ToString()) +
                                       Convertions.DoubleMToR(CzynnoscLine["podatek_od_czynnosci_cywilnoprawnych"].ToString()) +
                                       Convertions.DoubleMToR(CzynnoscLine["oplata_sadowa"].ToString());
                        // Only values whose text is exactly "0" are skipped. Other zero spellings,
                        // such as "0.00", are still appended.
                        if (CzynnoscLine["grupa_podatkowa"].ToString() != "0")
                        {
                            // RzadNested is the last deed row created, and for the first deed of a
                            // family it is also the family row. The extra values stack under the
                            // values already in it.
                            RzadNested.Childrens[5].Text += "\r\n" + CzynnoscLine["grupa_podatkowa"].ToString();
                        } 
                        if (CzynnoscLine["podatek_od_spadkow_i_darowizn"].ToString() != "0")
                        {
                            RzadNested.Childrens[6].Text += "\r\n" +
                                Convertions.DoubleToFString(CzynnoscLine["podatek_od_spadkow_i_darowizn"],
                                                            RodzajKonwersji.Plik);    
                        }
                        if (CzynnoscLine["stawka_podatku"].ToString() != "0")
                        {
                            // The rate is formatted through DoubleToFString here, while the first
                            // line of a deed prints the rate as raw text.
                            RzadNested.Childrens[7].Text += "\r\n" +
                                Convertions.DoubleToFString(CzynnoscLine["stawka_podatku"], RodzajKonwersji.Plik);
                        }
                        if (CzynnoscLine["podatek_od_czynnosci_cywilnoprawnych"].ToString() != "0")
                        {
                            RzadNested.Childrens[8].Text += "\r\n" +
                                Convertions.DoubleToFString(CzynnoscLine["podatek_od_czynnosci_cywilnoprawnych"],
                                                            RodzajKonwersji.Plik);    
                        }
                        if (CzynnoscLine["oplata_sadowa"].ToString() != "0")
                        {
                            RzadNested.Childrens[9].Text += "\r\n" +
                                Convertions.DoubleToFString(CzynnoscLine["oplata_sadowa"], RodzajKonwersji.Plik);  
                        }
                        // Fee and VAT stack in cells 10 and 11 of the same row, so a deed with two
                        // fee lines shows two amounts, one above the other.
                        if (CzynnoscLine["wynagrodzenie_notariusza"].ToString() != "0")
                        {
                            RzadNested.Childrens[10].Text += "\r\n" +
                                Convertions.DoubleToFString(CzynnoscLine["wynagrodzenie_notariusza"],
                                                            RodzajKonwersji.Plik);    
                        }
                        if (CzynnoscLine["podatek_vat"].ToString() != "0")
                        {
                            RzadNested.Childrens[11].Text += "\r\n" +
                                Convertions.DoubleToFString(CzynnoscLine["podatek_vat"], RodzajKonwersji.Plik);  
                        }

                        // The totals go back to the family's first row through LinieRzadSuma.
                        if (SumaWynagrodzenie != 0)
                        {
                            // LinieRzadSuma still refers to the family's first row, so the updated
                            // totals replace the earlier ones there.
                            LinieRzadSuma.Childrens[12].Text = SumaWynagrodzenie.ToString("F");
                        }

                        if (SumaLacznie != 0)
                        {
                            LinieRzadSuma.Childrens[13].Text = SumaLacznie.ToString("F");
                        }

                        rodzinaOplatInRow = RodzinaOplat;
                        // The markers stay the same in this branch. They are reassigned only to
                        // keep the three branches alike.
                        idCzynnosciInRow = IdCzynnosci;
                    } 
                }

                // The last row gets a bottom rule, which closes the final family block.
                if (Str.Childrens.Count > 0)
                {
                    // At this point the last row is always a deed row, because the closing
                    // balances for the last day are added only after this block.
                    Str.Childrens[Str.Childrens.Count - 1].Childrens[7].Frame.Bottom = 1;
                    Str.Childrens[Str.Childrens.Count - 1].Childrens[8].Frame.Bottom = 1;
                }

                // data is non-empty only if at least one row was read. With no rows, the document
                // has no balances and no monthly summary.
                if (data != "")
                {
                    // Podsumowanie dla dnia lub miesiaca
                    PrintSquare RzadBilans = (PrintSquare)StrRzad.Clone();
                    // Cloning StrRzad gives the same 11-cell layout as the balances inside the
                    // loop.
                    RzadBilans.HeightSizeType = SizeType.Absolute;
                    // Final closing for the last day. It runs after the loop because no later date
                    // change is left to trigger it. These daily amounts use ToString("F") rather
                    // than DoubleToFString.
                    DateTime OdYMD = Convertions.DateMToR(dataInRow);
                    DateTime DoYMD = Convertions.DateMToR(dataInRow);
                    // dataInRow holds the date of the last row read, so this closes the last day
                    // of the loop.
                    Sumy = ListaPlatnosci.GetSum(OdYMD, DoYMD);
                    RzadBilans.Childrens[0].Text = "Bilans za dzień - " + OdYMD.ToString("dd-MM-yyyy");
                    RzadBilans.Childrens[2].Text = Sumy.PodatekSD.ToString("F");
                    RzadBilans.Childrens[4].Text = Sumy.PodatekOdCC.ToString("F");
                    RzadBilans.Childrens[5].Text = Sumy.OplataSadowa.ToString("F");
                    RzadBilans.Childrens[6].Text = Sumy.WynagrodzenieNot.ToString("F");
                    RzadBilans.Childrens[7].Text = Sumy.PodatekVAT.ToString("F");
                    // The cell layout matches the loop's daily rows: cell 8 is fee plus VAT and
                    // cell 9 is the grand total.
                    RzadBilans.Childrens[8].Text = (Sumy.WynagrodzenieNot + Sumy.PodatekVAT).ToString("F");
                    RzadBilans.Childrens[9].Text = (Sumy.WynagrodzenieNot + Sumy.PodatekVAT + Sumy.PodatekSD +
                                                    Sumy.PodatekOdCC + Sumy.OplataSadowa).ToString("F");
                    Str.Childrens.Add(RzadBilans);

                    // Unlike inside the loop, the month-to-date row up to the previous day is
                    // always added here, even on the 1st. In that case the range runs from the 1st
                    // back to the last day of the previous month.
                    RzadBilans = (PrintSquare)StrRzad.Clone();

                    // The range runs from the 1st of the last day's month to the day before it, as
                    // in the loop.
                    OdYMD = Convertions.DateMToR(dataInRow);
                    OdYMD = new DateTime(OdYMD.Year, OdYMD.Month, 1);
                    DoYMD = Convertions.DateMToR(dataInRow).AddDays(-1);
                    Sumy = ListaPlatnosci.GetSum(OdYMD, DoYMD);
                    // Example: a last day of 01-04-2024 gives the label 01-04-2024 - 31-03-2024,
                    // with the range starting after it ends.
                    RzadBilans.Childrens[0].Text = "Bilans za okres - " + OdYMD.ToString("01-MM-yyyy") + " - " +
                                                   DoYMD.ToString("dd-MM-yyyy");
                    RzadBilans.Childrens[2].Text =
                        Convertions.DoubleToFString(Sumy.PodatekSD, RodzajKonwersji.Plik);
                    RzadBilans.Childrens[4].Text =
                        Convertions.DoubleToFString(Sumy.PodatekOdCC, RodzajKonwersji.Plik);
                    RzadBilans.Childrens[5].Text =
                        Convertions.DoubleToFString(Sumy.OplataSadowa, RodzajKonwersji.Plik);
                    RzadBilans.Childrens[6].Text =
                        Convertions.DoubleToFString(Sumy.WynagrodzenieNot,
                                                            RodzajKonwersji.Plik);
                    RzadBilans.Childrens[7].Text =
                        Convertions.DoubleToFString(Sumy.PodatekVAT, RodzajKonwersji.Plik);
                    RzadBilans.Childrens[8].Text =
                        Convertions.DoubleToFString(Sumy.WynagrodzenieNot + Sumy.PodatekVAT,
                                                            RodzajKonwersji.Plik);
                    RzadBilans.Childrens[9].Text =
                        Convertions.DoubleToFString(Sumy.WynagrodzenieNot + Sumy.PodatekVAT +
                                                    Sumy.PodatekSD +
                                                    Sumy.PodatekOdCC + Sumy.OplataSadowa, RodzajKonwersji.Plik);
                    // This row is added even when the range is empty. Its amounts are whatever
                    // GetSum returns for that range.
                    Str.Childrens.Add(RzadBilans);

                    RzadBilans = (PrintSquare)StrRzad.Clone();
                    // OdYMD here is always the first of the month, so this row covers the month up
                    // to and including the last printed day.
                    DoYMD = Convertions.DateMToR(dataInRow);
                    Sumy = ListaPlatnosci.GetSum(OdYMD, DoYMD);
                    // The label reads the start from OdYMD here. In the loop, the matching label
                    // takes it from DoYMD with the day fixed to 01.
                    RzadBilans.Childrens[0].Text = "Bilans za okres - " + OdYMD.ToString("01-MM-yyyy") + " - " +
                                                   DoYMD.ToString("dd-MM-yyyy");
                    RzadBilans.Childrens[2].Text =
                        Convertions.DoubleToFString(Sumy.PodatekSD, RodzajKonwersji.Plik);
                    RzadBilans.Childrens[4].Text =
                        Convertions.DoubleToFString(Sumy.PodatekOdCC, RodzajKonwersji.Plik);
                    RzadBilans.Childrens[5].Text =
                        Convertions.DoubleToFString(Sumy.OplataSadowa, RodzajKonwersji.Plik);
                    RzadBilans.Childrens[6].Text =
                        Convertions.DoubleToFString(Sumy.WynagrodzenieNot,
                                                            RodzajKonwersji.Plik);
                    RzadBilans.Childrens[7].Text =
                        Convertions.DoubleToFString(Sumy.PodatekVAT, RodzajKonwersji.Plik);
                    RzadBilans.Childrens[8].Text =
                        Convertions.DoubleToFString(Sumy.WynagrodzenieNot + Sumy.PodatekVAT,
                                                            RodzajKonwersji.Plik);
                    RzadBilans.Childrens[9].Text =
                        Convertions.DoubleToFString(Sumy.WynagrodzenieNot + Sumy.PodatekVAT +
                                                    Sumy.PodatekSD +
                                                    Sumy.PodatekOdCC + Sumy.OplataSadowa, RodzajKonwersji.Plik);
                    Str.Childrens.Add(RzadBilans);

                    // Optional monthly summary for the month of the last printed day, from the 1st
                    // up to that day. For each tax or fee, a bold total row is followed by one "W
                    // tym do" row per recipient.
                    if (PodsumowanieOplat)
                    {
                        // An empty, frameless row 20 units high separates the summary from the
                        // register.
                        PrintSquare RzadPuste = (PrintSquare)StrRzad.Clone();
                        // Clearing the cells leaves one square whose only content is the space
                        // text set next.
                        RzadPuste.Childrens.Clear();
                        RzadPuste.Text = " ";
                        // All four sides are set to 0 one by one, so the cloned frame draws no
                        // line.
                        RzadPuste.Frame.Left = 0;
                        RzadPuste.Frame.Right = 0;
                        RzadPuste.Frame.Top = 0;
                        RzadPuste.Frame.Bottom = 0;
                        RzadPuste.HeightSizeType = SizeType.Absolute;
                        RzadPuste.Height = 20;

                        // Summary rows have three cells cloned from the first balance cell: a
                        // left-aligned description, a 100-wide right-aligned amount and a 100-wide
                        // centred date.
                        PrintSquare RzadKategoria = (PrintSquare)StrRzad.Clone();
                        // The cells are cleared before the three cloned cells are added, so
                        // indexes 0, 1 and 2 address exactly those clones.
                        RzadKategoria.Childrens.Clear();
                        RzadKategoria.LineAligment = StringAlignment.Near;
                        // Cell 0 was set to auto-size above. Each clone keeps that setting until
                        // it is changed, so the description cell takes the width the two 100-wide
                        // cells leave.
                        RzadKategoria.Childrens.Add((PrintSquare)StrRzad.Childrens[0].Clone());
                        RzadKategoria.Childrens.Add((PrintSquare)StrRzad.Childrens[0].Clone());
                        RzadKategoria.Childrens.Add((PrintSquare)StrRzad.Childrens[0].Clone());

                        RzadKategoria.Childrens[0].TextAligment = StringAlignment.Near;

                        RzadKategoria.Childrens[1].TextAligment = StringAlignment.Far;
                        RzadKategoria.Childrens[1].WidthSizeType = SizeType.Absolute;
                        RzadKategoria.Childrens[1].Width = 100;

                        RzadKategoria.Childrens[1].Text = " ";
                        // This sets text on a balance row that has already been added, not on the
                        // summary template.
                        RzadBilans.Childrens[1].Text = " ";


                        RzadKategoria.Childrens[2].TextAligment = StringAlignment.Center;
                        RzadKategoria.Childrens[2].WidthSizeType = SizeType.Absolute;
                        RzadKategoria.Childrens[2].Width = 100;
                        RzadKategoria.Childrens[2].Text = " ";
                        // The separator is added as a clone, so RzadPuste stays available as a
                        // template.
                        Str.Childrens.Add((PrintSquare)RzadPuste.Clone());


                        RzadBilans = (PrintSquare)RzadKategoria.Clone();
                        RzadBilans.Childrens[2].Text = "Data płatności";
                        // The bold font is based on cell 1's font, because that font is the one
                        // kept in the clones.
                        RzadBilans.Childrens[2].Font = new Font(RzadBilans.Childrens[1].Font, FontStyle.Bold);
                        RzadBilans.Childrens[1].TextAligment = StringAlignment.Center;
                        // The heading row labels the amount and date columns and titles the
                        // summary. All three cells are bold.
                        RzadBilans.Childrens[1].Text = "Kwota pobrania";
                        RzadBilans.Childrens[1].Font = new Font(RzadBilans.Childrens[1].Font, FontStyle.Bold);
                        RzadBilans.Childrens[0].TextAligment = StringAlignment.Center;
                        RzadBilans.Childrens[0].Text = "Miesięczne podsumowanie pobranych opłat i podatków.";
                        RzadBilans.Childrens[0].Font = new Font(RzadBilans.Childrens[1].Font, FontStyle.Bold);
                        Str.Childrens.Add(RzadBilans);

                        RzadBilans = (PrintSquare)RzadKategoria.Clone();
                        RzadBilans.Childrens[0].Text = "Podatek od czynności cywilno prawnych.";
                        // The PCC total for the month. Each amount gets " zł" appended after
                        // ToString("F").
                        RzadBilans.Childrens[1].Text = ListaOplat.SumaPCCZaOkres(
                            new DateTime(DoYMD.Year, DoYMD.Month, 1),
                            DoYMD).ToString("F") + " zł";
                        // Only the category total is bold. The W tym do rows below keep the
                        // template font.
                        RzadBilans.Childrens[1].Font = new Font(RzadBilans.Childrens[1].Font, FontStyle.Bold);
                        Str.Childrens.Add(RzadBilans);

                        // The empty list is replaced at once by the query result. The same
                        // variable is then reused for the other two breakdowns.
                        List<ListaOplat.SumyNazwy> sumyPCCNieprzypisane = new List<ListaOplat.SumyNazwy>();
                        // One row per recipient follows. An empty list adds no rows under the
                        // total.
                        sumyPCCNieprzypisane = ListaOplat.SumyPCCZNieprzypisane(
                            new DateTime(DoYMD.Year, DoYMD.Month, 1),
                            DoYMD);

                        foreach (var item in sumyPCCNieprzypisane)
                        {
                            RzadBilans = (PrintSquare)RzadKategoria.Clone();
                            // Each recipient gets one row with its name and amount. The date cell
                            // keeps the single space from RzadKategoria.
                            RzadBilans.Childrens[0].Text = "W tym do " + item.Nazwa;
                            RzadBilans.Childrens[1].Text = item.Suma.ToString("F") + " zł";
                            Str.Childrens.Add(RzadBilans);
                        }

                        // SD

                        RzadBilans = (PrintSquare)RzadKategoria.Clone();
                        // The SD block follows the same pattern: a bold total for the month, then
                        // one row for each recipient.
                        RzadBilans.Childrens[0].Text = "Podatek od spadków i darowizn.";
                        RzadBilans.Childrens[1].Text = ListaOplat.SumaSDZaOkres(
                            new DateTime(DoYMD.Year, DoYMD.Month, 1),
                            DoYMD).ToString("F") + " zł";
                        RzadBilans.Childrens[1].Font = new Font(RzadBilans.Childrens[1].Font, FontStyle.Bold);
                        Str.Childrens.Add(RzadBilans);


                        // The same variable is reused for the inheritance/gift tax breakdown.
                        sumyPCCNieprzypisane = ListaOplat.SumySDNieprzypisane(
                            new DateTime(DoYMD.Year, DoYMD.Month, 1),
                            DoYMD);

                        // An empty breakdown adds no rows, and the next category follows directly
                        // under its total.
                        foreach (var item in sumyPCCNieprzypisane)
                        {
                            RzadBilans = (PrintSquare)RzadKategoria.Clone();
                            RzadBilans.Childrens[0].Text = "W tym do " + item.Nazwa;
                            RzadBilans.Childrens[1].Text = item.Suma.ToString("F") + " zł";
                            Str.Childrens.Add(RzadBilans);
                        }


                        // OS
                        RzadBilans = (PrintSquare)RzadKategoria.Clone();
                        // Every summary query uses the same range, from the 1st of DoYMD's month
                        // to DoYMD.
                        RzadBilans.Childrens[0].Text = "Opłata sądowa.";
                        RzadBilans.Childrens[1].Text = ListaOplat.SumaOSZaOkres(
                            new DateTime(DoYMD.Year, DoYMD.Month, 1),
                            DoYMD).ToString("F") + " zł";
                        RzadBilans.Childrens[1].Font = new Font(RzadBilans.Childrens[1].Font, FontStyle.Bold);
                        Str.Childrens.Add(RzadBilans);

                        // The court fee is broken down by court.
                        sumyPCCNieprzypisane = ListaOplat.SumyOSZpodzialemNaSady(
                            new DateTime(DoYMD.Year, DoYMD.Month, 1),
                            DoYMD);

                        // The court breakdown closes the summary, and nothing is added to the body
                        // after it.
                        foreach (var item in sumyPCCNieprzypisane)
                        {
                            RzadBilans = (PrintSquare)RzadKategoria.Clone();
                            RzadBilans.Childrens[0].Text = "W tym do " + item.Nazwa;
                            RzadBilans.Childrens[1].Text = item.Suma.ToString("F") + " zł";
                            Str.Childrens.Add(RzadBilans);
                        }
                    }
                }
                // Marks the document as built, so that printing can use Szablon.
                Initialized = true;
            }
            #endregion
            else
            {
                #region Drukowanie dwóch rodzajow DxA
                
                // Two-half layout. Page A and page B stay separate halves, and every generated row
                // is added to both halves so that they stay aligned.
                var ABPage = new ABPagePS();
                
                // StrA and StrB are used as built. Unlike the single-sheet branch, no cells move
                // between the halves.
                ABPage.PageA = StrA();
                ABPage.PageB = StrB();
                
                // The outer page has no margin. Each half uses its own configured margins.
                ABPage.PageMargins = new Margins(0, 0, 0, 0);

                ((OnePagePS)ABPage.PageA).PageMargins = new Margins(
                                                RepertoriumConfiguration2.Repertorium.MarginesyRepA.Lewy,
                                                RepertoriumConfiguration2.Repertorium.MarginesyRepA.Prawy,
                                                RepertoriumConfiguration2.Repertorium.MarginesyRepA.Gorny,
                                                RepertoriumConfiguration2.Repertorium.MarginesyRepA.Dolny);

                ((OnePagePS)ABPage.PageB).PageMargins = new Margins(
                                                RepertoriumConfiguration2.Repertorium.MarginesyRepB.Lewy,
                                                RepertoriumConfiguration2.Repertorium.MarginesyRepB.Prawy,
                                                RepertoriumConfiguration2.Repertorium.MarginesyRepB.Gorny,
                                                RepertoriumConfiguration2.Repertorium.MarginesyRepB.Dolny);

                // Column 3 (the deed content) is widened to match the paper. It gets 1000 on
                // landscape A3. On portrait A4 it auto-sizes next to a 200-wide column 2. For any
                // other paper it gets 500.
                if (Document.DefaultPageSettings.PaperSize.Kind == PaperKind.A3 && 
                    Document.DefaultPageSettings.Landscape)
                {
                    // Only the width changes here, in the deed row and both header rows. The size
                    // type stays as set in the template.
                    ABPage.PageA.Childrens[1].Childrens[0].Childrens[0].Childrens[0].Childrens[3].Width = 1000f;

                    ABPage.PageA.Childrens[0].Childrens[1].Childrens[3].Width = 1000f;

                    ABPage.PageA.Childrens[0].Childrens[2].Childrens[3].Width = 1000f;
                }
                else if (Document.DefaultPageSettings.PaperSize.Kind == PaperKind.A4 &&
                    !Document.DefaultPageSettings.Landscape)
                {
                    // For portrait A4, column 2 becomes absolute at 200 and column 3 auto-sizes,
                    // matching what the single-sheet branch does.
                    ABPage.PageA.Childrens[1].Childrens[0].Childrens[0].Childrens[0].Childrens[2].WidthSizeType = SizeType.Absolute;

                    ABPage.PageA.Childrens[0].Childrens[1].Childrens[2].WidthSizeType = SizeType.Absolute;

                    ABPage.PageA.Childrens[0].Childrens[2].Childrens[2].WidthSizeType = SizeType.Absolute;
                    
                    ABPage.PageA.Childrens[1].Childrens[0].Childrens[0].Childrens[0].Childrens[2].Width = 200;

                    ABPage.PageA.Childrens[0].Childrens[1].Childrens[2].Width = 200;

                    ABPage.PageA.Childrens[0].Childrens[2].Childrens[2].Width = 200;

                    ABPage.PageA.Childrens[1].Childrens[0].Childrens[0].Childrens[0].Childrens[3].WidthSizeType = SizeType.AutoSize;

                    ABPage.PageA.Childrens[0].Childrens[1].Childrens[3].WidthSizeType = SizeType.AutoSize;

                    ABPage.PageA.Childrens[0].Childrens[2].Childrens[3].WidthSizeType = SizeType.AutoSize;
                }
                else
                {
                    // Any other paper size, including landscape A4 and portrait A3, takes this
                    // branch.
                    ABPage.PageA.Childrens[1].Childrens[0].Childrens[0].Childrens[0].Childrens[3].Width = 500f;

                    ABPage.PageA.Childrens[0].Childrens[1].Childrens[3].Width = 500f;

                    ABPage.PageA.Childrens[0].Childrens[2].Childrens[3].Width = 500f;
                }

                // Szablon refers to ABPage, so the rows added to both halves below are printed.
                Szablon = ABPage;

                // Str is page A's body and holds the templates until it is cleared below. These
                // locals keep the templates reachable.
                var Str = ABPage.PageA.Childrens[1];
                var RzadPoz = ABPage.PageA.Childrens[1].Childrens[0].Childrens[0].Childrens[0];

                // StrRzad is page A's balance template. In this layout it carries only the balance
                // labels.
                var StrRzad = ABPage.PageA.Childrens[1].Childrens[0].Childrens[1];

                // The balance row is appended to itself as one more child. Clone copies the row's
                // current cells into the added child.
                StrRzad.Childrens.Add((PrintSquare)StrRzad.Clone());

                // StrBis is page B's body. Every row added to Str below has a counterpart added to
                // StrBis.
                var StrBis = ABPage.PageB.Childrens[1];
                // On page B, the deed template sits one level higher than on page A, at [1][0][0].
                // Its cells start at 0 with the tax group.
                var RzadPozBis = ABPage.PageB.Childrens[1].Childrens[0].Childrens[0];
                // StrRzadBIS is page B's balance template and carries the balance amounts.
                var StrRzadBIS = ABPage.PageB.Childrens[1].Childrens[0].Childrens[1];

                StrRzad.HeightSizeType = SizeType.Absolute;
                StrRzadBIS.HeightSizeType = SizeType.Absolute;

                DataTable CzynnoscList;
                // These are the same two queries as in the single-sheet branch, with the same
                // result columns and ordering.
                if (PoDacie)
                {
                    CzynnoscList = BD.SExQueryDT("SELECT " +
                                                                    "Czynnosc.id_czynnosci, " +
                                       "LPAD(if(locate('-', Czynnosc.numer_repertorium) > 0, " +
                                                "substring(Czynnosc.numer_repertorium, 1, locate('-',Czynnosc.numer_repertorium) - 1), " +
                                                "substring(Czynnosc.numer_repertorium, 1, locate('/',Czynnosc.numer_repertorium) - 1) " +
                                            "),15,'0') as prefix, " +
                                                                    "Czynnosc.id_uslugodawcy, Czynnosc.id_zast_not, numer_repertorium, rodzina_oplat, " +
                                                                    "data, znacznik_czasu, strony, tresc, " +
                                                                    "potwierdzenie_odbioru, dane_faktury, uwagi, autor, komentarz, status, tytul, " +
                                                                    "numer_aktu, " +
                                                                    "id_oplaty, wartosc_przedmiotu, grupa_podatkowa, " +
                                                                    "podatek_od_spadkow_i_darowizn, " +
                                                                    "stawka_podatku, podatek_od_czynnosci_cywilnoprawnych, " +
                                                                    "oplata_skarbowa, oplata_sadowa, " +
                                                                    "oplata_za_druk_ksiegi_wieczystej, " +
                                                                    "wynagrodzenie_notariusza, podatek_vat, " +
                                                                    "wplaty_na_rachunki_dysponentow " +
                                                                    "FROM Czynnosc " +
                                             "INNER JOIN Oplata" +
                                             " ON Czynnosc.id_czynnosci=Oplata.id_czynnosci " +
                                             "WHERE data>='" + DataOd.ToString("yyyy-MM-dd") +
                                             "' AND data<='" + DataDo.ToString("yyyy-MM-dd") +
                                             "' AND (status='DZISIEJSZY' OR status='ARCHIWUM') ORDER BY prefix, Czynnosc.data");
                }
                else
                {
                    string NumerOdSql = EscapeSql(NumerOd);
                    string NumerDoSql = EscapeSql(NumerDo);
                    CzynnoscList = BD.SExQueryDT(
                                         "SELECT " +
                                                                    "Czynnosc.id_czynnosci, " +
                                         "CONCAT(" +
                                       "if(locate('-', Czynnosc.numer_repertorium) > 0, " +
                                                "substring(Czynnosc.numer_repertorium, locate('-',Czynnosc.numer_repertorium) + 1,length(Czynnosc.numer_repertorium) ), " +
                                                "substring(Czynnosc.numer_repertorium, locate('/',Czynnosc.numer_repertorium) + 1,length(Czynnosc.numer_repertorium) )" +
                                            ")," +
                                            "LPAD(if(locate('-', Czynnosc.numer_repertorium) > 0, " +
                                                "substring(Czynnosc.numer_repertorium, 1, locate('-',Czynnosc.numer_repertorium) - 1), " +
                                                "substring(Czynnosc.numer_repertorium, 1, locate('/',Czynnosc.numer_repertorium) - 1) " +
                                            "),15,'0')) as prefix, " +
                                                                    "Czynnosc.id_uslugodawcy, Czynnosc.id_zast_not, numer_repertorium, rodzina_oplat, " +
                                                                    "data, znacznik_czasu, strony, tresc, " +
                                                                    "potwierdzenie_odbioru, dane_faktury, uwagi, autor, komentarz, status, " +
                                                                    "tytul, numer_aktu, " +
                                                                    "id_oplaty, wartosc_przedmiotu, grupa_podatkowa, " +
                                                                    "podatek_od_spadkow_i_darowizn, " +
                                                                    "stawka_podatku, podatek_od_czynnosci_cywilnoprawnych, " +
                                                                    "oplata_skarbowa, oplata_sadowa, " +
                                                                    "oplata_za_druk_ksiegi_wieczystej, " +
                                                                    "wynagrodzenie_notariusza, podatek_vat, " +
                                                                    "wplaty_na_rachunki_dysponentow " +
                                                                    "FROM Czynnosc " +
                                             "INNER JOIN Oplata" +
                                             " ON Czynnosc.id_czynnosci=Oplata.id_czynnosci " +
                                         "WHERE " +
                                                                    "CONCAT(" +
                                       "if(locate('-', Czynnosc.numer_repertorium) > 0, " +
                                                "substring(Czynnosc.numer_repertorium, locate('-',Czynnosc.numer_repertorium) + 1,length(Czynnosc.numer_repertorium) ), " +
                                                "substring(Czynnosc.numer_repertorium, locate('/',Czynnosc.numer_repertorium) + 1,length(Czynnosc.numer_repertorium) )" +
                                            ")," +
                                            "LPAD(if(locate('-', Czynnosc.numer_repertorium) > 0, " +
                                                "substring(Czynnosc.numer_repertorium, 1, locate('-',Czynnosc.numer_repertorium) - 1), " +
                                                "substring(Czynnosc.numer_repertorium, 1, locate('/',Czynnosc.numer_repertorium) - 1) " +
                                            "),15,'0')) " +
                                        " >= " +
                                        "CONCAT(substring('" + NumerOdSql +
                                           "', locate('/','" + NumerOdSql +
                                           "') + 1,length('" + NumerOdSql +
                                           "') )," +
                                           "LPAD(substring('" + NumerOdSql +
                                           "', 1, locate('/','" + NumerOdSql +
                                           "') - 1),15,'0')) " +
                                        "AND CONCAT(" +
                                       "if(locate('-', Czynnosc.numer_repertorium) > 0, " +
                                                "substring(Czynnosc.numer_repertorium, locate('-',Czynnosc.numer_repertorium) + 1,length(Czynnosc.numer_repertorium) ), " +
                                                "substring(Czynnosc.numer_repertorium, locate('/',Czynnosc.numer_repertorium) + 1,length(Czynnosc.numer_repertorium) )" +
                                            ")," +
                                            "LPAD(if(locate('-', Czynnosc.numer_repertorium) > 0, " +
                                                "substring(Czynnosc.numer_repertorium, 1, locate('-',Czynnosc.numer_repertorium) - 1), " +
                                                "substring(Czynnosc.numer_repertorium, 1, locate('/',Czynnosc.numer_repertorium) - 1) " +
                                            "),15,'0')) " +
                                        "<= " +
                                        "CONCAT(substring('" + NumerDoSql +
                                           "', locate('/','" + NumerDoSql +
                                           "') + 1,length('" + NumerDoSql +
                                           "') )," +
                                           "LPAD(substring('" + NumerDoSql +
                                           "', 1, locate('/','" + NumerDoSql +
                                           "') - 1),15,'0')) " +
                                        "AND (status='DZISIEJSZY' OR status='ARCHIWUM') ORDER BY " +
                                        " prefix");
                    //Ustalenie dat w przypadku drukowania chwilowego
                    if (CzynnoscList.Rows.Count > 0)
                    {
                        // Same rule as in the single-sheet branch. The first and last rows in
                        // prefix order give the date range that is used for the payment list read
                        // below.
                        // The page titles, built before, take the year the rows give.
                        BindVars("Repertorium A/" + Convertions.DateMToR(CzynnoscList.Rows[0]["data"].ToString()).Year + " ", "Repertorium A/" + DataOd.Year + " ");
                        // As in the single-sheet branch, DataOd changes only after BindVars has
                        // read its old year.
                        DataOd = Convertions.DateMToR(CzynnoscList.Rows[0]["data"].ToString());
                        // The last row in prefix order gives DataDo here too, so it is the date of
                        // the highest key in the range.
                        DataDo = Convertions.DateMToR(CzynnoscList.Rows[CzynnoscList.Rows.Count - 1]["data"].ToString()); 
                    }
                }
                
                //Tworzenie dokumentu
                var ListaPlatnosci = new OplatySymList();
                var ListaChwilowa = new OplatySymList();
                OplataSum Sumy = null;

                // This read starts at the first day of DataOd's month, not at DataOd. The
                // month-to-date balances (from the 1st up to a day) therefore include payments
                // from before the printed range. For example, DataOd 14-03 loads from 01-03.
                ListaPlatnosci.ReadFromDB(new DateTime(DataOd.Year, DataOd.Month, 1), DataDo);
                if (!PoDacie)
                {
                    ListaChwilowa.ReadFromDB(NumerOd, NumerDo);
                }

                // Both bodies are cleared, so each half holds only the rows generated below.
                Str.Childrens.Clear();
                StrBis.Childrens.Clear();

                // Only page A's subject-value column is right-aligned. Page B cells keep their
                // template alignment.
                RzadPoz.Childrens[4].TextAligment = StringAlignment.Far;

                // The running totals and markers work as in the single-sheet branch. Here the
                // family totals live in page B rows.
                double SumaWynagrodzenie = 0.0;
                double SumaLacznie = 0.0;
                string dataInRow = "";
                string data = "";
                PrintSquare RzadSuma = new PrintSquare();
                PrintSquare LinieRzadSuma = new PrintSquare();
                int idCzynnosciInRow = 0;
                int rodzinaOplatInRow = 0;
                // RzadNested is the latest page A row and RzadNesteBis the latest page B row. Both
                // are replaced together whenever a new deed starts.
                PrintSquare RzadNested = (PrintSquare)RzadPoz.Clone();


                PrintSquare RzadNesteBis = (PrintSquare)RzadPozBis.Clone();
                PrintSquare bufor;
                foreach (DataRow CzynnoscLine in CzynnoscList.Rows)
                {
                    // Rows come in prefix order here too, so any change of date from the previous
                    // row closes a day and inserts balances.
                    data = CzynnoscLine["data"].ToString();
                    // Same day-closing step as in the single-sheet branch. Here the label goes to
                    // the page A half and the amounts go to the page B half. Both halves get one
                    // row each time, so they stay in line with each other.
                    if (dataInRow != data && dataInRow != "")
                    {
                        // Each balance is a pair: a page A clone that carries the label and a page
                        // B clone that carries the amounts.
                        PrintSquare RzadBilans = (PrintSquare)StrRzad.Clone();
                        PrintSquare RzadBilansBis = (PrintSquare)StrRzadBIS.Clone();
                        RzadBilans.HeightSizeType = SizeType.Absolute;
                        DateTime OdYMD = Convertions.DateMToR(dataInRow);
                        DateTime DoYMD = Convertions.DateMToR(dataInRow);
                        Sumy = ListaPlatnosci.GetSum(OdYMD, DoYMD);
                        RzadBilans.Childrens[0].Text = "Bilans za dzień - " + OdYMD.ToString("dd-MM-yyyy");
                        // Page B balance cells 1, 3, 4, 5, 6, 7 and 8 take the same seven amounts
                        // that single-sheet cells 2, 4, 5, 6, 7, 8 and 9 take. Each index is one
                        // lower.
                        RzadBilansBis.Childrens[1].Text =
                            Convertions.DoubleToFString(Sumy.PodatekSD, RodzajKonwersji.Plik);
                        RzadBilansBis.Childrens[3].Text =
                            Convertions.DoubleToFString(Sumy.PodatekOdCC, RodzajKonwersji.Plik);
                        RzadBilansBis.Childrens[4].Text =
                            Convertions.DoubleToFString(Sumy.OplataSadowa, RodzajKonwersji.Plik);
                        RzadBilansBis.Childrens[5].Text =
                            Convertions.DoubleToFString(Sumy.WynagrodzenieNot,
                                                                RodzajKonwersji.Plik);
                        RzadBilansBis.Childrens[6].Text =
                            Convertions.DoubleToFString(Sumy.PodatekVAT, RodzajKonwersji.Plik);
                        RzadBilansBis.Childrens[7].Text =
                            Convertions.DoubleToFString(Sumy.WynagrodzenieNot + Sumy.PodatekVAT,
                                                                RodzajKonwersji.Plik);
                        RzadBilansBis.Childrens[8].Text =
                            Convertions.DoubleToFString(Sumy.WynagrodzenieNot + Sumy.PodatekVAT +
                                                        Sumy.PodatekSD +
                                                        Sumy.PodatekOdCC + Sumy.OplataSadowa, RodzajKonwersji.Plik);
                        // Adding to Str and then to StrBis keeps both bodies at the same row
                        // count.
                        Str.Childrens.Add(RzadBilans);
                        StrBis.Childrens.Add(RzadBilansBis);
                        //Podsumowanie dla dnia lub miesiaca
                        if (OdYMD.Day > 1 || OdYMD.Month != DoYMD.Month)
                        {
                            // As in the single-sheet branch, this pair is added only when the
                            // closed day is after the 1st.
                            RzadBilans = (PrintSquare)StrRzad.Clone();
                            RzadBilansBis = (PrintSquare)StrRzadBIS.Clone();
                            OdYMD = Convertions.DateMToR(dataInRow);
                            OdYMD = new DateTime(OdYMD.Year, OdYMD.Month, 1);
                            DoYMD = Convertions.DateMToR(dataInRow).AddDays(-1);
                            Sumy = ListaPlatnosci.GetSum(OdYMD, DoYMD);
                            RzadBilans.Childrens[0].Text = "Bilans za okres - " + OdYMD.ToString("01-MM-yyyy") + " - " +
                                                           DoYMD.ToString("dd-MM-yyyy");
                            RzadBilansBis.Childrens[1].Text =
                                Convertions.DoubleToFString(Sumy.PodatekSD, RodzajKonwersji.Plik);
                            RzadBilansBis.Childrens[3].Text =
                                Convertions.DoubleToFString(Sumy.PodatekOdCC, RodzajKonwersji.Plik);
                            RzadBilansBis.Childrens[4].Text =
                                Convertions.DoubleToFString(Sumy.OplataSadowa, RodzajKonwersji.Plik);
                            RzadBilansBis.Childrens[5].Text =
                                Convertions.DoubleToFString(Sumy.WynagrodzenieNot,
                                                                    RodzajKonwersji.Plik);
                            RzadBilansBis.Childrens[6].Text =
                                Convertions.DoubleToFString(Sumy.PodatekVAT, RodzajKonwersji.Plik);
                            RzadBilansBis.Childrens[7].Text =
                                Convertions.DoubleToFString(Sumy.WynagrodzenieNot + Sumy.PodatekVAT,
                                                                    RodzajKonwersji.Plik);
                            RzadBilansBis.Childrens[8].Text =
                                Convertions.DoubleToFString(Sumy.WynagrodzenieNot + Sumy.PodatekVAT +
                                                            Sumy.PodatekSD +
                                                            Sumy.PodatekOdCC + Sumy.OplataSadowa, RodzajKonwersji.Plik);
                            Str.Childrens.Add(RzadBilans);
                            StrBis.Childrens.Add(RzadBilansBis);
                        }
                        // The month-to-date pair up to the closed day is added for every closed
                        // day, as in the single-sheet branch.
                        RzadBilans = (PrintSquare)StrRzad.Clone();
                        RzadBilansBis = (PrintSquare)StrRzadBIS.Clone();
                        DoYMD = Convertions.DateMToR(dataInRow);
                        Sumy = ListaPlatnosci.GetSum(OdYMD, DoYMD);
                        RzadBilans.Childrens[0].Text = "Bilans za okres - " + DoYMD.ToString("01-MM-yyyy") + " - " +
                                                       DoYMD.ToString("dd-MM-yyyy");
                        RzadBilansBis.Childrens[1].Text =
                            Convertions.DoubleToFString(Sumy.PodatekSD, RodzajKonwersji.Plik);
                        RzadBilansBis.Childrens[3].Text =
                            Convertions.DoubleToFString(Sumy.PodatekOdCC, RodzajKonwersji.Plik);
                        RzadBilansBis.Childrens[4].Text =
                            Convertions.DoubleToFString(Sumy.OplataSadowa, RodzajKonwersji.Plik);
                        RzadBilansBis.Childrens[5].Text =
                            Convertions.DoubleToFString(Sumy.WynagrodzenieNot,
                                                                RodzajKonwersji.Plik);
                        RzadBilansBis.Childrens[6].Text =
                            Convertions.DoubleToFString(Sumy.PodatekVAT, RodzajKonwersji.Plik);
                        RzadBilansBis.Childrens[7].Text =
                            Convertions.DoubleToFString(Sumy.WynagrodzenieNot + Sumy.PodatekVAT,
                                                                RodzajKonwersji.Plik);
                        RzadBilansBis.Childrens[8].Text =
                            Convertions.DoubleToFString(Sumy.WynagrodzenieNot + Sumy.PodatekVAT +
                                                        Sumy.PodatekSD +
                                                        Sumy.PodatekOdCC + Sumy.OplataSadowa, RodzajKonwersji.Plik);
                        Str.Childrens.Add(RzadBilans);
                        StrBis.Childrens.Add(RzadBilansBis);

                        // In the page A half, the separator row's cells are removed completely.
                        // Only the frameless rectangle remains.
                        RzadBilans = (PrintSquare)StrRzad.Clone();
                        // With no cells left, the page A separator prints only its own frameless
                        // square.
                        RzadBilans.Childrens.Clear();

                        RzadBilans.SquareType = SquareType.Rectangle;
                        RzadBilans.Frame = new Rant();
                        RzadBilans.Text = "";
                        
                        Str.Childrens.Add(RzadBilans);

                        // In the page B half, the cells are kept but their frames are cleared, so
                        // the row height stays the same as in the page A half.
                        RzadBilansBis = (PrintSquare)StrRzadBIS.Clone();

                        foreach (PrintSquare Rzad in RzadBilansBis.Childrens)
                        {
                            Rzad.Frame = new Rant();
                        }

                        // Only the page B cells' frames are replaced. The row's own frame and text
                        // come from the template.
                        RzadBilansBis.SquareType = SquareType.Rectangle;
                        StrBis.Childrens.Add(RzadBilansBis);
                    }
                    dataInRow = data;


                    // An empty or non-numeric id throws FormatException, as in the single-sheet
                    // branch.
                    int IdCzynnosci = Convert.ToInt32(CzynnoscLine["id_czynnosci"].ToString());
                    int RodzinaOplat = Convert.ToInt32(CzynnoscLine["rodzina_oplat"].ToString());

                    if (RodzinaOplat != rodzinaOplatInRow)
                    {
                        // Tworze nowy rzad
                        
                        RzadNested = (PrintSquare)RzadPoz.Clone();
                        // Each deed produces a page A row (number, date, parties, content, value)
                        // and a page B row (taxes, fees and totals). Both rows are added together,
                        // so that row N on one half matches row N on the other half.
                        RzadNesteBis = (PrintSquare)RzadPozBis.Clone();

                        // In this layout, the family totals live in the page B row, in cells 7 and
                        // 8.
                        bufor = RzadNesteBis;

                        // LinieRzadSuma and RzadSuma now refer to the page B row, so the totals
                        // written later appear in page B.
                        LinieRzadSuma = bufor;
                        RzadSuma = bufor;
                        // Cells 7 and 8 of the page B row hold the fee-plus-VAT total and the
                        // grand total, which are filled below.
                        bufor.Childrens[7].Frame.Top = 1;
                        bufor.Childrens[8].Frame.Top = 1;

                        // The position is taken from Str's count, not StrBis's count. This works
                        // only while both halves hold the same number of rows.
                        if (StrBis.Childrens.Count > 0 && StrBis.Childrens[Str.Childrens.Count - 1].SquareType != SquareType.Rectangle)
                        {
                            // The bottom rule goes on the total cells of the previous page B row,
                            // which closes the family above.
                            StrBis.Childrens[Str.Childrens.Count - 1].Childrens[7].Frame.Bottom = 1;
                            StrBis.Childrens[Str.Childrens.Count - 1].Childrens[8].Frame.Bottom = 1;
                        }

                        // These are the same totals as in the single-sheet branch: fee plus VAT,
                        // then the grand total that adds both taxes and the court fee.
                        SumaWynagrodzenie = Convertions.DoubleMToR(CzynnoscLine["wynagrodzenie_notariusza"].ToString()) +
                                            Convertions.DoubleMToR(CzynnoscLine["podatek_vat"].ToString());
                        SumaLacznie = SumaWynagrodzenie +
                                      Convertions.DoubleMToR(CzynnoscLine["podatek_od_spadkow_i_darowizn"].ToString()) +
                                      Convertions.DoubleMToR(CzynnoscLine["podatek_od_czynnosci_cywilnoprawnych"].ToString()) +
                                      Convertions.DoubleMToR(CzynnoscLine["oplata_sadowa"].ToString());

                        // The deed's identifying fields and content go into the page A row. Its
                        // taxes and fees go into the page B row.
                        RzadNested.Childrens[0].Text = CzynnoscLine["numer_repertorium"].ToString() +
                                                  (CzynnoscLine["numer_aktu"].ToString() != "0" ? "\r\n(" + CzynnoscLine["numer_aktu"].ToString() + ")" : "");
                        RzadNested.Childrens[1].Text = CzynnoscLine["data"].ToString();
                        RzadNested.Childrens[2].Text = CzynnoscLine["strony"].ToString();
                        RzadNested.Childrens[3].Text = CzynnoscLine["tresc"].ToString().Replace("<os00>","");
                        if (RepertoriumConfiguration2.Repertorium.NotariuszWRepA )
                        {
                            if (RepertoriumConfiguration2.Repertorium.ZastepcaNotWRepA)
                            {
                                foreach (UslugodawcaDaneLite Uslugodawca in (List<UslugodawcaDaneLite>)ListaUslugodawcow)
                                {
                                    if (Uslugodawca.IdUslugodawcy.ToString() == CzynnoscLine["id_zast_not"].ToString())
                                    {
                                        RzadNested.Childrens[3].Text = RzadNested.Childrens[3].Text.Insert(0,
                                            "Zastępca: " + Uslugodawca.Imie +
                                            " " + Uslugodawca.Nazwisko + "\n");
                                        break;
                                    }
                                }
                            }
                            foreach (UslugodawcaDaneLite Uslugodawca in (List<UslugodawcaDaneLite>)ListaUslugodawcow)
                            {
                                if (Uslugodawca.IdUslugodawcy.ToString() == CzynnoscLine["id_uslugodawcy"].ToString())
                                {
                                    RzadNested.Childrens[3].Text = RzadNested.Childrens[3].Text.Insert(0,
                                        "Notariusz: " + Uslugodawca.Imie +
                                        " " + Uslugodawca.Nazwisko + "\n");
                                    break;
                                }
                            }
                        }
                        RzadNested.Childrens[4].Text =
                            Convertions.DoubleToFString(CzynnoscLine["wartosc_przedmiotu"], RodzajKonwersji.Plik);
                        // Page B cells 0 to 12 hold what single-sheet cells 5 to 17 hold, shifted
                        // down by 5. For example, the court fee is cell 9 there and cell 4 here.
                        LinieRzadSuma.Childrens[0].Text = CzynnoscLine["grupa_podatkowa"].ToString();
                        LinieRzadSuma.Childrens[1].Text =
                            Convertions.DoubleToFString(CzynnoscLine["podatek_od_spadkow_i_darowizn"], RodzajKonwersji.Plik);
                        LinieRzadSuma.Childrens[2].Text = CzynnoscLine["stawka_podatku"].ToString();
                        LinieRzadSuma.Childrens[3].Text =
                            Convertions.DoubleToFString(CzynnoscLine["podatek_od_czynnosci_cywilnoprawnych"],
                                                        RodzajKonwersji.Plik);
                        LinieRzadSuma.Childrens[4].Text =
                            Convertions.DoubleToFString(CzynnoscLine["oplata_sadowa"], RodzajKonwersji.Plik);
                        LinieRzadSuma.Childrens[5].Text =
                            Convertions.DoubleToFString(CzynnoscLine["wynagrodzenie_notariusza"],
                                                        RodzajKonwersji.Plik);
                        LinieRzadSuma.Childrens[6].Text =
                            Convertions.DoubleToFString(CzynnoscLine["podatek_vat"], RodzajKonwersji.Plik);
                        LinieRzadSuma.Childrens[7].Text = SumaWynagrodzenie.ToString("F");
                        LinieRzadSuma.Childrens[8].Text = SumaLacznie.ToString("F");
                        LinieRzadSuma.Childrens[9].Text = CzynnoscLine["dane_faktury"].ToString();
                        LinieRzadSuma.Childrens[10].Text =
                            Convertions.DoubleToFString(CzynnoscLine["wplaty_na_rachunki_dysponentow"],
                                                        RodzajKonwersji.Plik);
                        LinieRzadSuma.Childrens[11].Text = CzynnoscLine["potwierdzenie_odbioru"].ToString();
                        LinieRzadSuma.Childrens[12].Text = CzynnoscLine["uwagi"].ToString();

                        // The page A row and the page B row are added together, so both bodies
                        // grow by one.
                        Str.Childrens.Add(RzadNested);
                        
                        StrBis.Childrens.Add(bufor);

                        rodzinaOplatInRow = RodzinaOplat;
                        idCzynnosciInRow = IdCzynnosci;
                    }
                    else if (IdCzynnosci != idCzynnosciInRow)
                    {
                        SumaWynagrodzenie +=
                            Convertions.DoubleMToR(CzynnoscLine["wynagrodzenie_notariusza"].ToString()) +
                            Convertions.DoubleMToR(CzynnoscLine["podatek_vat"].ToString());
                        SumaLacznie += Convertions.DoubleMToR(CzynnoscLine["wynagrodzenie_notariusza"].ToString()) +
                                       Convertions.DoubleMToR(CzynnoscLine["podatek_vat"].ToString()) +
                                       Convertions.DoubleMToR(CzynnoscLine["podatek_od_spadkow_i_darowizn"].ToString()) +
                                       Convertions.DoubleMToR(CzynnoscLine["podatek_od_czynnosci_cywilnoprawnych"].ToString()) +
                                       Convertions.DoubleMToR(CzynnoscLine["oplata_sadowa"].ToString());

                        // Tworze nowy rzad
                        RzadNested = (PrintSquare)RzadPoz.Clone();
                        RzadNesteBis = (PrintSquare)RzadPozBis.Clone();
                        // bufor is the new page B row. RzadSuma still refers to the page B row of
                        // the family's first deed.
                        bufor = RzadNesteBis;

                        RzadNested.Childrens[0].Text = CzynnoscLine["numer_repertorium"].ToString() +
                                                  (CzynnoscLine["numer_aktu"].ToString() != "0" ? "\r\n(" + CzynnoscLine["numer_aktu"].ToString() + ")" : "");
                        RzadNested.Childrens[1].Text = CzynnoscLine["data"].ToString();
                        RzadNested.Childrens[2].Text = CzynnoscLine["strony"].ToString();
                        RzadNested.Childrens[3].Text = CzynnoscLine["tresc"].ToString().Replace("<os00>", "");
                        if (RepertoriumConfiguration2.Repertorium.NotariuszWRepA)
                        {
                            if (RepertoriumConfiguration2.Repertorium.ZastepcaNotWRepA)
                            {
                                foreach (UslugodawcaDaneLite Uslugodawca in (List<UslugodawcaDaneLite>)ListaUslugodawcow)
                                {
                                    if (Uslugodawca.IdUslugodawcy.ToString() == CzynnoscLine["id_zast_not"].ToString())
                                    {
                                        RzadNested.Childrens[3].Text = RzadNested.Childrens[3].Text.Insert(0,
                                            "Zastępca: " + Uslugodawca.Imie +
                                            " " + Uslugodawca.Nazwisko + "\n");
                                        break;
                                    }
                                }
                            }
                            foreach (UslugodawcaDaneLite Uslugodawca in (List<UslugodawcaDaneLite>)ListaUslugodawcow)
                            {
                                if (Uslugodawca.IdUslugodawcy.ToString() == CzynnoscLine["id_uslugodawcy"].ToString())
                                {
                                    RzadNested.Childrens[3].Text = RzadNested.Childrens[3].Text.Insert(0,
                                        "Notariusz: " + Uslugodawca.Imie +
                                        " " + Uslugodawca.Nazwisko + "\n");
                                    break;
                                }
                            }
                        }
                        RzadNested.Childrens[4].Text =
                            Convertions.DoubleToFString(CzynnoscLine["wartosc_przedmiotu"], RodzajKonwersji.Plik);

                        bufor.Childrens[0].Text = CzynnoscLine["grupa_podatkowa"].ToString();
                        bufor.Childrens[1].Text =
                            Convertions.DoubleToFString(CzynnoscLine["podatek_od_spadkow_i_darowizn"], RodzajKonwersji.Plik);
                        bufor.Childrens[2].Text = CzynnoscLine["stawka_podatku"].ToString();
                        bufor.Childrens[3].Text =
                            Convertions.DoubleToFString(CzynnoscLine["podatek_od_czynnosci_cywilnoprawnych"],
                                                        RodzajKonwersji.Plik);
                        bufor.Childrens[4].Text =
                            Convertions.DoubleToFString(CzynnoscLine["oplata_sadowa"], RodzajKonwersji.Plik);
                        bufor.Childrens[5].Text =
                            Convertions.DoubleToFString(CzynnoscLine["wynagrodzenie_notariusza"],
                                                        RodzajKonwersji.Plik);
                        bufor.Childrens[6].Text =
                            Convertions.DoubleToFString(CzynnoscLine["podatek_vat"], RodzajKonwersji.Plik);

                        // The family totals are updated in the family's first row on page B, not
                        // in this deed's row.
                        if (SumaWynagrodzenie != 0)
                        {
                            RzadSuma.Childrens[7].Text = SumaWynagrodzenie.ToString("F");
                        }

                        if (SumaLacznie != 0)
                        {
                            RzadSuma.Childrens[8].Text = SumaLacznie.ToString("F");
                        }

                        bufor.Childrens[9].Text = CzynnoscLine["dane_faktury"].ToString();
                        bufor.Childrens[10].Text =
                            Convertions.DoubleToFString(CzynnoscLine["wplaty_na_rachunki_dysponentow"],
                                                        RodzajKonwersji.Plik);
                        bufor.Childrens[11].Text = CzynnoscLine["potwierdzenie_odbioru"].ToString();
                        bufor.Childrens[12].Text = CzynnoscLine["uwagi"].ToString();

                        Str.Childrens.Add(RzadNested);
                        // The pair is added together, so this deed's page A and page B rows sit at
                        // the same position.
                        StrBis.Childrens.Add(bufor);

                        rodzinaOplatInRow = RodzinaOplat;
                        idCzynnosciInRow = IdCzynnosci;
                    }
                    else
                    {
                        SumaWynagrodzenie +=
                            Convertions.DoubleMToR(CzynnoscLine["wynagrodzenie_notariusza"].ToString()) +
                            Convertions.DoubleMToR(CzynnoscLine["podatek_vat"].ToString());
                        SumaLacznie += Convertions.DoubleMToR(CzynnoscLine["wynagrodzenie_notariusza"].ToString()) +
                                       Convertions.DoubleMToR(CzynnoscLine["podatek_vat"].ToString()) +
                                       Convertions.DoubleMToR(CzynnoscLine["podatek_od_spadkow_i_darowizn"].ToString()) +
                                       Convertions.DoubleMToR(CzynnoscLine["podatek_od_czynnosci_cywilnoprawnych"].ToString()) +
                                       Convertions.DoubleMToR(CzynnoscLine["oplata_sadowa"].ToString());
                        // In this layout, the subject value of each further fee line is also
                        // appended in the page A row.
                        if (CzynnoscLine["wartosc_przedmiotu"].ToString() != "0")
                        {
                            RzadNested.Childrens[4].Text += "\r\n" +
                                Convertions.DoubleToFString(CzynnoscLine["wartosc_przedmiotu"],
                                                            RodzajKonwersji.Plik);    
                        }
                        if (CzynnoscLine["grupa_podatkowa"].ToString() != "0")
                        {
                            // RzadNesteBis is the latest page B row, so these values stack below
                            // the ones already printed in it.
                            RzadNesteBis.Childrens[0].Text += "\r\n" + CzynnoscLine["grupa_podatkowa"].ToString();
                        } 
                        if (CzynnoscLine["podatek_od_spadkow_i_darowizn"].ToString() != "0")
                        {
                            RzadNesteBis.Childrens[1].Text += "\r\n" +
                                Convertions.DoubleToFString(CzynnoscLine["podatek_od_spadkow_i_darowizn"],
                                                            RodzajKonwersji.Plik);    
                        }
                        if (CzynnoscLine["stawka_podatku"].ToString() != "0")
                        {
                            // In this layout the tax rate is appended as raw text, as it is on the
                            // first line of a deed.
                            RzadNesteBis.Childrens[2].Text += "\r\n" + CzynnoscLine["stawka_podatku"].ToString();
                        }
                        if (CzynnoscLine["podatek_od_czynnosci_cywilnoprawnych"].ToString() != "0")
                        {
                            RzadNesteBis.Childrens[3].Text += "\r\n" +
                                Convertions.DoubleToFString(CzynnoscLine["podatek_od_czynnosci_cywilnoprawnych"],
                                                            RodzajKonwersji.Plik);    
                        }
                        if (CzynnoscLine["oplata_sadowa"].ToString() != "0")
                        {
                            RzadNesteBis.Childrens[4].Text += "\r\n" +
                                Convertions.DoubleToFString(CzynnoscLine["oplata_sadowa"], RodzajKonwersji.Plik);  
                        }
                        if (CzynnoscLine["wynagrodzenie_notariusza"].ToString() != "0")
                        {
                            RzadNesteBis.Childrens[5].Text += "\r\n" +
                                Convertions.DoubleToFString(CzynnoscLine["wynagrodzenie_notariusza"],
                                                            RodzajKonwersji.Plik);    
                        }
                        if (CzynnoscLine["podatek_vat"].ToString() != "0")
                        {
                            RzadNesteBis.Childrens[6].Text += "\r\n" +
                                Convertions.DoubleToFString(CzynnoscLine["podatek_vat"], RodzajKonwersji.Plik);  
                        }

                        if (SumaWynagrodzenie != 0)
                        {
                            // LinieRzadSuma refers to the family's first page B row, so the
                            // updated totals replace the earlier ones there.
                            LinieRzadSuma.Childrens[7].Text = SumaWynagrodzenie.ToString("F");
                        }

                        if (SumaLacznie != 0)
                        {
                            LinieRzadSuma.Childrens[8].Text = SumaLacznie.ToString("F");
                        }

                        rodzinaOplatInRow = RodzinaOplat;
                        idCzynnosciInRow = IdCzynnosci;
                    }
                }

                // Closes the last family block in the page B half, where the total columns are.
                if (StrBis.Childrens.Count > 0)
                {
                    // Only page B gets the closing rule. The last page A row is left as it is.
                    StrBis.Childrens[StrBis.Childrens.Count - 1].Childrens[7].Frame.Bottom = 1;
                    StrBis.Childrens[StrBis.Childrens.Count - 1].Childrens[8].Frame.Bottom = 1;
                }

                // As in the single-sheet branch, the closing balances are printed only when at
                // least one row was read.
                if (data != "")
                {
                    //Podsumowanie dla dnia lub miesiaca
                    PrintSquare RzadBilans = (PrintSquare)StrRzad.Clone();
                    // The closing balances are pairs again: the label goes in page A and the
                    // amounts go in page B.
                    PrintSquare RzadBilansBis = (PrintSquare)StrRzadBIS.Clone();
                    RzadBilans.HeightSizeType = SizeType.Absolute;
                    DateTime OdYMD = Convertions.DateMToR(dataInRow);
                    DateTime DoYMD = Convertions.DateMToR(dataInRow);
                    Sumy = ListaPlatnosci.GetSum(OdYMD, DoYMD);
                    RzadBilans.Childrens[0].Text = "Bilans za dzień - " + OdYMD.ToString("dd-MM-yyyy");
                    // Unlike the single-sheet branch, the closing daily amounts here go through
                    // DoubleToFString.
                    RzadBilansBis.Childrens[1].Text = Convertions.DoubleToFString(Sumy.PodatekSD, RodzajKonwersji.Plik);
                    RzadBilansBis.Childrens[3].Text = Convertions.DoubleToFString(Sumy.PodatekOdCC, RodzajKonwersji.Plik);
                    RzadBilansBis.Childrens[4].Text = Convertions.DoubleToFString(Sumy.OplataSadowa, RodzajKonwersji.Plik);
                    RzadBilansBis.Childrens[5].Text = Convertions.DoubleToFString(Sumy.WynagrodzenieNot, RodzajKonwersji.Plik);
                    RzadBilansBis.Childrens[6].Text = Convertions.DoubleToFString(Sumy.PodatekVAT, RodzajKonwersji.Plik);
                    RzadBilansBis.Childrens[7].Text = Convertions.DoubleToFString(Sumy.WynagrodzenieNot + Sumy.PodatekVAT, RodzajKonwersji.Plik);
                    RzadBilansBis.Childrens[8].Text = Convertions.DoubleToFString(Sumy.WynagrodzenieNot + Sumy.PodatekVAT + Sumy.PodatekSD + 
                                                                                  Sumy.PodatekOdCC + Sumy.OplataSadowa, RodzajKonwersji.Plik);
                    Str.Childrens.Add(RzadBilans);
                    StrBis.Childrens.Add(RzadBilansBis);

                    RzadBilans = (PrintSquare)StrRzad.Clone();
                    RzadBilansBis = (PrintSquare)StrRzadBIS.Clone();

                    // On the 1st, this range ends on the last day of the previous month, as in the
                    // single-sheet branch.
                    OdYMD = Convertions.DateMToR(dataInRow);
                    OdYMD = new DateTime(OdYMD.Year, OdYMD.Month, 1);
                    DoYMD = Convertions.DateMToR(dataInRow).AddDays(-1);
                    Sumy = ListaPlatnosci.GetSum(OdYMD, DoYMD);
                    RzadBilans.Childrens[0].Text = "Bilans za okres - " + OdYMD.ToString("01-MM-yyyy") + " - " +
                                                   DoYMD.ToString("dd-MM-yyyy");
                    RzadBilansBis.Childrens[1].Text =
                        Convertions.DoubleToFString(Sumy.PodatekSD, RodzajKonwersji.Plik);
                    RzadBilansBis.Childrens[3].Text =
                        Convertions.DoubleToFString(Sumy.PodatekOdCC, RodzajKonwersji.Plik);
                    RzadBilansBis.Childrens[4].Text =
                        Convertions.DoubleToFString(Sumy.OplataSadowa, RodzajKonwersji.Plik);
                    RzadBilansBis.Childrens[5].Text =
                        Convertions.DoubleToFString(Sumy.WynagrodzenieNot,
                                                            RodzajKonwersji.Plik);
                    RzadBilansBis.Childrens[6].Text =
                        Convertions.DoubleToFString(Sumy.PodatekVAT, RodzajKonwersji.Plik);
                    RzadBilansBis.Childrens[7].Text =
                        Convertions.DoubleToFString(Sumy.WynagrodzenieNot + Sumy.PodatekVAT,
                                                            RodzajKonwersji.Plik);
                    RzadBilansBis.Childrens[8].Text =
                        Convertions.DoubleToFString(Sumy.WynagrodzenieNot + Sumy.PodatekVAT +
                                                    Sumy.PodatekSD +
                                                    Sumy.PodatekOdCC + Sumy.OplataSadowa, RodzajKonwersji.Plik);
                    Str.Childrens.Add(RzadBilans);
                    StrBis.Childrens.Add(RzadBilansBis);

                    RzadBilans = (PrintSquare)StrRzad.Clone();
                    RzadBilansBis = (PrintSquare)StrRzadBIS.Clone();
                    DoYMD = Convertions.DateMToR(dataInRow);
                    // OdYMD is still the first of the month from the pair above, so this pair
                    // covers the month up to the last day read.
                    Sumy = ListaPlatnosci.GetSum(OdYMD, DoYMD);
                    RzadBilans.Childrens[0].Text = "Bilans za okres - " + OdYMD.ToString("01-MM-yyyy") + " - " +
                                                   DoYMD.ToString("dd-MM-yyyy");
                    RzadBilansBis.Childrens[1].Text =
                        Convertions.DoubleToFString(Sumy.PodatekSD, RodzajKonwersji.Plik);
                    RzadBilansBis.Childrens[3].Text =
                        Convertions.DoubleToFString(Sumy.PodatekOdCC, RodzajKonwersji.Plik);
                    RzadBilansBis.Childrens[4].Text =
                        Convertions.DoubleToFString(Sumy.OplataSadowa, RodzajKonwersji.Plik);
                    RzadBilansBis.Childrens[5].Text =
                        Convertions.DoubleToFString(Sumy.WynagrodzenieNot,
                                                            RodzajKonwersji.Plik);
                    RzadBilansBis.Childrens[6].Text =
                        Convertions.DoubleToFString(Sumy.PodatekVAT, RodzajKonwersji.Plik);
                    RzadBilansBis.Childrens[7].Text =
                        Convertions.DoubleToFString(Sumy.WynagrodzenieNot + Sumy.PodatekVAT,
                                                            RodzajKonwersji.Plik);
                    RzadBilansBis.Childrens[8].Text =
                        Convertions.DoubleToFString(Sumy.WynagrodzenieNot + Sumy.PodatekVAT +
                                                    Sumy.PodatekSD +
                                                    Sumy.PodatekOdCC + Sumy.OplataSadowa, RodzajKonwersji.Plik);
                    Str.Childrens.Add(RzadBilans);
                    StrBis.Childrens.Add(RzadBilansBis);

                    // In the two-half layout, the summary is printed in the page B half. Page A
                    // gets an empty frameless row for each summary row, so that both halves keep
                    // the same row count and the same vertical position.
                    if (PodsumowanieOplat)
                    {
                        // Only the first cell's frame and text are blanked. The other cloned cells
                        // keep their frames.
                        PrintSquare RzadPuste = (PrintSquare)StrRzad.Clone();
                        RzadPuste.Childrens[0].Frame.Left = 0;
                        RzadPuste.Childrens[0].Frame.Right = 0;
                        RzadPuste.Childrens[0].Frame.Top = 0;
                        RzadPuste.Childrens[0].Frame.Bottom = 0;
                        RzadPuste.Childrens[0].Text = " ";
                        // The row's own frame is cleared as well, so only the cells other than
                        // cell 0 can still draw lines.
                        RzadPuste.Frame.Left = 0;
                        RzadPuste.Frame.Right = 0;
                        RzadPuste.Frame.Top = 0;
                        RzadPuste.Frame.Bottom = 0;

                        // Unlike the single-sheet branch, RzadKategoria is a page A balance clone
                        // whose cells are not cleared first. The two clones of cell 0 go after the
                        // template's existing cells, so indexes 1 and 2 below address the
                        // template's own cells 1 and 2.
                        PrintSquare RzadKategoria = (PrintSquare)StrRzad.Clone();
                        RzadKategoria.LineAligment = StringAlignment.Near;
                        // This adds two clones of the first cell, which gives the three summary
                        // cells: description, amount and date.
                        RzadKategoria.Childrens.Add((PrintSquare)RzadKategoria.Childrens[0].Clone());
                        RzadKategoria.Childrens.Add((PrintSquare)RzadKategoria.Childrens[0].Clone());

                        RzadKategoria.Childrens[0].TextAligment = StringAlignment.Near;

                        RzadKategoria.Childrens[1].TextAligment = StringAlignment.Far;
                        RzadKategoria.Childrens[1].WidthSizeType = SizeType.Absolute;
                        RzadKategoria.Childrens[1].Width = 100;

                        RzadKategoria.Childrens[1].Text = " ";
                        // This sets text on a page B balance row that has already been added, not
                        // on the summary template.
                        RzadBilansBis.Childrens[0].Text = " ";


                        RzadKategoria.Childrens[2].TextAligment = StringAlignment.Center;
                        RzadKategoria.Childrens[2].WidthSizeType = SizeType.Absolute;
                        RzadKategoria.Childrens[2].Width = 100;
                        RzadKategoria.Childrens[2].Text = " ";
                        // The blank row is added to both halves, so they stay in line.
                        Str.Childrens.Add((PrintSquare)RzadPuste.Clone());
                        StrBis.Childrens.Add((PrintSquare)RzadPuste.Clone());


                        // Summary rows built from RzadKategoria go into page B, and each one is
                        // paired with an empty page A row.
                        RzadBilansBis = (PrintSquare)RzadKategoria.Clone();
                        RzadBilansBis.Childrens[2].Text = "Data płatności";
                        RzadBilansBis.Childrens[2].Font = new Font(RzadBilansBis.Childrens[1].Font, FontStyle.Bold);
                        RzadBilansBis.Childrens[1].TextAligment = StringAlignment.Center;
                        RzadBilansBis.Childrens[1].Text = "Kwota pobrania";
                        RzadBilansBis.Childrens[1].Font = new Font(RzadBilansBis.Childrens[1].Font, FontStyle.Bold);
                        RzadBilansBis.Childrens[0].TextAligment = StringAlignment.Center;
                        RzadBilansBis.Childrens[0].Text = "Miesięczne podsumowanie pobranych opłat i podatków.";
                        RzadBilansBis.Childrens[0].Font = new Font(RzadBilansBis.Childrens[1].Font, FontStyle.Bold);
                        // A matching empty row in page A keeps the two halves aligned.
                        Str.Childrens.Add((PrintSquare)RzadPuste.Clone());
                        StrBis.Childrens.Add(RzadBilansBis);

                        RzadBilansBis = (PrintSquare)RzadKategoria.Clone();
                        RzadBilansBis.Childrens[0].Text = "Podatek od czynności cywilno prawnych.";
                        // The amounts use ToString("F") with " zł" appended, as in the
                        // single-sheet summary.
                        RzadBilansBis.Childrens[1].Text = ListaOplat.SumaPCCZaOkres(
                            new DateTime(DoYMD.Year, DoYMD.Month, 1),
                            DoYMD).ToString("F") + " zł";
                        RzadBilansBis.Childrens[1].Font = new Font(RzadBilansBis.Childrens[1].Font, FontStyle.Bold);
                        Str.Childrens.Add((PrintSquare)RzadPuste.Clone());
                        StrBis.Childrens.Add(RzadBilansBis);

                        List<ListaOplat.SumyNazwy> sumyPCCNieprzypisane = new List<ListaOplat.SumyNazwy>();
                        sumyPCCNieprzypisane = ListaOplat.SumyPCCZNieprzypisane(
                            new DateTime(DoYMD.Year, DoYMD.Month, 1),
                            DoYMD);

                        // Each recipient row on page B gets its own empty page A row, so the
                        // halves keep the same row count however long the list is.
                        foreach (var item in sumyPCCNieprzypisane)
                        {
                            RzadBilansBis = (PrintSquare)RzadKategoria.Clone();
                            RzadBilansBis.Childrens[0].Text = "W tym do " + item.Nazwa;
                            RzadBilansBis.Childrens[1].Text = item.Suma.ToString("F") + " zł";
                            Str.Childrens.Add((PrintSquare)RzadPuste.Clone());
                            StrBis.Childrens.Add(RzadBilansBis);
                        }


                        // SD
                        
                        RzadBilansBis = (PrintSquare)RzadKategoria.Clone();
                        RzadBilansBis.Childrens[0].Text = "Podatek od spadków i darowizn.";
                        RzadBilansBis.Childrens[1].Text = ListaOplat.SumaSDZaOkres(
                            new DateTime(DoYMD.Year, DoYMD.Month, 1),
                            DoYMD).ToString("F") + " zł";
                        RzadBilansBis.Childrens[1].Font = new Font(RzadBilansBis.Childrens[1].Font, FontStyle.Bold);
                        // The SD total and its breakdown follow the same pairing: one blank page A
                        // row for each page B row.
                        Str.Childrens.Add((PrintSquare)RzadPuste.Clone());
                        StrBis.Childrens.Add(RzadBilansBis);

                        
                        sumyPCCNieprzypisane = ListaOplat.SumySDNieprzypisane(
                            new DateTime(DoYMD.Year, DoYMD.Month, 1),
                            DoYMD);

                        foreach (var item in sumyPCCNieprzypisane)
                        {
                            RzadBilansBis = (PrintSquare)RzadKategoria.Clone();
                            RzadBilansBis.Childrens[0].Text = "W tym do " + item.Nazwa;
                            RzadBilansBis.Childrens[1].Text = item.Suma.ToString("F") + " zł";
                            Str.Childrens.Add((PrintSquare)RzadPuste.Clone());
                            StrBis.Childrens.Add(RzadBilansBis);
                        }


                        // OS
                        RzadBilansBis = (PrintSquare)RzadKategoria.Clone();
                        RzadBilansBis.Childrens[0].Text = "Opłata sądowa.";
                        RzadBilansBis.Childrens[1].Text = ListaOplat.SumaOSZaOkres(
                            new DateTime(DoYMD.Year, DoYMD.Month, 1),
                            DoYMD).ToString("F") + " zł";
                        RzadBilansBis.Childrens[1].Font = new Font(RzadBilansBis.Childrens[1].Font, FontStyle.Bold);
                        // The court fee block closes the two-half summary with the same pairing.
                        Str.Childrens.Add((PrintSquare)RzadPuste.Clone());
                        StrBis.Childrens.Add(RzadBilansBis);

                        sumyPCCNieprzypisane = ListaOplat.SumyOSZpodzialemNaSady(
                            new DateTime(DoYMD.Year, DoYMD.Month, 1),
                            DoYMD);

                        foreach (var item in sumyPCCNieprzypisane)
                        {
                            RzadBilansBis = (PrintSquare)RzadKategoria.Clone();
                            RzadBilansBis.Childrens[0].Text = "W tym do " + item.Nazwa;
                            RzadBilansBis.Childrens[1].Text = item.Suma.ToString("F") + " zł";
                            Str.Childrens.Add((PrintSquare)RzadPuste.Clone());
                            StrBis.Childrens.Add(RzadBilansBis);
                        }
                    }

               }             
               // Initialized is set even when the query returned no rows. In that case both bodies
               // are empty.
               Initialized = true;
               #endregion
            }//koniec else jak warunek pierwszy jest nieprawdziwy
        }
        #endregion
    }
}
