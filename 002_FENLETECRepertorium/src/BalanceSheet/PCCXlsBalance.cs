/*
 * Builds monthly tax statements from a spreadsheet XML (.xls) or RTF template, filled with rows
 * read from the Czynnosc and Oplata tables for one month. Both methods first make sure an output
 * folder exists, asking the user or letting them pick one. They then query the database, load the
 * provider and optionally the office record, and find a template row marked by "<index>". That row
 * is repeated once per record and the header placeholders are replaced. The result is saved under
 * the first free numbered file name. Both return "0" when the user cancels or a step fails,
 * otherwise the saved path.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using FENLETEC.Classes.DataBase;
using FENLETEC.Classes;
using System.Windows.Forms;
using System.Xml;
using System.IO;

namespace FENLETEC.Repertorium.BalanceSheet
{
    /// <summary>
    /// Static helper with no state of its own; every call reads the database and template again and
    /// writes a new file.
    /// </summary>
    public static class PCCXlsBalance
    {
        public static string ToFile(string xlsSchPath, string path, DateTime monthDate, long idUslugodawcy, long idKlienta)
    {
      FolderBrowserDialog dialog;
      // A missing folder is not fatal: the user may confirm and pick another through a folder
      // dialog, and declining either prompt ends the call with "0".
      if (System.IO.Directory.Exists(path) == false)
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

      // dane
      Uslugodawca uslugodawca = new Uslugodawca();
      // Default instances stay in use when the matching id is not positive; their fields are then
      // never read, because each placeholder checks the id first.
      Klient urzad = new Klient();
      DataTable dt = new DataTable();
      
      try
      { 
        // pobranie czynnoœci z bazy
        dt.Clear();
        // The prefix column takes the part of numer_repertorium before the first '-' (or, if there
        // is none, before the first '/') and left-pads it with '0' to 15 characters, so sorting
        // compares it like a number: "7" becomes "000000000000007" and sorts before "12", which
        // becomes "000000000000012".
        string sql = "SELECT Czynnosc.id_czynnosci, LPAD(if(locate('-', Czynnosc.numer_repertorium) > 0, substring(Czynnosc.numer_repertorium, 1, locate('-',Czynnosc.numer_repertorium) - 1), substring(Czynnosc.numer_repertorium, 1, locate('/',Czynnosc.numer_repertorium) - 1) ),15,'0') as prefix, Czynnosc.id_uslugodawcy, numer_repertorium, data, strony, tresc, potwierdzenie_odbioru, uwagi, wartosc_przedmiotu, stawka_podatku, podatek_od_czynnosci_cywilnoprawnych " +
          "FROM Czynnosc INNER JOIN Oplata ON Czynnosc.id_czynnosci=Oplata.id_czynnosci WHERE (Czynnosc.status='DZISIEJSZY' OR Czynnosc.status='ARCHIWUM') ";
        // Each id filter is added only for a positive id, so a 0 lists records of all providers or
        // all offices.
        if (idUslugodawcy > 0)
        {
          sql += "AND id_uslugodawcy='" + idUslugodawcy.ToString() + "' ";
        }
        if (idKlienta > 0)
        {
          sql += "AND id_klienta_do_pcc='" + idKlienta.ToString() + "' ";
        }
        // The month and year of monthDate select the whole calendar month; the day and time parts
        // of monthDate play no role.
        sql += "AND MONTH(data)='" + monthDate.Month.ToString() + "' " +
            "AND YEAR(data)='" + monthDate.Year.ToString() + "' " +
            "AND do_zestawienia_pcc='Y' " +
            "ORDER BY prefix, Czynnosc.data";
        // A failed query or connection is reported in a message box and ends the call with "0"
        // before any file is touched.
        dt = DataBaseEx.QueryDs(sql).Tables[0];
      }
      catch (Exception)
      {
        MessageBox.Show("Problem z bazą danych, należy upewnić się,\r czy jest właściwa !!!");
        return "0";
      }

      // Stays "0" if the sum query throws; if no rows match, SQL SUM yields NULL and the cell's
      // ToString gives an empty string instead.
      string podatek = "0";

      try
      {
        // suma podatku z bazy
        string sql;
        // Uses the same filters as the row query, so the total matches the listed records; only
        // the RTF branch uses this value, for "<suma>".
        sql = "SELECT SUM(podatek_od_czynnosci_cywilnoprawnych) AS oplatas " +
          "FROM czynnosc INNER JOIN oplata ON czynnosc.id_czynnosci=oplata.id_czynnosci WHERE (czynnosc.status='DZISIEJSZY' OR czynnosc.status='ARCHIWUM') ";
        if (idUslugodawcy > 0)
        {
          sql += "AND id_uslugodawcy='" + idUslugodawcy.ToString() + "' ";
        }
        if (idKlienta > 0)
        {
          sql += "AND id_klienta_do_pcc='" + idKlienta.ToString() + "' ";
        }
        sql +="AND MONTH(data)='" + monthDate.Month.ToString() + "' " +
            "AND YEAR(data)='" + monthDate.Year.ToString() + "' " +
            "AND do_zestawienia_pcc='Y'";
        // A failure here is shown with the full exception text but does not stop the statement
        // from being written.
        podatek = DataBaseEx.QueryDs(sql).Tables[0].Rows[0][0].ToString();
      }
      catch (Exception ex)
      {
        MessageBox.Show(ex.ToString());
      }

      // The records are loaded only for positive ids, matching the id checks in every placeholder
      // replacement below.
      if (idUslugodawcy > 0)
      {
        uslugodawca = Uslugodawca.Create(idUslugodawcy);
      }
      if (idKlienta > 0)
      {
        urzad = Klient.Create(idKlienta);
      }

      string retPath = "";

      // The template type is chosen by the last three characters of its path, compared
      // case-sensitively, so "XLS" or "RTF" end up in the unknown-type branch.
      if (xlsSchPath.Substring(xlsSchPath.Length - 3, 3) == "xls")
      { 

      
      // utworzenie dkoumentu z pliku s zablonem
      XmlDocument xls = new XmlDocument();
      try
      {
        xls.Load(xlsSchPath);
      }
      catch
      {
        MessageBox.Show("Błąd otwieranie pliku, upewnij się,\nże plik nie jest otwarty przez inne aplikacje", "Uwaga !!!");
        return "0";
      }
      // element root
      XmlElement xlsRoot = xls.DocumentElement;

      // przechowywanie wezlow w tablicy
      XmlNodeList[] xlsNodes = new XmlNodeList[10];

      // przeszukanie wezlow i wyszykanie sciezki
      xlsNodes[0] = xlsRoot.ChildNodes;
      // indexTh is the row whose cell holds "<index>", indexTd the node that follows it in the
      // table, and tableTh the Table element that both belong to; all three stay null if no cell
      // holds "<index>".
      XmlNode indexTh=null;
      XmlNode indexTd=null;
      XmlNode tableTh=null;
      int ilRows = dt.Rows.Count;

      //ustawienie daty od i do
      string od = "01-" + monthDate.ToString("MM-yyyy");
      // The last day of the month is the first day plus one month minus one day; for February in a
      // leap year doMiesiaca starts with "29".
      DateTime ostatni = new DateTime(monthDate.Year, monthDate.Month, 1);
      ostatni = ostatni.AddMonths(1);
      ostatni = ostatni.AddDays(-1);
      string doMiesiaca = ostatni.ToString("dd-MM-yyyy");

      // Walks Worksheet, then Table, Row, Cell and Data, editing only the first Worksheet and its
      // first Table; hitting WorksheetOptions before any Table ends the search.
      for (int a1 = 0; a1 < xlsNodes[0].Count; a1++)
      {
        if (xlsNodes[0][a1].Name == "Worksheet")
        {
          xlsNodes[1] = xlsNodes[0][a1].ChildNodes;
          for (int a2 = 0; a2 < xlsNodes[1].Count; a2++)
          {
            if (xlsNodes[1][a2].Name == "Table")
            {
              // Raises the declared row count by the number of records so the spreadsheet accepts
              // the inserted rows; this needs the Table to carry an ss:ExpandedRowCount attribute.
              xlsNodes[1][a2].Attributes["ss:ExpandedRowCount"].Value = (Convert.ToInt32(xlsNodes[1][a2].Attributes["ss:ExpandedRowCount"].Value) + ilRows).ToString();
              xlsNodes[2] = xlsNodes[1][a2].ChildNodes;
              for (int a3 = 0; a3 < xlsNodes[2].Count; a3++)
              {
                if (xlsNodes[2][a3].Name == "Row")
                {
                  xlsNodes[3] = xlsNodes[2][a3].ChildNodes;
                  for (int a4 = 0; a4 < xlsNodes[3].Count; a4++)
                  {
                    if (xlsNodes[3][a4].Name == "Cell")
                    {
                      xlsNodes[4] = xlsNodes[3][a4].ChildNodes;
                      for (int a5 = 0; a5 < xlsNodes[4].Count; a5++)
                      {
                        if (xlsNodes[4][a5].Name == "Data")
                        {
                          // Header placeholders are replaced in every Data text node, including
                          // the marker rows, before the markers are checked below.
                          xlsNodes[4][a5].FirstChild.Value = xlsNodes[4][a5].FirstChild.Value.Replace("<notariusz.nazwa>", idUslugodawcy > 0 ? uslugodawca.Nazwa : "NAZWA_NOTARIUSZA")
                            .Replace("<notariusz.imie>", idUslugodawcy > 0 ? uslugodawca.Imie : "IMIĘ_NOTARIUSZA")
                            .Replace("<notariusz.nazwisko>", idUslugodawcy > 0 ? uslugodawca.Nazwisko : "NAZWISKO_NOTARIUSZA")
                            .Replace("<notariusz.adres>", idUslugodawcy > 0 ? uslugodawca.Adres : "ADRES_NOTARIUSZA")
                            .Replace("<notariusz.gmina>", idUslugodawcy > 0 ? uslugodawca.Gmina : "GMINA_NOTARIUSZA")
                            .Replace("<notariusz.kod_pocztowy>", idUslugodawcy > 0 ? uslugodawca.KodPocztowy : "KOD_POCZTOWY_NOTARIUSZA")
                            .Replace("<notariusz.miejscowosc>", idUslugodawcy > 0 ? uslugodawca.Miejscowosc : "MIEJSCOWOŚĆ_NOTARIUSZA")
                            .Replace("<notariusz.nip>", idUslugodawcy > 0 ? uslugodawca.NIP : "NIP_NOTARIUSZA")
                            .Replace("<notariusz.numer_konta>", idUslugodawcy > 0 ? uslugodawca.NumerKonta : "NUMER_KONTA_NOTARIUSZA")
                            .Replace("<notariusz.numer_lokalu>", idUslugodawcy > 0 ? uslugodawca.NumerLokalu : "NUMER_LOKALU_NOTARIUSZA")
                            .Replace("<notariusz.regon>", idUslugodawcy > 0 ? uslugodawca.Regon : "REGON_NOTARIUSZA")
                            .Replace("<notariusz.ulica>", idUslugodawcy > 0 ? uslugodawca.Ulica : "ULICA_NOTARIUSZA")
                            .Replace("<urzad.nazwa>", idKlienta > 0 ? urzad.Nazwa : "Nazwa_URZĘDU")
                            .Replace("<urzad.ulica>", idKlienta > 0 ? urzad.Ulica : "Ulica_URZĘDU")
                            .Replace("<urzad.kod>", idKlienta > 0 ? urzad.KodPocztowy : "KOD URZĘDU")
                            .Replace("<urzad.miejscowosc>", idKlienta > 0 ? urzad.Miejscowosc : "MIEJSCOWOŚ_URZĘDU")
                            .Replace("<urzad.konto_bankowe>", idKlienta > 0 ? urzad.NumerKonta : "KONTO_BANKOWE_URZĘDU")
                            .Replace("<urzad.telefon>", idKlienta > 0 ? urzad.Tel : "TEL_URZĘDU")
                            .Replace("<zestawienie.od>", od)
                            .Replace("<zestawienie.do>", doMiesiaca);
                          // The comparison needs the whole cell text to equal the marker; a cell
                          // with "<index>" among other text is not treated as the marker row.
                          if (xlsNodes[4][a5].FirstChild.Value == "<index>")
                          {
                            indexTh = xlsNodes[2][a3];
                            // The template row used for data is the next child after the marker
                            // row; a whitespace or comment node in that position would be taken
                            // instead.
                            indexTd = xlsNodes[2][a3 + 1];
                            tableTh = xlsNodes[1][a2];
                          }
                          else if (xlsNodes[4][a5].FirstChild.Value == "<suma>")
                          {
                            // The sum cell gets a relative R1C1 formula over the rows directly
                            // above it: with 3 records it becomes SUM(R[-4]C:R[-1]C), covering the
                            // 3 + 1 rows above.
                            if (xlsNodes[3][a4].Attributes["ss:Formula"] != null)
                            {
                              xlsNodes[3][a4].Attributes["ss:Formula"].Value = "SUM(R[-" + (ilRows + 1).ToString() + "]C:R[-1]C)";
                            }
                            else
                            {
                              XmlAttribute nwAt = xls.CreateAttribute("ss", "Formula", xlsNodes[3][a4].NamespaceURI);
                              nwAt.Value = "SUM(R[-" + (ilRows + 1).ToString() + "]C:R[-1]C)";
                              xlsNodes[3][a4].Attributes.Prepend(nwAt);
                            }
                          }
                        }
                      }
                    }
                  }
                }
              }
              // Leaving after the first Table stops any later Table in this Worksheet from being
              // scanned.
              break;
            }
            else if (xlsNodes[1][a2].Name == "WorksheetOptions")
            {
              break;
            }
          }
          // Only the first Worksheet is processed; later sheets keep their placeholders unchanged.
          break;
        }
      }
      // odczytanie informacji o atrybutach
      if (indexTh == null)
      {
        // Without a marker row nothing is saved and the caller gets "0".
        return "0";
      }
      // Collects each cell's text from the marker row, with "" for a cell whose first child is
      // empty, so position i says what to write into cell i of the data row.
      string[] indexTd_elements = new string[indexTh.ChildNodes.Count];
      for (int i = 0; i < indexTd_elements.Length; i++)
      {
        // Each cell's first child is expected to be its Data element; the text is read from that
        // element's first child.
        if (indexTh.ChildNodes[i].FirstChild.HasChildNodes)
        {
          indexTd_elements[i] = indexTh.ChildNodes[i].FirstChild.FirstChild.Value;
        }
        else
        {
          indexTd_elements[i] = "";
        }
      }

      XmlNode newTableTd = null;

      // One working copy is reused for all records; every column with a known placeholder is
      // overwritten for each record, and the other cells keep whatever the template row held.
      newTableTd = indexTd.Clone();
      for (int rows = 0; rows < ilRows; rows++)
      {
        for (int row_cells = 0; row_cells < indexTd_elements.Length; row_cells++)
        {
          DataRow drRepCz = dt.Rows[rows];

          // The string casts expect these database columns to come back as strings;
          // potwierdzenie_odbioru and uwagi use Convert.ToString, which also accepts other value
          // types.
          switch (indexTd_elements[row_cells])
          {
            case "<index>":
              // The row number starts at 1 for the first record in query order.
              newTableTd.ChildNodes[row_cells].FirstChild.FirstChild.Value = (rows + 1).ToString();
              break;
            case "<N.czynnosc.nr_repertorium>":
              newTableTd.ChildNodes[row_cells].FirstChild.FirstChild.Value = (string)drRepCz["numer_repertorium"];
              break;
            case "<N.czynnosc.data>":
              newTableTd.ChildNodes[row_cells].FirstChild.FirstChild.Value = (string)drRepCz["data"];
              break;
            case "<N.czynnosc.osoby>":
              newTableTd.ChildNodes[row_cells].FirstChild.FirstChild.Value = (string)drRepCz["strony"];
              break;
            case "<N.czynnosc.tresc>":
              // The "<os00>" token is removed from the activity text before it is shown.
              newTableTd.ChildNodes[row_cells].FirstChild.FirstChild.Value = ((string)drRepCz["tresc"]).Replace("<os00>", "");
              break;
            case "<N.oplata.wartosc_przedmiotu>":
              newTableTd.ChildNodes[row_cells].FirstChild.FirstChild.Value = (string)drRepCz["wartosc_przedmiotu"];
              break;
            case "<N.oplata.stawka>":
              newTableTd.ChildNodes[row_cells].FirstChild.FirstChild.Value = (string)drRepCz["stawka_podatku"];
              break;
            case "<N.oplata.pcc>":
              newTableTd.ChildNodes[row_cells].FirstChild.FirstChild.Value = (string)drRepCz["podatek_od_czynnosci_cywilnoprawnych"];
              break;
            case "<N.oplata.uwagi>":
              newTableTd.ChildNodes[row_cells].FirstChild.FirstChild.Value = Convert.ToString(drRepCz["potwierdzenie_odbioru"]);
              break;
            case "<N.czynnosc.uwagi>":
              newTableTd.ChildNodes[row_cells].FirstChild.FirstChild.Value = Convert.ToString(drRepCz["uwagi"]);
              break;
          }
        }
        // A fresh clone is inserted before the marker row each time, so records appear in query
        // order above the markers, and later edits to the working copy do not change rows already
        // inserted.
        tableTh.InsertBefore(newTableTd.Clone(), indexTh);
      }
      // usuniecie poczatkowych wierszy
      tableTh.RemoveChild(indexTh);
      tableTh.RemoveChild(indexTd);

      // The name is the folder, a backslash if one is missing, the month as yyyy-MM and "-PCC-",
      // followed by a counter and the extension.
      retPath = (path[path.Length - 1] == '\\' ? path : path + "\\") + monthDate.ToString("yyyy-MM") + "-PCC-";
      int nr = 0;
      // Tries counters 0 to 99 and stops at the first free name; if all are taken the loop ends
      // with nr at 100 and that name is used.
      for (; nr < 100; nr++)
      {
        if (System.IO.File.Exists(retPath + nr.ToString() + ".xls") == false)
          break;
      }

      retPath = retPath + nr.ToString() + ".xls";

      xls.Save(retPath);
      }
      else if (xlsSchPath.Substring(xlsSchPath.Length - 3, 3) == "rtf")
      {
        // The RTF template is handled as plain text, and rows are added by cutting and pasting its
        // markup.
        string zaw = "";

        try
        {
          zaw = System.IO.File.ReadAllText(xlsSchPath);
        }
        catch
        {
          MessageBox.Show("Błąd otwieranie pliku, upewnij się,\nże plik nie jest otwarty przez inne aplikacje", "Uwaga !!!");
          return "0";
        }

        int i1 = 0, i2 = 0;

        // Without "<index>" the call returns "0" and writes nothing.
        i1 = zaw.IndexOf("<index>");
        if (i1 < 0)
        {
          return "0";
        }
        // The template row starts at the last "\trowd" row definition before the marker and ends
        // just after the next "\row", the 4 added being the length of "\row".
        i1 = zaw.LastIndexOf("\\trowd", i1);
        i2 = zaw.IndexOf("\\row", i1) + 4;

        int ilRows = dt.Rows.Count;

        // The template row is cut out; i1 then marks where the filled copies are inserted.
        string newLines = zaw.Substring(i1, i2 - i1);
        zaw = zaw.Remove(i1, i2 - i1);
        
        // Each filled copy is inserted at i1, and i1 is moved past it, so the records stay in
        // query order; with zero records the row simply disappears.
        for (int rows = 0; rows < ilRows; rows++)
        {
          DataRow drRepCz = dt.Rows[rows];
          string tmpNewLine = newLines.Replace("<index>", (rows + 1).ToString())
              .Replace("<N.czynnosc.nr_repertorium>", (string)drRepCz["numer_repertorium"])
              .Replace("<N.czynnosc.data>", (string)drRepCz["data"])
              .Replace("<N.czynnosc.osoby>", (string)drRepCz["strony"])
              .Replace("<N.czynnosc.tresc>", ((string)drRepCz["tresc"]).Replace("<os00>", ""))
              .Replace("<N.oplata.wartosc_przedmiotu>", (string)drRepCz["wartosc_przedmiotu"])
              .Replace("<N.oplata.stawka>", (string)drRepCz["stawka_podatku"])
              .Replace("<N.oplata.pcc>", (string)drRepCz["podatek_od_czynnosci_cywilnoprawnych"])
              .Replace("<N.oplata.uwagi>", Convert.ToString(drRepCz["potwierdzenie_odbioru"]))
              .Replace("<N.czynnosc.uwagi>", Convert.ToString(drRepCz["uwagi"]));
          // Record values are inserted as they are, so RTF control characters in them such as
          // backslashes or braces reach the document unchanged.
          zaw = zaw.Insert(i1, tmpNewLine);
          i1 += tmpNewLine.Length;
        }

        //ustawienie daty od i do
        string od = "01-" + monthDate.ToString("MM-yyyy");
        DateTime ostatni = new DateTime(monthDate.Year, monthDate.Month, 1);
        ostatni = ostatni.AddMonths(1);
        ostatni = ostatni.AddDays(-1);
        string doMiesiaca = ostatni.ToString("dd-MM-yyyy");

        // Header placeholders are replaced after the rows are inserted, so this pass also runs
        // over the record text; "<suma>" gets the database total read earlier.
        zaw = zaw.Replace("<notariusz.nazwa>", idUslugodawcy > 0 ? uslugodawca.Nazwa : "NAZWA_NOTARIUSZA")
                .Replace("<notariusz.imie>", idUslugodawcy > 0 ? uslugodawca.Imie : "IMIĘ_NOTARIUSZA")
                .Replace("<notariusz.nazwisko>", idUslugodawcy > 0 ? uslugodawca.Nazwisko : "NAZWISKO_NOTARIUSZA")
                .Replace("<notariusz.adres>", idUslugodawcy > 0 ? uslugodawca.Adres : "ADRES_NOTARIUSZA")
                .Replace("<notariusz.gmina>", idUslugodawcy > 0 ? uslugodawca.Gmina : "GMINA_NOTARIUSZA")
                .Replace("<notariusz.kod_pocztowy>", idUslugodawcy > 0 ? uslugodawca.KodPocztowy : "KOD_POCZTOWY_NOTARIUSZA")
                .Replace("<notariusz.miejscowosc>", idUslugodawcy > 0 ? uslugodawca.Miejscowosc : "MIEJSCOWOŚĆ_NOTARIUSZA")
                .Replace("<notariusz.nip>", idUslugodawcy > 0 ? uslugodawca.NIP : "NIP_NOTARIUSZA")
                .Replace("<notariusz.numer_konta>", idUslugodawcy > 0 ? uslugodawca.NumerKonta : "NUMER_KONTA_NOTARIUSZA")
                .Replace("<notariusz.numer_lokalu>", idUslugodawcy > 0 ? uslugodawca.NumerLokalu : "NUMER_LOKALU_NOTARIUSZA")
                .Replace("<notariusz.regon>", idUslugodawcy > 0 ? uslugodawca.Regon : "REGON_NOTARIUSZA")
                .Replace("<notariusz.ulica>", idUslugodawcy > 0 ? uslugodawca.Ulica : "ULICA_NOTARIUSZA")
                .Replace("<urzad.nazwa>", idKlienta > 0 ? urzad.Nazwa : "Nazwa_URZĘDU")
                .Replace("<urzad.ulica>", idKlienta > 0 ? urzad.Ulica : "Ulica_URZĘDU")
                .Replace("<urzad.kod>", idKlienta > 0 ? urzad.KodPocztowy : "KOD URZĘDU")
                .Replace("<urzad.miejscowosc>", idKlienta > 0 ? urzad.Miejscowosc : "MIEJSCOWOŚ_URZĘDU")
                .Replace("<urzad.konto_bankowe>", idKlienta > 0 ? urzad.NumerKonta : "KONTO_BANKOWE_URZĘDU")
                .Replace("<urzad.telefon>", idKlienta > 0 ? urzad.Tel : "TEL_URZĘDU")
                .Replace("<zestawienie.od>", od)
                .Replace("<zestawienie.do>", doMiesiaca)
                .Replace("<suma>", podatek);
        // Uses the same numbered naming as the xls branch, but checks for existing .rtf files.
        retPath = (path[path.Length - 1] == '\\' ? path : path + "\\") + monthDate.ToString("yyyy-MM") + "-PCC-";
        int nr = 0;
        for (; nr < 100; nr++)
        {
          if (System.IO.File.Exists(retPath + nr.ToString() + ".rtf") == false)
            break;
        }

        retPath = retPath + nr.ToString() + ".rtf";

        zaw = zaw.Replace("ę", "\\u281\\'3f").Replace("Ę", "\\u280\\'3f").Replace("ó", "\\u243\\'3f").Replace("Ó", "\\u211\\'3f").Replace("ą", "\\u261\\'3f").Replace("Ą", "\\u260\\'3f").Replace("ś", "\\u347\\'3f").Replace("Ś", "\\u346\\'3f").Replace("ł", "\\u322\\'3f").Replace("Ł", "\\u321\\'3f").Replace("ż", "\\u380\\'3f").Replace("Ż", "\\u379\\'3f").Replace("ź", "\\u378\\'3f").Replace("Ź", "\\u377\\'3f").Replace("ć", "\\u263\\'3f").Replace("Ć", "\\u262\\'3f").Replace("ń", "\\u324\\'3f").Replace("Ń", "\\u323\\'3f");

        // Any other character outside ASCII that is not in the list above is written as '?' by the
        // ASCII encoding.
        StreamWriter sw = new StreamWriter(retPath, false, Encoding.ASCII);
        sw.Write(zaw);
        sw.Close();
      }
      else
      {
        // For an unknown template type no file is written, and the caller gets the empty retPath
        // rather than "0".
        MessageBox.Show("Nie ma takiego typu szablonu dla tego zestawienia !!!");
      }

      // Holds the path of the saved file, or "" for an unknown template type.
      return retPath;
    }

    /// <summary>
    /// Writes a summary statement with one line per office: query rows are grouped by office name,
    /// their tax is summed and their repertorium numbers are joined; only RTF templates produce a
    /// file.
    /// </summary>
    public static string GroupToFile(string xlsSchPath, string path, DateTime monthDate, long idUslugodawcy)
    {
      FolderBrowserDialog dialog;
      if (System.IO.Directory.Exists(path) == false)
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

      // dane
      Uslugodawca uslugodawca = new Uslugodawca();
      DataTable dt = new DataTable();
      // The grand total, kept as text for the "<suma>" placeholder; it stays "0" only if the block
      // below fails before assigning it.
      string podatkitotal = "0";
      try
      {
        // pobranie czynnoœci z bazy
        dt.Clear();
        // Columns by position: 1 is numer_repertorium, 2 is klient.nazwa, 4 is the tax. The LEFT
        // JOIN keeps records with no office, and sorting by name puts equal names next to each
        // other, which the grouping below depends on.
        string sql = "SELECT czynnosc.id_czynnosci,czynnosc.numer_repertorium, klient.nazwa, klient.id_klienta, podatek_od_czynnosci_cywilnoprawnych FROM czynnosc INNER JOIN oplata ON czynnosc.id_czynnosci=oplata.id_czynnosci LEFT JOIN klient ON oplata.id_klienta_do_pcc=klient.id_klienta WHERE (czynnosc.status='DZISIEJSZY' OR czynnosc.status='ARCHIWUM') ";
        if (idUslugodawcy > 0)
        {
          sql += "AND id_uslugodawcy='" + idUslugodawcy.ToString() + "' ";
        }
        sql += "AND MONTH(data)='" + monthDate.Month.ToString() + "' " +
            "AND YEAR(data)='" + monthDate.Year.ToString() + "' " +
            "AND do_zestawienia_pcc='Y' " +
            "ORDER BY klient.nazwa DESC";

        // The result table holds one row per office: the office name, the summed tax as a double,
        // and the joined repertorium numbers.
        dt = new DataTable("Zestawienie");
        DataColumn gmina = new DataColumn();
        gmina.DataType = System.Type.GetType("System.String");
        gmina.ColumnName = "gmina";
        dt.Columns.Add(gmina);
        DataColumn podatek = new DataColumn();
        podatek.DataType = System.Type.GetType("System.Double");
        podatek.ColumnName = "podatek";
        dt.Columns.Add(podatek);
        DataColumn czynnosci = new DataColumn();
        czynnosci.DataType = System.Type.GetType("System.String");
        czynnosci.ColumnName = "czynnosci";
        dt.Columns.Add(czynnosci);

        // Rows from the query are read from here, while dt above collects the grouped result.
        DataTable dttmp = new DataTable();
        dttmp = DataBaseEx.QueryDs(sql).Tables[0];
        string nazwaKlienta = "DEFAULT";
        double podatekKlienta = 0;
        double podatekdt = 0;
        double podatektotal = 0;
        string lacznie = "";
        for (int i = 0; i < dttmp.Rows.Count; i++)
        {
          DataRow el = dt.NewRow();

          // A record without an office gets the name "inne" so it can be grouped; this happens
          // after the database has sorted the rows, so such records form one group only if the
          // sort placed them next to each other.
          if (dttmp.Rows[i][2].ToString() == "")
          {
            dttmp.Rows[i][2] = "inne";
          }
          // Consecutive rows with the same name add to the current group. For names B, B, A with
          // tax 10, 0, 5 and numbers n1, n2, n3 the result is B with 10 and "n1, n2*, ", then A
          // with 5 and "n3, ", and a total of 15.
          if (i == 0 || nazwaKlienta == (string)dttmp.Rows[i][2])
          {
            nazwaKlienta = (string)dttmp.Rows[i][2];
            podatekKlienta = Convertions.DoubleMToR((string)dttmp.Rows[i][4]);
            podatekdt = podatekdt + podatekKlienta;
            lacznie = lacznie + (string)dttmp.Rows[i][1];
            // A record whose tax is not positive is marked with "*" after its number.
            if (podatekKlienta > 0)
            {
              lacznie = lacznie + ", ";
            }
            else
            {
              lacznie = lacznie + "*, ";
            }
            // The last row ends the current group, so it is written here, because no later name
            // change will do it.
            if (i == dttmp.Rows.Count - 1)
            {
              DataRow el2 = dt.NewRow();
              el2["gmina"] = nazwaKlienta;
              el2["podatek"] = podatekdt;
              el2["czynnosci"] = lacznie;
              dt.Rows.Add(el2);
              podatektotal = podatektotal + (double)podatekdt;
            }
          }
          else
          {
            // A name change writes the previous group first, then starts a new group from the
            // current row.
            el["gmina"] = nazwaKlienta;
            el["podatek"] = podatekdt;
            el["czynnosci"] = lacznie;
            dt.Rows.Add(el);
            podatektotal = podatektotal + (double)podatekdt;
            // The new group's tax and number list start from this row alone, replacing the
            // previous group's values.
            nazwaKlienta = (string)dttmp.Rows[i][2];
            podatekKlienta = Convertions.DoubleMToR((string)dttmp.Rows[i][4]);
            podatekdt = podatekKlienta;
            lacznie = (string)dttmp.Rows[i][1];
            if (podatekKlienta > 0)
            {
              lacznie = lacznie + ", ";
            }
            else
            {
              lacznie = lacznie + "*, ";
            }
            if (i == dttmp.Rows.Count - 1)
            {
              DataRow el2 = dt.NewRow();
              el2["gmina"] = nazwaKlienta;
              el2["podatek"] = podatekdt;
              el2["czynnosci"] = lacznie;
              dt.Rows.Add(el2);
              podatektotal = podatektotal + (double)podatekdt;
            }
          }

        }

        // The total is turned into text with the current culture's number format.
        podatkitotal = podatektotal.ToString();
      }
      catch (Exception)
      {
        MessageBox.Show("Problem z bazą danych, należy upewnić się,\r czy jest właściwa !!!");
        return "0";
      }

      if (idUslugodawcy > 0)
      {
        uslugodawca = Uslugodawca.Create(idUslugodawcy);
      }

      string retPath = "";

      // Spreadsheet templates are not supported for this statement, and the call returns "0"
      // without writing a file.
      if (xlsSchPath.Substring(xlsSchPath.Length - 3, 3) == "xls")
      {
        return "0";
      }
      else if (xlsSchPath.Substring(xlsSchPath.Length - 3, 3) == "rtf")
      {
        string zaw = "";

        try
        {
          zaw = System.IO.File.ReadAllText(xlsSchPath);
        }
        catch
        {
          MessageBox.Show("Błąd otwieranie pliku, upewnij się,\nże plik nie jest otwarty przez inne aplikacje", "Uwaga !!!");
          return "0";
        }

        int i1 = 0, i2 = 0;
        int i3 = 0;

        // The block starts at the "\trowd" row definition before "<index>", as in ToFile.
        i1 = zaw.IndexOf("<index>");
        if (i1 < 0)
        {
          return "0";
        }
        i1 = zaw.LastIndexOf("\\trowd", i1);

        // An optional "<indexend>" marker extends the repeated block to the "\row" after it, so
        // one record can span several RTF table rows; without it the block is the single row that
        // holds "<index>".
        i3 = zaw.IndexOf("<indexend>");
        if (i3 < 0)
        {
          i2 = zaw.IndexOf("\\row", i1) + 4;
        }
        else
        {
          i2 = zaw.IndexOf("\\row", i3) + 4;
        }

        int ilRows = dt.Rows.Count;

        string newLines = zaw.Substring(i1, i2 - i1);
        zaw = zaw.Remove(i1, i2 - i1);

        for (int rows = 0; rows < ilRows; rows++)
        {
          DataRow drRepCz = dt.Rows[rows];
          // The "<indexend>" marker is removed from each copy, and the tax is written with
          // double.ToString.
          string tmpNewLine = newLines.Replace("<index>", (rows + 1).ToString())
              .Replace("<N.gmina>", (string)drRepCz["gmina"])
              .Replace("<N.podatek>", drRepCz["podatek"].ToString())
              .Replace("<N.nrczynnosci>", (string)drRepCz["czynnosci"])
              .Replace("<indexend>", "");
          zaw = zaw.Insert(i1, tmpNewLine);
          i1 += tmpNewLine.Length;
        }

        //ustawienie daty od i do
        string od = "01-" + monthDate.ToString("MM-yyyy");
        DateTime ostatni = new DateTime(monthDate.Year, monthDate.Month, 1);
        ostatni = ostatni.AddMonths(1);
        ostatni = ostatni.AddDays(-1);
        string doMiesiaca = ostatni.ToString("dd-MM-yyyy");

        // Only provider and period placeholders are filled here, since this statement covers all
        // offices.
        zaw = zaw.Replace("<notariusz.nazwa>", idUslugodawcy > 0 ? uslugodawca.Nazwa : "NAZWA_NOTARIUSZA")
                .Replace("<notariusz.imie>", idUslugodawcy > 0 ? uslugodawca.Imie : "IMIĘ_NOTARIUSZA")
                .Replace("<notariusz.nazwisko>", idUslugodawcy > 0 ? uslugodawca.Nazwisko : "NAZWISKO_NOTARIUSZA")
                .Replace("<notariusz.adres>", idUslugodawcy > 0 ? uslugodawca.Adres : "ADRES_NOTARIUSZA")
                .Replace("<notariusz.gmina>", idUslugodawcy > 0 ? uslugodawca.Gmina : "GMINA_NOTARIUSZA")
                .Replace("<notariusz.kod_pocztowy>", idUslugodawcy > 0 ? uslugodawca.KodPocztowy : "KOD_POCZTOWY_NOTARIUSZA")
                .Replace("<notariusz.miejscowosc>", idUslugodawcy > 0 ? uslugodawca.Miejscowosc : "MIEJSCOWOŚĆ_NOTARIUSZA")
                .Replace("<notariusz.nip>", idUslugodawcy > 0 ? uslugodawca.NIP : "NIP_NOTARIUSZA")
                .Replace("<notariusz.numer_konta>", idUslugodawcy > 0 ? uslugodawca.NumerKonta : "NUMER_KONTA_NOTARIUSZA")
                .Replace("<notariusz.numer_lokalu>", idUslugodawcy > 0 ? uslugodawca.NumerLokalu : "NUMER_LOKALU_NOTARIUSZA")
                .Replace("<notariusz.regon>", idUslugodawcy > 0 ? uslugodawca.Regon : "REGON_NOTARIUSZA")
                .Replace("<notariusz.ulica>", idUslugodawcy > 0 ? uslugodawca.Ulica : "ULICA_NOTARIUSZA")
                .Replace("<zestawienie.od>", od)
                .Replace("<zestawienie.do>", doMiesiaca)
                .Replace("<suma>", podatkitotal);

        // The "-PCC-G-" prefix keeps these summaries separate from the ToFile numbering, which
        // uses "-PCC-".
        retPath = (path[path.Length - 1] == '\\' ? path : path + "\\") + monthDate.ToString("yyyy-MM") + "-PCC-G-";
        int nr = 0;
        for (; nr < 100; nr++)
        {
          if (System.IO.File.Exists(retPath + nr.ToString() + ".rtf") == false)
            break;
        }

        retPath = retPath + nr.ToString() + ".rtf";

        // The letters are converted last so office names and header values are covered, as in
        // ToFile.
        zaw = zaw.Replace("ę", "\\u281\\'3f").Replace("Ę", "\\u280\\'3f").Replace("ó", "\\u243\\'3f").Replace("Ó", "\\u211\\'3f").Replace("ą", "\\u261\\'3f").Replace("Ą", "\\u260\\'3f").Replace("ś", "\\u347\\'3f").Replace("Ś", "\\u346\\'3f").Replace("ł", "\\u322\\'3f").Replace("Ł", "\\u321\\'3f").Replace("ż", "\\u380\\'3f").Replace("Ż", "\\u379\\'3f").Replace("ź", "\\u378\\'3f").Replace("Ź", "\\u377\\'3f").Replace("ć", "\\u263\\'3f").Replace("Ć", "\\u262\\'3f").Replace("ń", "\\u324\\'3f").Replace("Ń", "\\u323\\'3f");

        StreamWriter sw = new StreamWriter(retPath, false, Encoding.ASCII);
        sw.Write(zaw);
        sw.Close();
      }
      else
      {
        MessageBox.Show("Nie ma takiego typu szablonu dla tego zestawienia !!!");
      }

      // Holds the saved path, or "" if the template was neither xls nor rtf.
      return retPath;
    }

    }
}
