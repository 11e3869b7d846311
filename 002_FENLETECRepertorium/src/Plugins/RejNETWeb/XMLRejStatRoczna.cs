/*
 * Builds the annual statistics form as 13 DANE entries. GetStatystykli fills a StatRoczna with the
 * collected tax and fee sums, the last repertory number and a count of one activity kind.
 * ToXMLFile copies these values into DANE, resolves the output path and writes the file only when
 * IsValid returns true. The Notariusz setter supplies DANE[1]. Set DataOd and DataDo first,
 * because both the queries and the file name read them.
 */
using System;
using System.Collections.Generic;
using FENLETEC.Classes.DataBase;
using System.Data;
using System.IO;
using FENLETEC.DB;
using FENLETEC.Classes;

namespace FENLETEC.Repertorium.Plugins.RejNETWeb
{
    /// <summary>
    /// GetStatystykli fills only the *Pobrany fields, OstatniNrRepA and LiczbaProtestowWeksli. The
    /// *Wplacony fields and DarowiznaNaZeleCharytatywne stay at 0 unless a caller sets them.
    /// </summary>
    public class StatRoczna
    {
        public double POdDarowiznyPobrany;
        public double POdDarowiznyWplacony;
        public double PCCPobrany;
        public double PCCWplacony;
        public double VATPobrany;
        public double VATWplacony;
        public double OplataSadowaPobrana;
        public double OplataSadowaWplacona;
        public double DarowiznaNaZeleCharytatywne;
        public string OstatniNrRepA = "";
        public int LiczbaProtestowWeksli;
    }
    
    public class XMLRejStatRoczna : XMLRejnetFile
    {
        public DateTime DataOd;
        public DateTime DataDo;

        StatRoczna statystyka;            ///Statystyka o działalności Notariusza w okresie.

        public StatRoczna Statystyka
        {
            get { return statystyka; }
            set { statystyka = value; }
        }

        Uslugodawca notariusz;
        public Uslugodawca Notariusz
        {
            get { return notariusz; }
            set
            {
                // The digits of NIP go into both DANE[1] (p2) and the header. ToXMLFile does not
                // overwrite DANE[1] here.
                notariusz = value;
                xmlDoc.DANE[1].strWartosc = Utils.RemNonNumberChars(notariusz.NIP.Trim());
                xmlDoc.NOTARIUSZ.strNip = Utils.RemNonNumberChars(notariusz.NIP.Trim());
            }
        }

        public int LiczbaNotariuszy = 1;

        public XMLRejStatRoczna()
        {
            statystyka = new StatRoczna();

            xmlDoc.FORMULARZ.strNazwa = ToString(NazwaFormularzaRejnetXML.NotariatRinWarszawaRinStat2);
            xmlDoc.DANE = new List<DOKUMENTPOLE>(13);
            // Capacity is fixed at 13, so the loop creates p1 to p13.
            for (int i = 0; i < xmlDoc.DANE.Capacity; i++)
            {
                DOKUMENTPOLE dp = new DOKUMENTPOLE();
                dp.strNazwa = "p" + (i + 1).ToString();
                // p1, p2 and p12 start blank, p3–p11 start at "0.00" and p13 starts at "0".
                // ToXMLFile overwrites every one of them except p2.
                if (i + 1 < 3)
                {
                    dp.strWartosc = "";
                }
                else if(i + 1 < 12)
                {
                    dp.strWartosc = "0.00";
                }
                else if(i + 1 == 12)
                {
                    dp.strWartosc = "";
                }
                else
                {
                    dp.strWartosc = "0";
                }
                xmlDoc.DANE.Add(dp);
            }
        }
        public override void ToXMLFile(string file)
        {
            xmlDoc.FORMULARZ.dtData = DateTime.Now;
            // With DataDo in month 12 the period ends in 04, after the DataOd year multiplied by
            // 100.
            xmlDoc.FORMULARZ.intOkres = DataOd.Year * 100 + DataDo.Month / 3;
            xmlDoc.DANE[0].strWartosc = DataOd.Year.ToString();
            // The amounts fill DANE[2] to DANE[10] in pairs of collected and paid values,
            // formatted with "F". After them come the charitable donation, the repertory number
            // and the protest count.
            xmlDoc.DANE[2].strWartosc = Convertions.ToStringSystem(statystyka.POdDarowiznyPobrany, "F");
            xmlDoc.DANE[3].strWartosc = Convertions.ToStringSystem(statystyka.POdDarowiznyWplacony, "F");
            xmlDoc.DANE[4].strWartosc = Convertions.ToStringSystem(statystyka.PCCPobrany, "F");
            xmlDoc.DANE[5].strWartosc = Convertions.ToStringSystem(statystyka.PCCWplacony, "F");
            xmlDoc.DANE[6].strWartosc = Convertions.ToStringSystem(statystyka.VATPobrany, "F");
            xmlDoc.DANE[7].strWartosc = Convertions.ToStringSystem(statystyka.VATWplacony, "F");
            xmlDoc.DANE[8].strWartosc = Convertions.ToStringSystem(statystyka.OplataSadowaPobrana, "F");
            xmlDoc.DANE[9].strWartosc = Convertions.ToStringSystem(statystyka.OplataSadowaWplacona, "F");
            xmlDoc.DANE[10].strWartosc = Convertions.ToStringSystem(statystyka.DarowiznaNaZeleCharytatywne, "F");
            xmlDoc.DANE[11].strWartosc = statystyka.OstatniNrRepA.ToString();
            xmlDoc.DANE[12].strWartosc = statystyka.LiczbaProtestowWeksli.ToString();
            // A path shorter than two characters falls back to a RejNET Office folder on the
            // desktop, which is created if it is missing.
            if (file.Length < 2)
            {
                string file2 = Environment.GetFolderPath(Environment.SpecialFolder.Desktop)+"\\RejNET Office";
                if (!Directory.Exists(file2))
                {
                    Directory.CreateDirectory(file2);
                }
                file = file2;
            }
            // A path ending in "xml" is used as the file name. Otherwise a folder is created if
            // needed and a file named from DataOd and DataDo is placed inside it.
            if (file.Substring(file.Length - 3, 3) != "xml")
            {
                if (!Directory.Exists(file))
                {
                    Directory.CreateDirectory(file);
                }
                file = file + "\\Informacja_statystyczna_roczna_od_" + DataOd.ToString("yyyy-MM-dd") + "_do_" + DataDo.ToString("yyyy-MM-dd") + ".xml";
            }
            // When IsValid is false the method returns silently and no file is written.
            if (IsValid())
            {
                base.ToXMLFile(file);
            }
        }
        public void GetStatystykli()
        {
            // An aggregate query with no GROUP BY returns a single summary row, so only row 0 is
            // read.
            string sql = "SELECT SUM(podatek_od_spadkow_i_darowizn) AS podatek_od_spadkow_i_darowizn, " +
                   "SUM(podatek_od_czynnosci_cywilnoprawnych) AS podatek_od_czynnosci_cywilnoprawnych, " +
                  "SUM(podatek_vat) AS podatek_vat, " +
                  "SUM(oplata_sadowa) AS oplata_sadowa " +
                 "FROM oplata AS o " +
                 "LEFT JOIN czynnosc AS c USING(id_czynnosci) " +
                 "WHERE c.data >='" + Convertions.DateRToM(DataOd) + "' " +
                 "AND c.data <='" + Convertions.DateRToM(DataDo) + "' " +
                 "AND  (status='DZISIEJSZY' OR status='ARCHIWUM');";
            DataTable dt = FENLETEC.DB.BD.SExQueryDT(sql);
            if (dt.Rows.Count > 0)
            {
                statystyka.POdDarowiznyPobrany = Convertions.DoubleMToR(dt.Rows[0]["podatek_od_spadkow_i_darowizn"].ToString());
                statystyka.PCCPobrany = Convertions.DoubleMToR(dt.Rows[0]["podatek_od_czynnosci_cywilnoprawnych"].ToString());
                statystyka.VATPobrany = Convertions.DoubleMToR(dt.Rows[0]["podatek_vat"].ToString());
                statystyka.OplataSadowaPobrana = Convertions.DoubleMToR(dt.Rows[0]["oplata_sadowa"].ToString());
            }
            // This takes the repertory number of the qualifying activity with the highest
            // id_czynnosci in the range, limited to one row.
            sql = "SELECT numer_repertorium " +
                  "FROM czynnosc AS c " +
                  "WHERE c.data >='" + Convertions.DateRToM(DataOd) + "' " +
                  "AND c.data <='" + Convertions.DateRToM(DataDo) + "' " +
                  "AND  (status='DZISIEJSZY' OR status='ARCHIWUM') "+
                  "ORDER BY id_czynnosci DESC LIMIT 0,1;";
            string numer = BD.SExQueryS(sql);
            // With no activity in the range the number falls back to "0/" followed by the DataOd
            // year.
            if (numer.Length > 0)
            {
                statystyka.OstatniNrRepA = numer;
            }
            else
            {
                statystyka.OstatniNrRepA = "0/" + DataOd.Year;
            }
            // This counts activities linked to rodzaj 56 with a qualifying status inside the date
            // range.
            sql = "SELECT COUNT(*) AS protesty " +
                        "FROM czynnosc AS c " +
                        "LEFT JOIN powiazanie_czynnosc_rodzaj AS pcr USING(id_czynnosci) " +
                        "WHERE pcr.id_rodzaju = 56 " +
                        "AND (status='DZISIEJSZY' OR status='ARCHIWUM') " +
                        "AND c.data >= '" + DataOd.ToString("yyyy-MM-dd") + "' " +
                        "AND c.data <= '" + DataDo.ToString("yyyy-MM-dd") + "';";
            numer = BD.SExQueryS(sql);
            // An empty result leaves the count at 0. Otherwise the text is converted with
            // Convert.ToInt32, which throws if the text is not numeric.
            if (numer.Length > 0)
            {
                statystyka.LiczbaProtestowWeksli = Convert.ToInt32(numer);
            }
            else
            {
                statystyka.LiczbaProtestowWeksli = 0;
            }
        }
    }
}
