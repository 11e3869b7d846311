/*
 * Builds a notary index ("skorowidz") of deeds in three layouts and writes the full-size one to an
 * RTF file. The three header classes set column widths and labels, and each paired content class
 * fills the same number of cells with text and alignment. ToFile is independent of those classes.
 * It reads an RTF template and cuts out the table row that contains "<index>". It then inserts one
 * filled copy of that row per live DataTable row, replaces the office and date placeholders,
 * escapes Polish letters, and saves under the first free numbered name.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;

using FENLETEC.Classes;
using FENLETEC.Classes.DataBase;

namespace FENLETEC.Repertorium.BalanceSheet
{
    /// <summary>
    /// Nagł˘wk do skorowidza (334.8mm szer)
    /// </summary>
    public sealed class SkorowidzHeader : Header
    {
        /// <summary>
        /// Nine columns, numbered 1 to 9. The second sizes sum to 220+220+290+100+100+550+90+90+90
        /// = 1750 and the third to 1330, and both mini and 3n layouts keep the same totals.
        /// </summary>
        public SkorowidzHeader()
            : base()
        {
            this[0] = new SingleHeaderColumn(new HeaderColumnData(new System.Drawing.Size(0, 0), new System.Drawing.Size(220, 120),
                new System.Drawing.Size(180, 120), "Nazwisko", 1, false, true));
            this[1] = new SingleHeaderColumn(new HeaderColumnData(new System.Drawing.Size(0, 0), new System.Drawing.Size(220, 120),
                new System.Drawing.Size(180, 120), "Imię", 2, false, true));
            this[2] = new SingleHeaderColumn(new HeaderColumnData(new System.Drawing.Size(0, 0), new System.Drawing.Size(290, 120),
                new System.Drawing.Size(190, 120), "Nazwa", 3, false, true));
            this[3] = new SingleHeaderColumn(new HeaderColumnData(new System.Drawing.Size(0, 0), new System.Drawing.Size(100, 120),
                new System.Drawing.Size(110, 120), "NIP", 4, false, true));
            this[4] = new SingleHeaderColumn(new HeaderColumnData(new System.Drawing.Size(0, 0), new System.Drawing.Size(100, 120),
                new System.Drawing.Size(110, 120), "PESEL", 5, false, true));
            this[5] = new SingleHeaderColumn(new HeaderColumnData(new System.Drawing.Size(0, 0), new System.Drawing.Size(550, 120),
                new System.Drawing.Size(260, 120), "Tytuł\nczynności", 6, false, true));
            this[6] = new SingleHeaderColumn(new HeaderColumnData(new System.Drawing.Size(0, 0), new System.Drawing.Size(90, 120),
                new System.Drawing.Size(100, 120), "Data\nczynności", 7, false, true));
            this[7] = new SingleHeaderColumn(new HeaderColumnData(new System.Drawing.Size(0, 0), new System.Drawing.Size(90, 120),
                new System.Drawing.Size(100, 120), "Numer\nrepertorium", 8, false, true));
            this[8] = new SingleHeaderColumn(new HeaderColumnData(new System.Drawing.Size(0, 0), new System.Drawing.Size(90, 120),
                new System.Drawing.Size(100, 120), "Numer\naktu", 9, false, true));
        }
    }
    /// <summary>
    /// Nagł˘wk do skorowidza mini (202mm szer)
    /// </summary>
    public sealed class SkorowidzHeaderMini : Header
    {
        /// <summary>
        /// Six columns at half the header height (60 instead of 120), keeping the same width totals
        /// of 1750 and 1330.
        /// </summary>
        public SkorowidzHeaderMini()
            : base()
        {
            this[0] = new SingleHeaderColumn(new HeaderColumnData(new System.Drawing.Size(0, 0), new System.Drawing.Size(220, 60),
                new System.Drawing.Size(180, 60), "Nazwisko", 1, false, true));
            this[1] = new SingleHeaderColumn(new HeaderColumnData(new System.Drawing.Size(0, 0), new System.Drawing.Size(220, 60),
                new System.Drawing.Size(180, 60), "Imię", 2, false, true));
            this[2] = new SingleHeaderColumn(new HeaderColumnData(new System.Drawing.Size(0, 0), new System.Drawing.Size(290, 60),
                new System.Drawing.Size(190, 60), "Nazwa", 3, false, true));
            // The 840 here equals 100+100+550+90, and the 580 equals 110+110+260+100. This column
            // takes the space of the NIP, PESEL, title and act-number columns of the full layout.
            this[3] = new SingleHeaderColumn(new HeaderColumnData(new System.Drawing.Size(0, 0), new System.Drawing.Size(840, 60),
                new System.Drawing.Size(580, 60), "Tytuł\nczynności", 4, false, true));
            this[4] = new SingleHeaderColumn(new HeaderColumnData(new System.Drawing.Size(0, 0), new System.Drawing.Size(90, 60),
                new System.Drawing.Size(100, 60), "Data\nczynności", 5, false, true));
            this[5] = new SingleHeaderColumn(new HeaderColumnData(new System.Drawing.Size(0, 0), new System.Drawing.Size(90, 60),
                new System.Drawing.Size(100, 60), "Numer\nrepertorium", 6, false, true));
        }
    }
    /// <summary>
    /// Seven-column variant where one first column replaces the separate surname, first-name and
    /// name columns.
    /// </summary>
    public sealed class SkorowidzHeader3n : Header
    {
        public SkorowidzHeader3n()
            : base()
        {
            // 730 = 220+220+290 and 550 = 180+180+190, the three name columns of the full layout
            // merged into one.
            this[0] = new SingleHeaderColumn(new HeaderColumnData(new System.Drawing.Size(0, 0), new System.Drawing.Size(730, 120),
                new System.Drawing.Size(550, 120), "Nazwa, nazwisko, imię", 1, false, true));
            this[1] = new SingleHeaderColumn(new HeaderColumnData(new System.Drawing.Size(0, 0), new System.Drawing.Size(100, 120),
                new System.Drawing.Size(110, 120), "NIP", 2, false, true));
            this[2] = new SingleHeaderColumn(new HeaderColumnData(new System.Drawing.Size(0, 0), new System.Drawing.Size(100, 120),
                new System.Drawing.Size(110, 120), "PESEL", 3, false, true));
            this[3] = new SingleHeaderColumn(new HeaderColumnData(new System.Drawing.Size(0, 0), new System.Drawing.Size(550, 120),
                new System.Drawing.Size(260, 120), "Tytuł\nczynności", 4, false, true));
            this[4] = new SingleHeaderColumn(new HeaderColumnData(new System.Drawing.Size(0, 0), new System.Drawing.Size(90, 120),
                new System.Drawing.Size(100, 120), "Data\nczynności", 5, false, true));
            this[5] = new SingleHeaderColumn(new HeaderColumnData(new System.Drawing.Size(0, 0), new System.Drawing.Size(90, 120),
                new System.Drawing.Size(100, 120), "Numer\nrepertorium", 6, false, true));
            this[6] = new SingleHeaderColumn(new HeaderColumnData(new System.Drawing.Size(0, 0), new System.Drawing.Size(90, 120),
                new System.Drawing.Size(100, 120), "Numer\naktu", 7, false, true));
        }
    }
    /// <summary>
    /// Cell texts for one row under SkorowidzHeader; slot indexes 0 to 8 line up with that header's
    /// nine columns.
    /// </summary>
    public sealed class SkorowidzContents : StringContent
    {
        /// <summary>
        /// Blank row, every cell an empty string, created with the one-argument StringContentData
        /// so no alignment is passed.
        /// </summary>
        public SkorowidzContents()
            : base()
        {
            strings[0] = new StringContentData("");
            strings[1] = new StringContentData("");
            strings[2] = new StringContentData("");
            strings[3] = new StringContentData("");
            strings[4] = new StringContentData("");
            strings[5] = new StringContentData("");
            strings[6] = new StringContentData("");
            strings[7] = new StringContentData("");
            strings[8] = new StringContentData("");
        }
        /// <summary>
        /// Text columns (names, title) are aligned top-left, while identifiers, date and numbers
        /// are top-centred.
        /// </summary>
        public SkorowidzContents(string nazwisko, string imie, string nazwa, string nip, string pesel, string tytul, string data, string numer, string telnelia)
            : base()
        {
            strings[0] = new StringContentData(nazwisko, GraphicObjects.TopLeft);
            strings[1] = new StringContentData(imie, GraphicObjects.TopLeft);
            strings[2] = new StringContentData(nazwa, GraphicObjects.TopLeft);
            strings[3] = new StringContentData(nip, GraphicObjects.TopCenter);
            strings[4] = new StringContentData(pesel, GraphicObjects.TopCenter);
            strings[5] = new StringContentData(tytul, GraphicObjects.TopLeft);
            strings[6] = new StringContentData(data, GraphicObjects.TopCenter);
            strings[7] = new StringContentData(numer, GraphicObjects.TopCenter);
            // The value passed as telnelia fills slot 8, under the "Numer aktu" column.
            strings[8] = new StringContentData(telnelia, GraphicObjects.TopCenter);
        }
    }
    /// <summary>
    /// Cell texts for one row under SkorowidzHeaderMini; six slots to match its six columns,
    /// without NIP, PESEL or act number.
    /// </summary>
    public sealed class SkorowidzContentsMini : StringContent
    {
        public SkorowidzContentsMini()
            : base()
        {
            strings[0] = new StringContentData("");
            strings[1] = new StringContentData("");
            strings[2] = new StringContentData("");
            strings[3] = new StringContentData("");
            strings[4] = new StringContentData("");
            strings[5] = new StringContentData("");
        }
        public SkorowidzContentsMini(string nazwisko, string imie, string nazwa, string tytul, string data, string numer)
            : base()
        {
            strings[0] = new StringContentData(nazwisko, GraphicObjects.TopLeft);
            strings[1] = new StringContentData(imie, GraphicObjects.TopLeft);
            strings[2] = new StringContentData(nazwa, GraphicObjects.TopLeft);
            strings[3] = new StringContentData(tytul, GraphicObjects.TopLeft);
            strings[4] = new StringContentData(data, GraphicObjects.TopCenter);
            strings[5] = new StringContentData(numer, GraphicObjects.TopCenter);
        }
    }
    /// <summary>
    /// Cell texts for one row under SkorowidzHeader3n; slot 0 carries the merged name text for the
    /// combined first column.
    /// </summary>
    public sealed class SkorowidzContents3n : StringContent
    {
        public SkorowidzContents3n()
            : base()
        {
            strings[0] = new StringContentData("");
            strings[1] = new StringContentData("");
            strings[2] = new StringContentData("");
            strings[3] = new StringContentData("");
            strings[4] = new StringContentData("");
            strings[5] = new StringContentData("");
            strings[6] = new StringContentData("");
        }
        public SkorowidzContents3n(string na3, string nip, string pesel, string tytul, string data, string numer, string telnelia)
            : base()
        {
            strings[0] = new StringContentData(na3, GraphicObjects.TopLeft);
            strings[1] = new StringContentData(nip, GraphicObjects.TopCenter);
            strings[2] = new StringContentData(pesel, GraphicObjects.TopCenter);
            strings[3] = new StringContentData(tytul, GraphicObjects.TopLeft);
            strings[4] = new StringContentData(data, GraphicObjects.TopCenter);
            strings[5] = new StringContentData(numer, GraphicObjects.TopCenter);
            strings[6] = new StringContentData(telnelia, GraphicObjects.TopCenter);
        }
    }
    /// <summary>
    ///Klasa zawiera statyczne funkcje RTF (.doc)
    /// </summary>
    public static class SkorowidzRtfBalance
    {
        /// <summary>
        /// Zapisuje obecne zestawienie do pliku RTF, po wczeniejszym czytaniu szablonu w celu zast¹pienia
        /// zmiennych symboliczncyh sk³adnikami zestawienia 
        /// </summary>
        /// <param name="rtfSchPath">Pe³na œcie¿ka w dostêpie do szablonu w formacie *.rtf</param>
        /// <param name="path">Œcie¿ka katalogu docelowego. Jeœli string jest pusty to funkcja wyœwietla okno folderów</param>
        /// <param name="odD">Od kiedy</param>
        /// <param name="doD">Do kiedy</param>
        /// <returns>String z pe³n¹ œcie¿k¹ w dostêpie do zapisanego pliku wynikowego</returns>
        public static string ToFile(string rtfSchPath, string path,
            DateTime odD, DateTime doD, DataTable dZest)
        {
            System.Windows.Forms.FolderBrowserDialog fbd;
            // A missing or empty path asks the user before anything is read. Answering No or
            // cancelling the folder dialog both return "0".
            if (!System.IO.Directory.Exists(path))
            {
                if (System.Windows.Forms.MessageBox.Show("Nie ma zdefiniowanego folderu do przechowywania\nplików zestawień lub folder nie istnieje.\nCzy zapisać w wskazanym katalogu?",
                    "Uwaga !!!", System.Windows.Forms.MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.No)
                {
                    return "0";
                }
                else
                {
                    fbd = new System.Windows.Forms.FolderBrowserDialog();
                    if (fbd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        path = fbd.SelectedPath;
                    }
                    else
                    {
                        return "0";
                    }
                }
            }
            // Office details for the "<notariusz.*>" placeholders are read from the office the
            // settings name, after all deed rows are inserted.
            Classes.DataBase.Uslugodawca uslodawca = Classes.DataBase.Uslugodawca.Create();
            // Stays empty when the template is not RTF, so the method then returns "" rather than
            // "0" or a path.
            string wyjsciowa = "";
            // Compares the last three characters exactly, so a template ending in "RTF" takes the
            // error branch below.
            if (rtfSchPath.Substring(rtfSchPath.Length - 3, 3) == "rtf")
            {
                string sch = "";
                try
                {
                    sch = System.IO.File.ReadAllText(rtfSchPath);
                }
                catch
                {
                    System.Windows.Forms.MessageBox.Show("Błąd otwieranie pliku, upewnij się,\nże plik nie jest otwarty przez inne aplikacje", "Uwaga !!!");
                    // "0" is the same result as a cancelled folder choice, so callers cannot tell
                    // the two apart.
                    return "0";
                }
                int p = 0, e = 0;
                // Precondition: the template must contain "<index>" inside an RTF table row; that
                // row becomes the per-deed pattern.
                p = sch.IndexOf("<index>");
                // Searches backwards from the marker to the nearest "\trowd", which starts the
                // table row holding it.
                p = sch.LastIndexOf("\\trowd", p);
                // Adding 4 takes in the four characters of "\row" itself, so the cut-out row is
                // complete.
                e = sch.IndexOf("\\row", p) + 4;
                int index = dZest.Rows.Count;
                string row = sch.Substring(p, e - p);
                // The pattern row is removed and p keeps its position, which is where the filled
                // copies go.
                string schema = sch.Remove(p, e - p);

                // ind2 counts only rows actually written. For example, rows live, deleted, live
                // get index 1 and 2, with no gap.
                for (int i = 0, ind2 = 0; i < index; i++)
                {
                    // Fields of a Deleted DataRow cannot be read, so such rows are skipped
                    // entirely.
                    if (dZest.Rows[i].RowState != DataRowState.Deleted)
                    {
                        DataRow dr = dZest.Rows[i];
                        // Columns naz, numer_repertorium, data, tytul and numer_aktu must exist in
                        // dZest. numer_aktu must hold integer text, and a positive value prints
                        // "*" while zero or negative prints nothing.
                        string replaced = row.Replace("<index>", (++ind2).ToString())
                            .Replace("<N.czynnosc.naznazimie>", dr["naz"].ToString())
                            .Replace("<N.czynnosc.nr_repertorium>", dr["numer_repertorium"].ToString())
                            .Replace("<N.czynnosc.data>", dr["data"].ToString())
                            .Replace("<N.czynnosc.tytul>", dr["tytul"].ToString())
                            .Replace("<N.czynnosc.oznaczenieaktu>", (Convert.ToInt32(dr["numer_aktu"].ToString()) > 0 ? "*" : ""));
                        // Advancing p by the inserted length puts the next row after this one, so
                        // the table keeps DataTable order.
                        schema = schema.Insert(p, replaced);
                        p += replaced.Length;
                    }
                }
                // Runs after the rows are inserted, so the whole document is covered. A null
                // office fills each field with an upper-case label such as "NAZWA_NOTARIUSZA".
                schema = schema.Replace("<notariusz.nazwa>", uslodawca != null ? uslodawca.Nazwa : "NAZWA_NOTARIUSZA")
                    .Replace("<notariusz.imie>", uslodawca != null ? uslodawca.Imie : "IMIĘ_NOTARIUSZA")
                    .Replace("<notariusz.nazwisko>", uslodawca != null ? uslodawca.Nazwisko : "NAZWISKO_NOTARIUSZA")
                    .Replace("<notariusz.adres>", uslodawca != null ? uslodawca.Adres : "ADRES_NOTARIUSZA")
                    .Replace("<notariusz.gmina>", uslodawca != null ? uslodawca.Gmina : "GMINA_NOTARIUSZA")
                    .Replace("<notariusz.kod_pocztowy>", uslodawca != null ? uslodawca.KodPocztowy : "KOD_POCZTOWY_NOTARIUSZA")
                    .Replace("<notariusz.miejscowosc>", uslodawca != null ? uslodawca.Miejscowosc : "MIEJSCOWOŚĆ_NOTARIUSZA")
                    .Replace("<notariusz.nip>", uslodawca != null ? uslodawca.NIP : "NIP_NOTARIUSZA")
                    .Replace("<notariusz.numer_konta>", uslodawca != null ? uslodawca.NumerKonta : "NUMER_KONTA_NOTARIUSZA")
                    .Replace("<notariusz.numer_lokalu>", uslodawca != null ? uslodawca.NumerLokalu : "NUMER_LOKALU_NOTARIUSZA")
                    .Replace("<notariusz.regon>", uslodawca != null ? uslodawca.Regon : "REGON_NOTARIUSZA")
                    .Replace("<notariusz.ulica>", uslodawca != null ? uslodawca.Ulica : "ULICA_NOTARIUSZA")
                    .Replace("<zestawienie.od>", odD.ToString("yyyy-MM-dd"))
                    .Replace("<zestawienie.do>", doD.ToString("yyyy-MM-dd"));
                // A trailing backslash is added only when missing. The name pattern is
                // <od>-<do>-Skorowidz-N.rtf, with both dates in yyyy-MM-dd form.
                wyjsciowa = (path[path.Length - 1] == '\\' ? path : path + "\\") + odD.ToString("yyyy-MM-dd") + "-" + doD.ToString("yyyy-MM-dd") + "-Skorowidz-";
                int i2 = 0;
                // Picks the lowest N from 0 to 99 with no existing file. If all of 0 to 99 exist,
                // the loop ends at 100 and that name is used.
                for (; i2 < 100; i2++)
                {
                    if (!System.IO.File.Exists(wyjsciowa + i2.ToString() + ".rtf"))
                    {
                        break;
                    }
                }
                wyjsciowa += i2.ToString() + ".rtf";
                schema = schema.Replace("ę", "\\u281\\\'3f")
                           .Replace("Ę", "\\u280\\\'3f")
                           .Replace("ó", "\\u243\\\'3f")
                           .Replace("Ó", "\\u211\\\'3f")
                           .Replace("ą", "\\u261\\\'3f")
                           .Replace("Ą", "\\u260\\\'3f")
                           .Replace("ś", "\\u347\\\'3f")
                           .Replace("Ś", "\\u346\\\'3f")
                           .Replace("ł", "\\u322\\\'3f")
                           .Replace("Ł", "\\u321\\\'3f")
                           .Replace("ż", "\\u380\\\'3f")
                           .Replace("Ż", "\\u379\\\'3f")
                           .Replace("ź", "\\u378\\\'3f")
                           .Replace("Ź", "\\u377\\\'3f")
                           .Replace("ć", "\\u263\\\'3f")
                           .Replace("Ć", "\\u262\\\'3f")
                           .Replace("ń", "\\u324\\\'3f")
                           .Replace("Ń", "\\u323\\\'3f");
                // append is false, so an existing file of that name, which is possible only for N
                // = 100, is replaced.
                System.IO.StreamWriter plik = new System.IO.StreamWriter(wyjsciowa, false, Encoding.ASCII);
                plik.Write(schema);
                plik.Close();
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("Nie ma takiego typu szablonu dla tego zestawienia !!!");
            }
            // Full path of the written file, or "" when the template was rejected.
            return wyjsciowa;
        }
    }
}
