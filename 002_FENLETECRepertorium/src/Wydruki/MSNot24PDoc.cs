/*
 * Builds a printable MsNot24 statement for one date range and up to three people (notary, deputy,
 * referent), using the IPL.PrintLib box model. Init first builds a fixed layout tree through
 * InitializePrintSquareMsNot, writes the title and an explanation block into it, and assigns it to
 * Szablon. It then fetches four sections of per-type counts through GetMsNot, one SQL query per
 * section. Each section table is padded with zero rows for the available types in its number range
 * and sorted by number; section 1 also gets derived totals before it is bound to its print table.
 * Section 4 supplies only one value, written into the explanation text, and the five public fields
 * must be set before Init runs because Init reads all of them.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using FENLETEC.Classes;
using FENLETEC.DB;
using IPL.PrintLib;
using Text = System.Drawing.Text;
using TELNELIAVersion = FENLETEC.Tool.Version.Version;

namespace FENLETEC.Repertorium.Wydruki
{
	/// <summary>
	/// Print document whose only entry point here is Init. The layout holds no data until Init
	/// binds the three section tables to it by id. Callers fill DataOd, DataDo, Notariusz, Zastepca
	/// and Referent first.
	/// </summary>
	public class MSNot24PDoc : IPL.PrintLib.PrintDoc
	{
	    #region Variables

	    /// <summary>
	    /// Start of the reporting period. GetMsNot compares it with &gt;=, so actions dated on this
	    /// day count. It is printed in the title as yyyy-MM-dd and is also passed to
	    /// ListaDostepnychRodzajow.Create to choose which types get zero rows.
	    /// </summary>
	    public DateTime DataOd;

	    /// <summary>
	    /// End of the period. GetMsNot compares it with &lt;=, so actions dated exactly on it are
	    /// counted; it is printed in the title as yyyy-MM-dd.
	    /// </summary>
	    public DateTime DataDo;

	    /// <summary>
	    /// Notary whose actions are counted. Init reads it without a null check, so it must be an
	    /// object. An IdUslugodawcy of 0 or less leaves the name out of the title and drops the
	    /// id_uslugodawcy filter from every section query.
	    /// </summary>
	    public Classes.DataBase.Uslugodawca Notariusz;

	    /// <summary>
	    /// Deputy. It must be non-null, as for Notariusz. An IdUslugodawcy above 0 adds ',
	    /// name(zastępca)' to the title and an id_zast_not filter to all four section queries.
	    /// </summary>
	    public Classes.DataBase.Uslugodawca Zastepca;

	    /// <summary>
	    /// Referent. It must be non-null. An IdUslugodawcy above 0 appends ', name(referent)' to
	    /// the title and filters every section query by id_ref_czy.
	    /// </summary>
	    public Classes.DataBase.Uslugodawca Referent;

	    #endregion

	    #region Methods

	    /// <summary>
	    /// Prepares the whole document: layout, title, data for sections 1 to 4, the derived totals
	    /// of section 1, and bold or centred count cells. The order matters. The template must
	    /// exist before its title is written. Szablon must be assigned before anything is bound by
	    /// id. The section 1 table must be padded, sorted and totalled before it is passed to
	    /// BindTable, because the styling pass at the end works on the rows bound from it.
	    /// </summary>
	    public override void Init()
	    {
	        // Runs the base PrintDoc initialisation first; this method then replaces Szablon and
	        // changes PrintSettings on top of it.
	        base.Init();

	        // The builder returns an outer box sized to the whole sheet. Its first child, the
	        // OnePagePS page, becomes the template, so the outer 485×594 box is not used after
	        // this line.
	        PrintSquare szablon = InitializePrintSquareMsNot().Childrens[0];

	        // Builds the people part of the title; each person adds text only when their id is
	        // above 0. For example, a notary 'A', no deputy and a referent 'C' give 'A,
	        // C(referent)'.
	        string nazwisko = Notariusz.IdUslugodawcy > 0 ? Notariusz.NazwaId : "";

	        nazwisko += Zastepca.IdUslugodawcy > 0 ? ", " + Zastepca.NazwaId + "(zastępca)" : "";

	        nazwisko += Referent.IdUslugodawcy > 0 ? ", " + Referent.NazwaId + "(referent)" : "";

			// Removes the leading ', ' left behind when the notary is absent: a lone deputy 'B'
			// gives ', B(zastępca)', which becomes 'B(zastępca)'. If all three ids are 0 or less
			// the string is empty, and the title then begins with ' - zestawienie'.
			nazwisko = nazwisko.Trim(new char[]{' ', ','});

	        // On the page, Childrens[0] is the autoYPS content box and its Childrens[0] is the
	        // naglowekPS header. This line therefore replaces the builder's header text, and the
	        // header must stay the first child of the content box.
	        szablon.Childrens[0].Childrens[0].Text = nazwisko + " - zestawienie MsNot24 od " + DataOd.ToString("yyyy-MM-dd") + " do " + DataDo.ToString("yyyy-MM-dd");

	        // Extra box carrying the explanation text that follows the Dział 3 table. Width and
	        // height are both AutoSize rather than fixed, unlike the title bars above it.
	        PrintSquare objasnieniaPS = new PrintSquare("objasnieniaPS");
	        objasnieniaPS.HeightSizeType = SizeType.AutoSize;
	        objasnieniaPS.WidthSizeType = SizeType.AutoSize;
	        objasnieniaPS.TextAligment = StringAlignment.Near;
	        objasnieniaPS.LineAligment = StringAlignment.Near;
	        // The first line carries the <statWyjazdowe> marker, which BindVars fills from section
	        // 4 further down. Renaming the marker here needs the same change in that call. The
	        // lines are joined with CRLF so each explanation starts on its own line.
	        objasnieniaPS.Text =
				"\r\n Czynności wyjazdowe - <statWyjazdowe>" +
				"\r\nObjaśnienia do sporządzania sprawozdania" + 
				"\r\nDział 1." +
				"\r\n1. Wiersz 04 i wiersz 11 obejmuje sprzedaż wszystkich lokali wraz z lokalami stanowiącymi odrębną nieruchomość." +
				"\r\n2. W wierszu 08 i w wierszu 15 należy wykazać sprzedaż wszystkich działek niezabudowanych wraz z działkami budowlanymi." +
				"\r\n3. W wierszach 09, 16 i 18 wykazujemy wyłącznie sprzedaż działek budowlanych w rozumieniu art. 2 pkt. 12 ustawy z dnia 27 marca 2003 o planowaniu i zagospodarowaniu przestrzennym (Dz. U. z 2012 r. poz. 647, z późn. zm.)." +
				"\r\n4. Wiersz 35 obejmuje zgodę małżonka na dokonanie czynności prawnej na podstawie artykułu 37 ustawy z dnia 25 lutego 1964 r. Kodeks rodzinny i opiekuńczy (Dz. U. z 2012 r. poz. 788, z późn.zm.)." +
				"\r\nDział 3." +
				"\r\n1. W wierszu 01 wykazujemy poświadczenia z wyłączeniem aktów poświadczeń dziedziczenia wykazywanych w Dziale 2.";



	        // Adding to the content box's Childrens puts this block after tableDataPS3, the last
	        // child the builder gave that box, so it prints after all three sections.
	        szablon.Childrens[0].Childrens.Add(objasnieniaPS);

	        // From here on the named boxes (TableD1PS, TableD2PS, TableD3PS and the marker text)
	        // belong to Szablon. The later BindTable, BindVars and GetTable calls refer to these
	        // ids.
	        this.Szablon = szablon;

			// pobieramy dane do wydruku

	        DataTable dt1 = GetMsNot(DataOd, DataDo, Notariusz.IdUslugodawcy, Zastepca.IdUslugodawcy, Referent.IdUslugodawcy, false, "1");
	        // Each section is a separate query. The last argument gives the first digit of the
	        // type numbers selected, so section 2 reads numbers of the form 2__. bForAll is false,
	        // so the three person ids filter every section the same way.
	        DataTable dt2 = GetMsNot(DataOd, DataDo, Notariusz.IdUslugodawcy, Zastepca.IdUslugodawcy, Referent.IdUslugodawcy, false, "2");
	        DataTable dt3 = GetMsNot(DataOd, DataDo, Notariusz.IdUslugodawcy, Zastepca.IdUslugodawcy, Referent.IdUslugodawcy, false, "3");
	        DataTable dt4 = GetMsNot(DataOd, DataDo, Notariusz.IdUslugodawcy, Zastepca.IdUslugodawcy, Referent.IdUslugodawcy, false, "4");

	        // Types available as of DataOd. They serve only to add zero rows, so a type missing
	        // from this list and also absent from the query result does not appear in the
	        // printout.
	        Classes.BasicData.ListaDostepnychRodzajow all_rodzaje = Classes.BasicData.ListaDostepnychRodzajow.Create(DataOd, false);
	        // Section 1 is padded for numbers 102 to 199. Number 101 is left out here, as GetMsNot
	        // also leaves it out of the query, because Init later inserts its own total row with
	        // that number.
	        foreach (int i in Enumerable.Range(0, all_rodzaje.Count))
	        {
	            Classes.DataBase.Rodzaj rod = all_rodzaje[i];
	            if (rod.Numer > 101 && rod.Numer < 200)
	            {
	                // Skips numbers the query already returned, so each number appears once per
	                // section. Select on an empty table would also find nothing; the Count test
	                // only short-cuts that case.
	                if (dt1.Rows.Count >= 1 && dt1.Select("numer = " + rod.Numer.ToString()).Length >= 1)
	                    continue;
	                // Zero row for a type with no counted actions in the period, named from the
	                // type list without the ' (nieaktualna)' suffix. liczba is set as the text
	                // '0', which the totals below read back through Convert.ToInt32.
	                DataRow dr = dt1.NewRow();
	                dr["liczba"] = "0";
	                dr["numer"] = rod.Numer;
	                dr["nazwa"] = rod.Nazwa;
	                dt1.Rows.Add(dr);
	            }
	        }
	        // Section 2 padding covers numbers 200 to 299, with the same skip-if-present rule as
	        // section 1.
	        foreach (int i in Enumerable.Range(0, all_rodzaje.Count))
	        {
	            Classes.DataBase.Rodzaj rod = all_rodzaje[i];
	            if (rod.Numer > 199 && rod.Numer < 300)
	            {
	                if (dt2.Rows.Count >= 1 && dt2.Select("numer = " + rod.Numer.ToString()).Length >= 1)
	                    continue;
	                DataRow dr = dt2.NewRow();
	                dr["liczba"] = "0";
	                dr["numer"] = rod.Numer;
	                dr["nazwa"] = rod.Nazwa;
	                dt2.Rows.Add(dr);
	            }
	        }
	        // Section 3 padding covers numbers 300 to 399.
	        foreach (int i in Enumerable.Range(0, all_rodzaje.Count))
	        {
	            Classes.DataBase.Rodzaj rod = all_rodzaje[i];
	            if (rod.Numer > 299 && rod.Numer < 400)
	            {
	                if (dt3.Rows.Count >= 1 && dt3.Select("numer = " + rod.Numer.ToString()).Length >= 1)
	                    continue;
	                DataRow dr = dt3.NewRow();
	                dr["liczba"] = "0";
	                dr["numer"] = rod.Numer;
	                dr["nazwa"] = rod.Nazwa;
	                dt3.Rows.Add(dr);
	            }
	        }
	        // Section 4 padding covers numbers 400 to 499. Only the first row after sorting is
	        // used later, through the <statWyjazdowe> marker.
	        foreach (int i in Enumerable.Range(0, all_rodzaje.Count))
	        {
	            Classes.DataBase.Rodzaj rod = all_rodzaje[i];
	            if (rod.Numer > 399 && rod.Numer < 500)
	            {
	                if (dt4.Rows.Count >= 1 && dt4.Select("numer = " + rod.Numer.ToString()).Length >= 1)
	                    continue;
	                DataRow dr = dt4.NewRow();
	                dr["liczba"] = "0";
	                dr["numer"] = rod.Numer;
	                dr["nazwa"] = rod.Nazwa;
	                dt4.Rows.Add(dr);
	            }
	        }
			// sortujemy dt1 po numeru
	        dt1.DefaultView.Sort = "numer";
	        // Padding rows were appended at the end of each table, so sorting by numer moves them
	        // among the query rows. For example, query rows 105 and 150 plus a padded 120 end up
	        // in the order 105, 120, 150.
	        dt2.DefaultView.Sort = "numer";
			dt3.DefaultView.Sort = "numer";
			dt4.DefaultView.Sort = "numer";

			// konwertujemy tabele z sorotwaniem do nowych analogicznych tabel
	        dt1 = dt1.DefaultView.ToTable(true, new string[0]);
	        // ToTable turns each sorted view into a new table in that order; later code reads the
	        // new table's rows in sequence. An empty column list keeps every column, and
	        // distinct=true drops rows that are equal in all columns.
	        dt2 = dt2.DefaultView.ToTable(true, new string[0]);
	        dt3 = dt3.DefaultView.ToTable(true, new string[0]);
	        dt4 = dt4.DefaultView.ToTable(true, new string[0]);

	        // Page settings for this document: FirstEmpty is turned off and page numbering starts
	        // at 1.
	        PrintSettings.FirstEmpty = false;
	        PrintSettings.FirstPageNumber = 1;

			//Sumujemy wyciagi
	        int sumaWyciagi = 0;
	        // sumUprExtr collects the rows numbered 124 to 127, and sumPodaExtr collects the rows
	        // numbered 142 to 146. These subtotals become the counts shown in rows 123 and 141.
	        int sumUprExtr = 0;
	        int sumPodaExtr = 0;
	        // wyniki and ppk_record start as detached rows of dt1. If 141 or 123 is missing from
	        // the table, the later assignments go to a row that is never added, instead of failing
	        // on a null reference.
	        DataRow wyniki = dt1.NewRow();
	        DataRow ppk_record = dt1.NewRow();

	        // Numbers whose counts are kept out of the 101 total: 101 itself, the two derived rows
	        // 123 and 141, and the other listed numbers. The list is also used in the styling pass
	        // at the end. Only its section 1 entries can match rows of dt1.
	        var numeryDoWyliczenia = new List<string>() {
		        "101",
		        "105",
		        "109",
				"112",
				"116",
				"137",
				"148",
				"158",
				"201",
				"301",
				"302",
				"303",
				"304",
				"401",
				"123",
				"141",
	        };
			// Numbers whose counts are summed into row 123.
			var numeryIntraPublicum = new List<string>() {
				"124",
				"125",
				"126",
				"127",
			};
			// Numbers whose counts are summed into row 141.
			var numeryPara = new List<string>() {
				"142",
				"143",
				"144",
				"145",
				"146",
			};

	        // Worked example: rows 102=3, 105=7, 124=2, 125=1 and 142=4 give sumaWyciagi
	        // 3+2+1+4=10, because 105 is in the excluded list. Row 123 gets 2+1=3 and row 141 gets
	        // 4. Rows 124–127 and 142–146 therefore count both in their subtotal and in the 101
	        // total.
	        foreach (DataRow row in dt1.Rows)
	        {
	            // Numbers are compared as text, which is why the lists hold strings. Each liczba
	            // must parse as an int, or Convert.ToInt32 throws.
	            string numerRowVal = row["numer"].ToString();
	            if(numeryDoWyliczenia.Contains(numerRowVal)){
	                if(numerRowVal == "123"){ 
	                    // Keeps a reference to the row inside dt1, so setting liczba after the
	                    // loop changes the table itself.
	                    ppk_record = row;
	                }
	                if(numerRowVal == "141"){ 
	                    wyniki = row;
	                }
	            }else{
	                if(numeryIntraPublicum.Contains(numerRowVal)){
	                    sumUprExtr += Convert.ToInt32(row["liczba"].ToString());
	                }
	                if(numeryPara.Contains(numerRowVal)){
	                    sumPodaExtr += Convert.ToInt32(row["liczba"].ToString());
	                }
	                // Every row outside the excluded list goes into the 101 total, including
	                // padded zero rows, which add nothing.
	                sumaWyciagi += Convert.ToInt32(row["liczba"].ToString());
	            }
	              
				

	        }
	        // Total row for number 101. The query and the padding both exclude 101, so this is the
	        // only row with that number.
	        DataRow wyn = dt1.NewRow();
	        wyn["nazwa"] = "Akty notarialne (razem wiersze od 02 do 04+od 06 do 08+10+11+od 13 do 15+od 17 do 23+od 28 do 36+od 38 do 41+47+od 49 do 57+od 59 do 61)";
	        wyn["numer"] = "101";
	        wyn["liczba"] = sumaWyciagi.ToString();
	        // Replaces the counts the query returned for 123 and 141 with the subtotals gathered
	        // above.
	        ppk_record["liczba"] = sumUprExtr.ToString();
	        wyniki["liczba"] = sumPodaExtr.ToString();
	        // Inserted at index 0 after sorting, so the total prints as the first row of Dział 1
	        // even though it is built last.
	        dt1.Rows.InsertAt(wyn,0);
			

	        // The three section tables are bound to the TableDataPS boxes that carry these ids in
	        // the builder. Section 4 has no table of its own.
	        BindTable(dt1, "TableD1PS");
	        BindTable(dt2, "TableD2PS");
			BindTable(dt3, "TableD3PS");
	        // Runs only when section 4 has at least one row. The first row, which has the lowest
	        // number after sorting, fills <statWyjazdowe>; with no rows, no value is bound to the
	        // marker.
	        if (dt4.Rows.Count > 0) BindVars(dt4.Rows[0]["liczba"].ToString(), "<statWyjazdowe>");
		                      
			// Styling pass over the bound section 1 table. The null check skips it when no box
			// with that id is found.
			var tableD1Pss = GetTable("TableD1PS");
			if (tableD1Pss != null)
			{	
				// Bold version of the count cell font taken from the row template, which is the
				// third cell of SchemaPS in Arial 8.25. It is built once and shared by every
				// restyled cell.
				Font fontBold = new Font(tableD1Pss.RowSzablon.Childrens[2].Font, FontStyle.Bold);
				// Each child is read as one printed row whose cells follow the row template: [0]
				// name, [1] number, [2] count. The number cell's text decides the style.
				foreach (PrintSquare ps in tableD1Pss.Childrens)
				{

					// Rows 123 and 141 hold the subtotals: both name and count are bold, and the
					// count moves to the left edge of its cell.
					if (ps.Childrens[1].Text == "123" || ps.Childrens[1].Text == "141")
					{
						ps.Childrens[2].TextAligment = StringAlignment.Near;
						ps.Childrens[2].Font = fontBold;
						ps.Childrens[0].Font = fontBold;
					}
					else if (numeryDoWyliczenia.Contains(ps.Childrens[1].Text) == false)
					{
						// Ordinary rows, whose numbers are not in numeryDoWyliczenia, get a bold
						// count. This also covers padded zero rows.
						ps.Childrens[2].Font = fontBold;
					}
					else if (ps.Childrens[1].Text[0] == '1' && ps.Childrens[1].Text != "101")
					{
						// The remaining listed section 1 numbers other than 101 (105, 109, 112,
						// 116, 137, 148 and 158) get a centred count, while 101 keeps the
						// template's right alignment. Text[0] cannot go out of range here, because
						// this branch is reached only for texts found in the list, none of them
						// empty.
						ps.Childrens[2].TextAligment = StringAlignment.Center;
					}

				}
			}
	    }


	    /// <summary>
	    /// Builds the fixed layout tree and returns its root: root box (485×594), then the
	    /// OnePagePS page, then the content box autoYPS and the footer stopkaPS. The content box
	    /// stacks the header and, for each of Dział 1 to 3, a title, a column header row, a column
	    /// number row and a TableDataPS. Every object is created first and configured afterwards,
	    /// and each box gets its own Rant and StringFormat.
	    /// </summary>
	    private PrintSquare InitializePrintSquareMsNot()
	    {
	        // Report header. Init overwrites its text through Childrens[0].Childrens[0] of the
	        // page, so it must stay the first child of autoYPS.
	        PrintSquare printSquare1 = new PrintSquare("naglowekPS", new PrintSquare[0]);
	        Rant rant1 = new Rant();
	        StringFormat stringFormat1 = new StringFormat();
	        // Dział 1 title bar.
	        PrintSquare printSquare2 = new PrintSquare("tytulD1PS", new PrintSquare[0]);
	        Rant rant2 = new Rant();
	        StringFormat stringFormat2 = new StringFormat();
	        // Header cells of Dział 1: the name, number and count columns in that order, matching
	        // the cell order of the row template.
	        PrintSquare printSquare3 = new PrintSquare("PrintSquare", new PrintSquare[0]);
	        Rant rant3 = new Rant();
	        StringFormat stringFormat3 = new StringFormat();
	        PrintSquare printSquare4 = new PrintSquare("PrintSquare", new PrintSquare[0]);
	        Rant rant4 = new Rant();
	        StringFormat stringFormat4 = new StringFormat();
	        PrintSquare printSquare5 = new PrintSquare("PrintSquare", new PrintSquare[0]);
	        Rant rant5 = new Rant();
	        StringFormat stringFormat5 = new StringFormat();
	        string id1 = "nagD1PS";
	        PrintSquare[] childrens1 = new PrintSquare[] {
				printSquare3,
				printSquare4,
				printSquare5
			};
	        PrintSquare printSquare6 = new PrintSquare(id1, childrens1);
	        Rant rant6 = new Rant();
	        StringFormat stringFormat6 = new StringFormat();
	        // Cells that print the column numbers 1, 2 and 3 under the Dział 1 header.
	        PrintSquare printSquare7 = new PrintSquare("1D1PS", new PrintSquare[0]);
	        Rant rant7 = new Rant();
	        StringFormat stringFormat7 = new StringFormat();
	        PrintSquare printSquare8 = new PrintSquare("2D1PS", new PrintSquare[0]);
	        Rant rant8 = new Rant();
	        StringFormat stringFormat8 = new StringFormat();
	        PrintSquare printSquare9 = new PrintSquare("3D1PS", new PrintSquare[0]);
	        Rant rant9 = new Rant();
	        StringFormat stringFormat9 = new StringFormat();
	        string id2 = "lD1PS";
	        PrintSquare[] childrens2 = new PrintSquare[] {
				printSquare7,
				printSquare8,
				printSquare9
			};
	        PrintSquare printSquare10 = new PrintSquare(id2, childrens2);
	        Rant rant10 = new Rant();
	        StringFormat stringFormat10 = new StringFormat();
	        // Dział 1 data table. Init binds dt1 to its id TableD1PS and later restyles its rows.
	        TableDataPS tableDataPS1 = new TableDataPS("TableD1PS", new PrintSquare[0]);
	        Rant rant11 = new Rant();
	        // Row template cells for name, number and count. Their width settings (AutoSize, then
	        // Absolute 45 and 100) match the header and number-row cells, so the columns line up.
	        PrintSquare printSquare11 = new PrintSquare("PrintSquare1", new PrintSquare[0]);
	        Rant rant12 = new Rant();
	        StringFormat stringFormat11 = new StringFormat();
	        PrintSquare printSquare12 = new PrintSquare("PrintSquare2", new PrintSquare[0]);
	        Rant rant13 = new Rant();
	        StringFormat stringFormat12 = new StringFormat();
	        PrintSquare printSquare13 = new PrintSquare("PrintSquare3", new PrintSquare[0]);
	        Rant rant14 = new Rant();
	        StringFormat stringFormat13 = new StringFormat();
	        string id3 = "SchemaPS";
	        PrintSquare[] childrens3 = new PrintSquare[] {
				printSquare11,
				printSquare12,
				printSquare13
			};
	        // SchemaPS becomes the RowSzablon of tableDataPS1 further down. It is not placed in
	        // the tree as a child.
	        PrintSquare printSquare14 = new PrintSquare(id3, childrens3);
	        Rant rant15 = new Rant();
	        StringFormat stringFormat14 = new StringFormat();
	        StringFormat stringFormat15 = new StringFormat();
	        // Dział 2 boxes repeat the Dział 1 pattern with their own ids (tytulD2PS, nagD2PS,
	        // lD2PS and TableD2PS).
	        PrintSquare printSquare15 = new PrintSquare("tytulD2PS", new PrintSquare[0]);
	        Rant rant16 = new Rant();
	        StringFormat stringFormat16 = new StringFormat();
	        PrintSquare printSquare16 = new PrintSquare("PrintSquare", new PrintSquare[0]);
	        Rant rant17 = new Rant();
	        StringFormat stringFormat17 = new StringFormat();
	        PrintSquare printSquare17 = new PrintSquare("PrintSquare", new PrintSquare[0]);
	        Rant rant18 = new Rant();
	        StringFormat stringFormat18 = new StringFormat();
	        PrintSquare printSquare18 = new PrintSquare("PrintSquare", new PrintSquare[0]);
	        Rant rant19 = new Rant();
	        StringFormat stringFormat19 = new StringFormat();
	        string id4 = "nagD2PS";
	        PrintSquare[] childrens4 = new PrintSquare[] {
				printSquare16,
				printSquare17,
				printSquare18
			};
	        PrintSquare printSquare19 = new PrintSquare(id4, childrens4);
	        Rant rant20 = new Rant();
	        StringFormat stringFormat20 = new StringFormat();
	        PrintSquare printSquare20 = new PrintSquare("PrintSquare", new PrintSquare[0]);
	        Rant rant21 = new Rant();
	        StringFormat stringFormat21 = new StringFormat();
	        PrintSquare printSquare21 = new PrintSquare("PrintSquare", new PrintSquare[0]);
	        Rant rant22 = new Rant();
	        StringFormat stringFormat22 = new StringFormat();
	        PrintSquare printSquare22 = new PrintSquare("PrintSquare", new PrintSquare[0]);
	        Rant rant23 = new Rant();
	        StringFormat stringFormat23 = new StringFormat();
	        string id5 = "lD2PS";
	        PrintSquare[] childrens5 = new PrintSquare[] {
				printSquare20,
				printSquare21,
				printSquare22
			};
	        PrintSquare printSquare23 = new PrintSquare(id5, childrens5);
	        Rant rant24 = new Rant();
	        StringFormat stringFormat24 = new StringFormat();
	        // Dział 2 data table, bound to dt2 in Init.
	        TableDataPS tableDataPS2 = new TableDataPS("TableD2PS", new PrintSquare[0]);
	        Rant rant25 = new Rant();
	        PrintSquare printSquare24 = new PrintSquare("PrintSquare", new PrintSquare[0]);
	        Rant rant26 = new Rant();
	        StringFormat stringFormat25 = new StringFormat();
	        PrintSquare printSquare25 = new PrintSquare("PrintSquare", new PrintSquare[0]);
	        Rant rant27 = new Rant();
	        StringFormat stringFormat26 = new StringFormat();
	        PrintSquare printSquare26 = new PrintSquare("PrintSquare", new PrintSquare[0]);
	        Rant rant28 = new Rant();
	        StringFormat stringFormat27 = new StringFormat();
	        string id6 = "SchemaPS";
	        PrintSquare[] childrens6 = new PrintSquare[] {
				printSquare24,
				printSquare25,
				printSquare26
			};
	        PrintSquare printSquare27 = new PrintSquare(id6, childrens6);
	        Rant rant29 = new Rant();
	        StringFormat stringFormat28 = new StringFormat();
	        StringFormat stringFormat29 = new StringFormat();
	        // Dział 3 boxes follow the same pattern again; the number row here has the id lDD3PS.
	        PrintSquare printSquare28 = new PrintSquare("tytulD3PS", new PrintSquare[0]);
	        Rant rant30 = new Rant();
	        StringFormat stringFormat30 = new StringFormat();
	        PrintSquare printSquare29 = new PrintSquare("PrintSquare", new PrintSquare[0]);
	        Rant rant31 = new Rant();
	        StringFormat stringFormat31 = new StringFormat();
	        PrintSquare printSquare30 = new PrintSquare("PrintSquare", new PrintSquare[0]);
	        Rant rant32 = new Rant();
	        StringFormat stringFormat32 = new StringFormat();
	        PrintSquare printSquare31 = new PrintSquare("PrintSquare", new PrintSquare[0]);
	        Rant rant33 = new Rant();
	        StringFormat stringFormat33 = new StringFormat();
	        string id7 = "nagD3PS";
	        PrintSquare[] childrens7 = new PrintSquare[] {
				printSquare29,
				printSquare30,
				printSquare31
			};
	        PrintSquare printSquare32 = new PrintSquare(id7, childrens7);
	        Rant rant34 = new Rant();
	        StringFormat stringFormat34 = new StringFormat();
	        PrintSquare printSquare33 = new PrintSquare("PrintSquare", new PrintSquare[0]);
	        Rant rant35 = new Rant();
	        StringFormat stringFormat35 = new StringFormat();
	        PrintSquare printSquare34 = new PrintSquare("PrintSquare", new PrintSquare[0]);
	        Rant rant36 = new Rant();
	        StringFormat stringFormat36 = new StringFormat();
	        PrintSquare printSquare35 = new PrintSquare("PrintSquare", new PrintSquare[0]);
	        Rant rant37 = new Rant();
	        StringFormat stringFormat37 = new StringFormat();
	        string id8 = "lDD3PS";
	        PrintSquare[] childrens8 = new PrintSquare[] {
				printSquare33,
				printSquare34,
				printSquare35
			};
	        PrintSquare printSquare36 = new PrintSquare(id8, childrens8);
	        Rant rant38 = new Rant();
	        StringFormat stringFormat38 = new StringFormat();
	        // Dział 3 data table, bound to dt3 in Init.
	        TableDataPS tableDataPS3 = new TableDataPS("TableD3PS", new PrintSquare[0]);
	        Rant rant39 = new Rant();
	        PrintSquare printSquare37 = new PrintSquare("PrintSquare", new PrintSquare[0]);
	        Rant rant40 = new Rant();
	        StringFormat stringFormat39 = new StringFormat();
	        PrintSquare printSquare38 = new PrintSquare("PrintSquare", new PrintSquare[0]);
	        Rant rant41 = new Rant();
	        StringFormat stringFormat40 = new StringFormat();
	        PrintSquare printSquare39 = new PrintSquare("PrintSquare", new PrintSquare[0]);
	        Rant rant42 = new Rant();
	        StringFormat stringFormat41 = new StringFormat();
	        string id9 = "SchemaPS";
	        PrintSquare[] childrens9 = new PrintSquare[] {
				printSquare37,
				printSquare38,
				printSquare39
			};
	        PrintSquare printSquare40 = new PrintSquare(id9, childrens9);
	        Rant rant43 = new Rant();
	        StringFormat stringFormat42 = new StringFormat();
	        StringFormat stringFormat43 = new StringFormat();
	        // The order of these children is the printing order. Init relies on index 0 being the
	        // header, and appends the explanation box after tableDataPS3.
	        string id10 = "trescAutoYPS";
	        PrintSquare[] childrens10 = new PrintSquare[] {
				printSquare1,
				printSquare2,
				printSquare6,
				printSquare10,
				tableDataPS1,
				printSquare15,
				printSquare19,
				printSquare23,
				tableDataPS2,
				printSquare28,
				printSquare32,
				printSquare36,
				tableDataPS3
			};
	        // Content box of the page; it holds everything except the footer.
	        AutoYPS autoYPS = new AutoYPS(id10, childrens10);
	        Rant rant44 = new Rant();
	        StringFormat stringFormat44 = new StringFormat();
	        // Footer cell whose text carries the <VarPageNumber> marker.
	        PrintSquare printSquare41 = new PrintSquare("strPS", new PrintSquare[0]);
	        Rant rant45 = new Rant();
	        StringFormat stringFormat45 = new StringFormat();
	        // Footer cell carrying the version text.
	        PrintSquare printSquare42 = new PrintSquare("infoPS", new PrintSquare[0]);
	        Rant rant46 = new Rant();
	        StringFormat stringFormat46 = new StringFormat();
	        string id11 = "stopkaPS";
	        PrintSquare[] childrens11 = new PrintSquare[] {
				printSquare41,
				printSquare42
			};
	        // Footer box holding the page-number cell and the version cell.
	        PrintSquare printSquare43 = new PrintSquare(id11, childrens11);
	        Rant rant47 = new Rant();
	        StringFormat stringFormat47 = new StringFormat();
	        string id12 = "OnePagePS";
	        PrintSquare[] childrens12 = new PrintSquare[] {
				autoYPS,
				printSquare43
			};
	        // Page box. Init takes this box as Szablon.
	        OnePagePS onePagePS = new OnePagePS(id12, childrens12);
	        Rant rant48 = new Rant();
	        StringFormat stringFormat48 = new StringFormat();
	        string id13 = "PrintSquare";
	        PrintSquare[] childrens13 = new PrintSquare[] {
				onePagePS
			};
	        // Outer box returned to Init, which uses only its first child.
	        PrintSquare printSquare44 = new PrintSquare(id13, childrens13);
	        Rant rant49 = new Rant();
	        StringFormat stringFormat49 = new StringFormat();
	        // From here on, every box is configured in creation order: arrangement, font, frame
	        // widths through its Rant, alignment, position, size, text and StringFormat.
	        printSquare1.ChildrenArrange = ChildrenArrangeType.Vertically;
	        printSquare1.Font = new Font("Arial", 11.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)238);
	        printSquare1.FontKolor = Color.Black;
	        // A Rant of 0 on every side gives this box no frame widths. The table cells further
	        // down use 1 on each side.
	        rant1.Bottom = 0F;
	        rant1.Left = 0F;
	        rant1.Right = 0F;
	        rant1.Top = 0F;
	        printSquare1.Frame = rant1;
	        printSquare1.FrameColor = Color.Black;
	        printSquare1.HeightSizeType = SizeType.Absolute;
	        printSquare1.LineAligment = StringAlignment.Center;
	        printSquare1.PrintPosition = PrintingPositionType.Left;
	        // The header is a fixed 40 units high across the 385-unit content width.
	        printSquare1.Size = new SizeF(385F, 40F);
	        // Init replaces this text with the people and the dates.
	        printSquare1.Text = "Zestawienie MsNot24 za okres od do Dla KN Bla Bla";
	        printSquare1.TextAligment = StringAlignment.Center;
	        // Each StringFormat repeats its box's own TextAligment and LineAligment.
	        // HotkeyPrefix.None prints an '&' as is, and trimming is per character.
	        stringFormat1.Alignment = StringAlignment.Center;
	        stringFormat1.HotkeyPrefix = Text.HotkeyPrefix.None;
	        stringFormat1.LineAlignment = StringAlignment.Center;
	        stringFormat1.Trimming = StringTrimming.Character;
	        printSquare1.TextFormat = stringFormat1;
	        printSquare1.WidthSizeType = SizeType.AutoSize;
	        printSquare2.ChildrenArrange = ChildrenArrangeType.Vertically;
	        printSquare2.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, (byte)238);
	        printSquare2.FontKolor = Color.Black;
	        rant2.Bottom = 0F;
	        rant2.Left = 0F;
	        rant2.Right = 0F;
	        rant2.Top = 0F;
	        printSquare2.Frame = rant2;
	        printSquare2.FrameColor = Color.Black;
	        printSquare2.HeightSizeType = SizeType.Absolute;
	        printSquare2.LineAligment = StringAlignment.Far;
	        printSquare2.PrintPosition = PrintingPositionType.Bottom;
	        // Title bars are a fixed 20 units high, with text on the bottom edge (LineAligment
	        // Far) and printed at the Bottom position.
	        printSquare2.Size = new SizeF(385F, 20F);
	        printSquare2.Text = "Dział 1. Akty notarialne (poza aktami poświadczenia dziedziczenia)";
	        printSquare2.TextAligment = StringAlignment.Near;
	        stringFormat2.Alignment = StringAlignment.Near;
	        stringFormat2.HotkeyPrefix = Text.HotkeyPrefix.None;
	        stringFormat2.LineAlignment = StringAlignment.Far;
	        stringFormat2.Trimming = StringTrimming.Character;
	        printSquare2.TextFormat = stringFormat2;
	        printSquare2.WidthSizeType = SizeType.AutoSize;
	        printSquare3.ChildrenArrange = ChildrenArrangeType.Vertically;
	        printSquare3.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)238);
	        printSquare3.FontKolor = Color.Black;
	        rant3.Bottom = 1F;
	        rant3.Left = 1F;
	        rant3.Right = 1F;
	        rant3.Top = 1F;
	        printSquare3.Frame = rant3;
	        printSquare3.FrameColor = Color.Black;
	        printSquare3.HeightSizeType = SizeType.AutoSize;
	        printSquare3.LineAligment = StringAlignment.Center;
	        printSquare3.PrintPosition = PrintingPositionType.Left;
	        // Header name cell: 290×14 is requested, but its width type is AutoSize, while the
	        // number and count cells are Absolute at 45 and 100.
	        printSquare3.Size = new SizeF(290F, 14F);
	        printSquare3.Text = "Wyszczególnienie";
	        printSquare3.TextAligment = StringAlignment.Center;
	        stringFormat3.Alignment = StringAlignment.Center;
	        stringFormat3.HotkeyPrefix = Text.HotkeyPrefix.None;
	        stringFormat3.LineAlignment = StringAlignment.Center;
	        stringFormat3.Trimming = StringTrimming.Character;
	        printSquare3.TextFormat = stringFormat3;
	        printSquare3.WidthSizeType = SizeType.AutoSize;
	        printSquare4.ChildrenArrange = ChildrenArrangeType.Vertically;
	        printSquare4.Font = new Font("Arial", 9F);
	        printSquare4.FontKolor = Color.Black;
	        rant4.Bottom = 1F;
	        rant4.Left = 1F;
	        rant4.Right = 1F;
	        rant4.Top = 1F;
	        printSquare4.Frame = rant4;
	        printSquare4.FrameColor = Color.Black;
	        printSquare4.HeightSizeType = SizeType.AutoSize;
	        printSquare4.LineAligment = StringAlignment.Center;
	        printSquare4.PrintPosition = PrintingPositionType.Left;
	        // The number column is 45 wide, the same in the header, the number row and the row
	        // template.
	        printSquare4.Size = new SizeF(45F, 14F);
	        printSquare4.Text = "Nr. stat.";
	        printSquare4.TextAligment = StringAlignment.Center;
	        stringFormat4.Alignment = StringAlignment.Center;
	        stringFormat4.HotkeyPrefix = Text.HotkeyPrefix.None;
	        stringFormat4.LineAlignment = StringAlignment.Center;
	        stringFormat4.Trimming = StringTrimming.Character;
	        printSquare4.TextFormat = stringFormat4;
	        printSquare4.WidthSizeType = SizeType.Absolute;
	        printSquare5.ChildrenArrange = ChildrenArrangeType.Vertically;
	        printSquare5.Font = new Font("Arial", 9F);
	        printSquare5.FontKolor = Color.Black;
	        rant5.Bottom = 1F;
	        rant5.Left = 1F;
	        rant5.Right = 1F;
	        rant5.Top = 1F;
	        printSquare5.Frame = rant5;
	        printSquare5.FrameColor = Color.Black;
	        printSquare5.HeightSizeType = SizeType.AutoSize;
	        printSquare5.LineAligment = StringAlignment.Center;
	        printSquare5.PrintPosition = PrintingPositionType.Left;
	        // The count column is 100 wide in all three rows.
	        printSquare5.Size = new SizeF(100F, 14F);
	        printSquare5.Text = "Liczba aktów notarialnych";
	        printSquare5.TextAligment = StringAlignment.Center;
	        stringFormat5.Alignment = StringAlignment.Center;
	        stringFormat5.HotkeyPrefix = Text.HotkeyPrefix.None;
	        stringFormat5.LineAlignment = StringAlignment.Center;
	        stringFormat5.Trimming = StringTrimming.Character;
	        printSquare5.TextFormat = stringFormat5;
	        printSquare5.WidthSizeType = SizeType.Absolute;
	        printSquare6.ChildrenArrange = ChildrenArrangeType.Vertically;
	        printSquare6.Font = new Font("Arial", 7F);
	        printSquare6.FontKolor = Color.Black;
	        rant6.Bottom = 0F;
	        rant6.Left = 0F;
	        rant6.Right = 0F;
	        rant6.Top = 0F;
	        printSquare6.Frame = rant6;
	        printSquare6.FrameColor = Color.Black;
	        printSquare6.HeightSizeType = SizeType.Absolute;
	        printSquare6.LineAligment = StringAlignment.Near;
	        printSquare6.PrintPosition = PrintingPositionType.Left;
	        // Header row box: a fixed height of 14 with no frame; the lines come from its cells'
	        // frames.
	        printSquare6.Size = new SizeF(385F, 14F);
	        printSquare6.TextAligment = StringAlignment.Near;
	        stringFormat6.Alignment = StringAlignment.Near;
	        stringFormat6.HotkeyPrefix = Text.HotkeyPrefix.None;
	        stringFormat6.LineAlignment = StringAlignment.Near;
	        stringFormat6.Trimming = StringTrimming.Character;
	        printSquare6.TextFormat = stringFormat6;
	        printSquare6.WidthSizeType = SizeType.AutoSize;
	        printSquare7.ChildrenArrange = ChildrenArrangeType.Vertically;
	        printSquare7.Font = new Font("Arial", 9F);
	        printSquare7.FontKolor = Color.Black;
	        rant7.Bottom = 1F;
	        rant7.Left = 1F;
	        rant7.Right = 1F;
	        rant7.Top = 1F;
	        printSquare7.Frame = rant7;
	        printSquare7.FrameColor = Color.Black;
	        printSquare7.HeightSizeType = SizeType.AutoSize;
	        printSquare7.LineAligment = StringAlignment.Center;
	        printSquare7.PrintPosition = PrintingPositionType.Left;
	        printSquare7.Size = new SizeF(290F, 13F);
	        // Column number cells carry the literal texts 1, 2 and 3.
	        printSquare7.Text = "1";
	        printSquare7.TextAligment = StringAlignment.Center;
	        stringFormat7.Alignment = StringAlignment.Center;
	        stringFormat7.HotkeyPrefix = Text.HotkeyPrefix.None;
	        stringFormat7.LineAlignment = StringAlignment.Center;
	        stringFormat7.Trimming = StringTrimming.Character;
	        printSquare7.TextFormat = stringFormat7;
	        printSquare7.WidthSizeType = SizeType.AutoSize;
	        printSquare8.ChildrenArrange = ChildrenArrangeType.Vertically;
	        printSquare8.Font = new Font("Arial", 9F);
	        printSquare8.FontKolor = Color.Black;
	        rant8.Bottom = 1F;
	        rant8.Left = 1F;
	        rant8.Right = 1F;
	        rant8.Top = 1F;
	        printSquare8.Frame = rant8;
	        printSquare8.FrameColor = Color.Black;
	        printSquare8.HeightSizeType = SizeType.AutoSize;
	        printSquare8.LineAligment = StringAlignment.Center;
	        printSquare8.PrintPosition = PrintingPositionType.Left;
	        printSquare8.Size = new SizeF(45F, 13F);
	        printSquare8.Text = "2";
	        printSquare8.TextAligment = StringAlignment.Center;
	        stringFormat8.Alignment = StringAlignment.Center;
	        stringFormat8.HotkeyPrefix = Text.HotkeyPrefix.None;
	        stringFormat8.LineAlignment = StringAlignment.Center;
	        stringFormat8.Trimming = StringTrimming.Character;
	        printSquare8.TextFormat = stringFormat8;
	        printSquare8.WidthSizeType = SizeType.Absolute;
	        printSquare9.ChildrenArrange = ChildrenArrangeType.Vertically;
	        printSquare9.Font = new Font("Arial", 9F);
	        printSquare9.FontKolor = Color.Black;
	        rant9.Bottom = 1F;
	        rant9.Left = 1F;
	        rant9.Right = 1F;
	        rant9.Top = 1F;
	        printSquare9.Frame = rant9;
	        printSquare9.FrameColor = Color.Black;
	        printSquare9.HeightSizeType = SizeType.AutoSize;
	        printSquare9.LineAligment = StringAlignment.Center;
	        printSquare9.PrintPosition = PrintingPositionType.Left;
	        printSquare9.Size = new SizeF(100F, 13F);
	        printSquare9.Text = "3";
	        printSquare9.TextAligment = StringAlignment.Center;
	        stringFormat9.Alignment = StringAlignment.Center;
	        stringFormat9.HotkeyPrefix = Text.HotkeyPrefix.None;
	        stringFormat9.LineAlignment = StringAlignment.Center;
	        stringFormat9.Trimming = StringTrimming.Character;
	        printSquare9.TextFormat = stringFormat9;
	        printSquare9.WidthSizeType = SizeType.Absolute;
	        printSquare10.ChildrenArrange = ChildrenArrangeType.Vertically;
	        printSquare10.Font = new Font("Arial", 7F);
	        printSquare10.FontKolor = Color.Black;
	        rant10.Bottom = 0F;
	        rant10.Left = 0F;
	        rant10.Right = 0F;
	        rant10.Top = 0F;
	        printSquare10.Frame = rant10;
	        printSquare10.FrameColor = Color.Black;
	        printSquare10.HeightSizeType = SizeType.AutoSize;
	        printSquare10.LineAligment = StringAlignment.Near;
	        printSquare10.PrintPosition = PrintingPositionType.Left;
	        printSquare10.Size = new SizeF(385F, 13F);
	        printSquare10.TextAligment = StringAlignment.Near;
	        stringFormat10.Alignment = StringAlignment.Near;
	        stringFormat10.HotkeyPrefix = Text.HotkeyPrefix.None;
	        stringFormat10.LineAlignment = StringAlignment.Near;
	        stringFormat10.Trimming = StringTrimming.Character;
	        printSquare10.TextFormat = stringFormat10;
	        printSquare10.WidthSizeType = SizeType.AutoSize;
	        ((PrintSquare)tableDataPS1).ChildrenArrange = ChildrenArrangeType.Table;
	        ((PrintSquare)tableDataPS1).Font = new Font("Arial", 7F);
	        ((PrintSquare)tableDataPS1).FontKolor = Color.Black;
	        rant11.Bottom = 0F;
	        rant11.Left = 0F;
	        rant11.Right = 0F;
	        rant11.Top = 0F;
	        ((PrintSquare)tableDataPS1).Frame = rant11;
	        ((PrintSquare)tableDataPS1).FrameColor = Color.Black;
	        ((PrintSquare)tableDataPS1).HeightSizeType = SizeType.AutoSize;
	        ((PrintSquare)tableDataPS1).LineAligment = StringAlignment.Near;
	        ((PrintSquare)tableDataPS1).PrintPosition = PrintingPositionType.Left;
	        printSquare11.ChildrenArrange = ChildrenArrangeType.Vertically;
	        printSquare11.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)238);
	        printSquare11.FontKolor = Color.Black;
	        rant12.Bottom = 1F;
	        rant12.Left = 1F;
	        rant12.Right = 1F;
	        rant12.Top = 1F;
	        printSquare11.Frame = rant12;
	        printSquare11.FrameColor = Color.Black;
	        printSquare11.HeightSizeType = SizeType.AutoSize;
	        printSquare11.LineAligment = StringAlignment.Near;
	        printSquare11.PrintPosition = PrintingPositionType.Left;
	        // Template cells have a height of 0 with AutoSize height type; the name cell also has
	        // width 0 with AutoSize width.
	        printSquare11.Size = new SizeF(0F, 0F);
	        printSquare11.TextAligment = StringAlignment.Near;
	        stringFormat11.Alignment = StringAlignment.Near;
	        stringFormat11.HotkeyPrefix = Text.HotkeyPrefix.None;
	        stringFormat11.LineAlignment = StringAlignment.Near;
	        stringFormat11.Trimming = StringTrimming.Character;
	        printSquare11.TextFormat = stringFormat11;
	        printSquare11.WidthSizeType = SizeType.AutoSize;
	        printSquare12.ChildrenArrange = ChildrenArrangeType.Vertically;
	        printSquare12.Font = new Font("Arial", 8.25F);
	        printSquare12.FontKolor = Color.Black;
	        rant13.Bottom = 1F;
	        rant13.Left = 1F;
	        rant13.Right = 1F;
	        rant13.Top = 1F;
	        printSquare12.Frame = rant13;
	        printSquare12.FrameColor = Color.Black;
	        printSquare12.HeightSizeType = SizeType.AutoSize;
	        printSquare12.LineAligment = StringAlignment.Center;
	        printSquare12.PrintPosition = PrintingPositionType.Left;
	        printSquare12.Size = new SizeF(45F, 0F);
	        printSquare12.TextAligment = StringAlignment.Center;
	        stringFormat12.Alignment = StringAlignment.Center;
	        stringFormat12.HotkeyPrefix = Text.HotkeyPrefix.None;
	        stringFormat12.LineAlignment = StringAlignment.Center;
	        stringFormat12.Trimming = StringTrimming.Character;
	        printSquare12.TextFormat = stringFormat12;
	        printSquare12.WidthSizeType = SizeType.Absolute;
	        printSquare13.ChildrenArrange = ChildrenArrangeType.Vertically;
	        printSquare13.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)238);
	        printSquare13.FontKolor = Color.Black;
	        rant14.Bottom = 1F;
	        rant14.Left = 1F;
	        rant14.Right = 1F;
	        rant14.Top = 1F;
	        printSquare13.Frame = rant14;
	        printSquare13.FrameColor = Color.Black;
	        printSquare13.HeightSizeType = SizeType.AutoSize;
	        printSquare13.LineAligment = StringAlignment.Center;
	        printSquare13.PrintPosition = PrintingPositionType.Left;
	        printSquare13.Size = new SizeF(100F, 0F);
	        // Counts are right-aligned (Far) by default. Init changes this for rows 123 and 141
	        // and for the other listed section 1 numbers.
	        printSquare13.TextAligment = StringAlignment.Far;
	        stringFormat13.Alignment = StringAlignment.Far;
	        stringFormat13.HotkeyPrefix = Text.HotkeyPrefix.None;
	        stringFormat13.LineAlignment = StringAlignment.Center;
	        stringFormat13.Trimming = StringTrimming.Character;
	        printSquare13.TextFormat = stringFormat13;
	        printSquare13.WidthSizeType = SizeType.Absolute;
	        printSquare14.ChildrenArrange = ChildrenArrangeType.Vertically;
	        printSquare14.Font = new Font("Arial", 7F);
	        printSquare14.FontKolor = Color.Black;
	        rant15.Bottom = 0F;
	        rant15.Left = 0F;
	        rant15.Right = 0F;
	        rant15.Top = 0F;
	        printSquare14.Frame = rant15;
	        printSquare14.FrameColor = Color.Black;
	        printSquare14.HeightSizeType = SizeType.AutoSize;
	        printSquare14.LineAligment = StringAlignment.Near;
	        printSquare14.PrintPosition = PrintingPositionType.Left;
	        printSquare14.Size = new SizeF(0F, 0F);
	        printSquare14.TextAligment = StringAlignment.Near;
	        stringFormat14.Alignment = StringAlignment.Near;
	        stringFormat14.HotkeyPrefix = Text.HotkeyPrefix.None;
	        stringFormat14.LineAlignment = StringAlignment.Near;
	        stringFormat14.Trimming = StringTrimming.Character;
	        printSquare14.TextFormat = stringFormat14;
	        printSquare14.WidthSizeType = SizeType.AutoSize;
	        // SchemaPS becomes the template for every data row of TableD1PS. Init reads the font
	        // of its third cell to build the bold font.
	        tableDataPS1.RowSzablon = printSquare14;
	        ((PrintSquare)tableDataPS1).Size = new SizeF(385F, 0F);
	        ((PrintSquare)tableDataPS1).TextAligment = StringAlignment.Near;
	        stringFormat15.Alignment = StringAlignment.Near;
	        stringFormat15.HotkeyPrefix = Text.HotkeyPrefix.None;
	        stringFormat15.LineAlignment = StringAlignment.Near;
	        stringFormat15.Trimming = StringTrimming.Character;
	        ((PrintSquare)tableDataPS1).TextFormat = stringFormat15;
	        ((PrintSquare)tableDataPS1).WidthSizeType = SizeType.AutoSize;
	        printSquare15.ChildrenArrange = ChildrenArrangeType.Vertically;
	        printSquare15.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, (byte)238);
	        printSquare15.FontKolor = Color.Black;
	        rant16.Bottom = 0F;
	        rant16.Left = 0F;
	        rant16.Right = 0F;
	        rant16.Top = 0F;
	        printSquare15.Frame = rant16;
	        printSquare15.FrameColor = Color.Black;
	        printSquare15.HeightSizeType = SizeType.Absolute;
	        printSquare15.LineAligment = StringAlignment.Far;
	        printSquare15.PrintPosition = PrintingPositionType.Bottom;
	        printSquare15.Size = new SizeF(385F, 20F);
	        // Dział 2 title. Its count header below reads 'Liczba czynności notarialnych' rather
	        // than 'Liczba aktów notarialnych'.
	        printSquare15.Text = "Dział 2. Akty poświadczenia dziedziczenia";
	        printSquare15.TextAligment = StringAlignment.Near;
	        stringFormat16.Alignment = StringAlignment.Near;
	        stringFormat16.HotkeyPrefix = Text.HotkeyPrefix.None;
	        stringFormat16.LineAlignment = StringAlignment.Far;
	        stringFormat16.Trimming = StringTrimming.Character;
	        printSquare15.TextFormat = stringFormat16;
	        printSquare15.WidthSizeType = SizeType.AutoSize;
	        printSquare16.ChildrenArrange = ChildrenArrangeType.Vertically;
	        printSquare16.Font = new Font("Arial", 9F);
	        printSquare16.FontKolor = Color.Black;
	        rant17.Bottom = 1F;
	        rant17.Left = 1F;
	        rant17.Right = 1F;
	        rant17.Top = 1F;
	        printSquare16.Frame = rant17;
	        printSquare16.FrameColor = Color.Black;
	        printSquare16.HeightSizeType = SizeType.AutoSize;
	        printSquare16.LineAligment = StringAlignment.Center;
	        printSquare16.PrintPosition = PrintingPositionType.Left;
	        printSquare16.Size = new SizeF(290F, 14F);
	        printSquare16.Text = "Wyszczególnienie";
	        printSquare16.TextAligment = StringAlignment.Center;
	        stringFormat17.Alignment = StringAlignment.Center;
	        stringFormat17.HotkeyPrefix = Text.HotkeyPrefix.None;
	        stringFormat17.LineAlignment = StringAlignment.Center;
	        stringFormat17.Trimming = StringTrimming.Character;
	        printSquare16.TextFormat = stringFormat17;
	        printSquare16.WidthSizeType = SizeType.AutoSize;
	        printSquare17.ChildrenArrange = ChildrenArrangeType.Vertically;
	        printSquare17.Font = new Font("Arial", 9F);
	        printSquare17.FontKolor = Color.Black;
	        rant18.Bottom = 1F;
	        rant18.Left = 1F;
	        rant18.Right = 1F;
	        rant18.Top = 1F;
	        printSquare17.Frame = rant18;
	        printSquare17.FrameColor = Color.Black;
	        printSquare17.HeightSizeType = SizeType.AutoSize;
	        printSquare17.LineAligment = StringAlignment.Center;
	        printSquare17.PrintPosition = PrintingPositionType.Left;
	        printSquare17.Size = new SizeF(45F, 14F);
	        printSquare17.Text = "Nr. stat.";
	        printSquare17.TextAligment = StringAlignment.Center;
	        stringFormat18.Alignment = StringAlignment.Center;
	        stringFormat18.HotkeyPrefix = Text.HotkeyPrefix.None;
	        stringFormat18.LineAlignment = StringAlignment.Center;
	        stringFormat18.Trimming = StringTrimming.Character;
	        printSquare17.TextFormat = stringFormat18;
	        printSquare17.WidthSizeType = SizeType.Absolute;
	        printSquare18.ChildrenArrange = ChildrenArrangeType.Vertically;
	        printSquare18.Font = new Font("Arial", 9F);
	        printSquare18.FontKolor = Color.Black;
	        rant19.Bottom = 1F;
	        rant19.Left = 1F;
	        rant19.Right = 1F;
	        rant19.Top = 1F;
	        printSquare18.Frame = rant19;
	        printSquare18.FrameColor = Color.Black;
	        printSquare18.HeightSizeType = SizeType.AutoSize;
	        printSquare18.LineAligment = StringAlignment.Center;
	        printSquare18.PrintPosition = PrintingPositionType.Left;
	        printSquare18.Size = new SizeF(100F, 14F);
	        printSquare18.Text = "Liczba czynności notarialnych";
	        printSquare18.TextAligment = StringAlignment.Center;
	        stringFormat19.Alignment = StringAlignment.Center;
	        stringFormat19.HotkeyPrefix = Text.HotkeyPrefix.None;
	        stringFormat19.LineAlignment = StringAlignment.Center;
	        stringFormat19.Trimming = StringTrimming.Character;
	        printSquare18.TextFormat = stringFormat19;
	        printSquare18.WidthSizeType = SizeType.Absolute;
	        printSquare19.ChildrenArrange = ChildrenArrangeType.Vertically;
	        printSquare19.Font = new Font("Arial", 7F);
	        printSquare19.FontKolor = Color.Black;
	        rant20.Bottom = 0F;
	        rant20.Left = 0F;
	        rant20.Right = 0F;
	        rant20.Top = 0F;
	        printSquare19.Frame = rant20;
	        printSquare19.FrameColor = Color.Black;
	        printSquare19.HeightSizeType = SizeType.Absolute;
	        printSquare19.LineAligment = StringAlignment.Near;
	        printSquare19.PrintPosition = PrintingPositionType.Left;
	        printSquare19.Size = new SizeF(385F, 14F);
	        printSquare19.TextAligment = StringAlignment.Near;
	        stringFormat20.Alignment = StringAlignment.Near;
	        stringFormat20.HotkeyPrefix = Text.HotkeyPrefix.None;
	        stringFormat20.LineAlignment = StringAlignment.Near;
	        stringFormat20.Trimming = StringTrimming.Character;
	        printSquare19.TextFormat = stringFormat20;
	        printSquare19.WidthSizeType = SizeType.AutoSize;
	        printSquare20.ChildrenArrange = ChildrenArrangeType.Vertically;
	        printSquare20.Font = new Font("Arial", 9F);
	        printSquare20.FontKolor = Color.Black;
	        rant21.Bottom = 1F;
	        rant21.Left = 1F;
	        rant21.Right = 1F;
	        rant21.Top = 1F;
	        printSquare20.Frame = rant21;
	        printSquare20.FrameColor = Color.Black;
	        printSquare20.HeightSizeType = SizeType.AutoSize;
	        printSquare20.LineAligment = StringAlignment.Center;
	        printSquare20.PrintPosition = PrintingPositionType.Left;
	        printSquare20.Size = new SizeF(290F, 13F);
	        printSquare20.Text = "1";
	        printSquare20.TextAligment = StringAlignment.Center;
	        stringFormat21.Alignment = StringAlignment.Center;
	        stringFormat21.HotkeyPrefix = Text.HotkeyPrefix.None;
	        stringFormat21.LineAlignment = StringAlignment.Center;
	        stringFormat21.Trimming = StringTrimming.Character;
	        printSquare20.TextFormat = stringFormat21;
	        printSquare20.WidthSizeType = SizeType.AutoSize;
	        printSquare21.ChildrenArrange = ChildrenArrangeType.Vertically;
	        printSquare21.Font = new Font("Arial", 9F);
	        printSquare21.FontKolor = Color.Black;
	        rant22.Bottom = 1F;
	        rant22.Left = 1F;
	        rant22.Right = 1F;
	        rant22.Top = 1F;
	        printSquare21.Frame = rant22;
	        printSquare21.FrameColor = Color.Black;
	        printSquare21.HeightSizeType = SizeType.AutoSize;
	        printSquare21.LineAligment = StringAlignment.Center;
	        printSquare21.PrintPosition = PrintingPositionType.Left;
	        printSquare21.Size = new SizeF(45F, 13F);
	        printSquare21.Text = "2";
	        printSquare21.TextAligment = StringAlignment.Center;
	        stringFormat22.Alignment = StringAlignment.Center;
	        stringFormat22.HotkeyPrefix = Text.HotkeyPrefix.None;
	        stringFormat22.LineAlignment = StringAlignment.Center;
	        stringFormat22.Trimming = StringTrimming.Character;
	        printSquare21.TextFormat = stringFormat22;
	        printSquare21.WidthSizeType = SizeType.Absolute;
	        printSquare22.ChildrenArrange = ChildrenArrangeType.Vertically;
	        printSquare22.Font = new Font("Arial", 9F);
	        printSquare22.FontKolor = Color.Black;
	        rant23.Bottom = 1F;
	        rant23.Left = 1F;
	        rant23.Right = 1F;
	        rant23.Top = 1F;
	        printSquare22.Frame = rant23;
	        printSquare22.FrameColor = Color.Black;
	        printSquare22.HeightSizeType = SizeType.AutoSize;
	        printSquare22.LineAligment = StringAlignment.Center;
	        printSquare22.PrintPosition = PrintingPositionType.Left;
	        printSquare22.Size = new SizeF(100F, 13F);
	        printSquare22.Text = "3";
	        printSquare22.TextAligment = StringAlignment.Center;
	        stringFormat23.Alignment = StringAlignment.Center;
	        stringFormat23.HotkeyPrefix = Text.HotkeyPrefix.None;
	        stringFormat23.LineAlignment = StringAlignment.Center;
	        stringFormat23.Trimming = StringTrimming.Character;
	        printSquare22.TextFormat = stringFormat23;
	        printSquare22.WidthSizeType = SizeType.Absolute;
	        printSquare23.ChildrenArrange = ChildrenArrangeType.Vertically;
	        printSquare23.Font = new Font("Arial", 7F);
	        printSquare23.FontKolor = Color.Black;
	        rant24.Bottom = 0F;
	        rant24.Left = 0F;
	        rant24.Right = 0F;
	        rant24.Top = 0F;
	        printSquare23.Frame = rant24;
	        printSquare23.FrameColor = Color.Black;
	        printSquare23.HeightSizeType = SizeType.Absolute;
	        printSquare23.LineAligment = StringAlignment.Near;
	        printSquare23.PrintPosition = PrintingPositionType.Left;
	        printSquare23.Size = new SizeF(385F, 13F);
	        printSquare23.TextAligment = StringAlignment.Near;
	        stringFormat24.Alignment = StringAlignment.Near;
	        stringFormat24.HotkeyPrefix = Text.HotkeyPrefix.None;
	        stringFormat24.LineAlignment = StringAlignment.Near;
	        stringFormat24.Trimming = StringTrimming.Character;
	        printSquare23.TextFormat = stringFormat24;
	        printSquare23.WidthSizeType = SizeType.Absolute;
	        ((PrintSquare)tableDataPS2).ChildrenArrange = ChildrenArrangeType.Table;
	        ((PrintSquare)tableDataPS2).Font = new Font("Arial", 7F);
	        ((PrintSquare)tableDataPS2).FontKolor = Color.Black;
	        rant25.Bottom = 0F;
	        rant25.Left = 0F;
	        rant25.Right = 0F;
	        rant25.Top = 0F;
	        ((PrintSquare)tableDataPS2).Frame = rant25;
	        ((PrintSquare)tableDataPS2).FrameColor = Color.Black;
	        ((PrintSquare)tableDataPS2).HeightSizeType = SizeType.AutoSize;
	        ((PrintSquare)tableDataPS2).LineAligment = StringAlignment.Near;
	        ((PrintSquare)tableDataPS2).PrintPosition = PrintingPositionType.Left;
	        printSquare24.ChildrenArrange = ChildrenArrangeType.Vertically;
	        printSquare24.Font = new Font("Arial", 8.25F);
	        printSquare24.FontKolor = Color.Black;
	        rant26.Bottom = 1F;
	        rant26.Left = 1F;
	        rant26.Right = 1F;
	        rant26.Top = 1F;
	        printSquare24.Frame = rant26;
	        printSquare24.FrameColor = Color.Black;
	        printSquare24.HeightSizeType = SizeType.AutoSize;
	        printSquare24.LineAligment = StringAlignment.Near;
	        printSquare24.PrintPosition = PrintingPositionType.Left;
	        printSquare24.Size = new SizeF(0F, 0F);
	        printSquare24.TextAligment = StringAlignment.Near;
	        stringFormat25.Alignment = StringAlignment.Near;
	        stringFormat25.HotkeyPrefix = Text.HotkeyPrefix.None;
	        stringFormat25.LineAlignment = StringAlignment.Near;
	        stringFormat25.Trimming = StringTrimming.Character;
	        printSquare24.TextFormat = stringFormat25;
	        printSquare24.WidthSizeType = SizeType.AutoSize;
	        printSquare25.ChildrenArrange = ChildrenArrangeType.Vertically;
	        printSquare25.Font = new Font("Arial", 8.25F);
	        printSquare25.FontKolor = Color.Black;
	        rant27.Bottom = 1F;
	        rant27.Left = 1F;
	        rant27.Right = 1F;
	        rant27.Top = 1F;
	        printSquare25.Frame = rant27;
	        printSquare25.FrameColor = Color.Black;
	        printSquare25.HeightSizeType = SizeType.AutoSize;
	        printSquare25.LineAligment = StringAlignment.Center;
	        printSquare25.PrintPosition = PrintingPositionType.Left;
	        printSquare25.Size = new SizeF(45F, 0F);
	        printSquare25.TextAligment = StringAlignment.Center;
	        stringFormat26.Alignment = StringAlignment.Center;
	        stringFormat26.HotkeyPrefix = Text.HotkeyPrefix.None;
	        stringFormat26.LineAlignment = StringAlignment.Center;
	        stringFormat26.Trimming = StringTrimming.Character;
	        printSquare25.TextFormat = stringFormat26;
	        printSquare25.WidthSizeType = SizeType.Absolute;
	        printSquare26.ChildrenArrange = ChildrenArrangeType.Vertically;
	        printSquare26.Font = new Font("Arial", 8.25F);
	        printSquare26.FontKolor = Color.Black;
	        rant28.Bottom = 1F;
	        rant28.Left = 1F;
	        rant28.Right = 1F;
	        rant28.Top = 1F;
	        printSquare26.Frame = rant28;
	        printSquare26.FrameColor = Color.Black;
	        printSquare26.HeightSizeType = SizeType.AutoSize;
	        printSquare26.LineAligment = StringAlignment.Center;
	        printSquare26.PrintPosition = PrintingPositionType.Left;
	        printSquare26.Size = new SizeF(100F, 0F);
	        printSquare26.TextAligment = StringAlignment.Far;
	        stringFormat27.Alignment = StringAlignment.Far;
	        stringFormat27.HotkeyPrefix = Text.HotkeyPrefix.None;
	        stringFormat27.LineAlignment = StringAlignment.Center;
	        stringFormat27.Trimming = StringTrimming.Character;
	        printSquare26.TextFormat = stringFormat27;
	        printSquare26.WidthSizeType = SizeType.Absolute;
	        printSquare27.ChildrenArrange = ChildrenArrangeType.Vertically;
	        printSquare27.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)238);
	        printSquare27.FontKolor = Color.Black;
	        rant29.Bottom = 0F;
	        rant29.Left = 0F;
	        rant29.Right = 0F;
	        rant29.Top = 0F;
	        printSquare27.Frame = rant29;
	        printSquare27.FrameColor = Color.Black;
	        printSquare27.HeightSizeType = SizeType.AutoSize;
	        printSquare27.LineAligment = StringAlignment.Near;
	        printSquare27.PrintPosition = PrintingPositionType.Left;
	        printSquare27.Size = new SizeF(0F, 0F);
	        printSquare27.TextAligment = StringAlignment.Near;
	        stringFormat28.Alignment = StringAlignment.Near;
	        stringFormat28.HotkeyPrefix = Text.HotkeyPrefix.None;
	        stringFormat28.LineAlignment = StringAlignment.Near;
	        stringFormat28.Trimming = StringTrimming.Character;
	        printSquare27.TextFormat = stringFormat28;
	        printSquare27.WidthSizeType = SizeType.AutoSize;
	        // Row template of TableD2PS, with the same three cells as in Dział 1.
	        tableDataPS2.RowSzablon = printSquare27;
	        ((PrintSquare)tableDataPS2).Size = new SizeF(385F, 0F);
	        ((PrintSquare)tableDataPS2).TextAligment = StringAlignment.Near;
	        stringFormat29.Alignment = StringAlignment.Near;
	        stringFormat29.HotkeyPrefix = Text.HotkeyPrefix.None;
	        stringFormat29.LineAlignment = StringAlignment.Near;
	        stringFormat29.Trimming = StringTrimming.Character;
	        ((PrintSquare)tableDataPS2).TextFormat = stringFormat29;
	        ((PrintSquare)tableDataPS2).WidthSizeType = SizeType.AutoSize;
	        printSquare28.ChildrenArrange = ChildrenArrangeType.Vertically;
	        printSquare28.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, (byte)238);
	        printSquare28.FontKolor = Color.Black;
	        rant30.Bottom = 0F;
	        rant30.Left = 0F;
	        rant30.Right = 0F;
	        rant30.Top = 0F;
	        printSquare28.Frame = rant30;
	        printSquare28.FrameColor = Color.Black;
	        printSquare28.HeightSizeType = SizeType.Absolute;
	        printSquare28.LineAligment = StringAlignment.Far;
	        printSquare28.PrintPosition = PrintingPositionType.Bottom;
	        printSquare28.Size = new SizeF(385F, 20F);
	        // Dział 3 title, styled like the other two title bars.
	        printSquare28.Text = "Dział 3. Inne czynności notarialne";
	        printSquare28.TextAligment = StringAlignment.Near;
	        stringFormat30.Alignment = StringAlignment.Near;
	        stringFormat30.HotkeyPrefix = Text.HotkeyPrefix.None;
	        stringFormat30.LineAlignment = StringAlignment.Far;
	        stringFormat30.Trimming = StringTrimming.Character;
	        printSquare28.TextFormat = stringFormat30;
	        printSquare28.WidthSizeType = SizeType.AutoSize;
	        printSquare29.ChildrenArrange = ChildrenArrangeType.Vertically;
	        printSquare29.Font = new Font("Arial", 9F);
	        printSquare29.FontKolor = Color.Black;
	        rant31.Bottom = 1F;
	        rant31.Left = 1F;
	        rant31.Right = 1F;
	        rant31.Top = 1F;
	        printSquare29.Frame = rant31;
	        printSquare29.FrameColor = Color.Black;
	        printSquare29.HeightSizeType = SizeType.AutoSize;
	        printSquare29.LineAligment = StringAlignment.Center;
	        printSquare29.PrintPosition = PrintingPositionType.Left;
	        printSquare29.Size = new SizeF(290F, 14F);
	        printSquare29.Text = "Wyszczególnienie";
	        printSquare29.TextAligment = StringAlignment.Center;
	        stringFormat31.Alignment = StringAlignment.Center;
	        stringFormat31.HotkeyPrefix = Text.HotkeyPrefix.None;
	        stringFormat31.LineAlignment = StringAlignment.Center;
	        stringFormat31.Trimming = StringTrimming.Character;
	        printSquare29.TextFormat = stringFormat31;
	        printSquare29.WidthSizeType = SizeType.AutoSize;
	        printSquare30.ChildrenArrange = ChildrenArrangeType.Vertically;
	        printSquare30.Font = new Font("Arial", 9F);
	        printSquare30.FontKolor = Color.Black;
	        rant32.Bottom = 1F;
	        rant32.Left = 1F;
	        rant32.Right = 1F;
	        rant32.Top = 1F;
	        printSquare30.Frame = rant32;
	        printSquare30.FrameColor = Color.Black;
	        printSquare30.HeightSizeType = SizeType.AutoSize;
	        printSquare30.LineAligment = StringAlignment.Center;
	        printSquare30.PrintPosition = PrintingPositionType.Left;
	        printSquare30.Size = new SizeF(45F, 14F);
	        printSquare30.Text = "Nr. stat.";
	        printSquare30.TextAligment = StringAlignment.Center;
	        stringFormat32.Alignment = StringAlignment.Center;
	        stringFormat32.HotkeyPrefix = Text.HotkeyPrefix.None;
	        stringFormat32.LineAlignment = StringAlignment.Center;
	        stringFormat32.Trimming = StringTrimming.Character;
	        printSquare30.TextFormat = stringFormat32;
	        printSquare30.WidthSizeType = SizeType.Absolute;
	        printSquare31.ChildrenArrange = ChildrenArrangeType.Vertically;
	        printSquare31.Font = new Font("Arial", 9F);
	        printSquare31.FontKolor = Color.Black;
	        rant33.Bottom = 1F;
	        rant33.Left = 1F;
	        rant33.Right = 1F;
	        rant33.Top = 1F;
	        printSquare31.Frame = rant33;
	        printSquare31.FrameColor = Color.Black;
	        printSquare31.HeightSizeType = SizeType.AutoSize;
	        printSquare31.LineAligment = StringAlignment.Center;
	        printSquare31.PrintPosition = PrintingPositionType.Left;
	        printSquare31.Size = new SizeF(100F, 14F);
	        printSquare31.Text = "Liczba czynności notarialnych";
	        printSquare31.TextAligment = StringAlignment.Center;
	        stringFormat33.Alignment = StringAlignment.Center;
	        stringFormat33.HotkeyPrefix = Text.HotkeyPrefix.None;
	        stringFormat33.LineAlignment = StringAlignment.Center;
	        stringFormat33.Trimming = StringTrimming.Character;
	        printSquare31.TextFormat = stringFormat33;
	        printSquare31.WidthSizeType = SizeType.Absolute;
	        printSquare32.ChildrenArrange = ChildrenArrangeType.Vertically;
	        printSquare32.Font = new Font("Arial", 7F);
	        printSquare32.FontKolor = Color.Black;
	        // The Dział 3 header row box has a frame of 1 on each side and is placed at the Bottom
	        // position with far line alignment.
	        rant34.Bottom = 1F;
	        rant34.Left = 1F;
	        rant34.Right = 1F;
	        rant34.Top = 1F;
	        printSquare32.Frame = rant34;
	        printSquare32.FrameColor = Color.Black;
	        printSquare32.HeightSizeType = SizeType.Absolute;
	        printSquare32.LineAligment = StringAlignment.Far;
	        printSquare32.PrintPosition = PrintingPositionType.Bottom;
	        printSquare32.Size = new SizeF(385F, 14F);
	        printSquare32.TextAligment = StringAlignment.Near;
	        stringFormat34.Alignment = StringAlignment.Near;
	        stringFormat34.HotkeyPrefix = Text.HotkeyPrefix.None;
	        stringFormat34.LineAlignment = StringAlignment.Far;
	        stringFormat34.Trimming = StringTrimming.Character;
	        printSquare32.TextFormat = stringFormat34;
	        printSquare32.WidthSizeType = SizeType.AutoSize;
	        printSquare33.ChildrenArrange = ChildrenArrangeType.Vertically;
	        printSquare33.Font = new Font("Arial", 9F);
	        printSquare33.FontKolor = Color.Black;
	        rant35.Bottom = 1F;
	        rant35.Left = 1F;
	        rant35.Right = 1F;
	        rant35.Top = 1F;
	        printSquare33.Frame = rant35;
	        printSquare33.FrameColor = Color.Black;
	        printSquare33.HeightSizeType = SizeType.AutoSize;
	        printSquare33.LineAligment = StringAlignment.Center;
	        printSquare33.PrintPosition = PrintingPositionType.Left;
	        printSquare33.Size = new SizeF(290F, 13F);
	        printSquare33.Text = "1";
	        printSquare33.TextAligment = StringAlignment.Center;
	        stringFormat35.Alignment = StringAlignment.Center;
	        stringFormat35.HotkeyPrefix = Text.HotkeyPrefix.None;
	        stringFormat35.LineAlignment = StringAlignment.Center;
	        stringFormat35.Trimming = StringTrimming.Character;
	        printSquare33.TextFormat = stringFormat35;
	        printSquare33.WidthSizeType = SizeType.AutoSize;
	        printSquare34.ChildrenArrange = ChildrenArrangeType.Vertically;
	        printSquare34.Font = new Font("Arial", 9F);
	        printSquare34.FontKolor = Color.Black;
	        rant36.Bottom = 1F;
	        rant36.Left = 1F;
	        rant36.Right = 1F;
	        rant36.Top = 1F;
	        printSquare34.Frame = rant36;
	        printSquare34.FrameColor = Color.Black;
	        printSquare34.HeightSizeType = SizeType.AutoSize;
	        printSquare34.LineAligment = StringAlignment.Center;
	        printSquare34.PrintPosition = PrintingPositionType.Left;
	        printSquare34.Size = new SizeF(45F, 13F);
	        printSquare34.Text = "2";
	        printSquare34.TextAligment = StringAlignment.Center;
	        stringFormat36.Alignment = StringAlignment.Center;
	        stringFormat36.HotkeyPrefix = Text.HotkeyPrefix.None;
	        stringFormat36.LineAlignment = StringAlignment.Center;
	        stringFormat36.Trimming = StringTrimming.Character;
	        printSquare34.TextFormat = stringFormat36;
	        printSquare34.WidthSizeType = SizeType.Absolute;
	        printSquare35.ChildrenArrange = ChildrenArrangeType.Vertically;
	        printSquare35.Font = new Font("Arial", 9F);
	        printSquare35.FontKolor = Color.Black;
	        rant37.Bottom = 1F;
	        rant37.Left = 1F;
	        rant37.Right = 1F;
	        rant37.Top = 1F;
	        printSquare35.Frame = rant37;
	        printSquare35.FrameColor = Color.Black;
	        printSquare35.HeightSizeType = SizeType.AutoSize;
	        printSquare35.LineAligment = StringAlignment.Center;
	        printSquare35.PrintPosition = PrintingPositionType.Left;
	        printSquare35.Size = new SizeF(100F, 13F);
	        printSquare35.Text = "3";
	        printSquare35.TextAligment = StringAlignment.Center;
	        stringFormat37.Alignment = StringAlignment.Center;
	        stringFormat37.HotkeyPrefix = Text.HotkeyPrefix.None;
	        stringFormat37.LineAlignment = StringAlignment.Center;
	        stringFormat37.Trimming = StringTrimming.Character;
	        printSquare35.TextFormat = stringFormat37;
	        printSquare35.WidthSizeType = SizeType.Absolute;
	        printSquare36.ChildrenArrange = ChildrenArrangeType.Vertically;
	        printSquare36.Font = new Font("Arial", 7F);
	        printSquare36.FontKolor = Color.Black;
	        rant38.Bottom = 0F;
	        rant38.Left = 0F;
	        rant38.Right = 0F;
	        rant38.Top = 0F;
	        printSquare36.Frame = rant38;
	        printSquare36.FrameColor = Color.Black;
	        printSquare36.HeightSizeType = SizeType.Absolute;
	        printSquare36.LineAligment = StringAlignment.Near;
	        printSquare36.PrintPosition = PrintingPositionType.Left;
	        printSquare36.Size = new SizeF(385F, 13F);
	        printSquare36.TextAligment = StringAlignment.Near;
	        stringFormat38.Alignment = StringAlignment.Near;
	        stringFormat38.HotkeyPrefix = Text.HotkeyPrefix.None;
	        stringFormat38.LineAlignment = StringAlignment.Near;
	        stringFormat38.Trimming = StringTrimming.Character;
	        printSquare36.TextFormat = stringFormat38;
	        printSquare36.WidthSizeType = SizeType.AutoSize;
	        ((PrintSquare)tableDataPS3).ChildrenArrange = ChildrenArrangeType.Table;
	        ((PrintSquare)tableDataPS3).Font = new Font("Arial", 7F);
	        ((PrintSquare)tableDataPS3).FontKolor = Color.Black;
	        rant39.Bottom = 0F;
	        rant39.Left = 0F;
	        rant39.Right = 0F;
	        rant39.Top = 0F;
	        ((PrintSquare)tableDataPS3).Frame = rant39;
	        ((PrintSquare)tableDataPS3).FrameColor = Color.Black;
	        ((PrintSquare)tableDataPS3).HeightSizeType = SizeType.AutoSize;
	        ((PrintSquare)tableDataPS3).LineAligment = StringAlignment.Near;
	        ((PrintSquare)tableDataPS3).PrintPosition = PrintingPositionType.Left;
	        printSquare37.ChildrenArrange = ChildrenArrangeType.Vertically;
	        printSquare37.Font = new Font("Arial", 8.25F);
	        printSquare37.FontKolor = Color.Black;
	        rant40.Bottom = 1F;
	        rant40.Left = 1F;
	        rant40.Right = 1F;
	        rant40.Top = 1F;
	        printSquare37.Frame = rant40;
	        printSquare37.FrameColor = Color.Black;
	        printSquare37.HeightSizeType = SizeType.AutoSize;
	        printSquare37.LineAligment = StringAlignment.Near;
	        printSquare37.PrintPosition = PrintingPositionType.Left;
	        printSquare37.Size = new SizeF(0F, 0F);
	        printSquare37.TextAligment = StringAlignment.Near;
	        stringFormat39.Alignment = StringAlignment.Near;
	        stringFormat39.HotkeyPrefix = Text.HotkeyPrefix.None;
	        stringFormat39.LineAlignment = StringAlignment.Near;
	        stringFormat39.Trimming = StringTrimming.Character;
	        printSquare37.TextFormat = stringFormat39;
	        printSquare37.WidthSizeType = SizeType.AutoSize;
	        printSquare38.ChildrenArrange = ChildrenArrangeType.Vertically;
	        printSquare38.Font = new Font("Arial", 8.25F);
	        printSquare38.FontKolor = Color.Black;
	        rant41.Bottom = 1F;
	        rant41.Left = 1F;
	        rant41.Right = 1F;
	        rant41.Top = 1F;
	        printSquare38.Frame = rant41;
	        printSquare38.FrameColor = Color.Black;
	        printSquare38.HeightSizeType = SizeType.AutoSize;
	        printSquare38.LineAligment = StringAlignment.Center;
	        printSquare38.PrintPosition = PrintingPositionType.Left;
	        printSquare38.Size = new SizeF(45F, 0F);
	        printSquare38.TextAligment = StringAlignment.Center;
	        stringFormat40.Alignment = StringAlignment.Center;
	        stringFormat40.HotkeyPrefix = Text.HotkeyPrefix.None;
	        stringFormat40.LineAlignment = StringAlignment.Center;
	        stringFormat40.Trimming = StringTrimming.Character;
	        printSquare38.TextFormat = stringFormat40;
	        printSquare38.WidthSizeType = SizeType.Absolute;
	        printSquare39.ChildrenArrange = ChildrenArrangeType.Vertically;
	        printSquare39.Font = new Font("Arial", 8.25F);
	        printSquare39.FontKolor = Color.Black;
	        rant42.Bottom = 1F;
	        rant42.Left = 1F;
	        rant42.Right = 1F;
	        rant42.Top = 1F;
	        printSquare39.Frame = rant42;
	        printSquare39.FrameColor = Color.Black;
	        printSquare39.HeightSizeType = SizeType.AutoSize;
	        printSquare39.LineAligment = StringAlignment.Center;
	        printSquare39.PrintPosition = PrintingPositionType.Left;
	        printSquare39.Size = new SizeF(100F, 0F);
	        printSquare39.TextAligment = StringAlignment.Far;
	        stringFormat41.Alignment = StringAlignment.Far;
	        stringFormat41.HotkeyPrefix = Text.HotkeyPrefix.None;
	        stringFormat41.LineAlignment = StringAlignment.Center;
	        stringFormat41.Trimming = StringTrimming.Character;
	        printSquare39.TextFormat = stringFormat41;
	        printSquare39.WidthSizeType = SizeType.Absolute;
	        printSquare40.ChildrenArrange = ChildrenArrangeType.Vertically;
	        printSquare40.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)238);
	        printSquare40.FontKolor = Color.Black;
	        rant43.Bottom = 0F;
	        rant43.Left = 0F;
	        rant43.Right = 0F;
	        rant43.Top = 0F;
	        printSquare40.Frame = rant43;
	        printSquare40.FrameColor = Color.Black;
	        printSquare40.HeightSizeType = SizeType.AutoSize;
	        printSquare40.LineAligment = StringAlignment.Near;
	        printSquare40.PrintPosition = PrintingPositionType.Left;
	        printSquare40.Size = new SizeF(0F, 0F);
	        printSquare40.TextAligment = StringAlignment.Near;
	        stringFormat42.Alignment = StringAlignment.Near;
	        stringFormat42.HotkeyPrefix = Text.HotkeyPrefix.None;
	        stringFormat42.LineAlignment = StringAlignment.Near;
	        stringFormat42.Trimming = StringTrimming.Character;
	        printSquare40.TextFormat = stringFormat42;
	        printSquare40.WidthSizeType = SizeType.AutoSize;
	        // Row template of TableD3PS.
	        tableDataPS3.RowSzablon = printSquare40;
	        ((PrintSquare)tableDataPS3).Size = new SizeF(385F, 0F);
	        ((PrintSquare)tableDataPS3).TextAligment = StringAlignment.Near;
	        stringFormat43.Alignment = StringAlignment.Near;
	        stringFormat43.HotkeyPrefix = Text.HotkeyPrefix.None;
	        stringFormat43.LineAlignment = StringAlignment.Near;
	        stringFormat43.Trimming = StringTrimming.Character;
	        ((PrintSquare)tableDataPS3).TextFormat = stringFormat43;
	        ((PrintSquare)tableDataPS3).WidthSizeType = SizeType.AutoSize;
	        ((PrintSquare)autoYPS).ChildrenArrange = ChildrenArrangeType.Table;
	        ((PrintSquare)autoYPS).Font = new Font("Arial", 7F);
	        ((PrintSquare)autoYPS).FontKolor = Color.Black;
	        // The content box uses Table arrangement and, a few lines down, a size of 385×489.
	        // With the 25-unit footer this fills the 514-unit page box (489 + 25 = 514).
	        rant44.Bottom = 0F;
	        rant44.Left = 0F;
	        rant44.Right = 0F;
	        rant44.Top = 0F;
	        ((PrintSquare)autoYPS).Frame = rant44;
	        ((PrintSquare)autoYPS).FrameColor = Color.Black;
	        ((PrintSquare)autoYPS).HeightSizeType = SizeType.AutoSize;
	        ((PrintSquare)autoYPS).LineAligment = StringAlignment.Near;
	        ((PrintSquare)autoYPS).PrintPosition = PrintingPositionType.Left;
	        ((PrintSquare)autoYPS).Size = new SizeF(385F, 489F);
	        ((PrintSquare)autoYPS).TextAligment = StringAlignment.Near;
	        stringFormat44.Alignment = StringAlignment.Near;
	        stringFormat44.HotkeyPrefix = Text.HotkeyPrefix.None;
	        stringFormat44.LineAlignment = StringAlignment.Near;
	        stringFormat44.Trimming = StringTrimming.Character;
	        ((PrintSquare)autoYPS).TextFormat = stringFormat44;
	        ((PrintSquare)autoYPS).WidthSizeType = SizeType.AutoSize;
	        printSquare41.ChildrenArrange = ChildrenArrangeType.Vertically;
	        printSquare41.Font = new Font("Arial", 7F);
	        printSquare41.FontKolor = Color.Black;
	        rant45.Bottom = 0F;
	        rant45.Left = 0F;
	        rant45.Right = 0F;
	        rant45.Top = 0F;
	        printSquare41.Frame = rant45;
	        printSquare41.FrameColor = Color.Black;
	        printSquare41.HeightSizeType = SizeType.AutoSize;
	        printSquare41.LineAligment = StringAlignment.Center;
	        // Both footer cells are placed BottomLeft and are 12.5 units high each; two of them
	        // make up the 25-unit footer.
	        printSquare41.PrintPosition = PrintingPositionType.BottomLeft;
	        printSquare41.Size = new SizeF(385F, 12.5F);
	        // <VarPageNumber> is a marker inside the text; Init sets PrintSettings.FirstPageNumber
	        // to 1.
	        printSquare41.Text = "Str. <VarPageNumber>";
	        printSquare41.TextAligment = StringAlignment.Center;
	        stringFormat45.Alignment = StringAlignment.Center;
	        stringFormat45.HotkeyPrefix = Text.HotkeyPrefix.None;
	        stringFormat45.LineAlignment = StringAlignment.Center;
	        stringFormat45.Trimming = StringTrimming.Character;
	        printSquare41.TextFormat = stringFormat45;
	        printSquare41.WidthSizeType = SizeType.AutoSize;
	        printSquare42.ChildrenArrange = ChildrenArrangeType.Vertically;
	        printSquare42.Font = new Font("Arial", 5.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)238);
	        printSquare42.FontKolor = Color.Black;
	        rant46.Bottom = 0F;
	        rant46.Left = 0F;
	        rant46.Right = 0F;
	        rant46.Top = 0F;
	        printSquare42.Frame = rant46;
	        printSquare42.FrameColor = Color.Black;
	        printSquare42.HeightSizeType = SizeType.AutoSize;
	        printSquare42.LineAligment = StringAlignment.Center;
	        printSquare42.PrintPosition = PrintingPositionType.BottomLeft;
	        printSquare42.Size = new SizeF(385F, 12.5F);
	        // The version is read from TELNELIAVersion.ActualVersion each time the layout is
	        // built, that is, on every Init.
	        printSquare42.Text = ("vendor.example PrintLib v. 0.3 Notaris v. " + TELNELIAVersion.ActualVersion);
	        printSquare42.TextAligment = StringAlignment.Near;
	        stringFormat46.Alignment = StringAlignment.Near;
	        stringFormat46.HotkeyPrefix = Text.HotkeyPrefix.None;
	        stringFormat46.LineAlignment = StringAlignment.Center;
	        stringFormat46.Trimming = StringTrimming.Character;
	        printSquare42.TextFormat = stringFormat46;
	        printSquare42.WidthSizeType = SizeType.AutoSize;
	        printSquare43.ChildrenArrange = ChildrenArrangeType.Table;
	        printSquare43.Font = new Font("Arial", 7F);
	        printSquare43.FontKolor = Color.Black;
	        rant47.Bottom = 0F;
	        rant47.Left = 0F;
	        rant47.Right = 0F;
	        rant47.Top = 0F;
	        printSquare43.Frame = rant47;
	        printSquare43.FrameColor = Color.Black;
	        printSquare43.HeightSizeType = SizeType.Absolute;
	        printSquare43.LineAligment = StringAlignment.Near;
	        printSquare43.PrintPosition = PrintingPositionType.Left;
	        // The footer height is fixed at 25.
	        printSquare43.Size = new SizeF(385F, 25F);
	        printSquare43.TextAligment = StringAlignment.Near;
	        stringFormat47.Alignment = StringAlignment.Near;
	        stringFormat47.HotkeyPrefix = Text.HotkeyPrefix.None;
	        stringFormat47.LineAlignment = StringAlignment.Near;
	        stringFormat47.Trimming = StringTrimming.Character;
	        printSquare43.TextFormat = stringFormat47;
	        printSquare43.WidthSizeType = SizeType.AutoSize;
	        ((PrintSquare)onePagePS).ChildrenArrange = ChildrenArrangeType.Table;
	        ((PrintSquare)onePagePS).Font = new Font("Arial", 7F);
	        ((PrintSquare)onePagePS).FontKolor = Color.Black;
	        rant48.Bottom = 0F;
	        rant48.Left = 0F;
	        rant48.Right = 0F;
	        rant48.Top = 0F;
	        ((PrintSquare)onePagePS).Frame = rant48;
	        ((PrintSquare)onePagePS).FrameColor = Color.Black;
	        ((PrintSquare)onePagePS).HeightSizeType = SizeType.AutoSize;
	        ((PrintSquare)onePagePS).LineAligment = StringAlignment.Near;
	        // Page margins are left 50, right 50, top 40, bottom 40. With the 385×514 page box
	        // this gives 385+50+50 = 485 by 514+40+40 = 594, the size of the outer box below.
	        onePagePS.PageMargins = new Margins(50, 50, 40, 40);
	        ((PrintSquare)onePagePS).PrintPosition = PrintingPositionType.Left;
	        ((PrintSquare)onePagePS).Size = new SizeF(385F, 514F);
	        ((PrintSquare)onePagePS).TextAligment = StringAlignment.Near;
	        stringFormat48.Alignment = StringAlignment.Near;
	        stringFormat48.HotkeyPrefix = Text.HotkeyPrefix.None;
	        stringFormat48.LineAlignment = StringAlignment.Near;
	        stringFormat48.Trimming = StringTrimming.Character;
	        ((PrintSquare)onePagePS).TextFormat = stringFormat48;
	        ((PrintSquare)onePagePS).WidthSizeType = SizeType.AutoSize;
	        printSquare44.ChildrenArrange = ChildrenArrangeType.Vertically;
	        printSquare44.Font = new Font("Arial", 7F);
	        printSquare44.FontKolor = Color.Black;
	        rant49.Bottom = 0F;
	        rant49.Left = 0F;
	        rant49.Right = 0F;
	        rant49.Top = 0F;
	        printSquare44.Frame = rant49;
	        printSquare44.FrameColor = Color.Red;
	        printSquare44.HeightSizeType = SizeType.Absolute;
	        printSquare44.LineAligment = StringAlignment.Near;
	        printSquare44.PrintPosition = PrintingPositionType.Left;
	        // The outer size of 485×594 equals the page box plus its margins.
	        printSquare44.Size = new SizeF(485F, 594F);
	        printSquare44.TextAligment = StringAlignment.Near;
	        stringFormat49.Alignment = StringAlignment.Near;
	        stringFormat49.HotkeyPrefix = Text.HotkeyPrefix.None;
	        stringFormat49.LineAlignment = StringAlignment.Near;
	        stringFormat49.Trimming = StringTrimming.Character;
	        printSquare44.TextFormat = stringFormat49;
	        printSquare44.WidthSizeType = SizeType.Absolute;
	        // Returns the root; Init keeps only Childrens[0], the OnePagePS.
	        return printSquare44;
	    }

		/// <summary>
		/// Zwraca wyniki MsNot24
		/// </summary>
		/// <param name="start">Data poczatku okresu</param>
		/// <param name="end">Data końca okresu</param>
		/// <param name="idUslugodawcy">Id usługodawcy filtrującego wyniki</param>
		/// <param name="idZastepcy">Id zastępcy filtrującego wyniki</param>
		/// <param name="bForAll">Czy wynik dla wszystkich notariuszy, jeżeli true, wtedy idUslugodawcy jest ignorowany i brane są dane tylko z przedziału czasowego</param>
		/// <param name="idReferenta">IB referenta filtrującego wyniki</param>
		/// <param name="dzial">Dzial sprawozdania MsNot24 z którego mają pochodzić dane</param>
		/// <returns>Tabela z danymi. Poszczególne rekordy gpodzielone po rodzaju aktu</returns>
		public static DataTable GetMsNot(DateTime start, DateTime end, Int64 idUslugodawcy, Int64 idZastepcy, Int64 idReferenta,
										 bool bForAll, string dzial)
		{
			try
			{

				string order_by = "numer";

				string sql = "";

				// Only the digits of dzial are kept, and null counts as empty, so '1' stays '1'.
				// With no digits at all, the LIKE pattern below is just two underscores.
				string dzialCyfry = new string((dzial ?? "").Where(char.IsDigit).ToArray());
                   
				// Returns one row per type. nazwa gets ' (nieaktualna)' appended when the action
				// date lies outside the type's aktywna_od to aktywna_do window, and liczba counts
				// the linked actions. Both date bounds are inclusive and are formatted by
				// Convertions.DateRToM. Type 101 is excluded. In LIKE each '_' matches one
				// character, so dzial '3' gives '3__' and selects three-character numbers starting
				// with 3.
				sql = "SELECT IF(czynnosc.data >= rodzaj.aktywna_od AND czynnosc.data <= rodzaj.aktywna_do,nazwa,CONCAT(nazwa,' (nieaktualna)')) AS nazwa, numer, COUNT(rodzaj.id_rodzaju) AS liczba " 
					+ "FROM rodzaj "
					+ "INNER JOIN powiazanie_czynnosc_rodzaj ON rodzaj.id_rodzaju=powiazanie_czynnosc_rodzaj.id_rodzaju "
					+ "INNER JOIN czynnosc ON powiazanie_czynnosc_rodzaj.id_czynnosci=czynnosc.id_czynnosci "
					+ "WHERE czynnosc.data>='" + Convertions.DateRToM(start) + "' AND czynnosc.data<='" + Convertions.DateRToM(end) + "' " 
					+ "AND rodzaj.status='1' AND rodzaj.numer != 101 AND rodzaj.numer LIKE('"+dzialCyfry+"__') ";

				// An id of 0 or less means "do not filter by this person", and bForAll drops all three
				// filters. The filters combine with AND, so setting a deputy narrows the result to
				// actions with both that notary and that deputy.
				if (!bForAll && idUslugodawcy > 0)
					sql += "AND id_uslugodawcy='" + idUslugodawcy.ToString() + "' ";
				if (!bForAll && idZastepcy > 0)
					sql += "AND id_zast_not='" + idZastepcy.ToString() + "' ";
				if (!bForAll && idReferenta > 0)
					sql += "AND id_ref_czy='" + idReferenta.ToString() + "' ";

				// Counts only actions with status DZISIEJSZY or ARCHIWUM. For most types only
				// links with czy_nadrzedny=1 count; links with czy_nadrzedny=0 also count for the
				// listed numbers. Grouping is by type id, so two types sharing a number give two
				// rows.
				sql += "AND (czynnosc.status='DZISIEJSZY' OR czynnosc.status='ARCHIWUM') " +
					   "AND (czy_nadrzedny=1 OR (czy_nadrzedny=0 AND rodzaj.numer IN(105,109,112,116,137,148,158,301,302,303,304,401))) " +
					   "GROUP BY rodzaj.id_rodzaju " +
					   "ORDER BY rodzaj." + order_by;
				// Runs the finished SQL through BD.SExQueryDT and returns the resulting table.
				// Init reads its nazwa, numer and liczba columns.
				return BD.SExQueryDT(sql);
			}
			catch (Exception ex)
			{
				throw ex;
			}
		} 
		#endregion
	}
}
