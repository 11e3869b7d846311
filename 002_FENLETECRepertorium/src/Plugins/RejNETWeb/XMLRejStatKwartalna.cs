/*
 * Builds the quarterly statistics form as 27 DANE entries. The constructor creates three StatMies
 * slots and fills the entries with defaults. GetStatystykli queries the database for per-month act
 * counts, counts of one activity kind and fee sums. ToXMLFile copies these figures into DANE,
 * checks the serialized document against an embedded schema and writes the file only if that check
 * passes. SetSumStatystyki and GetSumStatystyki read and write single entries by numeric code. Set
 * DataOd and DataDo before calling GetStatystykli or ToXMLFile, since both use them in queries,
 * file names and the period.
 */
using System;
using System.Collections.Generic;
using System.Text;
using FENLETEC.Classes.DataBase;
using System.Data;
using System.IO;
using FENLETEC.DB;
using FENLETEC.Classes;
using System.Xml;
using System.Xml.Schema;
using System.Globalization;

namespace FENLETEC.Repertorium.Plugins.RejNETWeb
{
    public class XMLRejStatKwartalna : XMLRejnetFile
     {
         public DateTime DataOd;
         public DateTime DataDo;

         StatKwart statystyka;            ///Statystyka o działalności Notariusza w okresie.

         public StatKwart Statystyka
         {
             get { return statystyka; }
             set { statystyka = value; }
         }

         Uslugodawca notariusz;
         public Uslugodawca Notariusz
         {
             get { return notariusz; }
             // Only the digits of Regon are kept for DANE[1] and only the digits of NIP for the
             // header. The value must be non-null, and so must its Regon and NIP, because Trim is
             // called on them.
             set
             {
                 notariusz = value;
                 xmlDoc.DANE[1].strWartosc = Utils.RemNonNumberChars(notariusz.Regon.Trim());
                 xmlDoc.NOTARIUSZ.strNip = Utils.RemNonNumberChars(notariusz.NIP.Trim());
             }
         }

         /// <summary>
         /// ToXMLFile writes this value into DANE[2] (p3).
         /// </summary>
         public int LiczbaNotariuszy = 1;

         public XMLRejStatKwartalna()
         {
             // The three StatMies slots hold the first, second and third month of the quarter.
             // GetStatystykli and ToXMLFile index them 0 to 2.
             statystyka = new StatKwart();

             statystyka.Add(new StatMies());
             statystyka.Add(new StatMies());
             statystyka.Add(new StatMies());

             xmlDoc.FORMULARZ.strNazwa = ToString(NazwaFormularzaRejnetXML.NotariatRinWarszawaRinStat1);
             xmlDoc.DANE = new List<DOKUMENTPOLE>(27);
             // Capacity stays at 27 while Add fills the list up to that size, so the loop makes
             // exactly 27 entries, named p1 to p27.
             for (int i = 0; i < xmlDoc.DANE.Capacity; i++)
             {
                 DOKUMENTPOLE dp = new DOKUMENTPOLE();
                 dp.strNazwa = "p" + (i + 1).ToString();
                 // p1–p3 start blank and p4–p27 start at "0.00". ToXMLFile overwrites all of them
                 // later.
                 if (i + 1 > 3)
                 {
                     dp.strWartosc = "0.00";
                 }
                 else
                 {
                     dp.strWartosc = "";
                 }
                 xmlDoc.DANE.Add(dp);
             }
         }
         /// <summary>
         /// Maps statistic codes to DANE indices: 101..146 -&gt; 2..47, 201..204 -&gt; 48..51,
         /// 301..304 -&gt; 52..55. Codes outside these ranges, or whose index falls past the DANE
         /// list, are ignored.
         /// </summary>
         public void SetSumStatystyki(int stat, int wart)
         {
             // Example: code 110 writes index 11, which is p12. With 27 entries, code 125 reaches
             // index 26 (p27) and code 126 is skipped by the Count check.
             if (stat >= 101 && stat <= 146 && stat - 99 < xmlDoc.DANE.Count)
             {
                 xmlDoc.DANE[stat - 99].strWartosc = wart.ToString();
             }
             else
                 if (stat >= 201 && stat <= 204 && stat - 153 < xmlDoc.DANE.Count)
                 {
                     xmlDoc.DANE[stat - 153].strWartosc = wart.ToString();
                 }
                 else
                     if (stat >= 301 && stat <= 304 && stat - 249 < xmlDoc.DANE.Count)
                     {
                         xmlDoc.DANE[stat - 249].strWartosc = wart.ToString();
                     }
         }
         /// <summary>
         /// Mirrors SetSumStatystyki's code-to-index mapping; unknown codes return 0.
         /// Decimal text such as "0.00" is parsed as a number and converted to an integer.
         /// </summary>
         public int GetSumStatystyki(int stat)
         {
             if (stat >= 101 && stat <= 146)
             {
                 // Convert.ToInt32 on a decimal rounds half to even, so "2.50" returns 2 and
                 // "3.50" returns 4.
                 return Convert.ToInt32(decimal.Parse(xmlDoc.DANE[stat - 99].strWartosc, NumberStyles.Number, CultureInfo.InvariantCulture));
             }
             else
                 if (stat >= 201 && stat <= 204)
                 {
                     return Convert.ToInt32(decimal.Parse(xmlDoc.DANE[stat - 153].strWartosc, NumberStyles.Number, CultureInfo.InvariantCulture));
                 }
                 else
                     if (stat >= 301 && stat <= 304)
                     {
                         return Convert.ToInt32(decimal.Parse(xmlDoc.DANE[stat - 249].strWartosc, NumberStyles.Number, CultureInfo.InvariantCulture));
                     }
             return 0;
         }

         public override void ToXMLFile(string file)
         {
             // The form timestamp is refreshed on every export, even when validation later stops
             // the file from being written.
             xmlDoc.FORMULARZ.dtData = DateTime.Now;
             // An empty path falls back to a RejNET Office folder on the user's desktop, which is
             // created if it is missing.
             if (file.Length == 0)
             {
                 string file2 = Environment.GetFolderPath(Environment.SpecialFolder.Desktop) + "\\RejNET Office";
                 if (!Directory.Exists(file2))
                 {
                     Directory.CreateDirectory(file2);
                 }
                 file = file2;
             }
             // A path whose last three characters are exactly "xml" is used as the file name. Any
             // other path is treated as a folder: it is created if needed, and a file named from
             // DataOd and DataDo in yyyy-MM-dd form is placed inside it.
             if (file.Substring(file.Length - 3, 3) != "xml")
             {
                 if (!Directory.Exists(file))
                 {
                     Directory.CreateDirectory(file);
                 }
                 file = file + "\\Informacja_statystyczna_kwartalna_od_" + DataOd.ToString("yyyy-MM-dd") + "_do_" + DataDo.ToString("yyyy-MM-dd") + ".xml";
             }
             // The quarter number goes in the last two digits. DataDo in month 6 adds 2 and DataDo
             // in month 12 adds 4, after the DataOd year multiplied by 100.
             xmlDoc.FORMULARZ.intOkres = DataOd.Year * 100 + DataDo.Month / 3;
             // p1 holds the period code, p2 the DataOd year and p3 the notary count.
             xmlDoc.DANE[0].strWartosc = xmlDoc.FORMULARZ.intOkres.ToString();
             xmlDoc.DANE[1].strWartosc = DataOd.Year.ToString();

             xmlDoc.DANE[2].strWartosc = LiczbaNotariuszy.ToString();

             // Each statistic takes three consecutive entries, one per month, and the next
             // statistic starts three further on. For month slot 0 the statistics land at DANE[3],
             // [6], and so on up to [24]. Slot 2 ends at DANE[26], the last of the 27 entries.
             for (int i = 0; i < statystyka.Count; i++)
             {
                 int x = i + 3;
                 xmlDoc.DANE[x].strWartosc = Convertions.ToStringSystem(statystyka[i].PrzychodNetto, "F");
                 x += 3;
                 xmlDoc.DANE[x].strWartosc = Convertions.ToStringSystem(statystyka[i].KosztyUzyskaniaPrzychodu, "F");
                 x += 3;
                 xmlDoc.DANE[x].strWartosc = Convertions.ToStringSystem(statystyka[i].Dochod, "F");
                 x += 3;
                 xmlDoc.DANE[x].strWartosc = statystyka[i].LiczbaAktow.ToString();
                 x += 3;
                 xmlDoc.DANE[x].strWartosc = statystyka[i].LiczbaAktowWyjazdowych.ToString();
                 x += 3;
                 xmlDoc.DANE[x].strWartosc = Convertions.ToStringSystem(statystyka[i].NaleznaSkladka, "F");
                 x += 3;
                 xmlDoc.DANE[x].strWartosc = Convertions.ToStringSystem(statystyka[i].Odliczenia, "F");
                 x += 3;
                 xmlDoc.DANE[x].strWartosc = Convertions.ToStringSystem(statystyka[i].WplaconaSkladka, "F");
             }

             // Any exception clears xmlValid. This covers schema load, serialization, parsing and
             // validation errors, since a validating reader with no event handler throws on the
             // first schema error.
             bool xmlValid = true;
             try
             {
                 System.Xml.XmlReaderSettings settings = new XmlReaderSettings();
                 // The schema text comes from the embedded resource MsNotRejNETXML.
                 System.Xml.XmlTextReader reader = new XmlTextReader(new StringReader(global::Repertorium.Properties.Resources.MsNotRejNETXML));
                 settings.Schemas.Add(System.Xml.Schema.XmlSchema.Read(reader, null));
                 settings.ValidationType = System.Xml.ValidationType.Schema;

                 System.Xml.XmlDocument doc = new XmlDocument();
                 doc.LoadXml(xmlDoc.Serialize(System.Text.Encoding.UTF8));

                 XmlReader reader2 = XmlReader.Create(new StringReader(doc.InnerXml), settings);
                 // The empty loop only drives the reader through the whole document, so that every
                 // node is checked against the schema.
                 do
                 {
                 } while (reader2.Read());
             }
             catch (Exception)
             {
                 xmlValid = false;
             }
             // If validation fails the method returns without writing anything and without telling
             // the caller.
             if (xmlValid)
             {
                 base.ToXMLFile(file);
             }
         }
         public void GetStatystykli()
         {
             // This counts acts with a positive number and status DZISIEJSZY or ARCHIWUM, grouped
             // by calendar month, inside the DataOd to DataDo range.
             string sql = "SELECT COUNT(*) AS akty, MONTH(data) as miesiac " +
                        "FROM czynnosc WHERE data>='" + Convertions.DateRToM(DataOd) + "' " +
                        "AND data<='" + Convertions.DateRToM(DataDo) + "' " +
                        "AND (status='DZISIEJSZY' OR status='ARCHIWUM') " +
                        "AND numer_aktu > 0 " +
                        "GROUP BY MONTH(data) ORDER BY miesiac;";
             DataTable dt = BD.SExQueryDT(sql);
             int msc;
             for (int i = 0; i < dt.Rows.Count; i++)
             {
                 msc = Convert.ToInt32(dt.Rows[i]["miesiac"].ToString());
                 // Months are mapped to a slot within the quarter: months 1, 4, 7 and 10 go to
                 // slot 0, and so on. If the range spans more than three months, later months
                 // overwrite earlier ones in the same slot. Slots with no row keep their previous
                 // value.
                 switch (msc)
                 {
                     case 1:
                     case 4:
                     case 7:
                     case 10:
                         this.statystyka[0].LiczbaAktow = Convert.ToInt32(dt.Rows[i]["akty"].ToString());
                         break;
                     case 2:
                     case 5:
                     case 8:
                     case 11:
                         this.statystyka[1].LiczbaAktow = Convert.ToInt32(dt.Rows[i]["akty"].ToString());
                         break;
                     case 3:
                     case 6:
                     case 9:
                     case 12:
                         this.statystyka[2].LiczbaAktow = Convert.ToInt32(dt.Rows[i]["akty"].ToString());
                         break;
                 }
             }
             // This counts activities linked to rodzaj 58 per month, with the same status filter.
             // The dates here are formatted as yyyy-MM-dd rather than through DateRToM.
             sql = "SELECT COUNT(*) AS wyjazdowe, MONTH(data) as miesiac " +
                        "FROM czynnosc AS c " +
                        "LEFT JOIN powiazanie_czynnosc_rodzaj AS pcr USING(id_czynnosci) " +
                        "WHERE pcr.id_rodzaju = 58 " +
                        "AND (status='DZISIEJSZY' OR status='ARCHIWUM') " +
                        "AND c.data >= '" + DataOd.ToString("yyyy-MM-dd") + "' " +
                        "AND c.data <= '" + DataDo.ToString("yyyy-MM-dd") + "' " +
                        "GROUP BY MONTH(data) ORDER BY miesiac;";
             dt = BD.SExQueryDT(sql);
             int msc2;
             for (int i = 0; i < dt.Rows.Count; i++)
             {
                 msc2 = Convert.ToInt32(dt.Rows[i]["miesiac"].ToString());
                 switch (msc2)
                 {
                     case 1:
                     case 4:
                     case 7:
                     case 10:
                         this.statystyka[0].LiczbaAktowWyjazdowych = Convert.ToInt32(dt.Rows[i]["wyjazdowe"].ToString());
                         break;
                     case 2:
                     case 5:
                     case 8:
                     case 11:
                         this.statystyka[1].LiczbaAktowWyjazdowych = Convert.ToInt32(dt.Rows[i]["wyjazdowe"].ToString());
                         break;
                     case 3:
                     case 6:
                     case 9:
                     case 12:
                         this.statystyka[2].LiczbaAktowWyjazdowych = Convert.ToInt32(dt.Rows[i]["wyjazdowe"].ToString());
                         break;
                 }
             }
             // This sums wynagrodzenie_notariusza per month across the fees of qualifying
             // activities, and the sum becomes each slot's PrzychodNetto.
             sql = "SELECT SUM(wynagrodzenie_notariusza) as wynagrodzenie, MONTH(data) AS miesiac " +
                        "FROM oplata  AS o " +
                        "INNER JOIN czynnosc AS c USING(id_czynnosci) " +
                        "WHERE c.data>='" + DataOd.ToString("yyyy-MM-dd") + "' " +
                        "AND c.data<='" + DataDo.ToString("yyyy-MM-dd") + "' " +
                        "AND (c.status='DZISIEJSZY' OR c.status='ARCHIWUM') " +
                        "GROUP BY miesiac ORDER BY miesiac;";
             dt = BD.SExQueryDT(sql);
             for (int i = 0; i < dt.Rows.Count; i++)
             {
                 msc = Convert.ToInt32(dt.Rows[i]["miesiac"].ToString());
                 switch (msc)
                 {
                     case 1:
                     case 4:
                     case 7:
                     case 10:
                         this.statystyka[0].PrzychodNetto = Convertions.DoubleMToR(dt.Rows[i]["wynagrodzenie"].ToString());
                         break;
                     case 2:
                     case 5:
                     case 8:
                     case 11:
                         this.statystyka[1].PrzychodNetto = Convertions.DoubleMToR(dt.Rows[i]["wynagrodzenie"].ToString());
                         break;
                     case 3:
                     case 6:
                     case 9:
                     case 12:
                         this.statystyka[2].PrzychodNetto = Convertions.DoubleMToR(dt.Rows[i]["wynagrodzenie"].ToString());
                         break;
                 }
             }
             // Przelicz runs only after all three queries have filled the per-month fields.
             statystyka.Przelicz();
         }
     }
}
