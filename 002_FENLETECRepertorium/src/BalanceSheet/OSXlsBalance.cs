/*
 * Exports one month's statement of notarial acts from a template to a new file in a folder. The
 * template may be an XML spreadsheet (.xls) or RTF, chosen by the last three characters of the
 * template path. ToFile first resolves the folder, then queries the acts and separately the
 * court-fee total. Consecutive rows of the same act are merged into the first one, joining parties
 * and fees with "\par ". Placeholder tags are then filled, one copy of the template row is written
 * per surviving act, and the result is saved under the first free numbered name. It returns that
 * path, "0" on cancel or failure, or "" for an unknown template type.
 */
namespace FENLETEC.Repertorium.BalanceSheet
{
    using FENLETEC.Classes.DataBase;
    using System;
    using System.Data;
    using System.Globalization;
    using System.IO;
    using System.Text;
    using System.Windows.Forms;
    using System.Xml;

    public static class OSXlsBalance
    {
        /// <summary>
        /// monthDate supplies only month and year. idUslugodawcy and idKlienta filter the query
        /// only when positive, and they also decide whether the notary and office placeholders get
        /// real data or fixed label text.
        /// </summary>
        public static string ToFile(string xlsSchPath, string path, DateTime monthDate, long idUslugodawcy, long idKlienta)
        {
            FolderBrowserDialog dialog;
            // If the folder is missing, the user may pick another one. Answering No or cancelling
            // the folder dialog returns "0" before any query runs.
            if (!Directory.Exists(path))
            {
                if (MessageBox.Show("Nie ma zdefiniowanego folderu do przechowywania\nplików zestawień lub folder nie istnieje.\nCzy zapisać w wskazanym katalogu?", "Uwaga !!!", MessageBoxButtons.YesNo) == DialogResult.No)
                {
                    return "0";
                }
                dialog = new FolderBrowserDialog();
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    path = dialog.SelectedPath;
                }
                else
                {
                    return "0";
                }
            }
            Uslugodawca uslugodawca = new Uslugodawca();
            Klient klient = new Klient();
            DataTable dataTableBalance = new DataTable();
            try
            {
                dataTableBalance.Clear();
                // The prefix column is the repertory number up to its first '-', or up to its
                // first '/' when there is no '-', left-padded with zeros to 15 characters. This
                // makes the string sort numeric: "12/A" becomes "000000000000012" and sorts after
                // "000000000000009". Rows of the same act share a prefix and so stay adjacent,
                // which the merge loop depends on.
                string query = "SELECT Czynnosc.id_czynnosci, LPAD(if(locate('-', Czynnosc.numer_repertorium) > 0, substring(Czynnosc.numer_repertorium, 1, locate('-',Czynnosc.numer_repertorium) - 1), substring(Czynnosc.numer_repertorium, 1, locate('/',Czynnosc.numer_repertorium) - 1) ),15,'0') as prefix, numer_repertorium, data, strony, tresc, potwierdzenie_odbioru, uwagi, wartosc_przedmiotu, grupa_podatkowa, oplata_sadowa, id_klienta_pl_os, imie, nazwisko, nazwa, ulica, numer_domu, numer_lokalu, kod_pocztowy, miejscowosc, opis FROM Czynnosc INNER JOIN Oplata ON Czynnosc.id_czynnosci=Oplata.id_czynnosci LEFT JOIN klient_archiwum ON id_klienta_pl_os = klient_archiwum.id_klienta WHERE (Czynnosc.status='DZISIEJSZY' OR Czynnosc.status='ARCHIWUM') ";
                if (idUslugodawcy > 0L)
                {
                    query = query + "AND id_uslugodawcy='" + idUslugodawcy.ToString() + "' ";
                }
                if (idKlienta > 0L)
                {
                    query = query + "AND id_klienta_do_os='" + idKlienta.ToString() + "' ";
                }
                query = query + "AND MONTH(data)='" + monthDate.Month.ToString() + "' AND YEAR(data)='" + monthDate.Year.ToString() + "' AND do_zestawienia_os='Y' ORDER BY prefix, Czynnosc.data";
                // Any database failure here aborts the export with "0".
                dataTableBalance = DataBaseEx.QueryDs(query).Tables[0];
            }
            catch (Exception)
            {
                MessageBox.Show("Problem z bazą danych, należy upewnić się,\r czy jest właściwa !!!");
                return "0";
            }
            string suma = "0";
            try
            {
                // The total uses the same filters as the detail query. On error the message is
                // shown and suma stays "0". Only the RTF branch uses this value; the XLS branch
                // writes a formula instead.
                string oplaty = "SELECT SUM(oplata_sadowa) AS oplatas FROM Czynnosc INNER JOIN Oplata ON Czynnosc.id_czynnosci=Oplata.id_czynnosci WHERE (Czynnosc.status='DZISIEJSZY' OR Czynnosc.status='ARCHIWUM') ";
                if (idUslugodawcy > 0L)
                {
                    oplaty = oplaty + "AND id_uslugodawcy='" + idUslugodawcy.ToString() + "' ";
                }
                if (idKlienta > 0L)
                {
                    oplaty = oplaty + "AND id_klienta_do_os='" + idKlienta.ToString() + "' ";
                }
                oplaty = oplaty + "AND MONTH(data)='" + monthDate.Month.ToString() + "' AND YEAR(data)='" + monthDate.Year.ToString() + "' AND do_zestawienia_os='Y'";
                suma = DataBaseEx.QueryDs(oplaty).Tables[0].Rows[0][0].ToString();
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.ToString());
            }
            // Walks the acts, treating row i as the first row of an act. Rows that the inner loop
            // absorbs are skipped by resetting i.
            for (int i = 0; i < dataTableBalance.Rows.Count; i++)
            {
                // When a payer client is linked, the parties text is replaced by that client's
                // name. A surname longer than one character means a person (first name plus
                // surname); otherwise the company name is used.
                if ((string)dataTableBalance.Rows[i]["id_klienta_pl_os"] != "0")
                {
                    if (dataTableBalance.Rows[i]["nazwisko"].ToString().Length > 1)
                    {
                        dataTableBalance.Rows[i]["strony"] = ((string)dataTableBalance.Rows[i]["imie"] + " ") + ((string)dataTableBalance.Rows[i]["nazwisko"]);
                    }
                    else
                    {
                        dataTableBalance.Rows[i]["strony"] = (string)dataTableBalance.Rows[i]["nazwa"];
                    }
                    if (FENLETEC.Classes.Configuration.RepertoriumConfiguration2.Repertorium.Zestawienia.DodajOpisOsobyOS)
                    {
                        DataRow row = dataTableBalance.Rows[i];
                        row["strony"] = row["strony"] + "\n" + ((string)dataTableBalance.Rows[i]["opis"]);
                    }
                }
                // Only the text inside the "<os00>" bookmark of the content is kept.
                dataTableBalance.Rows[i]["tresc"] = FENLETEC.Classes.OpisOsobyParser.GetTextInBookmark((string)dataTableBalance.Rows[i]["tresc"], "<os00>");
                int j = 0;
                // Absorbs every following row whose first column, the act id, equals row i's. Each
                // absorbed party and court fee is appended to row i after a "\par " separator. The
                // absorbed row is then marked deleted, and both output branches skip rows in the
                // Deleted state.
                for (j = i + 1; (j < dataTableBalance.Rows.Count) && ((string)dataTableBalance.Rows[i][0] == (string)dataTableBalance.Rows[j][0]); j++)
                {
                    if ((string)dataTableBalance.Rows[j]["id_klienta_pl_os"] != "0")
                    {
                        if (dataTableBalance.Rows[j]["nazwisko"].ToString().Length > 1)
                        {
                            DataRow target = dataTableBalance.Rows[i];
                            target["strony"] = target["strony"] + "\\par " + ((string)dataTableBalance.Rows[j]["imie"]) + " " + ((string)dataTableBalance.Rows[j]["nazwisko"]);
                        }
                        else
                        {
                            DataRow target = dataTableBalance.Rows[i];
                            target["strony"] = target["strony"] + "\\par " + ((string)dataTableBalance.Rows[j]["nazwa"]);
                        }
                    }
                    DataRow feeTarget = dataTableBalance.Rows[i];
                    feeTarget["oplata_sadowa"] = feeTarget["oplata_sadowa"] + "\\par " + dataTableBalance.Rows[j]["oplata_sadowa"];
                    dataTableBalance.Rows[j].Delete();
                }
                // Sets i so that the loop's increment lands on the first row of the next act. For
                // ids A, A, B: j stops at 2, i becomes 1, then 2.
                i = j - 1;
            }
            // Provider and client are loaded only for positive ids. Otherwise the empty objects
            // are never read, because every placeholder replacement checks the same condition.
            if (idUslugodawcy > 0L)
            {
                uslugodawca = Uslugodawca.Create(idUslugodawcy);
            }
            if (idKlienta > 0L)
            {
                klient = Klient.Create(idKlienta);
            }
            string outPath = "";
            // The extension test is case-sensitive and reads only the last three characters.
            if (xlsSchPath.Substring(xlsSchPath.Length - 3, 3) == "xls")
            {
                XmlDocument document = new XmlDocument();
                try
                {
                    // A template that cannot be loaded aborts with "0".
                    document.Load(xlsSchPath);
                }
                
                catch
                {
                    MessageBox.Show("Błąd otwieranie pliku, upewnij się,\nże plik nie jest otwarty przez inne aplikacje", "Uwaga !!!");
                    return "0";
                }
                XmlElement documentElement = document.DocumentElement;
                // Each slot holds the child list one level deeper. Slot 0 is root children, 1 is
                // Worksheet children, 2 is Table children, 3 is Row cells and 4 is Cell children.
                XmlNodeList[] nodeListArray = new XmlNodeList[10];
                nodeListArray[0] = documentElement.ChildNodes;
                XmlNode index = null;
                XmlNode oryginalRow = null;
                XmlNode parentOfIndex = null;
                int rowsCount = dataTableBalance.Rows.Count;
                string sDate = "01-" + monthDate.ToString("MM-yyyy");
                DateTime time = new DateTime(monthDate.Year, monthDate.Month, 1).AddMonths(1).AddDays(-1.0);
                string eDate = time.ToString("dd-MM-yyyy");
                // Only the first Worksheet and its first Table are processed; the breaks stop the
                // search once they are found.
                for (int i = 0; i < nodeListArray[0].Count; i++)
                {
                    if (nodeListArray[0][i].Name == "Worksheet")
                    {
                        nodeListArray[1] = nodeListArray[0][i].ChildNodes;
                        for (int j = 0; j < nodeListArray[1].Count; j++)
                        {
                            if (nodeListArray[1][j].Name == "Table")
                            {
                                XmlAttribute rowCountAttribute = nodeListArray[1][j].Attributes["ss:ExpandedRowCount"];
                                // ExpandedRowCount is raised by the full table row count,
                                // including rows later skipped as merged. It is therefore never
                                // below the number of rows actually added.
                                int eRow = Convert.ToInt32(nodeListArray[1][j].Attributes["ss:ExpandedRowCount"].Value) + rowsCount;
                                rowCountAttribute.Value = eRow.ToString();
                                nodeListArray[2] = nodeListArray[1][j].ChildNodes;
                                int k = 0;
                                while (k < nodeListArray[2].Count)
                                {
                                    if (nodeListArray[2][k].Name == "Row")
                                    {
                                        nodeListArray[3] = nodeListArray[2][k].ChildNodes;
                                        int m = 0;
                                        while (m < nodeListArray[3].Count)
                                        {
                                            if (nodeListArray[3][m].Name == "Cell")
                                            {
                                                nodeListArray[4] = nodeListArray[3][m].ChildNodes;
                                                int n = 0;
                                                while (n < nodeListArray[4].Count)
                                                {
                                                    if (nodeListArray[4][n].Name == "Data")
                                                    {
                                                        // Every Data text in the table gets the notary,
                                                        // office and period tags replaced. The period runs
                                                        // from the first to the last day of monthDate's
                                                        // month.
                                                        nodeListArray[4][n].FirstChild.Value = nodeListArray[4][n].FirstChild.Value.Replace("<notariusz.nazwa>", (idUslugodawcy > 0L) ? uslugodawca.Nazwa : "NAZWA_NOTARIUSZA").Replace("<notariusz.imie>", (idUslugodawcy > 0L) ? uslugodawca.Imie : "IMIĘ_NOTARIUSZA").Replace("<notariusz.nazwisko>", (idUslugodawcy > 0L) ? uslugodawca.Nazwisko : "NAZWISKO_NOTARIUSZA").Replace("<notariusz.adres>", (idUslugodawcy > 0L) ? uslugodawca.Adres : "ADRES_NOTARIUSZA").Replace("<notariusz.gmina>", (idUslugodawcy > 0L) ? uslugodawca.Gmina : "GMINA_NOTARIUSZA").Replace("<notariusz.kod_pocztowy>", (idUslugodawcy > 0L) ? uslugodawca.KodPocztowy : "KOD_POCZTOWY_NOTARIUSZA").Replace("<notariusz.miejscowosc>", (idUslugodawcy > 0L) ? uslugodawca.Miejscowosc : "MIEJSCOWOŚĆ_NOTARIUSZA").Replace("<notariusz.nip>", (idUslugodawcy > 0L) ? uslugodawca.NIP : "NIP_NOTARIUSZA").Replace("<notariusz.numer_konta>", (idUslugodawcy > 0L) ? uslugodawca.NumerKonta : "NUMER_KONTA_NOTARIUSZA").Replace("<notariusz.numer_lokalu>", (idUslugodawcy > 0L) ? uslugodawca.NumerLokalu : "NUMER_LOKALU_NOTARIUSZA").Replace("<notariusz.regon>", (idUslugodawcy > 0L) ? uslugodawca.Regon : "REGON_NOTARIUSZA").Replace("<notariusz.ulica>", (idUslugodawcy > 0L) ? uslugodawca.Ulica : "ULICA_NOTARIUSZA").Replace("<urzad.nazwa>", (idKlienta > 0L) ? klient.Nazwa : "Nazwa_URZĘDU").Replace("<urzad.ulica>", (idKlienta > 0L) ? klient.Ulica : "Ulica_URZĘDU").Replace("<urzad.kod>", (idKlienta > 0L) ? klient.KodPocztowy : "KOD URZĘDU").Replace("<urzad.miejscowosc>", (idKlienta > 0L) ? klient.Miejscowosc : "MIEJSCOWOŚ_URZĘDU").Replace("<urzad.konto_bankowe>", (idKlienta > 0L) ? klient.NumerKonta : "KONTO_BANKOWE_URZĘDU").Replace("<urzad.telefon>", (idKlienta > 0L) ? klient.Tel : "TEL_URZĘDU").Replace("<zestawienie.od>", sDate).Replace("<zestawienie.do>", eDate);
                                                        // A cell whose whole text is "<index>" marks the
                                                        // placeholder row. Its cells name which field goes
                                                        // in each column position. The next sibling row
                                                        // supplies the formatted row that gets copied, and
                                                        // the Table is where copies are inserted.
                                                        if (nodeListArray[4][n].FirstChild.Value == "<index>")
                                                        {
                                                            index = nodeListArray[2][k];
                                                            oryginalRow = nodeListArray[2][k + 1];
                                                            parentOfIndex = nodeListArray[1][j];
                                                        }
                                                        else
                                                        {
                                                            // The "<suma>" cell gets a relative formula summing
                                                            // the same column from rowsCount+1 rows above to the
                                                            // row just above. For example, 3 rows gives
                                                            // SUM(R[-4]C:R[-1]C). An existing formula is
                                                            // overwritten; otherwise a new attribute in the
                                                            // cell's namespace is prepended.
                                                            if (nodeListArray[4][n].FirstChild.Value == "<suma>")
                                                            {
                                                                if (nodeListArray[3][m].Attributes["ss:Formula"] != null)
                                                                {
                                                                    XmlAttribute existingFormula = nodeListArray[3][m].Attributes["ss:Formula"];
                                                                    int rowsBack = rowsCount + 1;
                                                                    existingFormula.Value = "SUM(R[-" + rowsBack.ToString() + "]C:R[-1]C)";
                                                                }
                                                                else
                                                                {
                                                                    XmlAttribute formula = document.CreateAttribute("ss", "Formula", nodeListArray[3][m].NamespaceURI);
                                                                    int rowsBack = rowsCount + 1;
                                                                    formula.Value = "SUM(R[-" + rowsBack.ToString() + "]C:R[-1]C)";
                                                                    nodeListArray[3][m].Attributes.Prepend(formula);
                                                                }
                                                            }
                                                        }
                                                    }
                                                    n++;
                                                }
                                                m++;
                                                continue;
                                            }
                                            m++;
                                        }
                                    }
                                    k++;
                                }
                                break;
                            }
                            if (nodeListArray[1][j].Name == "WorksheetOptions")
                            {
                                break;
                            }
                        }
                        break;
                    }
                }
                // Reads the tag in each cell of the marker row. An empty cell yields "" and is
                // left untouched in the copies.
                string[] textTables = new string[index.ChildNodes.Count];
                int d = 0;
                while (d < textTables.Length)
                {
                    if (index.ChildNodes[d].FirstChild.HasChildNodes)
                    {
                        textTables[d] = index.ChildNodes[d].FirstChild.FirstChild.Value;
                    }
                    else
                    {
                        textTables[d] = "";
                    }
                    d++;
                }
                XmlNode rowTemplate = null;
                // One clone is refilled for every act, and a fresh copy of it is inserted each
                // time. Cells whose tag matches no case keep the template row's own content.
                rowTemplate = oryginalRow.Clone();
                // lp counts only rows that are not deleted, so numbering runs 1, 2, 3 without gaps
                // from merged rows.
                int lp = 0;
                for (int row = 0; row < rowsCount; row++)
                {
                    if (dataTableBalance.Rows[row].RowState != DataRowState.Deleted)
                    {
                        lp++;
                        for (int h = 0; h < textTables.Length; h++)
                        {
                            DataRow dataRow = dataTableBalance.Rows[row];
                            switch (textTables[h])
                            {
                                case "<index>":
                                    rowTemplate.ChildNodes[h].FirstChild.FirstChild.Value = lp.ToString();
                                    break;

                                case "<N.czynnosc.nr_repertorium>":
                                    rowTemplate.ChildNodes[h].FirstChild.FirstChild.Value = (string)dataRow["numer_repertorium"];
                                    break;

                                case "<N.czynnosc.data>":
                                    rowTemplate.ChildNodes[h].FirstChild.FirstChild.Value = (string)dataRow["data"];
                                    break;

                                case "<N.czynnosc.osoby>":
                                    // The "\par " separators from the merge become line breaks
                                    // inside the spreadsheet cell.
                                    rowTemplate.ChildNodes[h].FirstChild.FirstChild.Value = ((string)dataRow["strony"]).Replace("\\par ", "\n");
                                    break;

                                case "<N.czynnosc.tresc>":
                                    rowTemplate.ChildNodes[h].FirstChild.FirstChild.Value = ((string)dataRow["tresc"]).Replace("<os00>", "");
                                    break;

                                case "<N.oplata.wartosc_przedmiotu>":
                                    rowTemplate.ChildNodes[h].FirstChild.FirstChild.Value = (string)dataRow["wartosc_przedmiotu"];
                                    break;

                                case "<N.oplata.stawka>":
                                    rowTemplate.ChildNodes[h].FirstChild.FirstChild.Value = (string)dataRow["grupa_podatkowa"];
                                    break;

                                case "<N.oplata.os>":
                                    // Merged court fees are collapsed into their total here. The
                                    // RTF branch instead writes them one per line.
                                    rowTemplate.ChildNodes[h].FirstChild.FirstChild.Value = SumFees((string)dataRow["oplata_sadowa"]);
                                    break;

                                case "<N.oplata.uwagi>":
                                    rowTemplate.ChildNodes[h].FirstChild.FirstChild.Value = Convert.ToString(dataRow["potwierdzenie_odbioru"]);
                                    break;

                                case "<N.czynnosc.uwagi>":
                                    rowTemplate.ChildNodes[h].FirstChild.FirstChild.Value = Convert.ToString(dataRow["uwagi"]);
                                    break;
                            }
                        }
                        // Inserting before the marker keeps the acts in query order, placed just
                        // above the marker row.
                        parentOfIndex.InsertBefore(rowTemplate.Clone(), index);
                    }
                }
                // Removing the marker and the original row leaves only the filled copies between
                // the header and the footer.
                parentOfIndex.RemoveChild(index);
                parentOfIndex.RemoveChild(oryginalRow);
                // The name is the folder with a trailing backslash, then "yyyy-MM-OS-", then the
                // first number from 0 to 99 with no existing file. If all of them exist, the loop
                // ends at 100 and that number is used without checking.
                outPath = ((path[path.Length - 1] == @"\"[0]) ? path : (path + @"\")) + monthDate.ToString("yyyy-MM") + "-OS-";
                int fileNumber;
                for (fileNumber = 0; fileNumber < 100; fileNumber++)
                {
                    if (!File.Exists((outPath + fileNumber.ToString()) + ".xls"))
                    {
                        break;
                    }
                }
                outPath = (outPath + fileNumber.ToString()) + ".xls";
                document.Save(outPath);
            }
            else if (xlsSchPath.Substring(xlsSchPath.Length - 3, 3) == "rtf")
            {
                string content;
                try
                {
                    content = File.ReadAllText(xlsSchPath);
                }
                
                catch
                {
                    MessageBox.Show("Błąd otwieranie pliku, upewnij się,\nże plik nie jest otwarty przez inne aplikacje", "Uwaga !!!");
                    return "0";
                }
                int startIndex = 0;
                int endIndex = 0;
                // The template row is the RTF table row containing "<index>". It runs from the
                // preceding "\trowd" to the next "\row", and the +4 keeps that control word. The
                // row is cut out, and filled copies are inserted at the same position.
                startIndex = content.IndexOf("<index>");
                startIndex = content.LastIndexOf(@"\trowd", startIndex);
                endIndex = content.IndexOf(@"\row", startIndex) + 4;
                int rowCount = dataTableBalance.Rows.Count;
                string rowTemplate = content.Substring(startIndex, endIndex - startIndex);
                content = content.Remove(startIndex, endIndex - startIndex);
                int counter = 0;
                for (int cRow = 0; cRow < rowCount; cRow++)
                {
                    if (dataTableBalance.Rows[cRow].RowState != DataRowState.Deleted)
                    {
                        DataRow row = dataTableBalance.Rows[cRow];
                        // The RTF tax-group tag is "<N.oplata.grupa_podatkowa>", not
                        // "<N.oplata.stawka>". Parties and fees keep their "\par " separators,
                        // which RTF renders as paragraph breaks, so fees are listed rather than
                        // summed.
                        string filledRow = rowTemplate.Replace("<index>", (++counter).ToString()).Replace("<N.czynnosc.nr_repertorium>", (string)row["numer_repertorium"]).Replace("<N.czynnosc.data>", (string)row["data"]).Replace("<N.czynnosc.osoby>", (string)row["strony"]).Replace("<N.czynnosc.tresc>", ((string)row["tresc"]).Replace("<os00>", "")).Replace("<N.oplata.wartosc_przedmiotu>", (string)row["wartosc_przedmiotu"]).Replace("<N.oplata.grupa_podatkowa>", (string)row["grupa_podatkowa"]).Replace("<N.oplata.os>", (string)row["oplata_sadowa"]).Replace("<N.oplata.uwagi>", Convert.ToString(row["potwierdzenie_odbioru"])).Replace("<N.czynnosc.uwagi>", Convert.ToString(row["uwagi"]));
                        content = content.Insert(startIndex, filledRow);
                        // Advancing the insertion point past each filled row keeps the acts in
                        // query order.
                        startIndex += filledRow.Length;
                    }
                }
                string sDate = "01-" + monthDate.ToString("MM-yyyy");
                DateTime time = new DateTime(monthDate.Year, monthDate.Month, 1).AddMonths(1).AddDays(-1.0);
                string eDate = time.ToString("dd-MM-yyyy");
                // Unlike the XLS branch, "<suma>" here becomes the court-fee total from the second
                // query.
                content = content.Replace("<notariusz.nazwa>", (idUslugodawcy > 0L) ? uslugodawca.Nazwa : "NAZWA_NOTARIUSZA").Replace("<notariusz.imie>", (idUslugodawcy > 0L) ? uslugodawca.Imie : "IMIĘ_NOTARIUSZA").Replace("<notariusz.nazwisko>", (idUslugodawcy > 0L) ? uslugodawca.Nazwisko : "NAZWISKO_NOTARIUSZA").Replace("<notariusz.adres>", (idUslugodawcy > 0L) ? uslugodawca.Adres : "ADRES_NOTARIUSZA").Replace("<notariusz.gmina>", (idUslugodawcy > 0L) ? uslugodawca.Gmina : "GMINA_NOTARIUSZA").Replace("<notariusz.kod_pocztowy>", (idUslugodawcy > 0L) ? uslugodawca.KodPocztowy : "KOD_POCZTOWY_NOTARIUSZA").Replace("<notariusz.miejscowosc>", (idUslugodawcy > 0L) ? uslugodawca.Miejscowosc : "MIEJSCOWOŚĆ_NOTARIUSZA").Replace("<notariusz.nip>", (idUslugodawcy > 0L) ? uslugodawca.NIP : "NIP_NOTARIUSZA").Replace("<notariusz.numer_konta>", (idUslugodawcy > 0L) ? uslugodawca.NumerKonta : "NUMER_KONTA_NOTARIUSZA").Replace("<notariusz.numer_lokalu>", (idUslugodawcy > 0L) ? uslugodawca.NumerLokalu : "NUMER_LOKALU_NOTARIUSZA").Replace("<notariusz.regon>", (idUslugodawcy > 0L) ? uslugodawca.Regon : "REGON_NOTARIUSZA").Replace("<notariusz.ulica>", (idUslugodawcy > 0L) ? uslugodawca.Ulica : "ULICA_NOTARIUSZA").Replace("<urzad.nazwa>", (idKlienta > 0L) ? klient.Nazwa : "Nazwa_URZĘDU").Replace("<urzad.ulica>", (idKlienta > 0L) ? klient.Ulica : "Ulica_URZĘDU").Replace("<urzad.kod>", (idKlienta > 0L) ? klient.KodPocztowy : "KOD URZĘDU").Replace("<urzad.miejscowosc>", (idKlienta > 0L) ? klient.Miejscowosc : "MIEJSCOWOŚ_URZĘDU").Replace("<urzad.konto_bankowe>", (idKlienta > 0L) ? klient.NumerKonta : "KONTO_BANKOWE_URZĘDU").Replace("<urzad.telefon>", (idKlienta > 0L) ? klient.Tel : "TEL_URZĘDU").Replace("<zestawienie.od>", sDate).Replace("<zestawienie.do>", eDate).Replace("<suma>", suma);
                outPath = ((path[path.Length - 1] == @"\"[0]) ? path : (path + @"\")) + monthDate.ToString("yyyy-MM") + "-OS-";
                int fileNumber;
                for (fileNumber = 0; fileNumber < 100; fileNumber++)
                {
                    if (!File.Exists((outPath + fileNumber.ToString()) + ".rtf"))
                    {
                        break;
                    }
                }
                outPath = (outPath + fileNumber.ToString()) + ".rtf";
                content = content.Replace("ę", @"\u281\'3f").Replace("Ę", @"\u280\'3f").Replace("ó", @"\u243\'3f").Replace("Ó", @"\u211\'3f").Replace("ą", @"\u261\'3f").Replace("Ą", @"\u260\'3f").Replace("ś", @"\u347\'3f").Replace("Ś", @"\u346\'3f").Replace("ł", @"\u322\'3f").Replace("Ł", @"\u321\'3f").Replace("ż", @"\u380\'3f").Replace("Ż", @"\u379\'3f").Replace("ź", @"\u378\'3f").Replace("Ź", @"\u377\'3f").Replace("ć", @"\u263\'3f").Replace("Ć", @"\u262\'3f").Replace("ń", @"\u324\'3f").Replace("Ń", @"\u323\'3f");
                StreamWriter writer = new StreamWriter(outPath, false, Encoding.ASCII);
                writer.Write(content);
                writer.Close();
            }
            else
            {
                // For any other template type only the message is shown, and the method returns
                // the empty outPath.
                MessageBox.Show("Nie ma takiego typu szablonu dla tego zestawienia !!!");
            }
            return outPath;
        }

        /// <summary>
        /// A value without "\par " is returned unchanged. Otherwise each part is parsed with the
        /// invariant culture and summed, so "12.50\par 7.50" gives "20.00". A part that does not
        /// parse throws, and ToFile does not catch it.
        /// </summary>
        private static string SumFees(string fees)
        {
            if (fees.IndexOf("\\par ") < 0)
            {
                return fees;
            }
            decimal total = 0m;
            foreach (string part in fees.Split(new string[] { "\\par " }, StringSplitOptions.None))
            {
                total += decimal.Parse(part, CultureInfo.InvariantCulture);
            }
            return total.ToString(CultureInfo.InvariantCulture);
        }
    }
}
