/*
 * Produces a paginated court-fee register for one calendar month. Init queries acts flagged for
 * the fee list, reshapes the rows in memory, and binds them with a computed total into a layout
 * tree of PrintSquare objects. InitializePrintSquareOS builds that tree; Init takes its page node
 * as the template and rewrites the title text. GetOS supplies a DataTable whose column positions
 * Init reads by index. Consecutive rows with the same repertory number are folded into one, their
 * payer names and fees stacked line by line, while every fetched fee still enters the total. The
 * public fields are inputs read only by Init, so they must be set before it runs.
 */
using System;
using IPL.PrintLib;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Printing;

namespace FENLETEC.Repertorium.Wydruki
{
    /// <summary>
    /// Callers fill the public fields and then call Init. Init leaves Szablon pointing at a freshly
    /// built page template, stores the fee total in the square named "suma3KwotaPS", and binds the
    /// prepared rows to the table square named "TableD1PS". Every call to Init builds a new tree
    /// and runs a new query, so changed inputs take effect on the next Init.
    /// </summary>
    public class RejestrOSPDoc : PrintDoc
	{
        /// <summary>
        /// Only the year and the month of this value are used: the title prints it as yyyy-MM, and
        /// GetOS compares MONTH and YEAR of the act date with it. The day and time are ignored, so
        /// any day inside a month selects that whole month.
        /// </summary>
        public DateTime DataOd;
        /// <summary>
        /// When non-null with IdKlienta greater than 0, Init passes that id to GetOS, which narrows
        /// the rows to id_klienta_do_os equal to it. Init also adds a second title line made of
        /// "Dla" and Nazwa. When it is null, or its id is 0 or less, neither the filter nor the
        /// second line appears.
        /// </summary>
        public FENLETEC.Classes.DataBase.Klient Sad;
        /// <summary>
        /// When non-null with IdUslugodawcy greater than 0, this both filters the query by
        /// id_uslugodawcy and supplies NazwaId for the title. When null, the title falls back to
        /// the provider configured for invoices and the query is not filtered by provider. When
        /// non-null with an id of 0 or less, the title also falls back, and GetOS ignores the
        /// non-positive id.
        /// </summary>
        public FENLETEC.Classes.DataBase.Uslugodawca Notariusz;

        /// <summary>
        /// Read only in Init, where it chooses PrintSettings.PageBind: true selects
        /// BindType.BindPatch, and the default false selects BindType.BindText. Changing it after
        /// Init has no effect until Init runs again.
        /// </summary>
        public bool MarginesNaZszycie = false;

        /// <summary>
        /// The steps run in a fixed order. First the template is built and its title set. Then the
        /// rows are fetched and the print settings applied. Next the rows are renumbered, filtered
        /// and merged while the total is summed. Last the total and the table are bound. The total
        /// has to be bound after the loop because it is only complete once every merge has added
        /// its fee.
        /// </summary>
        public override void Init() 
		{
            // The base initialisation runs before this override assigns Szablon, PrintSettings
            // values or either binding.
            base.Init();
            // The tree returned is the outer psPrintSquare, whose first child is onePagePS1. That
            // page's first child is psNaglowekPS, and its first child is psTytolPS. These
            // positions come from the order of the child arrays in InitializePrintSquareOS.
            // Reordering those arrays would make the assignment to Text further down land on a
            // different square. The outer 880 by 648 square is not kept.
            PrintSquare ps = InitializePrintSquareOS().Childrens[0];
            // The title is built by concatenation starting from an empty string. Each optional
            // part brings its own separator: " - " after the provider name and "\r\n" before the
            // court line.
            String upowaznienie = "";
            // The provider name comes from Notariusz only when it carries a positive id. Otherwise
            // the branch below looks up the provider whose id is stored in the repertorium
            // configuration under Faktura.
            if (Notariusz != null && Notariusz.IdUslugodawcy > 0)
            {
                // NazwaId is used here, while the fallback branch uses Nazwa. The two branches can
                // therefore print different texts for the same provider.
                upowaznienie = upowaznienie + Notariusz.NazwaId + " - ";
            }
            else
            {
                // If Uslugodawca.Create returns null or an object with an id of 0 or less, no
                // provider name is added. The title then starts directly with "Wykaz".
                FENLETEC.Classes.DataBase.Uslugodawca us = FENLETEC.Classes.DataBase.Uslugodawca.Create(FENLETEC.Classes.Configuration.RepertoriumConfiguration2.Repertorium.Faktura.IdUslugodawcy);
                if (us != null && us.IdUslugodawcy > 0)
                {
                    upowaznienie = upowaznienie + us.Nazwa + " - ";
                }

            }
            // The month is formatted as yyyy-MM. A DataOd on any day of the sixth month gives a
            // title like "<provider> - Wykaz Opłaty sądowej za <four-digit year>-06".
            upowaznienie = 
                upowaznienie + "Wykaz Opłaty sądowej za " +
                this.DataOd.Date.ToString("yyyy-MM");


            // The court line is appended after a "\r\n" break, so with a court chosen the title
            // square shows two lines.
            if(Sad != null && Sad.IdKlienta > 0)
                upowaznienie = upowaznienie + "\r\nDla " + Sad.Nazwa;


            // This overwrites the fixed Text given to psTytolPS in InitializePrintSquareOS,
            // reached through the child positions described above.
            ps.Childrens[0].Childrens[0].Text = upowaznienie;
			// The template is the page node onePagePS1, not the outer square returned by
			// InitializePrintSquareOS. The outer square's size therefore plays no part once this
			// assignment is made.
			Szablon = ps;
            // A null input is passed as 0. GetOS adds a filter condition only for ids greater than
            // 0, so 0 means "all providers" or "all courts".
            DataTable dt = GetOS(DataOd, Notariusz != null ? Notariusz.IdUslugodawcy : 0, Sad != null ? Sad.IdKlienta : 0);
            
            PrintSettings.FirstEmpty = false;
            // The binding type is set on every Init from the flag, so a PrintSettings object
            // reused across Init calls follows the latest flag value.
            if (MarginesNaZszycie)
            {
                PrintSettings.PageBind = BindType.BindPatch;
            }
            else
            {
                PrintSettings.PageBind = BindType.BindText;
            }

			int sumaPS = 0;
            // Each fetched row's fee enters this sum exactly once. A row that survives is counted
            // at the top of the loop. A row folded into the row above is counted in the merge loop
            // just before it is removed. The printed total therefore equals the sum over all
            // fetched rows, even though fewer rows are printed.
            double dSum = 0;
            // The bound is re-read on every pass because the inner merge loop removes rows. So a
            // walks only over surviving rows, and every removed row has already been folded into
            // the row at a.
            for (int a = 0; a < dt.Rows.Count; a++)
			{
                // Column 5 is oplata_sadowa in the SELECT order. It is converted through
                // Convertions.DoubleMToR before the merge loop rewrites it. Moving this after the
                // merge would feed a multi-line string of several fees to the conversion instead
                // of the row's single fee.
                dSum += FENLETEC.Classes.Convertions.DoubleMToR(dt.Rows[a][5].ToString());
                // Column 0 held the padded prefix used only for sorting; it is replaced with a
                // running ordinal. Merged rows are removed before the next index is reached, so
                // numbers stay consecutive. Example: five fetched rows where the second and third
                // share a number print as 1, 2, 3, 4.
                dt.Rows[a][0] = (a + 1).ToString();

                // When this configuration switch is on, column 4 (tresc) is reduced to the text
                // found between pairs of "<os00>" markers. Everything outside the pairs is
                // dropped. When it is off, tresc is printed as fetched.
                if (FENLETEC.Classes.Configuration.RepertoriumConfiguration2.Repertorium.Zestawienia.TylkoKsiegaWieczystaWOS)
                {
                    String tmp = "";
                    String treschi = "";
                    treschi = dt.Rows[a][4].ToString();
                    int index = 0;
                    int index2 = 0;
                    int znaczenia = 0;
                    int dlugosc = treschi.Length;
                    // Example: "x<os00>AB<os00>y<os00>CD<os00>z". The first marker is at 1, so
                    // index is 7 and the closing marker at 9 gives " AB", with index moving to 15.
                    // The next marker at 16 gives index 22, and the closing marker at 24 gives "
                    // AB CD", with index moving to 30. No marker follows, so the loop stops; x, y
                    // and z are dropped.
                    while (treschi.IndexOf("<os00>", index) >= 0)
                    {
                        // 6 is the length of "<os00>", so index moves to the first character after
                        // the opening marker.
                        index = treschi.IndexOf("<os00>", index) + 6;
                        index2 = treschi.IndexOf("<os00>", index);
                        // A segment is taken only when the next marker lies beyond index, meaning
                        // the segment is non-empty. With no closing marker, index2 is -1 and index
                        // stays after the last opening marker, so the next search fails and
                        // trailing text is lost. With two adjacent markers, index2 equals index.
                        // The second marker is then found on the next pass and treated as a new
                        // opening marker.
                        if (index2 > index)
                        {
                            znaczenia = index2;
                            if (znaczenia > (index))
                            {
                                // Every segment is prefixed with a space, so a non-empty result
                                // always begins with a space, for example " AB CD".
                                tmp = tmp + " " + treschi.Substring(index, znaczenia - index);
                                // Jumping past the closing marker stops it from being found again
                                // as the next opening marker, which keeps the markers paired in
                                // order.
                                index = znaczenia + 6;
                            }
                            else
                            {
                                index = index2 + 6;
                            }
                        }
                    }
                    // If no complete non-empty pair was found, tmp is still empty and the cell
                    // becomes an empty string.
                    dt.Rows[a][4] = tmp;//zaprocentowany tekst
                }
                
                // By the SELECT order, column 7 is klient_archiwum.imie, column 8 is nazwisko and
                // column 9 is nazwa. The locals read them in that order. Rows with no matching
                // client from the LEFT JOIN hold DBNull, whose ToString is an empty string, so all
                // three lengths are 0.
                string klientPrefix = dt.Rows[a][7].ToString();
                string klientImie = dt.Rows[a][8].ToString();
                string klientNazwisko = dt.Rows[a][9].ToString();
                
                // When all three values are empty, column 3 keeps the strony text from the query;
                // otherwise it is replaced by the client text.
                if (klientPrefix.Length + klientImie.Length + klientNazwisko.Length > 0)
                {
                    // If column 7 or 8 has text, all three values are joined with single spaces,
                    // empty ones included. For example, "A", "B" and an empty third value give "A
                    // B ". If only column 9 has text, it is used alone, with no leading spaces.
                    if ((klientPrefix.Length + klientImie.Length) > 0)
                    {
                        dt.Rows[a][3] = klientPrefix + " " + klientImie + " " + klientNazwisko;
                    }
                    else
                        dt.Rows[a][3] = klientNazwisko;
                }


                #region sprawdzanie sasiednich wierszy
                // The row below is merged while it has the same column 1 (numer_repertorium) text
                // as the current row. The comparison is an exact string equality. The first
                // condition keeps a + 1 inside the table. Only neighbouring rows are merged: equal
                // numbers separated by another row remain separate printed rows.
                while ((a < dt.Rows.Count - 1) && dt.Rows[a][1].ToString() == dt.Rows[a + 1][1].ToString())
                {
                    // The same column mapping as above is used for the row being folded in. The
                    // ordinal, the tresc filtering, the date and the uwagi of the folded row are
                    // not carried over; only its names and its fee are.
                    klientPrefix = dt.Rows[a + 1][7].ToString();
                    klientImie = dt.Rows[a + 1][8].ToString();
                    klientNazwisko = dt.Rows[a + 1][9].ToString();

                    // A folded row with no client values adds nothing to column 3, but its fee is
                    // still appended below. Column 3 can therefore end up with fewer lines than
                    // column 5.
                    if (klientPrefix.Length + klientImie.Length + klientNazwisko.Length > 0)
                    {
                        if ((klientPrefix.Length + klientImie.Length) > 0)
                        {
                            // If the first row had no client values, column 3 still holds strony,
                            // and the folded names are stacked beneath that text.
                            dt.Rows[a][3] = dt.Rows[a][3].ToString() + "\r\n" + klientPrefix + " " + klientImie + " " + klientNazwisko;
                        }
                        else
                            dt.Rows[a][3] = dt.Rows[a][3].ToString() + "\r\n" + klientNazwisko;
                    }

                    // Fees are stacked one per line in table order, so the fee cell of a merged
                    // row lists each fetched fee separately. Only the summed total adds them.
                    dt.Rows[a][5] = dt.Rows[a][5].ToString() + "\r\n" + dt.Rows[a + 1][5].ToString();
                    // The folded row's fee is added here because the row is removed on the next
                    // line and the outer loop never visits it.
                    dSum += FENLETEC.Classes.Convertions.DoubleMToR(dt.Rows[a + 1][5].ToString());
                    // After the removal, the old row a + 2 sits at a + 1, so the while condition
                    // compares the current row with the next one again. Three consecutive rows
                    // with one number collapse into a single row.
                    dt.Rows.RemoveAt(a + 1);
                }
                #endregion


            }
			

			DataRow drPS = dt.NewRow();
			drPS[0] = "Telnelia notarialny";
			drPS[1] = "101";
			drPS[2] = sumaPS.ToString();
            // The total is written with the "F" format, which uses the current culture's decimal
            // separator and default number of decimals. With two decimals, a sum of 150.5 prints
            // as 150.50 or 150,50. The target name must match the name given to psSuma3KwotaPS.
            // With no rows the loop never runs and the total prints as zero.
            BindText(dSum.ToString("F"),"suma3KwotaPS");

            PrintSettings.FirstPageNumber = PrintSettings.FirstPageNumber;
            // The name must match the one passed to the TableDataPS constructor. The table still
            // has all ten query columns. Its first seven positions line up in order with the seven
            // header titles: ordinal, repertory number, date, client text, filtered tresc, fees
            // and uwagi.
            BindTable(dt,"TableD1PS");
		}
        /// <summary>
        /// Builds a fresh tree of layout squares on every call and returns its root. The children
        /// are created before their parents because each constructor receives its child array.
        /// Properties are assigned afterwards, once every object exists. The root holds one page;
        /// the page holds a header, a body and a footer; the body holds the data table and the sum
        /// row.
        /// </summary>
        private PrintSquare InitializePrintSquareOS()
        {
            // Each visual square gets three locals: the square, a Rant whose Bottom, Left, Right
            // and Top values are assigned to its Frame, and a StringFormat for its text.
            // tableDataPS1 uses stringFormat2PS rather than a format of its own.
            PrintSquare psTytolPS;
            Rant rantTytolPS;
            StringFormat stringFormatTytolPS;
            PrintSquare psCol1NagPS;
            Rant rantCol1NagPS;
            StringFormat stringFormatCol1NagPS;
            PrintSquare psCol2NagPS;
            Rant rantCol2NagPS;
            StringFormat stringFormatCol2NagPS;
            PrintSquare psCol3NagPS;
            Rant rantCol3NagPS;
            StringFormat stringFormatCol3NagPS;
            PrintSquare psCol4NagPS;
            Rant rantCol4NagPS;
            StringFormat stringFormatCol4NagPS;
            PrintSquare psCol5NagPS;
            Rant rantCol5NagPS;
            StringFormat stringFormatCol5NagPS;
            PrintSquare psCol6NagPS;
            Rant rantCol6NagPS;
            StringFormat stringFormatCol6NagPS;
            PrintSquare psCol7NagPS;
            Rant rantCol7NagPS;
            StringFormat stringFormatCol7NagPS;
            PrintSquare psNagTabeliPS;
            Rant rantNagTabeliPS;
            StringFormat stringFormatNagTabeliPS;
            PrintSquare psNrC1;
            Rant rantNrC1;
            StringFormat stringFormatNrC1;
            PrintSquare psNrC2;
            Rant rantNrC2;
            StringFormat stringFormatNrC2;
            PrintSquare psNrC3;
            Rant rantNrC3;
            StringFormat stringFormatNrC3;
            PrintSquare psNrC4;
            Rant rantNrC4;
            StringFormat stringFormatNrC4;
            PrintSquare psNrC5;
            Rant rantNrC5;
            StringFormat stringFormatNrC5;
            PrintSquare psNrC6;
            Rant rantNrC6;
            StringFormat stringFormatNrC6;
            PrintSquare psNrC7;
            Rant rantNrC7;
            StringFormat stringFormatNrC7;
            PrintSquare psNrColTabeliPS;
            Rant rantNrColTabeliPS;
            StringFormat stringFormatNrColTabeliPS;
            PrintSquare psNaglowekPS;
            Rant rantNaglowekPS;
            StringFormat stringFormatNaglowekPS;
            TableDataPS tableDataPS1;
            Rant rantTableDataPS1;
            PrintSquare psCol1PS;
            Rant rantCol1PS;
            StringFormat stringFormatCol1PS;
            PrintSquare psCol2PS;
            Rant rantCol2PS;
            StringFormat stringFormatCol2PS;
            PrintSquare psCol3PS;
            Rant rantCol3PS;
            StringFormat stringFormatCol3PS;
            PrintSquare psCol4PS;
            Rant rantCol4PS;
            StringFormat stringFormatCol4PS;
            PrintSquare psCol5PS;
            Rant rantCol5PS;
            StringFormat stringFormatCol5PS;
            PrintSquare psCol8PS;
            Rant rantCol8PS;
            StringFormat stringFormatCol8PS;
            PrintSquare psCol7PS;
            Rant rantCol7PS;
            StringFormat stringFormatCol7PS;
            PrintSquare psSchemaPS;
            Rant rantSchemaPS;
            StringFormat stringFormatSchemaPS;
            StringFormat stringFormat2PS;
            PrintSquare psSuma1PS;
            Rant rantSuma1PS;
            StringFormat stringFormatSuma1PS;
            PrintSquare psSuma2TextPS;
            Rant rantSuma2TextPS;
            StringFormat stringFormatSuma2TextPS;
            PrintSquare psSuma3KwotaPS;
            Rant rantSuma3KwotaPS;
            StringFormat stringFormatSuma3KwotaPS;
            PrintSquare psSuma4PS;
            Rant rantSuma4PS;
            StringFormat stringFormatSuma4PS;
            PrintSquare psSumaD1PS;
            Rant rantSumaD1PS;
            StringFormat stringFormatSumaD1PS;
            AutoYPS autoYPs1;
            Rant rantAutoYPs1;
            StringFormat stringFormatAutoYPs1;
            PrintSquare psStrPS;
            Rant rantStrPS;
            StringFormat stringFormatStrPS;
            PrintSquare psInfoPS;
            Rant rantInfoPS;
            StringFormat stringFormatInfoPS;
            PrintSquare psStopkaPS;
            Rant rantStopkaPS;
            StringFormat stringFormatStopkaPS;
            OnePagePS onePagePS1;
            Rant rantOnePagePS1;
            StringFormat stringFormatOnePagePS1;
            PrintSquare psPrintSquare;
            Rant rantPrintSquare;
            StringFormat stringFormatPrintSquare;
            // Leaf squares are created with empty child arrays; only the container squares further
            // down receive children.
            psTytolPS = new PrintSquare(
                                    "tytolPS",
                                    new PrintSquare[]
                                        {
                                        });
            rantTytolPS = new Rant();
            stringFormatTytolPS = new StringFormat();
            psCol1NagPS = new PrintSquare(
                                    "Col1NagPS",
                                    new PrintSquare[]
                                        {
                                        });
            rantCol1NagPS = new Rant();
            stringFormatCol1NagPS = new StringFormat();
            psCol2NagPS = new PrintSquare(
                                    "Col2NagPS",
                                    new PrintSquare[]
                                        {
                                        });
            rantCol2NagPS = new Rant();
            stringFormatCol2NagPS = new StringFormat();
            psCol3NagPS = new PrintSquare(
                                    "Col3NagPS",
                                    new PrintSquare[]
                                        {
                                        });
            rantCol3NagPS = new Rant();
            stringFormatCol3NagPS = new StringFormat();
            psCol4NagPS = new PrintSquare(
                                    "Col4NagPS",
                                    new PrintSquare[]
                                        {
                                        });
            rantCol4NagPS = new Rant();
            stringFormatCol4NagPS = new StringFormat();
            psCol5NagPS = new PrintSquare(
                                    "Col5NagPS",
                                    new PrintSquare[]
                                        {
                                        });
            rantCol5NagPS = new Rant();
            stringFormatCol5NagPS = new StringFormat();
            psCol6NagPS = new PrintSquare(
                                    "Col6NagPS",
                                    new PrintSquare[]
                                        {
                                        });
            rantCol6NagPS = new Rant();
            stringFormatCol6NagPS = new StringFormat();
            psCol7NagPS = new PrintSquare(
                                    "Col7NagPS",
                                    new PrintSquare[]
                                        {
                                        });
            rantCol7NagPS = new Rant();
            stringFormatCol7NagPS = new StringFormat();
            // The order of this array is the left-to-right order of the column titles. It must
            // stay in step with the order of the number row and of the row template psSchemaPS, so
            // that titles, numbers and data share widths.
            psNagTabeliPS = new PrintSquare(
                                    "nagTabeliPS",
                                    new PrintSquare[]
                                        {
                                            psCol1NagPS, psCol2NagPS, psCol3NagPS, psCol4NagPS, psCol5NagPS, psCol6NagPS, psCol7NagPS
                                        });
            rantNagTabeliPS = new Rant();
            stringFormatNagTabeliPS = new StringFormat();
            psNrC1 = new PrintSquare(
                                   "col1NPS",
                                   new PrintSquare[]
                                       {
                                       });
            rantNrC1 = new Rant();
            stringFormatNrC1 = new StringFormat();
            psNrC2 = new PrintSquare(
                                   "col2NPS",
                                   new PrintSquare[]
                                       {
                                       });
            rantNrC2 = new Rant();
            stringFormatNrC2 = new StringFormat();
            psNrC3 = new PrintSquare(
                                   "col3NPS",
                                   new PrintSquare[]
                                       {
                                       });
            rantNrC3 = new Rant();
            stringFormatNrC3 = new StringFormat();
            psNrC4 = new PrintSquare(
                                   "col4NPS",
                                   new PrintSquare[]
                                       {
                                       });
            rantNrC4 = new Rant();
            stringFormatNrC4 = new StringFormat();
            psNrC5 = new PrintSquare(
                                   "col5NPS",
                                   new PrintSquare[]
                                       {
                                       });
            rantNrC5 = new Rant();
            stringFormatNrC5 = new StringFormat();
            psNrC6 = new PrintSquare(
                                   "col6NPS",
                                   new PrintSquare[]
                                       {
                                       });
            rantNrC6 = new Rant();
            stringFormatNrC6 = new StringFormat();
            psNrC7 = new PrintSquare(
                                   "col7NPS",
                                   new PrintSquare[]
                                       {
                                       });
            rantNrC7 = new Rant();
            stringFormatNrC7 = new StringFormat();
            // The number row repeats the seven header cells with the labels 1 to 7 and the same
            // widths, but only 11 high.
            psNrColTabeliPS = new PrintSquare(
                                   "nrColTabeliPS",
                                   new PrintSquare[]
                                       {
                                           psNrC1, 
                                           psNrC2, 
                                           psNrC3, 
                                           psNrC4, 
                                           psNrC5, 
                                           psNrC6, 
                                           psNrC7
                                       });
            rantNrColTabeliPS = new Rant();
            stringFormatNrColTabeliPS = new StringFormat();
            // The page header stacks the title, the column titles and the number row. Their fixed
            // heights 40 + 35 + 11 add up to the 86 given to this square. Init relies on psTytolPS
            // being first here.
            psNaglowekPS = new PrintSquare(
                                   "naglowekPS",
                                   new PrintSquare[]
                                       {
                                           psTytolPS, psNagTabeliPS, psNrColTabeliPS
                                       });
            rantNaglowekPS = new Rant();
            stringFormatNaglowekPS = new StringFormat();
            // The data table starts with no children. Its row template, psSchemaPS, is attached to
            // RowSzablon later, after the template cells are configured. Init binds the DataTable
            // to it by the name given here.
            tableDataPS1 = new TableDataPS(
                                   "TableD1PS",
                                   new PrintSquare[]
                                       {
                                       });
            rantTableDataPS1 = new Rant();
            psCol1PS = new PrintSquare(
                                   "Col1PS",
                                   new PrintSquare[]
                                       {
                                       });
            rantCol1PS = new Rant();
            stringFormatCol1PS = new StringFormat();
            psCol2PS = new PrintSquare(
                                   "Col2PS",
                                   new PrintSquare[]
                                       {
                                       });
            rantCol2PS = new Rant();
            stringFormatCol2PS = new StringFormat();
            psCol3PS = new PrintSquare(
                                   "Col3PS",
                                   new PrintSquare[]
                                       {
                                       });
            rantCol3PS = new Rant();
            stringFormatCol3PS = new StringFormat();
            psCol4PS = new PrintSquare(
                                   "Col4PS",
                                   new PrintSquare[]
                                       {
                                       });
            rantCol4PS = new Rant();
            stringFormatCol4PS = new StringFormat();
            psCol5PS = new PrintSquare(
                                   "Col5PS",
                                   new PrintSquare[]
                                       {
                                       });
            rantCol5PS = new Rant();
            stringFormatCol5PS = new StringFormat();
            psCol7PS = new PrintSquare(
                                   "Col7PS",
                                   new PrintSquare[]
                                       {
                                       });
            rantCol7PS = new Rant();
            stringFormatCol7PS = new StringFormat();
            psCol8PS = new PrintSquare(
                                   "Col8PS",
                                   new PrintSquare[]
                                       {
                                       });
            rantCol8PS = new Rant();
            stringFormatCol8PS = new StringFormat();
            // The row template's cells keep the header widths: 30, 70, 65, auto, 200 at 50
            // percent, 60 and 40. Col7PS is placed before Col8PS, so the 60-wide, right-aligned
            // cell is the sixth, under the fee title, and the 40-wide cell is the seventh, under
            // "Uwagi".
            psSchemaPS = new PrintSquare(
                                   "SchemaPS",
                                   new PrintSquare[]
                                       {
                                           psCol1PS, 
                                           psCol2PS, 
                                           psCol3PS, 
                                           psCol4PS, 
                                           psCol5PS, 
                                           psCol7PS, 
                                           psCol8PS
                                       });
            rantSchemaPS = new Rant();
            stringFormatSchemaPS = new StringFormat();
            stringFormat2PS = new StringFormat();
            psSuma1PS = new PrintSquare(
                                   "suma1PS",
                                   new PrintSquare[]
                                       {
                                       });
            rantSuma1PS = new Rant();
            stringFormatSuma1PS = new StringFormat();
            psSuma2TextPS = new PrintSquare(
                                   "suma2TextPS",
                                   new PrintSquare[]
                                       {
                                       });
            rantSuma2TextPS = new Rant();
            stringFormatSuma2TextPS = new StringFormat();
            psSuma3KwotaPS = new PrintSquare(
                                   "suma3KwotaPS",
                                   new PrintSquare[]
                                       {
                                       });
            rantSuma3KwotaPS = new Rant();
            stringFormatSuma3KwotaPS = new StringFormat();
            psSuma4PS = new PrintSquare(
                                   "suma4PS",
                                   new PrintSquare[]
                                       {
                                       });
            rantSuma4PS = new Rant();
            stringFormatSuma4PS = new StringFormat();
            // The sum row has four cells: a blank spacer, the "Razem:" label, the amount filled by
            // BindText, and a blank cell. Their widths 620 + 60 + 60 + 40 add up to 780, the full
            // table width.
            psSumaD1PS = new PrintSquare(
                                   "SumaD1PS",
                                   new PrintSquare[]
                                       {
                                           psSuma1PS, 
                                           psSuma2TextPS, 
                                           psSuma3KwotaPS, 
                                           psSuma4PS
                                       });
            rantSumaD1PS = new Rant();
            stringFormatSumaD1PS = new StringFormat();
            // The body holds the table first and the sum row second, so the total follows the last
            // data row.
            autoYPs1 = new AutoYPS(
                                   "trescAutoYPS",
                                   new PrintSquare[]
                                       {
                                           tableDataPS1, psSumaD1PS
                                       });
            rantAutoYPs1 = new Rant();
            stringFormatAutoYPs1 = new StringFormat();
            // The footer stacks the page-number line and the small information line, each 12.5
            // high, to fill its fixed 25.
            psStrPS = new PrintSquare(
                                   "strPS",
                                   new PrintSquare[]
                                       {
                                       });
            rantStrPS = new Rant();
            stringFormatStrPS = new StringFormat();
            psInfoPS = new PrintSquare(
                                   "infoPS",
                                   new PrintSquare[]
                                       {
                                       });
            rantInfoPS = new Rant();
            stringFormatInfoPS = new StringFormat();
            psStopkaPS = new PrintSquare(
                                   "stopkaPS",
                                   new PrintSquare[]
                                       {
                                           psStrPS, psInfoPS
                                       });
            rantStopkaPS = new Rant();
            stringFormatStopkaPS = new StringFormat();
            // The page stacks header, body and footer. Their heights 86 + 457 + 25 add up to
            // exactly the page's 568. Init depends on the header being the first child.
            onePagePS1 = new OnePagePS(
                                   "OnePagePS",
                                   new PrintSquare[]
                                       {
                                           psNaglowekPS, autoYPs1, psStopkaPS
                                       });
            rantOnePagePS1 = new Rant();
            stringFormatOnePagePS1 = new StringFormat();
            // The outer square only wraps the page. Init takes its first child and discards the
            // wrapper.
            psPrintSquare = new PrintSquare(
                                   "PrintSquare",
                                   new PrintSquare[]
                                       {
                                           onePagePS1
                                       });
            rantPrintSquare = new Rant();
            stringFormatPrintSquare = new StringFormat();

            // The title square has a fixed height of 40 and an AutoSize width, and its text is
            // centred. Init always replaces the Text set below, so the fixed string is not what
            // gets printed after Init.
            psTytolPS.ChildrenArrange = ChildrenArrangeType.Vertional;
            psTytolPS.Font =
                new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            psTytolPS.FontKolor = Color.Black;
            
            rantTytolPS.Bottom = 0;
            rantTytolPS.Left = 0;
            rantTytolPS.Right = 0;
            rantTytolPS.Top = 0;
            psTytolPS.Frame = rantTytolPS;
            psTytolPS.FrameColor = Color.Black;
            psTytolPS.HeightSizeType = SizeType.Absolute;
            psTytolPS.LineAligment = StringAlignment.Near;
            psTytolPS.PrintPosition = PrintingPositionType.Assigned;
            psTytolPS.Size = new SizeF(780F, 40F);
            // Init overwrites this text with the computed provider, month and court title.
            psTytolPS.Text = "NOTARIUSZ - Anna Przykładowa - Rejestr opłat sądowych";
            psTytolPS.TextAligment = StringAlignment.Center;

            stringFormatTytolPS.Alignment = StringAlignment.Center;
            // HotkeyPrefix.None makes an ampersand in the text print as a literal character
            // instead of marking a hotkey. Every StringFormat in this tree uses this setting,
            // which matters for names that contain "&".
            stringFormatTytolPS.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
            stringFormatTytolPS.LineAlignment = StringAlignment.Near;
            stringFormatTytolPS.Trimming = StringTrimming.Character;
            psTytolPS.TextFormat = stringFormatTytolPS;

            psTytolPS.WidthSizeType = SizeType.AutoSize;
            // Column-title cells use a 7-point font, centred both ways, with a Rant of 1 on every
            // side. Container squares further down use 0 on every side.
            psCol1NagPS.ChildrenArrange = ChildrenArrangeType.Vertional;
            psCol1NagPS.Font =
                new Font("Arial", 7F);
            psCol1NagPS.FontKolor = Color.Black;
            
            rantCol1NagPS.Bottom = 1F;
            rantCol1NagPS.Left = 1F;
            rantCol1NagPS.Right = 1F;
            rantCol1NagPS.Top = 1F;
            psCol1NagPS.Frame = rantCol1NagPS;
            psCol1NagPS.FrameColor = Color.Black;
            psCol1NagPS.HeightSizeType = SizeType.AutoSize;
            psCol1NagPS.LineAligment = StringAlignment.Center;
            psCol1NagPS.PrintPosition = PrintingPositionType.Assigned;
            // 30 wide with an Absolute width type, the same as the number cell psNrC1 and the data
            // cell psCol1PS. Changing one of the three without the others misaligns the ordinal
            // column.
            psCol1NagPS.Size = new SizeF(30F, 35F);
            psCol1NagPS.Text = "Lp.";
            psCol1NagPS.TextAligment = StringAlignment.Center;

            stringFormatCol1NagPS.Alignment = StringAlignment.Center;
            stringFormatCol1NagPS.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
            stringFormatCol1NagPS.LineAlignment = StringAlignment.Center;
            stringFormatCol1NagPS.Trimming = StringTrimming.Character;
            psCol1NagPS.TextFormat = stringFormatCol1NagPS;
            psCol1NagPS.WidthSizeType = SizeType.Absolute;

            psCol2NagPS.ChildrenArrange = ChildrenArrangeType.Vertional;
            psCol2NagPS.Font =
                new Font("Arial", 7F);
            psCol2NagPS.FontKolor = Color.Black;
            
            
            rantCol2NagPS.Bottom = 1F;
            rantCol2NagPS.Left = 1F;
            rantCol2NagPS.Right = 1F;
            rantCol2NagPS.Top = 1F;
            psCol2NagPS.Frame = rantCol2NagPS;
            psCol2NagPS.FrameColor = Color.Black;
            psCol2NagPS.HeightSizeType = SizeType.AutoSize;
            psCol2NagPS.LineAligment = StringAlignment.Center;
            psCol2NagPS.PrintPosition = PrintingPositionType.Assigned;
            // The 70 width is shared with psNrC2 and psCol2PS, which carry the repertory number.
            psCol2NagPS.Size = new SizeF(70F, 35F);
            psCol2NagPS.Text = "Numer repertorium";
            psCol2NagPS.TextAligment = StringAlignment.Center;

            stringFormatCol2NagPS.Alignment = StringAlignment.Center;
            stringFormatCol2NagPS.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
            stringFormatCol2NagPS.LineAlignment = StringAlignment.Center;
            stringFormatCol2NagPS.Trimming = StringTrimming.Character;
            psCol2NagPS.TextFormat = stringFormatCol2NagPS;
            psCol2NagPS.WidthSizeType = SizeType.Absolute;

            psCol3NagPS.ChildrenArrange = ChildrenArrangeType.Vertional;
            psCol3NagPS.Font =
                new Font("Arial", 7F);
            psCol3NagPS.FontKolor = Color.Black;
            
            
            rantCol3NagPS.Bottom = 1F;
            rantCol3NagPS.Left = 1F;
            rantCol3NagPS.Right = 1F;
            rantCol3NagPS.Top = 1F;
            psCol3NagPS.Frame = rantCol3NagPS;
            psCol3NagPS.FrameColor = Color.Black;
            psCol3NagPS.HeightSizeType = SizeType.AutoSize;
            psCol3NagPS.LineAligment = StringAlignment.Center;
            psCol3NagPS.PrintPosition = PrintingPositionType.Assigned;
            // The 65 width is shared with psNrC3 and psCol3PS, which carry the act date.
            psCol3NagPS.Size = new SizeF(65F, 35F);
            psCol3NagPS.Text = "Data czynności";
            psCol3NagPS.TextAligment = StringAlignment.Center;

            stringFormatCol3NagPS.Alignment = StringAlignment.Center;
            stringFormatCol3NagPS.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
            stringFormatCol3NagPS.LineAlignment = StringAlignment.Center;
            stringFormatCol3NagPS.Trimming = StringTrimming.Character;
            psCol3NagPS.TextFormat = stringFormatCol3NagPS;
            psCol3NagPS.WidthSizeType = SizeType.Absolute;

            psCol4NagPS.ChildrenArrange = ChildrenArrangeType.Vertional;
            psCol4NagPS.Font =
                new Font("Arial", 7F);
            psCol4NagPS.FontKolor = Color.Black;
            
            
            rantCol4NagPS.Bottom = 1F;
            rantCol4NagPS.Left = 1F;
            rantCol4NagPS.Right = 1F;
            rantCol4NagPS.Top = 1F;
            psCol4NagPS.Frame = rantCol4NagPS;
            psCol4NagPS.FrameColor = Color.Black;
            psCol4NagPS.HeightSizeType = SizeType.AutoSize;
            psCol4NagPS.LineAligment = StringAlignment.Center;
            psCol4NagPS.PrintPosition = PrintingPositionType.Assigned;
            // The stated width is 315, but the width type is AutoSize, the same as psNrC4 and
            // psCol4PS. The stated widths 30 + 70 + 65 + 315 + 200 + 60 + 40 add up to 780, the
            // width of the whole title row.
            psCol4NagPS.Size = new SizeF(315F, 35F);
            psCol4NagPS.Text = "Podmiot uiszczajacy opłatę";
            psCol4NagPS.TextAligment = StringAlignment.Center;

            stringFormatCol4NagPS.Alignment = StringAlignment.Center;
            stringFormatCol4NagPS.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
            stringFormatCol4NagPS.LineAlignment = StringAlignment.Center;
            stringFormatCol4NagPS.Trimming = StringTrimming.Character;
            psCol4NagPS.TextFormat = stringFormatCol4NagPS;
            psCol4NagPS.WidthSizeType = SizeType.AutoSize;

            psCol5NagPS.ChildrenArrange = ChildrenArrangeType.Vertional;
            psCol5NagPS.Font =
                new Font("Arial", 7F);
            psCol5NagPS.FontKolor = Color.Black;
            
            
            rantCol5NagPS.Bottom = 1F;
            rantCol5NagPS.Left = 1F;
            rantCol5NagPS.Right = 1F;
            rantCol5NagPS.Top = 1F;
            psCol5NagPS.Frame = rantCol5NagPS;
            psCol5NagPS.FrameColor = Color.Black;
            psCol5NagPS.HeightSizeType = SizeType.AutoSize;
            psCol5NagPS.LineAligment = StringAlignment.Center;
            psCol5NagPS.PrintPosition = PrintingPositionType.Assigned;
            psCol5NagPS.Size = new SizeF(200F, 35F);
            psCol5NagPS.Text = "Nr księgi wieczystej";
            psCol5NagPS.TextAligment = StringAlignment.Center;

            stringFormatCol5NagPS.Alignment = StringAlignment.Center;
            stringFormatCol5NagPS.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
            stringFormatCol5NagPS.LineAlignment = StringAlignment.Center;
            stringFormatCol5NagPS.Trimming = StringTrimming.Character;
            psCol5NagPS.TextFormat = stringFormatCol5NagPS;
            // The land-register title, its number cell psNrC5 and its data cell psCol5PS all use
            // SizeType.Percent with PercentWidth 50, so their widths follow the same rule.
            psCol5NagPS.PercentWidth = 50F;
            psCol5NagPS.WidthSizeType = SizeType.Percent;

            psCol6NagPS.ChildrenArrange = ChildrenArrangeType.Vertional;
            psCol6NagPS.Font =
                new Font("Arial", 7F);
            psCol6NagPS.FontKolor = Color.Black;
            
            
            rantCol6NagPS.Bottom = 1F;
            rantCol6NagPS.Left = 1F;
            rantCol6NagPS.Right = 1F;
            rantCol6NagPS.Top = 1F;
            psCol6NagPS.Frame = rantCol6NagPS;
            psCol6NagPS.FrameColor = Color.Black;
            psCol6NagPS.HeightSizeType = SizeType.AutoSize;
            psCol6NagPS.LineAligment = StringAlignment.Center;
            psCol6NagPS.PrintPosition = PrintingPositionType.Assigned;
            psCol6NagPS.Size = new SizeF(60F, 35F);
            // The "\r\n" splits this title into two lines within the 35-high title row; the 60
            // width matches the fee data cell Col7PS.
            psCol6NagPS.Text = "Opłata\r\nsądowa";
            psCol6NagPS.TextAligment = StringAlignment.Center;

            stringFormatCol6NagPS.Alignment = StringAlignment.Center;
            stringFormatCol6NagPS.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
            stringFormatCol6NagPS.LineAlignment = StringAlignment.Center;
            stringFormatCol6NagPS.Trimming = StringTrimming.Character;
            psCol6NagPS.TextFormat = stringFormatCol6NagPS;
            psCol6NagPS.WidthSizeType = SizeType.Absolute;

            psCol7NagPS.ChildrenArrange = ChildrenArrangeType.Vertional;
            psCol7NagPS.Font =
                new Font("Arial", 7F);
            psCol7NagPS.FontKolor = Color.Black;
            
            
            rantCol7NagPS.Bottom = 1F;
            rantCol7NagPS.Left = 1F;
            rantCol7NagPS.Right = 1F;
            rantCol7NagPS.Top = 1F;
            psCol7NagPS.Frame = rantCol7NagPS;
            psCol7NagPS.FrameColor = Color.Black;
            psCol7NagPS.HeightSizeType = SizeType.AutoSize;
            psCol7NagPS.LineAligment = StringAlignment.Center;
            psCol7NagPS.PrintPosition = PrintingPositionType.Assigned;
            psCol7NagPS.Size = new SizeF(40F, 35F);
            // The 40 width matches the last data cell, Col8PS, and the blank sum cell psSuma4PS.
            psCol7NagPS.Text = "Uwagi";
            psCol7NagPS.TextAligment = StringAlignment.Center;

            stringFormatCol7NagPS.Alignment = StringAlignment.Center;
            stringFormatCol7NagPS.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
            stringFormatCol7NagPS.LineAlignment = StringAlignment.Center;
            stringFormatCol7NagPS.Trimming = StringTrimming.Character;
            psCol7NagPS.TextFormat = stringFormatCol7NagPS;
            psCol7NagPS.WidthSizeType = SizeType.Absolute;

            psNagTabeliPS.ChildrenArrange = ChildrenArrangeType.Vertional;
            psNagTabeliPS.Font =
                new Font("Arial", 7F);
            psNagTabeliPS.FontKolor = Color.Black;
            
            
            rantNagTabeliPS.Bottom = 0F;
            rantNagTabeliPS.Left = 0F;
            rantNagTabeliPS.Right = 0F;
            rantNagTabeliPS.Top = 0F;
            psNagTabeliPS.Frame = rantNagTabeliPS;
            psNagTabeliPS.FrameColor = Color.Black;
            psNagTabeliPS.HeightSizeType = SizeType.Absolute;
            psNagTabeliPS.LineAligment = StringAlignment.Near;
            psNagTabeliPS.PrintPosition = PrintingPositionType.Assigned;
            // The 780 by 35 title row has a fixed height. Its child cells are AutoSize in height,
            // but the row itself reserves 35 in the 86-high page header.
            psNagTabeliPS.Size = new SizeF(780F, 35F);
            psNagTabeliPS.TextAligment = StringAlignment.Near;

            stringFormatNagTabeliPS.Alignment = StringAlignment.Near;
            stringFormatNagTabeliPS.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
            stringFormatNagTabeliPS.LineAlignment = StringAlignment.Near;
            stringFormatNagTabeliPS.Trimming = StringTrimming.Character;
            psNagTabeliPS.TextFormat = stringFormatNagTabeliPS;

            psNagTabeliPS.WidthSizeType = SizeType.AutoSize;
            psNrC1.ChildrenArrange = ChildrenArrangeType.Vertional;
            psNrC1.Font =
                new Font("Arial", 7F);
            psNrC1.FontKolor = Color.Black;
            
            rantNrC1.Bottom = 1F;
            rantNrC1.Left = 1F;
            rantNrC1.Right = 1F;
            rantNrC1.Top = 1F;
            psNrC1.Frame = rantNrC1;
            psNrC1.FrameColor = Color.Black;
            psNrC1.HeightSizeType = SizeType.AutoSize;
            psNrC1.LineAligment = StringAlignment.Center;
            psNrC1.PrintPosition = PrintingPositionType.Assigned;
            // Number cells use 11 as height, the same as the fixed height of psNrColTabeliPS.
            psNrC1.Size = new SizeF(30F, 11F);
            psNrC1.Text = "1";
            psNrC1.TextAligment = StringAlignment.Center;

            stringFormatNrC1.Alignment = StringAlignment.Center;
            stringFormatNrC1.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
            stringFormatNrC1.LineAlignment = StringAlignment.Center;
            stringFormatNrC1.Trimming = StringTrimming.Character;
            psNrC1.TextFormat = stringFormatNrC1;
            psNrC1.WidthSizeType = SizeType.Absolute;

            psNrC2.ChildrenArrange = ChildrenArrangeType.Vertional;
            psNrC2.Font =
                new Font("Arial", 7F);
            psNrC2.FontKolor = Color.Black;
            
            rantNrC2.Bottom = 1F;
            rantNrC2.Left = 1F;
            rantNrC2.Right = 1F;
            rantNrC2.Top = 1F;
            psNrC2.Frame = rantNrC2;
            psNrC2.FrameColor = Color.Black;
            psNrC2.HeightSizeType = SizeType.AutoSize;
            psNrC2.LineAligment = StringAlignment.Center;
            psNrC2.PrintPosition = PrintingPositionType.Assigned;
            psNrC2.Size = new SizeF(70F, 11F);
            psNrC2.Text = "2";
            psNrC2.TextAligment = StringAlignment.Center;

            stringFormatNrC2.Alignment = StringAlignment.Center;
            stringFormatNrC2.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
            stringFormatNrC2.LineAlignment = StringAlignment.Center;
            stringFormatNrC2.Trimming = StringTrimming.Character;
            psNrC2.TextFormat = stringFormatNrC2;
            psNrC2.WidthSizeType = SizeType.Absolute;

            psNrC3.ChildrenArrange = ChildrenArrangeType.Vertional;
            psNrC3.Font =
                new Font("Arial", 7F);
            psNrC3.FontKolor = Color.Black;
            
            rantNrC3.Bottom = 1F;
            rantNrC3.Left = 1F;
            rantNrC3.Right = 1F;
            rantNrC3.Top = 1F;
            psNrC3.Frame = rantNrC3;
            psNrC3.FrameColor = Color.Black;
            psNrC3.HeightSizeType = SizeType.AutoSize;
            psNrC3.LineAligment = StringAlignment.Center;
            psNrC3.PrintPosition = PrintingPositionType.Assigned;
            psNrC3.Size = new SizeF(65F, 11F);
            psNrC3.Text = "3";
            psNrC3.TextAligment = StringAlignment.Center;

            stringFormatNrC3.Alignment = StringAlignment.Center;
            stringFormatNrC3.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
            stringFormatNrC3.LineAlignment = StringAlignment.Center;
            stringFormatNrC3.Trimming = StringTrimming.Character;
            psNrC3.TextFormat = stringFormatNrC3;
            psNrC3.WidthSizeType = SizeType.Absolute;

            psNrC4.ChildrenArrange = ChildrenArrangeType.Vertional;
            psNrC4.Font =
                new Font("Arial", 7F);
            psNrC4.FontKolor = Color.Black;
            
            rantNrC4.Bottom = 1F;
            rantNrC4.Left = 1F;
            rantNrC4.Right = 1F;
            rantNrC4.Top = 1F;
            psNrC4.Frame = rantNrC4;
            psNrC4.FrameColor = Color.Black;
            psNrC4.HeightSizeType = SizeType.AutoSize;
            psNrC4.LineAligment = StringAlignment.Center;
            psNrC4.PrintPosition = PrintingPositionType.Assigned;
            // As with the title cell above it, 315 is stated but the width is AutoSize.
            psNrC4.Size = new SizeF(315F, 11F);
            psNrC4.Text = "4";
            psNrC4.TextAligment = StringAlignment.Center;

            stringFormatNrC4.Alignment = StringAlignment.Center;
            stringFormatNrC4.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
            stringFormatNrC4.LineAlignment = StringAlignment.Center;
            stringFormatNrC4.Trimming = StringTrimming.Character;
            psNrC4.TextFormat = stringFormatNrC4;
            psNrC4.WidthSizeType = SizeType.AutoSize;

            psNrC5.ChildrenArrange = ChildrenArrangeType.Vertional;
            psNrC5.Font =
                new Font("Arial", 7F);
            psNrC5.FontKolor = Color.Black;
            
            rantNrC5.Bottom = 1F;
            rantNrC5.Left = 1F;
            rantNrC5.Right = 1F;
            rantNrC5.Top = 1F;
            psNrC5.Frame = rantNrC5;
            psNrC5.FrameColor = Color.Black;
            psNrC5.HeightSizeType = SizeType.AutoSize;
            psNrC5.LineAligment = StringAlignment.Center;
            psNrC5.PrintPosition = PrintingPositionType.Assigned;
            psNrC5.Size = new SizeF(200F, 11F);
            psNrC5.Text = "5";
            psNrC5.TextAligment = StringAlignment.Center;

            stringFormatNrC5.Alignment = StringAlignment.Center;
            stringFormatNrC5.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
            stringFormatNrC5.LineAlignment = StringAlignment.Center;
            stringFormatNrC5.Trimming = StringTrimming.Character;
            psNrC5.TextFormat = stringFormatNrC5;
            // Uses the same 50 percent width as the land-register title cell and data cell.
            psNrC5.PercentWidth = 50F;
            psNrC5.WidthSizeType = SizeType.Percent;

            psNrC6.ChildrenArrange = ChildrenArrangeType.Vertional;
            psNrC6.Font =
                new Font("Arial", 7F);
            psNrC6.FontKolor = Color.Black;
            
            rantNrC6.Bottom = 1F;
            rantNrC6.Left = 1F;
            rantNrC6.Right = 1F;
            rantNrC6.Top = 1F;
            psNrC6.Frame = rantNrC6;
            psNrC6.FrameColor = Color.Black;
            psNrC6.HeightSizeType = SizeType.AutoSize;
            psNrC6.LineAligment = StringAlignment.Center;
            psNrC6.PrintPosition = PrintingPositionType.Assigned;
            psNrC6.Size = new SizeF(60F, 11F);
            psNrC6.Text = "6";
            psNrC6.TextAligment = StringAlignment.Center;

            stringFormatNrC6.Alignment = StringAlignment.Center;
            stringFormatNrC6.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
            stringFormatNrC6.LineAlignment = StringAlignment.Center;
            stringFormatNrC6.Trimming = StringTrimming.Character;
            psNrC6.TextFormat = stringFormatNrC6;
            psNrC6.WidthSizeType = SizeType.Absolute;

            psNrC7.ChildrenArrange = ChildrenArrangeType.Vertional;
            psNrC7.Font =
                new Font("Arial", 7F);
            psNrC7.FontKolor = Color.Black;
            
            rantNrC7.Bottom = 1F;
            rantNrC7.Left = 1F;
            rantNrC7.Right = 1F;
            rantNrC7.Top = 1F;
            psNrC7.Frame = rantNrC7;
            psNrC7.FrameColor = Color.Black;
            psNrC7.HeightSizeType = SizeType.AutoSize;
            psNrC7.LineAligment = StringAlignment.Center;
            psNrC7.PrintPosition = PrintingPositionType.Assigned;
            psNrC7.Size = new SizeF(40F, 11F);
            psNrC7.Text = "7";
            psNrC7.TextAligment = StringAlignment.Center;

            stringFormatNrC7.Alignment = StringAlignment.Center;
            stringFormatNrC7.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
            stringFormatNrC7.LineAlignment = StringAlignment.Center;
            stringFormatNrC7.Trimming = StringTrimming.Character;
            psNrC7.TextFormat = stringFormatNrC7;
            psNrC7.WidthSizeType = SizeType.Absolute;

            psNrColTabeliPS.ChildrenArrange = ChildrenArrangeType.Vertional;
            psNrColTabeliPS.Font =
                new Font("Arial", 7F);
            psNrColTabeliPS.FontKolor = Color.Black;
            
            
            rantNrColTabeliPS.Bottom = 0F;
            rantNrColTabeliPS.Left = 0F;
            rantNrColTabeliPS.Right = 0F;
            rantNrColTabeliPS.Top = 0F;
            psNrColTabeliPS.Frame = rantNrColTabeliPS;
            psNrColTabeliPS.FrameColor = Color.Black;
            psNrColTabeliPS.HeightSizeType = SizeType.Absolute;
            psNrColTabeliPS.LineAligment = StringAlignment.Near;
            psNrColTabeliPS.PrintPosition = PrintingPositionType.Assigned;
            // The number row reserves 11 of the page header's 86.
            psNrColTabeliPS.Size = new SizeF(780F, 11F);
            psNrColTabeliPS.TextAligment = StringAlignment.Near;

            stringFormatNrColTabeliPS.Alignment = StringAlignment.Near;
            stringFormatNrColTabeliPS.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
            stringFormatNrColTabeliPS.LineAlignment = StringAlignment.Near;
            stringFormatNrColTabeliPS.Trimming = StringTrimming.Character;
            psNrColTabeliPS.TextFormat = stringFormatNrColTabeliPS;

            psNrColTabeliPS.WidthSizeType = SizeType.AutoSize;
            // The header uses ChildrenArrangeType.Vertical, as does psStopkaPS. Most other squares
            // use ChildrenArrangeType.Vertional. The header's fixed 86 equals the sum of its three
            // children's fixed heights.
            psNaglowekPS.ChildrenArrange = ChildrenArrangeType.Vertical;
            psNaglowekPS.Font =
                new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            psNaglowekPS.FontKolor = Color.Black;
            
            rantNaglowekPS.Bottom = 0F;
            rantNaglowekPS.Left = 0F;
            rantNaglowekPS.Right = 0F;
            rantNaglowekPS.Top = 0F;
            psNaglowekPS.Frame = rantNaglowekPS;
            psNaglowekPS.FrameColor = Color.Red;
            psNaglowekPS.HeightSizeType = SizeType.Absolute;
            psNaglowekPS.LineAligment = StringAlignment.Near;
            psNaglowekPS.PrintPosition = PrintingPositionType.Assigned;
            // 86 high and 780 wide, matching the width of the title, the column titles and the
            // number row inside it.
            psNaglowekPS.Size = new SizeF(780F, 86F);
            psNaglowekPS.TextAligment = StringAlignment.Near;

            stringFormatNaglowekPS.Alignment = StringAlignment.Near;
            stringFormatNaglowekPS.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
            stringFormatNaglowekPS.LineAlignment = StringAlignment.Near;
            stringFormatNaglowekPS.Trimming = StringTrimming.Character;
            psNaglowekPS.TextFormat = stringFormatNaglowekPS;

            psNaglowekPS.WidthSizeType = SizeType.AutoSize;
            // The data table has an AutoSize height, so its height follows the rows bound by Init
            // rather than a fixed value.
            tableDataPS1.ChildrenArrange = ChildrenArrangeType.Horizontal;
            tableDataPS1.Font =
                new Font("Arial", 7F);
            tableDataPS1.FontKolor = Color.Black;
            
            rantTableDataPS1.Bottom = 0F;
            rantTableDataPS1.Left = 0F;
            rantTableDataPS1.Right = 0F;
            rantTableDataPS1.Top = 0F;
            tableDataPS1.Frame = rantTableDataPS1;
            tableDataPS1.FrameColor = Color.Black;
            tableDataPS1.HeightSizeType = SizeType.AutoSize;
            tableDataPS1.LineAligment = StringAlignment.Near;
            tableDataPS1.PrintPosition = PrintingPositionType.Assigned;
              
            psCol1PS.ChildrenArrange = ChildrenArrangeType.Vertional;
            psCol1PS.Font =
                new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            psCol1PS.FontKolor = Color.Black;
            
            rantCol1PS.Bottom = 1F;
            rantCol1PS.Left = 1F;
            rantCol1PS.Right = 1F;
            rantCol1PS.Top = 1F;
            psCol1PS.Frame = rantCol1PS;
            psCol1PS.FrameColor = Color.Black;
            psCol1PS.HeightSizeType = SizeType.AutoSize;
            psCol1PS.LineAligment = StringAlignment.Near;
            psCol1PS.PrintPosition = PrintingPositionType.Assigned;
            // A height of 0 with an AutoSize height type leaves the row height to the cell
            // content, so stacked names or fees make the row taller.
            psCol1PS.Size = new SizeF(30F, 0F);
            psCol1PS.TextAligment = StringAlignment.Center;

            stringFormatCol1PS.Alignment = StringAlignment.Center;
            stringFormatCol1PS.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
            stringFormatCol1PS.LineAlignment = StringAlignment.Near;
            stringFormatCol1PS.Trimming = StringTrimming.Character;
            psCol1PS.TextFormat = stringFormatCol1PS;
            psCol1PS.WidthSizeType = SizeType.Absolute;

            psCol2PS.ChildrenArrange = ChildrenArrangeType.Vertional;
            psCol2PS.Font =
                new Font("Arial", 8.25F);
            psCol2PS.FontKolor = Color.Black;
            
            rantCol2PS.Bottom = 1F;
            rantCol2PS.Left = 1F;
            rantCol2PS.Right = 1F;
            rantCol2PS.Top = 1F;
            psCol2PS.Frame = rantCol2PS;
            psCol2PS.FrameColor = Color.Black;
            psCol2PS.HeightSizeType = SizeType.AutoSize;
            psCol2PS.LineAligment = StringAlignment.Near;
            psCol2PS.PrintPosition = PrintingPositionType.Assigned;
            psCol2PS.Size = new SizeF(70F, 0F);
            psCol2PS.TextAligment = StringAlignment.Center;

            stringFormatCol2PS.Alignment = StringAlignment.Center;
            stringFormatCol2PS.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
            stringFormatCol2PS.LineAlignment = StringAlignment.Near;
            stringFormatCol2PS.Trimming = StringTrimming.Character;
            psCol2PS.TextFormat = stringFormatCol2PS;
            psCol2PS.WidthSizeType = SizeType.Absolute;

            psCol3PS.ChildrenArrange = ChildrenArrangeType.Vertional;
            psCol3PS.Font =
                new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            psCol3PS.FontKolor = Color.Black;
            
            rantCol3PS.Bottom = 1F;
            rantCol3PS.Left = 1F;
            rantCol3PS.Right = 1F;
            rantCol3PS.Top = 1F;
            psCol3PS.Frame = rantCol3PS;
            psCol3PS.FrameColor = Color.Black;
            psCol3PS.HeightSizeType = SizeType.AutoSize;
            psCol3PS.LineAligment = StringAlignment.Near;
            psCol3PS.PrintPosition = PrintingPositionType.Assigned;
            psCol3PS.Size = new SizeF(65F, 0F);
            psCol3PS.TextAligment = StringAlignment.Center;

            stringFormatCol3PS.Alignment = StringAlignment.Center;
            stringFormatCol3PS.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
            stringFormatCol3PS.LineAlignment = StringAlignment.Near;
            stringFormatCol3PS.Trimming = StringTrimming.Character;
            psCol3PS.TextFormat = stringFormatCol3PS;
            psCol3PS.WidthSizeType = SizeType.Absolute;

            psCol4PS.ChildrenArrange = ChildrenArrangeType.Vertional;
            psCol4PS.Font =
                new Font("Arial", 7F);
            psCol4PS.FontKolor = Color.Black;
            
            rantCol4PS.Bottom = 1F;
            rantCol4PS.Left = 1F;
            rantCol4PS.Right = 1F;
            rantCol4PS.Top = 1F;
            psCol4PS.Frame = rantCol4PS;
            psCol4PS.FrameColor = Color.Black;
            psCol4PS.HeightSizeType = SizeType.AutoSize;
            psCol4PS.LineAligment = StringAlignment.Near;
            psCol4PS.PrintPosition = PrintingPositionType.Assigned;
            // A width of 0 with AutoSize leaves this client column to the layout. The fixed-width
            // cells 30 + 70 + 65 + 60 + 40 take 265 of the 780, and the rest is shared with the
            // percent-sized land-register cell.
            psCol4PS.Size = new SizeF(0F, 0F);
            psCol4PS.TextAligment = StringAlignment.Near;

            stringFormatCol4PS.Alignment = StringAlignment.Near;
            stringFormatCol4PS.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
            stringFormatCol4PS.LineAlignment = StringAlignment.Near;
            stringFormatCol4PS.Trimming = StringTrimming.Character;
            psCol4PS.TextFormat = stringFormatCol4PS;
            psCol4PS.WidthSizeType = SizeType.AutoSize;

            psCol5PS.ChildrenArrange = ChildrenArrangeType.Vertional;
            psCol5PS.Font =
                new Font("Arial", 7F);
            psCol5PS.FontKolor = Color.Black;
            
            rantCol5PS.Bottom = 1F;
            rantCol5PS.Left = 1F;
            rantCol5PS.Right = 1F;
            rantCol5PS.Top = 1F;
            psCol5PS.Frame = rantCol5PS;
            psCol5PS.FrameColor = Color.Black;
            psCol5PS.HeightSizeType = SizeType.AutoSize;
            psCol5PS.LineAligment = StringAlignment.Near;
            psCol5PS.PrintPosition = PrintingPositionType.Assigned;
            psCol5PS.Size = new SizeF(200F, 0F);
            psCol5PS.TextAligment = StringAlignment.Near;

            stringFormatCol5PS.Alignment = StringAlignment.Near;
            stringFormatCol5PS.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
            stringFormatCol5PS.LineAlignment = StringAlignment.Near;
            stringFormatCol5PS.Trimming = StringTrimming.Character;
            psCol5PS.TextFormat = stringFormatCol5PS;
            psCol5PS.PercentWidth = 50F;
            // Matches the 50 percent width of the land-register title and number cells.
            psCol5PS.WidthSizeType = SizeType.Percent;

            psCol7PS.ChildrenArrange = ChildrenArrangeType.Vertional;
            psCol7PS.Font =
                new Font("Arial", 7F);
            psCol7PS.FontKolor = Color.Black;
            
            rantCol7PS.Bottom = 1F;
            rantCol7PS.Left = 1F;
            rantCol7PS.Right = 1F;
            rantCol7PS.Top = 1F;
            psCol7PS.Frame = rantCol7PS;
            psCol7PS.FrameColor = Color.Black;
            psCol7PS.HeightSizeType = SizeType.AutoSize;
            psCol7PS.LineAligment = StringAlignment.Near;
            psCol7PS.PrintPosition = PrintingPositionType.Assigned;
            psCol7PS.Size = new SizeF(60F, 0F);
            // The fee cell is right-aligned, so the stacked fees of a merged row line up on their
            // last digit, like the total below them.
            psCol7PS.TextAligment = StringAlignment.Far;

            stringFormatCol7PS.Alignment = StringAlignment.Far;
            stringFormatCol7PS.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
            stringFormatCol7PS.LineAlignment = StringAlignment.Near;
            stringFormatCol7PS.Trimming = StringTrimming.Character;
            psCol7PS.TextFormat = stringFormatCol7PS;
            psCol7PS.WidthSizeType = SizeType.Absolute;

            psCol8PS.ChildrenArrange = ChildrenArrangeType.Vertional;
            psCol8PS.Font =
                new Font("Arial", 7F);
            psCol8PS.FontKolor = Color.Black;
            
            rantCol8PS.Bottom = 1F;
            rantCol8PS.Left = 1F;
            rantCol8PS.Right = 1F;
            rantCol8PS.Top = 1F;
            psCol8PS.Frame = rantCol8PS;
            psCol8PS.FrameColor = Color.Black;
            psCol8PS.HeightSizeType = SizeType.AutoSize;
            psCol8PS.LineAligment = StringAlignment.Near;
            psCol8PS.PrintPosition = PrintingPositionType.Assigned;
            // 40 wide and left-aligned for uwagi, matching the last title cell.
            psCol8PS.Size = new SizeF(40F, 0F);
            psCol8PS.TextAligment = StringAlignment.Near;

            stringFormatCol8PS.Alignment = StringAlignment.Near;
            stringFormatCol8PS.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
            stringFormatCol8PS.LineAlignment = StringAlignment.Near;
            stringFormatCol8PS.Trimming = StringTrimming.Character;
            psCol8PS.TextFormat = stringFormatCol8PS;
            psCol8PS.WidthSizeType = SizeType.Absolute;

            psSchemaPS.ChildrenArrange = ChildrenArrangeType.Vertional;
            psSchemaPS.Font =
                new Font("Arial", 7F);
            psSchemaPS.FontKolor = Color.Black;
            
            rantSchemaPS.Bottom = 0F;
            rantSchemaPS.Left = 0F;
            rantSchemaPS.Right = 0F;
            rantSchemaPS.Top = 0F;
            psSchemaPS.Frame = rantSchemaPS;
            psSchemaPS.FrameColor = Color.Black;
            psSchemaPS.HeightSizeType = SizeType.AutoSize;
            psSchemaPS.LineAligment = StringAlignment.Near;
            psSchemaPS.PrintPosition = PrintingPositionType.Assigned;
            // The template row has no fixed size; its cells define the row's width and height.
            psSchemaPS.Size = new SizeF(0F, 0F);
            psSchemaPS.TextAligment = StringAlignment.Near;

            stringFormatSchemaPS.Alignment = StringAlignment.Near;
            stringFormatSchemaPS.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
            stringFormatSchemaPS.LineAlignment = StringAlignment.Near;
            stringFormatSchemaPS.Trimming = StringTrimming.Character;
            psSchemaPS.TextFormat = stringFormatSchemaPS;

            psSchemaPS.WidthSizeType = SizeType.AutoSize;
            // The table prints one copy of psSchemaPS for each bound row. The template must be
            // assigned before Init calls BindTable.
            tableDataPS1.RowSzablon = psSchemaPS;
            // 780 wide, the width of the header rows and the sum row, so the table edges line up
            // with them.
            tableDataPS1.Size = new SizeF(780F, 0F);
            tableDataPS1.TextAligment = StringAlignment.Near;

            stringFormat2PS.Alignment = StringAlignment.Near;
            stringFormat2PS.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
            stringFormat2PS.LineAlignment = StringAlignment.Near;
            stringFormat2PS.Trimming = StringTrimming.Character;
            tableDataPS1.TextFormat = stringFormat2PS;

            tableDataPS1.WidthSizeType = SizeType.AutoSize;
            psSuma1PS.ChildrenArrange = ChildrenArrangeType.Vertional;
            psSuma1PS.Font =
                new Font("Arial", 7F);
            psSuma1PS.FontKolor = Color.Black;
            
            rantSuma1PS.Bottom = 0F;
            rantSuma1PS.Left = 0F;
            rantSuma1PS.Right = 0F;
            rantSuma1PS.Top = 0F;
            psSuma1PS.Frame = rantSuma1PS;
            psSuma1PS.FrameColor = Color.Black;
            psSuma1PS.HeightSizeType = SizeType.AutoSize;
            psSuma1PS.LineAligment = StringAlignment.Near;
            psSuma1PS.PrintPosition = PrintingPositionType.Assigned;
            // The blank spacer is 620 wide. Together with the 60-wide label it makes 680, which
            // equals 30 + 70 + 65 + 315 + 200, the stated widths of the title cells ahead of the
            // fee title. The amount therefore sits under the 60-wide fee column.
            psSuma1PS.Size = new SizeF(620F, 13F);
            psSuma1PS.TextAligment = StringAlignment.Near;

            stringFormatSuma1PS.Alignment = StringAlignment.Near;
            stringFormatSuma1PS.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
            stringFormatSuma1PS.LineAlignment = StringAlignment.Near;
            stringFormatSuma1PS.Trimming = StringTrimming.Character;
            psSuma1PS.TextFormat = stringFormatSuma1PS;

            psSuma1PS.WidthSizeType = SizeType.AutoSize;
            psSuma2TextPS.ChildrenArrange = ChildrenArrangeType.Vertional;
            psSuma2TextPS.Font =
                new Font("Arial", 7F);
            psSuma2TextPS.FontKolor = Color.Black;
            
            rantSuma2TextPS.Bottom = 1F;
            rantSuma2TextPS.Left = 1F;
            rantSuma2TextPS.Right = 1F;
            rantSuma2TextPS.Top = 1F;
            psSuma2TextPS.Frame = rantSuma2TextPS;
            psSuma2TextPS.FrameColor = Color.Black;
            psSuma2TextPS.HeightSizeType = SizeType.AutoSize;
            psSuma2TextPS.LineAligment = StringAlignment.Near;
            psSuma2TextPS.PrintPosition = PrintingPositionType.Assigned;
            psSuma2TextPS.Size = new SizeF(60F, 13F);
            // The label is right-aligned so it ends next to the amount cell.
            psSuma2TextPS.Text = "Razem:";
            psSuma2TextPS.TextAligment = StringAlignment.Far;

            stringFormatSuma2TextPS.Alignment = StringAlignment.Far;
            stringFormatSuma2TextPS.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
            stringFormatSuma2TextPS.LineAlignment = StringAlignment.Near;
            stringFormatSuma2TextPS.Trimming = StringTrimming.Character;
            psSuma2TextPS.TextFormat = stringFormatSuma2TextPS;
            psSuma2TextPS.WidthSizeType = SizeType.Absolute;

            psSuma3KwotaPS.ChildrenArrange = ChildrenArrangeType.Vertional;
            psSuma3KwotaPS.Font =
                new Font("Arial", 7F);
            psSuma3KwotaPS.FontKolor = Color.Black;
            
            rantSuma3KwotaPS.Bottom = 1F;
            rantSuma3KwotaPS.Left = 1F;
            rantSuma3KwotaPS.Right = 1F;
            rantSuma3KwotaPS.Top = 1F;
            psSuma3KwotaPS.Frame = rantSuma3KwotaPS;
            psSuma3KwotaPS.FrameColor = Color.Black;
            psSuma3KwotaPS.HeightSizeType = SizeType.AutoSize;
            psSuma3KwotaPS.LineAligment = StringAlignment.Near;
            psSuma3KwotaPS.PrintPosition = PrintingPositionType.Assigned;
            // The amount cell is 60 wide, like the fee column above it. Its name is the target of
            // BindText in Init, which supplies its text.
            psSuma3KwotaPS.Size = new SizeF(60F, 13F);
            psSuma3KwotaPS.TextAligment = StringAlignment.Far;

            stringFormatSuma3KwotaPS.Alignment = StringAlignment.Far;
            stringFormatSuma3KwotaPS.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
            stringFormatSuma3KwotaPS.LineAlignment = StringAlignment.Near;
            stringFormatSuma3KwotaPS.Trimming = StringTrimming.Character;
            psSuma3KwotaPS.TextFormat = stringFormatSuma3KwotaPS;
            psSuma3KwotaPS.WidthSizeType = SizeType.Absolute;

            psSuma4PS.ChildrenArrange = ChildrenArrangeType.Vertional;
            psSuma4PS.Font =
                new Font("Arial", 7F);
            psSuma4PS.FontKolor = Color.Black;
            
            rantSuma4PS.Bottom = 0F;
            rantSuma4PS.Left = 0F;
            rantSuma4PS.Right = 0F;
            rantSuma4PS.Top = 0F;
            psSuma4PS.Frame = rantSuma4PS;
            psSuma4PS.FrameColor = Color.Black;
            psSuma4PS.HeightSizeType = SizeType.AutoSize;
            psSuma4PS.LineAligment = StringAlignment.Near;
            psSuma4PS.PrintPosition = PrintingPositionType.Assigned;
            // The trailing blank cell is 40 wide, like the "Uwagi" column, which completes the 780
            // width.
            psSuma4PS.Size = new SizeF(40F, 13F);
            psSuma4PS.TextAligment = StringAlignment.Near;

            stringFormatSuma4PS.Alignment = StringAlignment.Near;
            stringFormatSuma4PS.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
            stringFormatSuma4PS.LineAlignment = StringAlignment.Near;
            stringFormatSuma4PS.Trimming = StringTrimming.Character;
            psSuma4PS.TextFormat = stringFormatSuma4PS;
            psSuma4PS.WidthSizeType = SizeType.Absolute;

            psSumaD1PS.ChildrenArrange = ChildrenArrangeType.Vertional;
            psSumaD1PS.Font =
                new Font("Arial", 7F);
            psSumaD1PS.FontKolor = Color.Black;
            
            rantSumaD1PS.Bottom = 0F;
            rantSumaD1PS.Left = 0F;
            rantSumaD1PS.Right = 0F;
            rantSumaD1PS.Top = 0F;
            psSumaD1PS.Frame = rantSumaD1PS;
            psSumaD1PS.FrameColor = Color.Black;
            psSumaD1PS.HeightSizeType = SizeType.Absolute;
            psSumaD1PS.LineAligment = StringAlignment.Near;
            psSumaD1PS.PrintPosition = PrintingPositionType.Assigned;
            // The sum row has a fixed height of 13 and spans the full 780 width.
            psSumaD1PS.Size = new SizeF(780F, 13F);
            psSumaD1PS.TextAligment = StringAlignment.Near;

            stringFormatSumaD1PS.Alignment = StringAlignment.Near;
            stringFormatSumaD1PS.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
            stringFormatSumaD1PS.LineAlignment = StringAlignment.Near;
            stringFormatSumaD1PS.Trimming = StringTrimming.Character;
            psSumaD1PS.TextFormat = stringFormatSumaD1PS;

            psSumaD1PS.WidthSizeType = SizeType.AutoSize;
            autoYPs1.ChildrenArrange = ChildrenArrangeType.Horizontal;
            autoYPs1.Font =
                new Font("Arial", 7F);
            autoYPs1.FontKolor = Color.Black;
            
            rantAutoYPs1.Bottom = 0F;
            rantAutoYPs1.Left = 0F;
            rantAutoYPs1.Right = 0F;
            rantAutoYPs1.Top = 0F;
            autoYPs1.Frame = rantAutoYPs1;
            autoYPs1.FrameColor = Color.Black;
            autoYPs1.HeightSizeType = SizeType.AutoSize;
            autoYPs1.LineAligment = StringAlignment.Near;
            autoYPs1.PrintPosition = PrintingPositionType.Assigned;
            // The body is given 457, which is 568 − 86 − 25: what the page leaves after its header
            // and footer.
            autoYPs1.Size = new SizeF(780F, 457F);
            autoYPs1.TextAligment = StringAlignment.Near;

            stringFormatAutoYPs1.Alignment = StringAlignment.Near;
            stringFormatAutoYPs1.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
            stringFormatAutoYPs1.LineAlignment = StringAlignment.Near;
            stringFormatAutoYPs1.Trimming = StringTrimming.Character;
            autoYPs1.TextFormat = stringFormatAutoYPs1;

            autoYPs1.WidthSizeType = SizeType.AutoSize;
            psStrPS.ChildrenArrange = ChildrenArrangeType.Vertional;
            psStrPS.Font =
                new Font("Arial", 7F);
            psStrPS.FontKolor = Color.Black;
            
            rantStrPS.Bottom = 0F;
            rantStrPS.Left = 0F;
            rantStrPS.Right = 0F;
            rantStrPS.Top = 0F;
            psStrPS.Frame = rantStrPS;
            psStrPS.FrameColor = Color.Black;
            psStrPS.HeightSizeType = SizeType.AutoSize;
            psStrPS.LineAligment = StringAlignment.Center;
            // The page-number line and the information line are positioned as footers, while the
            // stopka container itself uses an Assigned position.
            psStrPS.PrintPosition = PrintingPositionType.Footer;
            psStrPS.Size = new SizeF(780F, 12.5F);
            // The page number placeholder is filled in by the print library. Numbering starts from
            // FirstPageNumber, which the caller sets before Init.
            psStrPS.Text = "Str. <VarPageNumber>";
            psStrPS.TextAligment = StringAlignment.Center;

            stringFormatStrPS.Alignment = StringAlignment.Center;
            stringFormatStrPS.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
            stringFormatStrPS.LineAlignment = StringAlignment.Center;
            stringFormatStrPS.Trimming = StringTrimming.Character;
            psStrPS.TextFormat = stringFormatStrPS;

            psStrPS.WidthSizeType = SizeType.AutoSize;
            psInfoPS.ChildrenArrange = ChildrenArrangeType.Vertional;
            psInfoPS.Font =
                new Font("Arial", 5.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            psInfoPS.FontKolor = Color.Black;
            
            rantInfoPS.Bottom = 0F;
            rantInfoPS.Left = 0F;
            rantInfoPS.Right = 0F;
            rantInfoPS.Top = 0F;
            psInfoPS.Frame = rantInfoPS;
            psInfoPS.FrameColor = Color.Black;
            psInfoPS.HeightSizeType = SizeType.AutoSize;
            psInfoPS.LineAligment = StringAlignment.Center;
            psInfoPS.PrintPosition = PrintingPositionType.Footer;
            psInfoPS.Size = new SizeF(780F, 12.5F);
            // The text combines a fixed label with FENLETEC.Tool.Version.Version.ActualVersion. It
            // is read each time the tree is built.
            psInfoPS.Text = "vendor.example PrintLib v. 0.3 Notaris v. " + FENLETEC.Tool.Version.Version.ActualVersion;
            psInfoPS.TextAligment = StringAlignment.Near;

            stringFormatInfoPS.Alignment = StringAlignment.Near;
            stringFormatInfoPS.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
            stringFormatInfoPS.LineAlignment = StringAlignment.Center;
            stringFormatInfoPS.Trimming = StringTrimming.Character;
            psInfoPS.TextFormat = stringFormatInfoPS;

            psInfoPS.WidthSizeType = SizeType.AutoSize;
            psStopkaPS.ChildrenArrange = ChildrenArrangeType.Vertical;
            psStopkaPS.Font =
                new Font("Arial", 7F);
            psStopkaPS.FontKolor = Color.Black;
            
            rantStopkaPS.Bottom = 0F;
            rantStopkaPS.Left = 0F;
            rantStopkaPS.Right = 0F;
            rantStopkaPS.Top = 0F;
            psStopkaPS.Frame = rantStopkaPS;
            psStopkaPS.FrameColor = Color.Black;
            psStopkaPS.HeightSizeType = SizeType.Absolute;
            psStopkaPS.LineAligment = StringAlignment.Near;
            psStopkaPS.PrintPosition = PrintingPositionType.Assigned;
            // 25 high, the sum of its two 12.5-high lines.
            psStopkaPS.Size = new SizeF(780F, 25F);
            psStopkaPS.TextAligment = StringAlignment.Near;

            stringFormatStopkaPS.Alignment = StringAlignment.Near;
            stringFormatStopkaPS.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
            stringFormatStopkaPS.LineAlignment = StringAlignment.Near;
            stringFormatStopkaPS.Trimming = StringTrimming.Character;
            psStopkaPS.TextFormat = stringFormatStopkaPS;

            psStopkaPS.WidthSizeType = SizeType.AutoSize;
            onePagePS1.ChildrenArrange = ChildrenArrangeType.Horizontal;
            onePagePS1.Font =
                new Font("Arial", 7F);
            onePagePS1.FontKolor = Color.Black;
            
            rantOnePagePS1.Bottom = 0F;
            rantOnePagePS1.Left = 0F;
            rantOnePagePS1.Right = 0F;
            rantOnePagePS1.Top = 0F;
            onePagePS1.Frame = rantOnePagePS1;
            onePagePS1.FrameColor = Color.Black;
            onePagePS1.HeightSizeType = SizeType.AutoSize;
            onePagePS1.LineAligment = StringAlignment.Near;
            // Margins takes left, right, top and bottom, here 50, 50, 40 and 40. The page's 780
            // plus 50 + 50 gives 880, and its 568 plus 40 + 40 gives 648, which is the size of the
            // outer square.
            onePagePS1.PageMargins = new Margins(50, 50, 40, 40);
            onePagePS1.PrintPosition = PrintingPositionType.Assigned;
            // 568 = 86 header + 457 body + 25 footer.
            onePagePS1.Size = new SizeF(780F, 568F);
            onePagePS1.TextAligment = StringAlignment.Near;

            stringFormatOnePagePS1.Alignment = StringAlignment.Near;
            stringFormatOnePagePS1.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
            stringFormatOnePagePS1.LineAlignment = StringAlignment.Near;
            stringFormatOnePagePS1.Trimming = StringTrimming.Character;
            onePagePS1.TextFormat = stringFormatOnePagePS1;

            onePagePS1.WidthSizeType = SizeType.AutoSize;

            psPrintSquare.ChildrenArrange = ChildrenArrangeType.Vertional;
            psPrintSquare.Font =
                new Font("Arial", 7F);
            psPrintSquare.FontKolor = Color.Black;
            
            rantPrintSquare.Bottom = 0F;
            rantPrintSquare.Left = 0F;
            rantPrintSquare.Right = 0F;
            rantPrintSquare.Top = 0F;
            psPrintSquare.Frame = rantPrintSquare;
            psPrintSquare.FrameColor = Color.Red;
            psPrintSquare.HeightSizeType = SizeType.Absolute;
            psPrintSquare.LineAligment = StringAlignment.Near;
            psPrintSquare.PrintPosition = PrintingPositionType.Assigned;
            // 880 by 648 is the page plus its margins; Init keeps only the page inside.
            psPrintSquare.Size = new SizeF(880F, 648F);
            psPrintSquare.TextAligment = StringAlignment.Near;

            stringFormatPrintSquare.Alignment = StringAlignment.Near;
            stringFormatPrintSquare.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
            stringFormatPrintSquare.LineAlignment = StringAlignment.Near;
            stringFormatPrintSquare.Trimming = StringTrimming.Character;
            psPrintSquare.TextFormat = stringFormatPrintSquare;
            psPrintSquare.WidthSizeType = SizeType.Absolute;

            // The caller receives the wrapper. Init reaches the page through Childrens[0], so the
            // wrapper must keep the page as its only child.
            return psPrintSquare;
        }
        /// <summary>
        /// Returns one row per oplata record linked to an act in the month of data, as ten columns
        /// in a fixed order that Init reads by position. An id of 0 or less adds no filter. Rows
        /// are sorted so that acts with the same repertory number prefix come together, ordered by
        /// date within a prefix.
        /// </summary>
        private DataTable GetOS(DateTime data, long idUslugodawcy, long idKlientaOS)
        {
            string sql;
            DataTable dt;
            try
            {
                // The MySQL expression takes the text before the first '-' or, failing that,
                // before the first '/'. It then left-pads that text with '0' to 15 characters, so
                // that string sorting follows numeric order. For example, "9/X" becomes fourteen
                // zeros followed by 9 and sorts before "45/X". LPAD cuts a longer value to its
                // first 15 characters.
                sql = "SELECT " +
                    "LPAD(if(locate('-', czynnosc.numer_repertorium) > 0, substring(czynnosc.numer_repertorium, 1, locate('-',czynnosc.numer_repertorium) - 1), substring(czynnosc.numer_repertorium, 1, locate('/',czynnosc.numer_repertorium) - 1) ),15,'0') as prefix, " +
                    "numer_repertorium, data, strony, tresc, oplata_sadowa, uwagi, klient_archiwum.imie, klient_archiwum.nazwisko, klient_archiwum.nazwa FROM czynnosc INNER JOIN oplata ON czynnosc.id_czynnosci=oplata.id_czynnosci LEFT JOIN klient_archiwum ON oplata.id_klienta_pl_os=klient_archiwum.id_klienta ";
                // Only acts whose status is DZISIEJSZY or ARCHIWUM are listed. The INNER JOIN
                // drops acts with no oplata row, and the LEFT JOIN keeps oplata rows with no
                // matching client, leaving the name columns null.
                sql = sql + "WHERE (czynnosc.status='DZISIEJSZY' OR czynnosc.status='ARCHIWUM') ";
                if (idUslugodawcy > 0)
                {
                    // The provider id is written into the text as a quoted literal and is added
                    // only for a positive id.
                    sql = sql + "AND id_uslugodawcy='" + idUslugodawcy.ToString() + "' ";
                }
                if (idKlientaOS > 0)
                {
                    // The court id filters on id_klienta_do_os. This is a different column from
                    // id_klienta_pl_os, which is used to join the payer names.
                    sql = sql + "AND id_klienta_do_os='" + idKlientaOS.ToString() + "' ";
                }
                // Month and year are matched separately, so the day of data has no effect and the
                // whole calendar month is returned. Only acts flagged do_zestawienia_os='Y'
                // qualify. Sorting by prefix and then date puts rows of one act next to each other
                // when no other row shares that prefix and date.
                sql = sql + "AND MONTH(data)='" + data.Month.ToString() + "' AND YEAR(data)=" + data.Year.ToString() + " AND do_zestawienia_os='Y' ORDER BY prefix, czynnosc.data ";
                dt = DB.BD.SExQueryDT(sql);
            }
            catch (Exception ex)
            {
                // Any failure while building or running the query leaves this method by an
                // exception, so Init stops before it applies print settings or binds anything.
                throw ex;
            }
            // The table is returned unchanged. With no matching rows it is empty, and Init then
            // prints an empty table with a zero total.
            return dt;
        }

		
	}
}
