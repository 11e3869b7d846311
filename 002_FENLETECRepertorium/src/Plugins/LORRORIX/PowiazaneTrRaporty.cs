/*
 * Builds RTF reports of grouped transactions from an RTF template and writes each one to a new
 * file. It returns the file's path, or "0" when the user cancels or the template file is missing.
 * Both methods take the same path. They settle on an output folder, then cut the template into
 * header, client row, transaction row, last-transaction row and footer text at its table-row
 * markers. Next they fill placeholders for each run of neighbouring list entries, escape Polish
 * letters and write ASCII. Grouping only compares each entry with the next one, so entries of one
 * group must already sit next to each other in dZest.
 */
namespace FENLETEC.Repertorium.Plugins.LORRORIX
{
    using FENLETEC.Classes.Configuration;
    using FENLETEC.Plugins.GiiFXML;
    using Net.Sgoliver.NRtfTree.Core;
    using System;
    using System.IO;
    using System.Text;
    using System.Text.RegularExpressions;
    using System.Windows.Forms;

    /// <summary>
    /// Holds no state. Each call reads its template path from RepertoriumConfiguration2 at call
    /// time and may show WinForms message boxes and a folder picker.
    /// </summary>
    public static class PowiazaneTrRaporty
    {
        /// <summary>
        /// odD and doD only fill the header date placeholders and the file name; dZest is not
        /// filtered by them. Only entries flagged Powiazana are reported, grouped by IdPowiazania
        /// plus Pesel.
        /// </summary>
        public static string ToFile(string path, DateTime odD, DateTime doD, TransakcjeList dZest)
        {
            FolderBrowserDialog dialog;
            // An empty or missing folder leads to a Yes/No prompt and then a folder picker.
            // Declining either one returns the "0" sentinel without writing anything.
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
            string fileName = "";
            string rtf = "";
            RtfTree template = new RtfTree();
            if (!File.Exists(RepertoriumConfiguration2.Repertorium.Plugins.LORRORIX.SzablonRaportow))
            {
                MessageBox.Show("Nie ma zdefiniowanego szablonu do raportów LORRORIX.", "Uwaga !!!");
                return "0";
            }
            template.LoadRtfFile(RepertoriumConfiguration2.Repertorium.Plugins.LORRORIX.SzablonRaportow);
            // trowd starts each table row and row ends it, so the k-th trowd and the k-th row
            // bracket template table row k. Their Index values are used below as positions in the
            // main group's child list.
            RtfNodeCollection trowdNodes = template.RootNode.FirstChild.SelectChildNodes("trowd");
            RtfNodeCollection rowNodes = template.RootNode.FirstChild.SelectChildNodes("row");
            RtfTree part = new RtfTree();
            string header = "";
            string clientRow = "";
            string transactionRow = "";
            string lastTransactionRow = "";
            string footer = "";
            // Template rows are assigned by position: row 0 stays inside the header, row 1 is the
            // client line, row 3 the inner transaction line and row 4 the last transaction line.
            // Everything after row 4 is the footer. With fewer rows the missing pieces stay empty
            // strings, so those parts add nothing to the output.
            if ((trowdNodes.Count > 1) && (rowNodes.Count > 1))
            {
                int n;
                part = new RtfTree();
                part.RootNode.ChildNodes.Add(new RtfTreeNode(RtfNodeType.Group));
                // Copies nodes up to trowdNodes[1].Index - 2, so the header stops just ahead of
                // the second table row.
                for (n = 0; n < (trowdNodes[1].Index - 1); n++)
                {
                    part.MainGroup.ChildNodes.Add(template.MainGroup.ChildNodes[n].CloneNode(true));
                }
                // part.Rtf wraps the copied nodes in one brace group. Dropping the last character
                // removes the closing brace, so the header leaves the document group open for the
                // rows and footer.
                header = part.Rtf.Substring(0, part.Rtf.Length - 1);
                part = new RtfTree();
                part.RootNode.ChildNodes.Add(new RtfTreeNode(RtfNodeType.Group));
                // The upper bound rowNodes[1].Index + 2 takes in the row marker and the one node
                // after it.
                for (n = trowdNodes[1].Index; n < (rowNodes[1].Index + 2); n++)
                {
                    part.MainGroup.ChildNodes.Add(template.MainGroup.ChildNodes[n].CloneNode(true));
                }
                // Dropping the first and last character removes the wrapping braces. What is left
                // is a bare fragment that can be repeated inside the open document group.
                clientRow = part.Rtf.Substring(1, part.Rtf.Length - 2);
            }
            if ((trowdNodes.Count > 2) && (rowNodes.Count > 2))
            {
                int n;
                part = new RtfTree();
                part.RootNode.ChildNodes.Add(new RtfTreeNode(RtfNodeType.Group));
                for (n = trowdNodes[2].Index; n < (rowNodes[2].Index + 2); n++)
                {
                    part.MainGroup.ChildNodes.Add(template.MainGroup.ChildNodes[n].CloneNode(true));
                }
                part.Rtf.Substring(1, part.Rtf.Length - 2);
            }
            if ((trowdNodes.Count > 3) && (rowNodes.Count > 3))
            {
                int n;
                part = new RtfTree();
                part.RootNode.ChildNodes.Add(new RtfTreeNode(RtfNodeType.Group));
                for (n = trowdNodes[3].Index; n < (rowNodes[3].Index + 2); n++)
                {
                    part.MainGroup.ChildNodes.Add(template.MainGroup.ChildNodes[n].CloneNode(true));
                }
                transactionRow = part.Rtf.Substring(1, part.Rtf.Length - 2);
            }
            if ((trowdNodes.Count > 4) && (rowNodes.Count > 4))
            {
                int n;
                int m;
                part = new RtfTree();
                part.RootNode.ChildNodes.Add(new RtfTreeNode(RtfNodeType.Group));
                for (n = trowdNodes[4].Index; n < (rowNodes[4].Index + 2); n++)
                {
                    part.MainGroup.ChildNodes.Add(template.MainGroup.ChildNodes[n].CloneNode(true));
                }
                lastTransactionRow = part.Rtf.Substring(1, part.Rtf.Length - 2);
                part = new RtfTree();
                part.RootNode.ChildNodes.Add(new RtfTreeNode(RtfNodeType.Group));
                // Starts three nodes past the last row marker, past the nodes taken for
                // lastTransactionRow, and copies to the end of the template.
                for (m = rowNodes[4].Index + 3; m < template.MainGroup.ChildNodes.Count; m++)
                {
                    part.MainGroup.ChildNodes.Add(template.MainGroup.ChildNodes[m].CloneNode(true));
                }
                // Substring(1, Length - 1) drops only the opening brace and keeps the closing one,
                // which closes the group the header left open. A header part "{H}" gives "{H" and
                // a footer part "{F}" gives "F}", so the joined text is "{H...F}".
                footer = part.Rtf.Substring(1, part.Rtf.Length - 1);
            }
            new RtfTree();
            rtf = rtf + header.Replace("<zestawienie.od>", odD.ToString("yyyy-MM-dd")).Replace("<zestawienie.do>", doD.ToString("yyyy-MM-dd"));
            // Each outer pass opens a group at entry i. When the inner loop stops on the group's
            // last entry, the for increment moves on to the first entry after it.
            for (int i = 0; i < dZest.Count; i++)
            {
                // Unflagged entries are skipped here, so they never open a group.
                if (dZest[i].Powiazana)
                {
                    // Login, name and sum in the client line come from the group's first entry
                    // only.
                    rtf = rtf + clientRow.Replace("<N.klient.login>", dZest[i].LoginKlienta.ToString()).Replace("<N.klient.nazwa>", dZest[i].Name).Replace("<N.suma>", dZest[i].SumaEuro.ToString("F"));
                    // A group goes on only while the next entry has the same IdPowiazania and
                    // Pesel. Example: A and B share both keys and C differs. A gets clientRow and
                    // transactionRow, B gets lastTransactionRow and the inner loop breaks, then C
                    // opens its own group and closes it at once.
                    if (((i + 1) < dZest.Count) && ((dZest[i].IdPowiazania == dZest[i + 1].IdPowiazania) && (dZest[i].Pesel == dZest[i + 1].Pesel)))
                    {
                        rtf = rtf + transactionRow.Replace("<N.transakcja.id>", dZest[i].Deal.ToString()).Replace("<N.transakcja.data>", dZest[i].Data.ToString("yyyy-MM-dd")).Replace("<N.transakcja.euro>", dZest[i].KwotaEuro.ToString("F")).Replace("<N.transakcja.waluta>", dZest[i].Kwota.ToString("F") + dZest[i].Waluta.ToString());
                    }
                    else
                    {
                        rtf = rtf + lastTransactionRow.Replace("<N.transakcja.id>", dZest[i].Deal.ToString()).Replace("<N.transakcja.data>", dZest[i].Data.ToString("yyyy-MM-dd")).Replace("<N.transakcja.euro>", dZest[i].KwotaEuro.ToString("F")).Replace("<N.transakcja.waluta>", dZest[i].Kwota.ToString("F") + dZest[i].Waluta.ToString());
                        continue;
                    }
                    // A single-entry group is closed with lastTransactionRow right away; otherwise
                    // the first transaction uses transactionRow and the rest follow below.
                    i++;
                    while (i < dZest.Count)
                    {
                        // Unflagged entries reached here add no output. The group ends only at an
                        // entry whose neighbour differs in IdPowiazania or Pesel.
                        if (dZest[i].Powiazana)
                        {
                            if (((i + 1) < dZest.Count) && ((dZest[i].IdPowiazania == dZest[i + 1].IdPowiazania) && (dZest[i].Pesel == dZest[i + 1].Pesel)))
                            {
                                rtf = rtf + transactionRow.Replace("<N.transakcja.id>", dZest[i].Deal.ToString()).Replace("<N.transakcja.data>", dZest[i].Data.ToString("yyyy-MM-dd")).Replace("<N.transakcja.euro>", dZest[i].KwotaEuro.ToString("F")).Replace("<N.transakcja.waluta>", dZest[i].Kwota.ToString("F") + dZest[i].Waluta.ToString());
                            }
                            else
                            {
                                rtf = rtf + lastTransactionRow.Replace("<N.transakcja.id>", dZest[i].Deal.ToString()).Replace("<N.transakcja.data>", dZest[i].Data.ToString("yyyy-MM-dd")).Replace("<N.transakcja.euro>", dZest[i].KwotaEuro.ToString("F")).Replace("<N.transakcja.waluta>", dZest[i].Kwota.ToString("F") + dZest[i].Waluta.ToString());
                                break;
                            }
                        }
                        // If the list runs out inside this loop, i reaches Count and the outer for
                        // ends as well.
                        i++;
                    }
                }
            }
            rtf = rtf + footer;
            // path is non-empty at this point, having passed Directory.Exists or come from the
            // picker. The backslash is added so the file name can be appended directly.
            path = (path[path.Length - 1] == @"\"[0]) ? path : (path + @"\");
            // Gives names of the form <od>-<do>-Raport0.rtf, then Raport1.rtf, and so on, with
            // both dates as yyyy-MM-dd.
            fileName = path + odD.ToString("yyyy-MM-dd") + "-" + doD.ToString("yyyy-MM-dd") + "-Raport";
            int index = 0;
            // Tries suffixes 0 to 99 and takes the first unused one. If all of them exist, the
            // loop ends at 100 and that name is used; the writer's append=false replaces any file
            // already there.
            do
            {
                if (!File.Exists(fileName + index.ToString() + ".rtf"))
                {
                    break;
                }
                index++;
            }
            while (index < 100);
            fileName = fileName + index.ToString() + ".rtf";
            rtf = rtf.Replace("ę", @"\u281\'3f").Replace("Ę", @"\u280\'3f").Replace("ó", @"\u243\'3f").Replace("Ó", @"\u211\'3f").Replace("ą", @"\u261\'3f").Replace("Ą", @"\u260\'3f").Replace("ś", @"\u347\'3f").Replace("Ś", @"\u346\'3f").Replace("ł", @"\u322\'3f").Replace("Ł", @"\u321\'3f").Replace("ż", @"\u380\'3f").Replace("Ż", @"\u379\'3f").Replace("ź", @"\u378\'3f").Replace("Ź", @"\u377\'3f").Replace("ć", @"\u263\'3f").Replace("Ć", @"\u262\'3f").Replace("ń", @"\u324\'3f").Replace("Ń", @"\u323\'3f");
            // ASCII encoding with overwrite; any other non-ASCII character not replaced above is
            // not written as itself.
            StreamWriter writer = new StreamWriter(fileName, false, Encoding.ASCII);
            writer.Write(rtf);
            writer.Close();
            // Returns the full path of the written file, unlike the "0" sentinel on the early
            // exits.
            return fileName;
        }

        /// <summary>
        /// Uses the same folder handling, template slicing and file naming as ToFile, but reads
        /// SzablonRaportowAML and writes a -Raport-AML-HR file. Every entry is reported, neighbours
        /// are grouped by IdPowiazania alone, and each row also carries a sign and a comment.
        /// </summary>
        public static string ToFileAML(string path, DateTime odD, DateTime doD, TransakcjeList dZest)
        {
            FolderBrowserDialog dialog;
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
            string fileName = "";
            string rtf = "";
            RtfTree template = new RtfTree();
            if (!File.Exists(RepertoriumConfiguration2.Repertorium.Plugins.LORRORIX.SzablonRaportowAML))
            {
                MessageBox.Show("Nie ma zdefiniowanego szablonu do raportów LORRORIX.", "Uwaga !!!");
                return "0";
            }
            template.LoadRtfFile(RepertoriumConfiguration2.Repertorium.Plugins.LORRORIX.SzablonRaportowAML);
            RtfNodeCollection trowdNodes = template.RootNode.FirstChild.SelectChildNodes("trowd");
            RtfNodeCollection rowNodes = template.RootNode.FirstChild.SelectChildNodes("row");
            RtfTree part = new RtfTree();
            string header = "";
            string clientRow = "";
            string transactionRow = "";
            string lastTransactionRow = "";
            string footer = "";
            if ((trowdNodes.Count > 1) && (rowNodes.Count > 1))
            {
                int n;
                part = new RtfTree();
                part.RootNode.ChildNodes.Add(new RtfTreeNode(RtfNodeType.Group));
                for (n = 0; n < (trowdNodes[1].Index - 1); n++)
                {
                    part.MainGroup.ChildNodes.Add(template.MainGroup.ChildNodes[n].CloneNode(true));
                }
                header = part.Rtf.Substring(0, part.Rtf.Length - 1);
                part = new RtfTree();
                part.RootNode.ChildNodes.Add(new RtfTreeNode(RtfNodeType.Group));
                for (n = trowdNodes[1].Index; n < (rowNodes[1].Index + 2); n++)
                {
                    part.MainGroup.ChildNodes.Add(template.MainGroup.ChildNodes[n].CloneNode(true));
                }
                clientRow = part.Rtf.Substring(1, part.Rtf.Length - 2);
            }
            if ((trowdNodes.Count > 2) && (rowNodes.Count > 2))
            {
                int n;
                part = new RtfTree();
                part.RootNode.ChildNodes.Add(new RtfTreeNode(RtfNodeType.Group));
                for (n = trowdNodes[2].Index; n < (rowNodes[2].Index + 2); n++)
                {
                    part.MainGroup.ChildNodes.Add(template.MainGroup.ChildNodes[n].CloneNode(true));
                }
                part.Rtf.Substring(1, part.Rtf.Length - 2);
            }
            if ((trowdNodes.Count > 3) && (rowNodes.Count > 3))
            {
                int n;
                part = new RtfTree();
                part.RootNode.ChildNodes.Add(new RtfTreeNode(RtfNodeType.Group));
                for (n = trowdNodes[3].Index; n < (rowNodes[3].Index + 2); n++)
                {
                    part.MainGroup.ChildNodes.Add(template.MainGroup.ChildNodes[n].CloneNode(true));
                }
                transactionRow = part.Rtf.Substring(1, part.Rtf.Length - 2);
            }
            if ((trowdNodes.Count > 4) && (rowNodes.Count > 4))
            {
                int n;
                int m;
                part = new RtfTree();
                part.RootNode.ChildNodes.Add(new RtfTreeNode(RtfNodeType.Group));
                for (n = trowdNodes[4].Index; n < (rowNodes[4].Index + 2); n++)
                {
                    part.MainGroup.ChildNodes.Add(template.MainGroup.ChildNodes[n].CloneNode(true));
                }
                lastTransactionRow = part.Rtf.Substring(1, part.Rtf.Length - 2);
                part = new RtfTree();
                part.RootNode.ChildNodes.Add(new RtfTreeNode(RtfNodeType.Group));
                for (m = rowNodes[4].Index + 3; m < template.MainGroup.ChildNodes.Count; m++)
                {
                    part.MainGroup.ChildNodes.Add(template.MainGroup.ChildNodes[m].CloneNode(true));
                }
                footer = part.Rtf.Substring(1, part.Rtf.Length - 1);
            }
            new RtfTree();
            // Also fills the <aml> header placeholder with the fixed text " AML - HR".
            rtf = rtf + header.Replace("<zestawienie.od>", odD.ToString("yyyy-MM-dd")).Replace("<zestawienie.do>", doD.ToString("yyyy-MM-dd")).Replace("<aml>", " AML - HR");
            // There is no Powiazana filter here: each entry lands in exactly one group, and each
            // group opens with a clientRow filled from its first entry.
            for (int i = 0; i < dZest.Count; i++)
            {
                rtf = rtf + clientRow.Replace("<N.klient.login>", dZest[i].LoginKlienta.ToString()).Replace("<N.klient.nazwa>", dZest[i].Name).Replace("<N.suma>", dZest[i].SumaEuro.ToString("F"));
                // This loop always ends through break. The last entry in the list fails the i + 1
                // < Count test and takes the lastTransactionRow branch, and the for increment then
                // moves past it.
                while (i < dZest.Count)
                {
                    // Neighbours are compared on IdPowiazania only, whereas ToFile also needs
                    // equal Pesel.
                    if (((i + 1) < dZest.Count) && (dZest[i].IdPowiazania == dZest[i + 1].IdPowiazania))
                    {
                        // Entries with Wyplata set get a leading minus on both the euro and the
                        // original amount. For example, Kwota 12.5 prints as "-12.50" (with the
                        // current culture's decimal separator) followed directly by Waluta.
                        // <N.transakcja.comment> is filled from Comment.
                        rtf = rtf + transactionRow.Replace("<N.transakcja.id>", dZest[i].Deal.ToString()).Replace("<N.transakcja.data>", dZest[i].Data.ToString("yyyy-MM-dd")).Replace("<N.transakcja.euro>", (dZest[i].Wyplata ? "-" : "") + dZest[i].KwotaEuro.ToString("F")).Replace("<N.transakcja.waluta>", (dZest[i].Wyplata ? "-" : "") + dZest[i].Kwota.ToString("F") + dZest[i].Waluta.ToString()).Replace("<N.transakcja.comment>", dZest[i].Comment);
                    }
                    else
                    {
                        rtf = rtf + lastTransactionRow.Replace("<N.transakcja.id>", dZest[i].Deal.ToString()).Replace("<N.transakcja.data>", dZest[i].Data.ToString("yyyy-MM-dd")).Replace("<N.transakcja.euro>", (dZest[i].Wyplata ? "-" : "") + dZest[i].KwotaEuro.ToString("F")).Replace("<N.transakcja.waluta>", (dZest[i].Wyplata ? "-" : "") + dZest[i].Kwota.ToString("F") + dZest[i].Waluta.ToString()).Replace("<N.transakcja.comment>", dZest[i].Comment);
                        break;
                    }
                    i++;
                }
            }
            rtf = rtf + footer;
            path = (path[path.Length - 1] == @"\"[0]) ? path : (path + @"\");
            // Follows the same free-suffix search as ToFile, giving names of the form
            // <od>-<do>-Raport-AML-HR0.rtf.
            fileName = path + odD.ToString("yyyy-MM-dd") + "-" + doD.ToString("yyyy-MM-dd") + "-Raport-AML-HR";
            int index = 0;
            do
            {
                if (!File.Exists(fileName + index.ToString() + ".rtf"))
                {
                    break;
                }
                index++;
            }
            while (index < 100);
            fileName = fileName + index.ToString() + ".rtf";
            rtf = rtf.Replace("ę", @"\u281\'3f").Replace("Ę", @"\u280\'3f").Replace("ó", @"\u243\'3f").Replace("Ó", @"\u211\'3f").Replace("ą", @"\u261\'3f").Replace("Ą", @"\u260\'3f").Replace("ś", @"\u347\'3f").Replace("Ś", @"\u346\'3f").Replace("ł", @"\u322\'3f").Replace("Ł", @"\u321\'3f").Replace("ż", @"\u380\'3f").Replace("Ż", @"\u379\'3f").Replace("ź", @"\u378\'3f").Replace("Ź", @"\u377\'3f").Replace("ć", @"\u263\'3f").Replace("Ć", @"\u262\'3f").Replace("ń", @"\u324\'3f").Replace("Ń", @"\u323\'3f");
            StreamWriter writer = new StreamWriter(fileName, false, Encoding.ASCII);
            writer.Write(rtf);
            writer.Close();
            return fileName;
        }
    }
}
