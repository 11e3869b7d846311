/*
 * Fills a template file with the month's records from the database and saves it under a numbered
 * name in an output folder. ToFile lists single records for an optional provider and client filter
 * and accepts either an XML spreadsheet template (extension "xls") or an RTF template. GroupToFile
 * groups the month's records by the joined klient name, with a tax total for each group, and
 * produces RTF only. Both methods run in the same order: confirm or pick the folder, query the
 * data, load the provider, copy one template row per record, replace the header tags, then pick
 * the first free file name and write. Each returns the saved path, "0" when the user cancels or a
 * step fails, or an empty string when the template extension matches neither format.
 */
using System;
using System.Data;
using System.Xml;
using System.IO;
using System.Text;
using System.Windows.Forms;

using FENLETEC.Classes.DataBase;
using FENLETEC.Classes;

namespace FENLETEC.Repertorium.BalanceSheet
{
    /// <summary>
    /// Holds no state. Every value passes through parameters and locals, so the two methods can be
    /// called independently and in any order.
    /// </summary>
    public static class SDXlsBalance
    {
        /// <summary>
        /// xlsSchPath is the template, and its last three characters choose the format. path is the
        /// output folder, and only the month and year of monthDate are used. An id of zero or less
        /// drops the matching filter from both queries, and the header tags then get fixed fallback
        /// text instead of loaded data.
        /// </summary>
        public static string ToFile(string xlsSchPath, string path, DateTime monthDate, long idUslugodawcy, long idKlienta)
        {
            FolderBrowserDialog fb;
            //sprawdzenie czy folder istnieje
            if (!Directory.Exists(path))
            {
                // When the configured folder is missing, the user is asked whether to choose
                // another one. Answering No or cancelling the folder dialog ends the method with
                // "0" before anything is queried.
                if (MessageBox.Show("Nie ma zdefiniowanego folderu do przechowywania\nplików zestawień lub folder nie istnieje.\nCzy zapisać w wskazanym katalogu?", "Uwaga !!!", MessageBoxButtons.YesNo) == DialogResult.No)
                    return "0";
                fb = new FolderBrowserDialog();
                if (fb.ShowDialog() == DialogResult.OK)
                    path = fb.SelectedPath;
                else
                    return "0";
            }
            //--------------------------------------------------------------	
            //pobranie z bazy danych potrzebnych danych
            //-----------------
            //czynnosci
            Uslugodawca uslugodawca = new Uslugodawca();
            Klient klient = new Klient();
            DataTable dt = new DataTable();
            try
            {
                dt.Clear();

                // The prefix column takes the part of numer_repertorium before the first '-' or,
                // when there is none, before the first '/'. It left-pads that part with zeros to
                // 15 characters, so a text sort orders records by their leading number. For
                // example, "3-..." becomes 000000000000003 and sorts before "12/..."
                // (000000000000012), which plain text order would reverse.
                string query = "SELECT " +
                    "LPAD(if(locate('-', Czynnosc.numer_repertorium) > 0, substring(Czynnosc.numer_repertorium, 1, locate('-',Czynnosc.numer_repertorium) - 1), substring(Czynnosc.numer_repertorium, 1, locate('/',Czynnosc.numer_repertorium) - 1) ),15,'0') as prefix, " +
                    "numer_repertorium, " +
                    "data, " +
                    "strony, " +
                    "tresc, " +
                    "wartosc_przedmiotu, " +
                    "grupa_podatkowa, " +
                    "podatek_od_spadkow_i_darowizn, " +
                    "potwierdzenie_odbioru, " +
                    "uwagi " +
                    "FROM " +
                    "Czynnosc INNER JOIN " +
                    "Oplata "+
                    "ON Czynnosc.id_czynnosci=Oplata.id_czynnosci " +
                    "WHERE (Czynnosc.status='DZISIEJSZY' OR Czynnosc.status='ARCHIWUM') ";
                // The filters are appended only for positive ids. The month, year and
                // do_zestawienia_sd conditions always follow, and the query ends with a sort on
                // prefix and then on the record date.
                if (idUslugodawcy > 0) query += "AND id_uslugodawcy='" + idUslugodawcy.ToString() + "' ";
                if (idKlienta > 0) query += "AND id_klienta_do_sd='" + idKlienta.ToString() + "' ";
                    query+="AND MONTH(data)='"
                    +monthDate.Month.ToString()
                    +"' AND YEAR(data)='"
                    +monthDate.Year.ToString()+"' AND do_zestawienia_sd='Y' ORDER BY prefix, Czynnosc.data";
                // Only the first table of the returned set is read. Its rows become the records,
                // in query order.
                dt = DataBaseEx.QueryDs(query).Tables[0];
            }
            catch (Exception)
            {
                // Any exception while building or running the record query shows this message and
                // ends the method with "0", so no template is opened.
                MessageBox.Show("Problem z bazą danych, należy upewnić się,\r czy jest właściwa !!!");
                return "0";
            }
            //-----------------
            //Suma
            string podatekSum = "0";
            try
            {
                // Totals the tax column under the same filters as the record query, so the RTF
                // <suma> tag matches the listed rows. The XLS branch never reads this value and
                // writes a spreadsheet formula instead.
                string query = "SELECT SUM(podatek_od_spadkow_i_darowizn) AS oplatas FROM czynnosc INNER JOIN oplata ON czynnosc.id_czynnosci=oplata.id_czynnosci WHERE (czynnosc.status='DZISIEJSZY' OR czynnosc.status='ARCHIWUM') ";
                if (idUslugodawcy > 0) query += "AND id_uslugodawcy='" + idUslugodawcy.ToString() + "' ";
                if (idKlienta > 0) query += "AND id_klienta_do_sd='" + idKlienta.ToString() + "' ";
                query += "AND MONTH(data)='"
                +monthDate.Month.ToString()
                +"' AND YEAR(data)='"
                +monthDate.Year.ToString()+"' AND do_zestawienia_sd='Y'";

                
                // SUM over no matching rows yields a database null, and its ToString is an empty
                // string. An empty month therefore prints nothing for <suma> rather than 0.
                podatekSum = DataBaseEx.QueryDs(query).Tables[0].Rows[0][0].ToString();
            }
            catch (Exception exc)
            {
                // A failure here is only reported. podatekSum keeps "0" and the document is still
                // produced.
                MessageBox.Show(exc.ToString());
            }
            //-----------------
            //dane notariusza
            if (idUslugodawcy > 0)
                uslugodawca = Uslugodawca.Create(idUslugodawcy);
            if (idKlienta > 0)
                klient = Klient.Create(idKlienta);
            ///----------------------------------------------------------------
            ///tworzenie dokumentu
            ///----------------------------------------------------------------
            string ret = "";
            // The format is chosen by the last three characters of the template path, compared
            // case-sensitively, so a path ending in "XLS" matches neither branch.
            if (xlsSchPath.Substring(xlsSchPath.Length - 3, 3) == "xls")
            {
                XmlDocument xmlDoc = new XmlDocument();
                try
                {
                    // The template is parsed as XML, so this branch only works with a spreadsheet
                    // saved in XML form with Worksheet, Table, Row, Cell and Data elements. A load
                    // failure shows a message and returns "0".
                    xmlDoc.Load(xlsSchPath);
                }
                catch
                {
                    MessageBox.Show("Błąd otwieranie pliku, upewnij się,\nże plik nie jest otwarty przez inne aplikacje", "Uwaga !!!");
                    return "0";
                }

                XmlElement xmlDocRoot = xmlDoc.DocumentElement;
                // Holds one node list per nesting depth of the walk below: document children,
                // worksheet children, table rows, row cells and cell contents. Only the first five
                // slots are ever filled.
                XmlNodeList[] xmlLevel = new XmlNodeList[10];

                xmlLevel[0] = xmlDocRoot.ChildNodes;

                // These three are set together when a cell's text equals "<index>". tagIndex is
                // the row holding the column tags, trCopy is the node right after it that serves
                // as the per-record template, and wsTableRows is the Table that owns both.
                XmlNode tagIndex = null;
                XmlNode trCopy = null;
                XmlNode wsTableRows = null;


                // The record count drives three things: the row-count update, the number of copied
                // rows and the range of the sum formula.
                int repCount = dt.Rows.Count;
                //polszczyzna
                string dateStart = "01-" + monthDate.ToString("MM-yyyy");
                // Taking the first of the month, adding one month and subtracting one day gives
                // the month's last day. For example, this is 30 for a 30-day month and 28 or 29
                // for February, while dateStart is always day 01.
                DateTime dTime = new DateTime(monthDate.Year, monthDate.Month, 1);
                dTime = dTime.AddMonths(1);
                dTime = dTime.AddDays(-1);
                string dateEnd = dTime.ToString("dd-MM-yyyy");


                // The walk goes Worksheet, Table, Row, Cell, Data by element name, and it only
                // changes the text of Data elements and two attributes.
                for (int i0 = 0; i0 < xmlLevel[0].Count; i0++)
                {
                    if (xmlLevel[0][i0].Name == "Worksheet")
                    {
                        {
                            xmlLevel[1] = xmlLevel[0][i0].ChildNodes;
                            for (int i1 = 0; i1 < xmlLevel[1].Count; i1++)
                            {
                                if (xmlLevel[1][i1].Name == "Table")
                                {
                                    // ss:ExpandedRowCount must exist on the Table, and it is
                                    // raised by the record count so that the declared row range
                                    // still covers the inserted rows. A missing attribute gives a
                                    // null here and throws.
                                    xmlLevel[1][i1].Attributes["ss:ExpandedRowCount"].Value = (Convert.ToInt32(xmlLevel[1][i1].Attributes["ss:ExpandedRowCount"].Value) + repCount).ToString();
                                    xmlLevel[2] = xmlLevel[1][i1].ChildNodes;
                                    for (int i2 = 0; i2 < xmlLevel[2].Count; i2++)
                                    {
                                        if (xmlLevel[2][i2].Name == "Row")
                                        {
                                            xmlLevel[3] = xmlLevel[2][i2].ChildNodes;
                                            for (int i3 = 0; i3 < xmlLevel[3].Count; i3++)
                                            {
                                                if (xmlLevel[3][i3].Name == "Cell")
                                                {
                                                    xmlLevel[4] = xmlLevel[3][i3].ChildNodes;
                                                    for (int i4 = 0; i4 < xmlLevel[4].Count; i4++)
                                                    {
                                                        if (xmlLevel[4][i4].Name == "Data")
                                                        {
                                                            // Every Data text in the first table gets its header
                                                            // tags replaced in place, using the same set the RTF
                                                            // branch uses except <suma>. The replacement happens
                                                            // before the <index> and <suma> checks below, which
                                                            // still match because neither text contains a header
                                                            // tag.
                                                            xmlLevel[4][i4].FirstChild.Value =
                                                                xmlLevel[4][i4].FirstChild.Value
                                                                    .Replace("<notariusz.nazwa>",(idUslugodawcy > 0 ? uslugodawca.Nazwa : "NAZWA_NOTARIUSZA"))
                                                                    .Replace("<notariusz.imie>",(idUslugodawcy > 0 ? uslugodawca.Imie : "IMIĘ_NOTARIUSZA"))
                                                                    .Replace("<notariusz.nazwisko>",(idUslugodawcy > 0 ? uslugodawca.Nazwisko : "NAZWISKO_NOTARIUSZA"))
                                                                    .Replace("<notariusz.adres>",(idUslugodawcy > 0 ? uslugodawca.Adres : "ADRES_NOTARIUSZA"))
                                                                    .Replace("<notariusz.gmina>",(idUslugodawcy > 0 ? uslugodawca.Gmina : "GMINA_NOTARIUSZA"))
                                                                    .Replace("<notariusz.kod_pocztowy>",(idUslugodawcy > 0 ? uslugodawca.KodPocztowy : "KOD_POCZTOWY_NOTARIUSZA"))
                                                                    .Replace("<notariusz.miejscowosc>",(idUslugodawcy > 0 ? uslugodawca.Miejscowosc : "MIEJSCOWOŚĆ_NOTARIUSZA"))
                                                                    .Replace("<notariusz.nip>",(idUslugodawcy > 0 ? uslugodawca.NIP : "NIP_NOTARIUSZA"))
                                                                    .Replace("<notariusz.numer_konta>",(idUslugodawcy > 0 ? uslugodawca.NumerKonta : "NUMER_KONTA_NOTARIUSZA"))
                                                                    .Replace("<notariusz.numer_lokalu>",(idUslugodawcy > 0 ? uslugodawca.NumerLokalu : "NUMER_LOKALU_NOTARIUSZA"))
                                                                    .Replace("<notariusz.regon>",(idUslugodawcy > 0 ? uslugodawca.Regon : "REGON_NOTARIUSZA"))
                                                                    .Replace("<notariusz.ulica>",(idUslugodawcy > 0 ? uslugodawca.Ulica : "ULICA_NOTARIUSZA"))
                                                                    .Replace("<urzad.nazwa>", (idKlienta > 0 ? klient.Nazwa : "Nazwa_URZĘDU"))
                                                                    .Replace("<urzad.ulica>", (idKlienta > 0 ? klient.Ulica : "Ulica_URZĘDU"))
                                                                    .Replace("<urzad.kod>", (idKlienta > 0 ? klient.KodPocztowy : "KOD URZĘDU"))
                                                                    .Replace("<urzad.miejscowosc>", (idKlienta > 0 ? klient.Miejscowosc : "MIEJSCOWOŚ_URZĘDU"))
                                                                    .Replace("<urzad.konto_bankowe>", (idKlienta > 0 ? klient.NumerKonta : "KONTO_BANKOWE_URZĘDU"))
                                                                    .Replace("<urzad.telefon>", (idKlienta > 0 ? klient.Tel : "TEL_URZĘDU"))
                                                                    .Replace("<zestawienie.od>", dateStart)
                                                                    .Replace("<zestawienie.do>", dateEnd);
                                                            // A cell whose whole text is "<index>" marks the tag
                                                            // row. The next child node of the table is taken as
                                                            // the record template, so the template row must sit
                                                            // directly below the tag row.
                                                            if (xmlLevel[4][i4].FirstChild.Value == "<index>")
                                                            {
                                                                tagIndex = xmlLevel[2][i2];
                                                                trCopy = xmlLevel[2][i2 + 1];
                                                                wsTableRows = xmlLevel[1][i1];
                                                            }
                                                            else if (xmlLevel[4][i4].FirstChild.Value == "<suma>")
                                                            {
                                                                // A cell whose whole text is "<suma>" gets a
                                                                // relative R1C1 formula over the rows above it in
                                                                // the same column. With 3 records it becomes
                                                                // SUM(R[-4]C:R[-1]C), which covers the four rows
                                                                // ending at the row directly above. An existing
                                                                // ss:Formula is overwritten.
                                                                if (xmlLevel[3][i3].Attributes["ss:Formula"] != null)
                                                                    xmlLevel[3][i3].Attributes["ss:Formula"].Value = "SUM(R[-" + (repCount + 1) + "]C:R[-1]C)";
                                                                else
                                                                {
                                                                    // When the cell has no formula yet, a new attribute
                                                                    // is created in the cell's own namespace with the ss
                                                                    // prefix and placed first among the cell's
                                                                    // attributes.
                                                                    System.Xml.XmlAttribute xa = xmlDoc.CreateAttribute("ss", "Formula", xmlLevel[3][i3].NamespaceURI);
                                                                    xa.Value = "SUM(R[-" + (repCount + 1) + "]C:R[-1]C)";

                                                                    xmlLevel[3][i3].Attributes.Prepend(xa);
                                                                }
                                                            }
                                                        }
                                                    }

                                                }
                                            }
                                        }
                                    }
                                    // Stops after the first Table, so any later table in the
                                    // worksheet keeps its tags unchanged.
                                    break;
                                }
                                else if (xmlLevel[1][i1].Name == "WorksheetOptions")
                                {
                                    // A WorksheetOptions element met before any Table ends the
                                    // search in this worksheet.
                                    break;
                                }
                            }
                            // Leaves the worksheet loop after the first Worksheet, so other sheets
                            // keep their placeholder text.
                            break;
                        }
                    }
                }

                //przeszukujemy dopuszczalne wlasciwosci i zapisujemy ich zawartosc do tablicy
                string[] tagTab = new string[tagIndex.ChildNodes.Count];
                // The template must have a "<index>" cell in the first table, otherwise tagIndex
                // is null and reading it above throws. tagTab keeps the text of each cell of the
                // tag row by position, or "" when the cell's first child has no text node. That
                // position later addresses the same cell in the template row, so both rows need
                // their cells in matching order.
                for (int i = 0; i < tagTab.Length; i++)
                {
                    if (tagIndex.ChildNodes[i].FirstChild.HasChildNodes)
                        tagTab[i] = tagIndex.ChildNodes[i].FirstChild.FirstChild.Value;
                    else
                        tagTab[i] = "";
                }
                //kopiujemy wzorzec
                XmlNode trCopyTen = null;
                // One working copy of the template row is cloned, and its cells are overwritten
                // for each record. A fresh clone of that copy is inserted every time, so the
                // inserted rows share no nodes. Cells whose tag is not handled in the switch keep
                // the template row's text in every copy.
                trCopyTen = trCopy.Clone();

                for (int iRep = 0; iRep < repCount; iRep++)
                {
                    for (int iTab = 0; iTab < tagTab.Length; iTab++)
                    {
                        // The row is fetched once per column inside the inner loop, but it depends
                        // only on iRep.
                        DataRow row = dt.Rows[iRep];

                        // Columns are matched by the tag in the tag row, not by the template row's
                        // own text. Each recognized tag writes into the text node under the Data
                        // element of the template cell at the same position, and that text node
                        // must already exist.
                        switch (tagTab[iTab])
                        {
                            case "<index>":
                                // The tag becomes the one-based record number: 1, 2, 3 in query
                                // order.
                                trCopyTen.ChildNodes[iTab].FirstChild.FirstChild.Value = (iRep + 1).ToString();
                                break;

                            case "<N.czynnosc.nr_repertorium>":
                                // The direct string casts here require these columns to hold
                                // strings, and a database null would throw InvalidCastException.
                                // The two remark columns below use Convert.ToString instead, which
                                // turns a null into an empty string.
                                trCopyTen.ChildNodes[iTab].FirstChild.FirstChild.Value = (string)row["numer_repertorium"];
                                break;

                            case "<N.czynnosc.data>":
                                trCopyTen.ChildNodes[iTab].FirstChild.FirstChild.Value = (string)row["data"];
                                break;

                            case "<N.czynnosc.osoby>":
                                trCopyTen.ChildNodes[iTab].FirstChild.FirstChild.Value = (string)row["strony"];
                                break;

                            case "<N.czynnosc.tresc>":
                                // The "<os00>" marker is removed from tresc before output, here
                                // and in the RTF branch.
                                trCopyTen.ChildNodes[iTab].FirstChild.FirstChild.Value = ((string)row["tresc"]).Replace("<os00>", "");
                                break;

                            case "<N.oplata.wartosc_przedmiotu>":
                                trCopyTen.ChildNodes[iTab].FirstChild.FirstChild.Value = (string)row["wartosc_przedmiotu"];
                                break;

                            case "<N.oplata.stawka>":
                                trCopyTen.ChildNodes[iTab].FirstChild.FirstChild.Value = (string)row["grupa_podatkowa"];
                                break;

                            case "<N.oplata.sd>":
                                trCopyTen.ChildNodes[iTab].FirstChild.FirstChild.Value = (string)row["podatek_od_spadkow_i_darowizn"];
                                break;

                            case "<N.oplata.uwagi>":
                                trCopyTen.ChildNodes[iTab].FirstChild.FirstChild.Value = Convert.ToString(row["potwierdzenie_odbioru"]);
                                break;
                            case "<N.czynnosc.uwagi>":
                                trCopyTen.ChildNodes[iTab].FirstChild.FirstChild.Value = Convert.ToString(row["uwagi"]);
                                break;
                        }
                    }
                    // Inserting each copy before the tag row keeps the records in query order, all
                    // of them above the two marker rows.
                    wsTableRows.InsertBefore(trCopyTen.Clone(), tagIndex);
                }
                // The tag row and the template row are removed only after all copies are in. With
                // no records, both disappear and the table has no data rows in their place.
                wsTableRows.RemoveChild(tagIndex);
                wsTableRows.RemoveChild(trCopy);
                // The output name is built from the folder (with a trailing backslash added when
                // missing), the year and month, "-SD-" and the first number from 0 to 99 that has
                // no existing file. When all 100 names exist, the loop ends at 100 and that name
                // is used.
                ret = (path[path.Length - 1] == '\\' ? path : path + "\\") + monthDate.ToString("yyyy-MM") + "-SD-";
                int fileIndex;
                for (fileIndex = 0; fileIndex < 100; fileIndex++)
                    if (!File.Exists(ret + fileIndex.ToString() + ".xls"))
                        break;
                ret = ret + fileIndex.ToString() + ".xls";
                // Saves the whole modified tree, including the header tags replaced during the
                // walk.
                xmlDoc.Save(ret);
            }
            else if (xlsSchPath.Substring(xlsSchPath.Length - 3, 3) == "rtf")
            {
                string fileContent = "";
                try
                {
                    // The RTF template is read as plain text and edited only by string search and
                    // replace.
                    fileContent = System.IO.File.ReadAllText(xlsSchPath);
                }
                catch
                {
                    MessageBox.Show("Błąd otwieranie pliku, upewnij się,\nże plik nie jest otwarty przez inne aplikacje", "Uwaga !!!");
                    return "0";
                }
                int idTo = 0;
                int idFrom = 0;
                // The record template is the table row that holds "<index>". The search goes back
                // to the last \trowd before the tag, which opens that row's definition. It then
                // goes forward to the next \row and adds its 4 characters, which closes the row.
                idTo = fileContent.IndexOf("<index>");
                idTo = fileContent.LastIndexOf("\\trowd", idTo);
                idFrom = fileContent.IndexOf("\\row", idTo) + 4;

                int repCount = dt.Rows.Count;

                // The row text is cut out of the document, and idTo is left at the spot where the
                // filled copies go.
                string trCopyTen = fileContent.Substring(idTo, idFrom - idTo);
                fileContent = fileContent.Remove(idTo, idFrom - idTo);
                for (int iRep = 0; iRep < repCount; iRep++)
                {
                    DataRow row = dt.Rows[iRep];
                    // Each record gets its own copy of the row with every tag replaced. A tag that
                    // is absent from the row is simply skipped, and tags outside this list stay as
                    // they are.
                    string trCopyTenTemp = trCopyTen.Replace("<index>", (iRep + 1).ToString())
                        .Replace("<N.czynnosc.nr_repertorium>", (string)row["numer_repertorium"])
                        .Replace("<N.czynnosc.data>", (string)row["data"])
                        .Replace("<N.czynnosc.osoby>", (string)row["strony"])
                        .Replace("<N.czynnosc.tresc>", ((string)row["tresc"]).Replace("<os00>", ""))
                        .Replace("<N.oplata.wartosc_przedmiotu>", (string)row["wartosc_przedmiotu"])
                        .Replace("<N.oplata.stawka>", (string)row["grupa_podatkowa"])
                        .Replace("<N.oplata.sd>", (string)row["podatek_od_spadkow_i_darowizn"])
                        .Replace("<N.oplata.uwagi>", Convert.ToString(row["potwierdzenie_odbioru"]))
                        .Replace("<N.czynnosc.uwagi>", Convert.ToString(row["uwagi"]));
                    // Advancing idTo by the inserted length keeps the copies in query order. For
                    // records A and B, A's row goes in at the cut point and B's right after it.
                    // With no records, the row is just removed.
                    fileContent = fileContent.Insert(idTo, trCopyTenTemp);
                    idTo = idTo + trCopyTenTemp.Length;
                }

                //polszczyzna
                string dateStart = "01-" + monthDate.ToString("MM-yyyy");
                DateTime dTime = new DateTime(monthDate.Year, monthDate.Month, 1);
                dTime = dTime.AddMonths(1);
                dTime = dTime.AddDays(-1);
                string dateEnd = dTime.ToString("dd-MM-yyyy");
                // Header tags are replaced across the whole text after the record rows are in
                // place, so text inside the records is searched too. Here <suma> takes the
                // database total computed before the template was read.
                fileContent = fileContent.Replace("<notariusz.nazwa>",(idUslugodawcy > 0 ? uslugodawca.Nazwa : "NAZWA_NOTARIUSZA"))
                    .Replace("<notariusz.imie>",(idUslugodawcy > 0 ? uslugodawca.Imie : "IMIĘ_NOTARIUSZA"))
                    .Replace("<notariusz.nazwisko>",(idUslugodawcy > 0 ? uslugodawca.Nazwisko : "NAZWISKO_NOTARIUSZA"))
                    .Replace("<notariusz.adres>",(idUslugodawcy > 0 ? uslugodawca.Adres : "ADRES_NOTARIUSZA"))
                    .Replace("<notariusz.gmina>",(idUslugodawcy > 0 ? uslugodawca.Gmina : "GMINA_NOTARIUSZA"))
                    .Replace("<notariusz.kod_pocztowy>",(idUslugodawcy > 0 ? uslugodawca.KodPocztowy : "KOD_POCZTOWY_NOTARIUSZA"))
                    .Replace("<notariusz.miejscowosc>",(idUslugodawcy > 0 ? uslugodawca.Miejscowosc : "MIEJSCOWOŚĆ_NOTARIUSZA"))
                    .Replace("<notariusz.nip>",(idUslugodawcy > 0 ? uslugodawca.NIP : "NIP_NOTARIUSZA"))
                    .Replace("<notariusz.numer_konta>",(idUslugodawcy > 0 ? uslugodawca.NumerKonta : "NUMER_KONTA_NOTARIUSZA"))
                    .Replace("<notariusz.numer_lokalu>",(idUslugodawcy > 0 ? uslugodawca.NumerLokalu : "NUMER_LOKALU_NOTARIUSZA"))
                    .Replace("<notariusz.regon>",(idUslugodawcy > 0 ? uslugodawca.Regon : "REGON_NOTARIUSZA"))
                    .Replace("<notariusz.ulica>",(idUslugodawcy > 0 ? uslugodawca.Ulica : "ULICA_NOTARIUSZA"))
                    .Replace("<urzad.nazwa>", (idKlienta > 0 ? klient.Nazwa : "Nazwa_URZĘDU"))
                    .Replace("<urzad.ulica>", (idKlienta > 0 ? klient.Ulica : "Ulica_URZĘDU"))
                    .Replace("<urzad.kod>", (idKlienta > 0 ? klient.KodPocztowy : "KOD URZĘDU"))
                    .Replace("<urzad.miejscowosc>", (idKlienta > 0 ? klient.Miejscowosc : "MIEJSCOWOŚ_URZĘDU"))
                    .Replace("<urzad.konto_bankowe>", (idKlienta > 0 ? klient.NumerKonta : "KONTO_BANKOWE_URZĘDU"))
                    .Replace("<urzad.telefon>", (idKlienta > 0 ? klient.Tel : "TEL_URZĘDU"))
                    .Replace("<zestawienie.od>", dateStart)
                    .Replace("<zestawienie.do>", dateEnd)
                    .Replace("<suma>", podatekSum);
                // Uses the same numbering as the XLS branch, but checked against .rtf names, so an
                // .xls and an .rtf file for one month can carry the same number.
                ret = (path[path.Length - 1] == '\\' ? path : path + "\\") + monthDate.ToString("yyyy-MM") + "-SD-";
                int fileIndex;
                for (fileIndex = 0; fileIndex < 100; fileIndex++)
                    if (!File.Exists(ret + fileIndex.ToString() + ".rtf"))
                        break;
                ret = ret + fileIndex.ToString() + ".rtf";
                fileContent = fileContent.Replace("ę", "\\u281\\'3f").Replace("Ę", "\\u280\\'3f").Replace("ó", "\\u243\\'3f").Replace("Ó", "\\u211\\'3f").Replace("ą", "\\u261\\'3f").Replace("Ą", "\\u260\\'3f").Replace("ś", "\\u347\\'3f").Replace("Ś", "\\u346\\'3f").Replace("ł", "\\u322\\'3f").Replace("Ł", "\\u321\\'3f").Replace("ż", "\\u380\\'3f").Replace("Ż", "\\u379\\'3f").Replace("ź", "\\u378\\'3f").Replace("Ź", "\\u377\\'3f").Replace("ć", "\\u263\\'3f").Replace("Ć", "\\u262\\'3f").Replace("ń", "\\u324\\'3f").Replace("Ń", "\\u323\\'3f");
                // The writer opens the file with append set to false, so an existing file of that
                // name is overwritten. Closing it flushes the text to disk.
                StreamWriter sw = new StreamWriter(ret, false, Encoding.ASCII);
                sw.Write(fileContent);
                sw.Close();
            }
            else
            {
                // An unknown extension only shows a message, and ret stays empty, so the caller
                // gets "" rather than "0".
                MessageBox.Show("Nie ma takiego typu szablonu dla tego zestawienia !!!");
            }
            return ret;
        }

        /// <summary>
        /// Builds the grouped statement, with one output row per distinct klient name among the
        /// month's records, holding that group's tax total and its record numbers. The provider
        /// filter and the provider placeholders work as in ToFile. There is no client filter and
        /// there are no client placeholders.
        /// </summary>
        public static string GroupToFile(string xlsSchPath,string path, DateTime monthDate, long idUslugodawcy)
        {
            FolderBrowserDialog fb;
            //sprawdzenie czy folder istnieje
            if (!Directory.Exists(path))
            {
                // Uses the same folder confirmation as ToFile: No or a cancelled dialog returns
                // "0" before any query runs.
                if (MessageBox.Show("Nie ma zdefiniowanego folderu do przechowywania\nplików zestawień lub folder nie istnieje.\nCzy zapisać w wskazanym katalogu?", "Uwaga !!!", MessageBoxButtons.YesNo) == DialogResult.No)
                    return "0";
                fb = new FolderBrowserDialog();
                if (fb.ShowDialog() == DialogResult.OK)
                    path = fb.SelectedPath;
                else
                    return "0";
            }

            //--------------------------------------------------------------	
            //pobranie z bazy danych potrzebnych danych
            string podatekSum = "0";
            Uslugodawca uslugodawca = new Uslugodawca();
            DataTable dt = new DataTable();
            try
            {
                dt.Clear();
                // The LEFT JOIN keeps records that have no matching klient, and their name comes
                // back null. Sorting by name in descending order puts equal names next to each
                // other, and the grouping loop below depends on that.
                string query = "SELECT czynnosc.id_czynnosci,czynnosc.numer_repertorium, klient.nazwa, klient.id_klienta, podatek_od_spadkow_i_darowizn FROM czynnosc INNER JOIN oplata ON czynnosc.id_czynnosci=oplata.id_czynnosci LEFT JOIN klient ON oplata.id_klienta_do_sd=klient.id_klienta WHERE (czynnosc.status='DZISIEJSZY' OR czynnosc.status='ARCHIWUM') ";
                if (idUslugodawcy > 0) query += "AND id_uslugodawcy='" + idUslugodawcy.ToString() + "' ";
                query += "AND MONTH(data)='" + monthDate.Month.ToString()
                    + "' AND YEAR(data)='" + monthDate.Year.ToString()
                    + "' AND do_zestawienia_sd='Y' ORDER BY klient.nazwa DESC";

                // dt is replaced by the result table that the RTF rows are built from: gmina holds
                // the group name, podatek its tax total and czynnosci the joined record numbers.
                dt = new DataTable("Zestawienie");
                dt.Columns.Add(new DataColumn("gmina")
                {
                    DataType = Type.GetType("System.String")
                });
                dt.Columns.Add(new DataColumn("podatek")
                {
                    DataType = Type.GetType("System.Double")
                });
                dt.Columns.Add(new DataColumn("czynnosci")
                {
                    DataType = Type.GetType("System.String")
                });

                DataTable dtTemp = new DataTable();
                // From here on, columns are read by position: 1 is numer_repertorium, 2 is the
                // klient name and 4 is the tax value.
                dtTemp = DataBaseEx.QueryDs(query).Tables[0];
                // gmTemp, podSum and nrCz collect the current group, and podKlienta collects the
                // grand total. The "DEFAULT" start value is never compared, because the first row
                // always goes through the i == 0 test.
                string gmTemp = "DEFAULT";
                double tempValue = 0;
                double podSum = 0;
                double podKlienta = 0;
                string nrCz = "";
                for (int i = 0; i < dtTemp.Rows.Count; i++)
                {
                    DataRow row = dt.NewRow();
                    // An empty or null name is written back into the source row as "inne", so such
                    // records group under that name when they are adjacent.
                    if (dtTemp.Rows[i][2].ToString() == "")
                        dtTemp.Rows[i][2] = "inne";
                    // A worked example: names B, B, A with tax 10, 0, 5 and numbers r1, r2, r3
                    // give a row for B with 10 and "r1, r2*, ", then a row for A with 5 and "r3,
                    // ". The grand total is 15.
                    if (i == 0 || gmTemp == (string)dtTemp.Rows[i][2])
                    {
                        gmTemp = (string)dtTemp.Rows[i][2];
                        // Convertions.DoubleMToR turns the tax text into a number. A value of zero
                        // or less marks the record number with "*" in the list, and every number
                        // is followed by ", ", including the last one.
                        tempValue = Convertions.DoubleMToR((string)dtTemp.Rows[i][4]);
                        podSum = podSum + tempValue;
                        nrCz = nrCz + (string)dtTemp.Rows[i][1];
                        if (tempValue > 0)
                            nrCz = nrCz + ", ";
                        else
                            nrCz = nrCz + "*, ";

                        // The last source row closes its group at once, because no later row would
                        // reach the else branch.
                        if (i == dtTemp.Rows.Count - 1)
                        {
                            DataRow row1 = dt.NewRow();
                            row1["gmina"] = gmTemp;
                            row1["podatek"] = podSum;
                            row1["czynnosci"] = nrCz;
                            dt.Rows.Add(row1);
                            podKlienta = podKlienta + podSum;
                        }
                    }
                    else
                    {
                        // A change of name first stores the finished group, then starts a new one
                        // from this row. The row created at the top of the loop is only used on
                        // this path.
                        row["gmina"] = gmTemp;
                        row["podatek"] = podSum;
                        row["czynnosci"] = nrCz;
                        dt.Rows.Add(row);
                        podKlienta = podKlienta + podSum;
                        gmTemp = (string)dtTemp.Rows[i][2];
                        tempValue = Convertions.DoubleMToR((string)dtTemp.Rows[i][4]);
                        podSum = tempValue;
                        nrCz = (string)dtTemp.Rows[i][1];
                        if (tempValue > 0)
                            nrCz = nrCz + ", ";
                        else
                            nrCz = nrCz + "*, ";

                        // On this path too, a last row that starts a new name closes its own
                        // one-record group.
                        if (i == dtTemp.Rows.Count - 1)
                        {
                            DataRow row1 = dt.NewRow();
                            row1["gmina"] = gmTemp;
                            row1["podatek"] = podSum;
                            row1["czynnosci"] = nrCz;
                            dt.Rows.Add(row1);
                            podKlienta = podKlienta + podSum;
                        }
                    }
                }
                // The grand total is the sum of the group totals, formatted with the current
                // culture, and it later fills <suma>.
                podatekSum = podKlienta.ToString();
            }

            catch (Exception)
            {
                // Any exception in the query or in the grouping ends the method with "0" after the
                // message.
                MessageBox.Show("Problem z bazą danych, należy upewnić się,\r czy jest właściwa !!!");
                return "0";
            }

            //dane notariusza
            if (idUslugodawcy > 0)
                uslugodawca = Uslugodawca.Create(idUslugodawcy);

            ///----------------------------------------------------------------
            ///tworzenie dokumentu
            ///----------------------------------------------------------------
            string ret = "";
            // XML templates are not handled for the grouped statement. The method returns "0"
            // without a message, after the database work is already done.
            if (xlsSchPath.Substring(xlsSchPath.Length - 3, 3) == "xls")
            {
                return "0";
            }
            else if (xlsSchPath.Substring(xlsSchPath.Length - 3, 3) == "rtf")
            {

                string fileContent = "";
                try
                {
                    fileContent = System.IO.File.ReadAllText(xlsSchPath);
                }
                catch
                {
                    MessageBox.Show("Błąd otwieranie pliku, upewnij się,\nże plik nie jest otwarty przez inne aplikacje", "Uwaga !!!");
                    return "0";
                }


                int idTo = 0;
                int idFrom = 0;

                // A template without "<index>" returns "0". Otherwise the row block starts at the
                // \trowd before the tag.
                idTo = fileContent.IndexOf("<index>");
                if (idTo < 0)
                    return "0";
                idTo = fileContent.LastIndexOf("\\trowd", idTo);

                // An optional "<indexend>" tag lets the record block span several table rows,
                // because the block then ends at the first \row after "<indexend>" instead of the
                // first one after the start. For example, a two-row template with <index> in the
                // first row and <indexend> in the second is copied whole for every group.
                int idEnd = fileContent.IndexOf("<indexend>");
                if (idEnd < 0)
                    idFrom = fileContent.IndexOf("\\row", idTo) + 4;
                else
                    idFrom = fileContent.IndexOf("\\row", idEnd) + 4;

                int repCount = dt.Rows.Count;

                string trCopyTen = fileContent.Substring(idTo, idFrom - idTo);
                fileContent = fileContent.Remove(idTo, idFrom - idTo);
                for (int iRep = 0; iRep < repCount; iRep++)
                {
                    DataRow row = dt.Rows[iRep];
                    // podatek is a double formatted with the current culture. "<indexend>" is
                    // erased from each copy so that it never shows in the output.
                    string trCopyTenTemp = trCopyTen.Replace("<index>", (iRep + 1).ToString())
                        .Replace("<N.gmina>", (string)row["gmina"])
                        .Replace("<N.podatek>", row["podatek"].ToString())
                        .Replace("<N.nrczynnosci>", (string)row["czynnosci"])
                        .Replace("<indexend>", "");

                    // The copies follow dt's order, which is the descending name order from the
                    // query.
                    fileContent = fileContent.Insert(idTo, trCopyTenTemp);
                    idTo = idTo + trCopyTenTemp.Length;
                }

                //polszczyzna
                string dateStart = "01-" + monthDate.ToString("MM-yyyy");
                DateTime dTime = new DateTime(monthDate.Year, monthDate.Month, 1);
                dTime = dTime.AddMonths(1);
                dTime = dTime.AddDays(-1);
                string dateEnd = dTime.ToString("dd-MM-yyyy");
                // Only the provider and date tags are filled here. <suma> gets the grand total
                // summed from the groups, not a separate query.
                fileContent = fileContent.Replace("<notariusz.nazwa>",(idUslugodawcy > 0 ? uslugodawca.Nazwa : "NAZWA_NOTARIUSZA"))
                    .Replace("<notariusz.imie>",(idUslugodawcy > 0 ? uslugodawca.Imie : "IMIĘ_NOTARIUSZA"))
                    .Replace("<notariusz.nazwisko>",(idUslugodawcy > 0 ? uslugodawca.Nazwisko : "NAZWISKO_NOTARIUSZA"))
                    .Replace("<notariusz.adres>",(idUslugodawcy > 0 ? uslugodawca.Adres : "ADRES_NOTARIUSZA"))
                    .Replace("<notariusz.gmina>",(idUslugodawcy > 0 ? uslugodawca.Gmina : "GMINA_NOTARIUSZA"))
                    .Replace("<notariusz.kod_pocztowy>",(idUslugodawcy > 0 ? uslugodawca.KodPocztowy : "KOD_POCZTOWY_NOTARIUSZA"))
                    .Replace("<notariusz.miejscowosc>",(idUslugodawcy > 0 ? uslugodawca.Miejscowosc : "MIEJSCOWOŚĆ_NOTARIUSZA"))
                    .Replace("<notariusz.nip>",(idUslugodawcy > 0 ? uslugodawca.NIP : "NIP_NOTARIUSZA"))
                    .Replace("<notariusz.numer_konta>",(idUslugodawcy > 0 ? uslugodawca.NumerKonta : "NUMER_KONTA_NOTARIUSZA"))
                    .Replace("<notariusz.numer_lokalu>",(idUslugodawcy > 0 ? uslugodawca.NumerLokalu : "NUMER_LOKALU_NOTARIUSZA"))
                    .Replace("<notariusz.regon>",(idUslugodawcy > 0 ? uslugodawca.Regon : "REGON_NOTARIUSZA"))
                    .Replace("<notariusz.ulica>",(idUslugodawcy > 0 ? uslugodawca.Ulica : "ULICA_NOTARIUSZA"))
                    .Replace("<zestawienie.od>", dateStart)
                    .Replace("<zestawienie.do>", dateEnd)
                    .Replace("<suma>", podatekSum);
                // Grouped files get "-SD-G-" in their name, so their numbering runs separately
                // from the "-SD-" files written by ToFile.
                ret = (path[path.Length - 1] == '\\' ? path : path + "\\") + monthDate.ToString("yyyy-MM") + "-SD-G-";
                int fileIndex;
                for (fileIndex = 0; fileIndex < 100; fileIndex++)
                    if (!File.Exists(ret + fileIndex.ToString() + ".rtf"))
                        break;
                ret = ret + fileIndex.ToString() + ".rtf";
                // The letters are escaped the same way and written as ASCII as in ToFile, and this
                // step also comes after every substitution.
                fileContent = fileContent.Replace("ę", "\\u281\\'3f").Replace("Ę", "\\u280\\'3f").Replace("ó", "\\u243\\'3f").Replace("Ó", "\\u211\\'3f").Replace("ą", "\\u261\\'3f").Replace("Ą", "\\u260\\'3f").Replace("ś", "\\u347\\'3f").Replace("Ś", "\\u346\\'3f").Replace("ł", "\\u322\\'3f").Replace("Ł", "\\u321\\'3f").Replace("ż", "\\u380\\'3f").Replace("Ż", "\\u379\\'3f").Replace("ź", "\\u378\\'3f").Replace("Ź", "\\u377\\'3f").Replace("ć", "\\u263\\'3f").Replace("Ć", "\\u262\\'3f").Replace("ń", "\\u324\\'3f").Replace("Ń", "\\u323\\'3f");
                StreamWriter sw = new StreamWriter(ret, false, Encoding.ASCII);
                sw.Write(fileContent);
                sw.Close();
            }
            else
                MessageBox.Show("Nie ma takiego typu szablonu dla tego zestawienia !!!");

            // Returns the saved RTF path, or "" when the extension matched neither branch.
            return ret;
        }
    }
}
