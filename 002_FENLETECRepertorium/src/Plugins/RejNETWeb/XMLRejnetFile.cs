/*
 * Builds a DOKUMENT with partner key, licence, version and named data fields, checks it against an
 * XML schema stored in the application resources, and saves it to disk. XMLRejWszyscyMsNot24 lays
 * out fields p1–p68, fills them from three statistics queries for a date range and a chosen
 * Uslugodawca, and maps statistic codes onto field indexes. Its ToXMLFile needs Notariusz, DataOd
 * and DataDo set first. StatKwart recomputes income and the due contribution for each StatMies it
 * holds.
 */
using System;
using System.Data;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Schema;
using System.Windows.Forms;
using FENLETEC.Classes;
using FENLETEC.Repertorium.Wydruki;
using FENLETEC.Classes.Configuration;
using FENLETEC.Classes.DataBase;

namespace FENLETEC.Repertorium.Plugins.RejNETWeb
{
	public class XMLRejnetFile 
	{
		//-> protected
		protected DOKUMENT xmlDoc;
        public DateTime DataSporzadzenia;
		//-> public
		public string KluczPartnera
		{
			get{return xmlDoc.PARTNER.strKlucz;}
			set{xmlDoc.PARTNER.strKlucz=value;}
		}
		public string LicencjaPartnera
		{
			get{return xmlDoc.PARTNER.strLicencja;}
			set{xmlDoc.PARTNER.strLicencja=value;}
		}
		public int Wersja 
		{
			get{return xmlDoc.FORMULARZ.intWersja;}
			set{xmlDoc.FORMULARZ.intWersja=value;}
		}
		public XMLRejnetFile()
		{
            xmlDoc = new DOKUMENT();
            xmlDoc.typ = "Notariat.Formularze.Import";
			KluczPartnera="";
			LicencjaPartnera="";
            Wersja = 201301;
		}
		/// <summary>
		/// Stamps the current time and uses Zestawienie.xml on the desktop when the path is empty,
		/// so file must not be null. The file is written only if IsValid passes, and an invalid
		/// document is simply not saved. After saving, answering Yes opens the containing folder.
		/// </summary>
		public virtual void ToXMLFile(string file)
		{
			xmlDoc.FORMULARZ.dtData=DateTime.Now;
			if(file.Length<1)
				file=Environment.GetFolderPath(Environment.SpecialFolder.Desktop)+"\\Zestawienie.xml";
			if(IsValid())
			{
				xmlDoc.SaveToFile(file);
				string dir=Path.GetDirectoryName(file);
				if(MessageBox.Show("Plik zapisano w \""+dir+"\".\r\nCzy otworzyć folder z plikiem?",
					"Uwaga !!!",
					MessageBoxButtons.YesNo,
					MessageBoxIcon.Question)==DialogResult.Yes)
					System.Diagnostics.Process.Start(dir);
			}
		}
		/// <summary>
		/// Loads the schema from the resource string, serialises the document as UTF-8, parses it
		/// and streams its InnerXml through a validating reader. No ValidationEventHandler is
		/// attached, so a schema violation throws. Any violation, parse error or serialisation
		/// failure therefore returns false.
		/// </summary>
		internal bool IsValid()
		{
			bool result=true;
			try
			{
				XmlReaderSettings settings=new XmlReaderSettings();
				XmlTextReader myReader=new XmlTextReader(new StringReader(global::Repertorium.Properties.Resources.MsNotRejNETXML));
				settings.Schemas.Add(XmlSchema.Read(myReader,null));
				settings.ValidationType=ValidationType.Schema;
				XmlDocument doc=new XmlDocument();
				doc.LoadXml(xmlDoc.Serialize(Encoding.UTF8));
				XmlReader reader=XmlReader.Create(new StringReader(doc.InnerXml),settings);
				// Reading to the end is what drives validation; the nodes themselves are
				// discarded.
				do{}while(reader.Read());
			}
			catch(Exception) {result=false;}
			return result;
		}
		/// <summary>
		/// Writes a three-field sample document to outTest.xml, a path relative to the current
		/// working directory. It does not touch this instance's xmlDoc.
		/// </summary>
		public void TestFile()
		{
			DOKUMENT doc=new DOKUMENT();
			doc.PARTNER.strKlucz="11";
			doc.PARTNER.strLicencja="11";
            doc.NOTARIUSZ.strNip = Uslugodawca.Create(RepertoriumConfiguration2.Repertorium.Faktura.IdUslugodawcy).NIP;
			doc.FORMULARZ.strNazwa="notariat.wszyscy.MsNot24.import";
            doc.FORMULARZ.intWersja=201301;
            doc.FORMULARZ.intOkres=201301;
			doc.FORMULARZ.dtData=DateTime.Now;
			string[] txt={"Ala ","ma ","kota"};
			for(int i=0;i<txt.Length;i++)
			{
				DOKUMENTPOLE pole=new DOKUMENTPOLE();
				pole.strNazwa=String.Format("p{0}",i+1);
				pole.strWartosc=txt[i];
				doc.DANE.Add(pole);
			}
			doc.SaveToFile("outTest.xml");
		}
		/// <summary>
		/// Any unrecognised value falls back to the MsNot24 form name.
		/// </summary>
		public static string ToString(NazwaFormularzaRejnetXML typ)
		{
			switch(typ)
			{
				case NazwaFormularzaRejnetXML.NotariatWszyscyMsNot24:
					return "notariat.wszyscy.MsNot24.import";
				case NazwaFormularzaRejnetXML.NotariatRinWarszawaRinStat1:
					return "notariat.rin_warszawa.RinStat1.import";
				case NazwaFormularzaRejnetXML.NotariatRinWarszawaRinStat2:
					return "notariat.rin_warszawa.RinStat2.import";
				default:
					return "notariat.wszyscy.MsNot24.import";
			}
		}
	}
	public class XMLRejWszyscyMsNot24:XMLRejnetFile
	{
		public DateTime DataOd;
		public DateTime DataDo;
		private int minutyNaPrzygotowanieDanych;
		private int minutyNaWypelnienieFormularza;
		private Uslugodawca notariusz;
		public Uslugodawca Notariusz
		{
			get{return notariusz;}
			set 
			{
				notariusz=value;
				// Writes the REGON into p2 (index 1) and the NIP into the NOTARIUSZ section, each
				// trimmed and passed through Utils.RemNonNumberChars. A null value throws here.
				xmlDoc.DANE[1].strWartosc=Utils.RemNonNumberChars(notariusz.Regon.Trim());
				xmlDoc.NOTARIUSZ.strNip=Utils.RemNonNumberChars(notariusz.NIP.Trim());
			}
		}
		public int MinutyNaPrzygotowanieDanych 
		{
			get{return minutyNaPrzygotowanieDanych;}
			set 
			{
				minutyNaPrzygotowanieDanych=value;
				// Index 66 is field p67; the setter below writes p68 at index 67.
				xmlDoc.DANE[66].strWartosc=value.ToString();
			}
		}
		public int MinutyNaWypelnienieFormularza 
		{
			get{return minutyNaWypelnienieFormularza;}
			set 
			{
				minutyNaWypelnienieFormularza=value;
				xmlDoc.DANE[67].strWartosc=value.ToString();
			}
		}
		public XMLRejWszyscyMsNot24()
		{
			xmlDoc.FORMULARZ.strNazwa=XMLRejnetFile.ToString(NazwaFormularzaRejnetXML.NotariatWszyscyMsNot24);
			// Replaces the list with exactly 68 entries, so every fixed index used by the setters
			// exists. p1 and p2 start empty because ToXMLFile and the Notariusz setter fill them,
			// and all other fields start at "0".
			xmlDoc.DANE=new System.Collections.Generic.List<DOKUMENTPOLE>(68);
			for(int i=0;i<68;i++)
			{
				DOKUMENTPOLE p=new DOKUMENTPOLE();
				p.strNazwa=String.Format("p{0}",i+1);
                if (i + 1 > 2)
                    p.strWartosc = "0";
                else
                    p.strWartosc = "";
				xmlDoc.DANE.Add(p);
			}
		}
		/// <summary>
		/// Codes map onto consecutive indexes: 101–122 to 2–23, 124–140 to 24–40, 142–161 to 41–60,
		/// 201 to 61 and 301–304 to 62–65. For example, 130 lands at index 30 (p31). Codes 123 and
		/// 141, and any code outside these ranges, are ignored.
		/// </summary>
		public void SetSumStatystyki(int stat,int wart)
		{
			if(stat>=101 && stat<=122)
				xmlDoc.DANE[stat-99].strWartosc=wart.ToString();
			else if(stat>=124 && stat<=140)
				xmlDoc.DANE[stat-100].strWartosc=wart.ToString();
			else if(stat>=142 && stat<=161)
                xmlDoc.DANE[stat - 101].strWartosc = wart.ToString();
			else if(stat==201)
				xmlDoc.DANE[61].strWartosc=wart.ToString();
			else if(stat>=301 && stat<=304)
				xmlDoc.DANE[stat-300+61].strWartosc=wart.ToString();
		}
		/// <summary>
		/// Reads back through the same mapping, except that the first range starts at 102. Any
		/// other code returns 0, and a stored value that is not an integer makes Convert.ToInt32
		/// throw.
		/// </summary>
		public int GetSumStatystyki(int stat)
		{
			if(stat>=102 && stat<=122)
				return Convert.ToInt32(xmlDoc.DANE[stat-99].strWartosc);
			else if(stat>=124 && stat<=140)
				return Convert.ToInt32(xmlDoc.DANE[stat-100].strWartosc);
			else if(stat>=142 && stat<=161)
				return Convert.ToInt32(xmlDoc.DANE[stat-101].strWartosc);
			else if(stat==201)
				return Convert.ToInt32(xmlDoc.DANE[stat-140].strWartosc);
			else if(stat>=301 && stat<=304)
				return Convert.ToInt32(xmlDoc.DANE[stat-239].strWartosc);
			return 0;
		}
		public override void ToXMLFile(string file)
		{
			xmlDoc.FORMULARZ.dtData=DateTime.Now;
			// With no path given, a "RejNET Office" folder on the desktop is created if needed and
			// used.
			if(file.Length==0)
			{
				string t=Environment.GetFolderPath(Environment.SpecialFolder.Desktop)+"\\RejNET Office";
				if(!Directory.Exists(t))
					Directory.CreateDirectory(t);
				file=t;
			}
			// A path that does not end in "xml" (in any case) is treated as a folder. It is
			// created if needed, and the file name is built from both dates in yyyy-MM-dd form.
			if(file.Length<4 || file.Substring(file.Length-3,3).ToLower()!="xml")
			{
				if(!Directory.Exists(file))
					Directory.CreateDirectory(file);
				file=file+"\\Zestawiene_od_"+DataOd.ToString("yyyy-MM-dd")+"_do_"+DataDo.ToString("yyyy-MM-dd")+".xml";
			}
			// Notariusz must be set before this call. The three queries differ only in their last
			// argument, and the loops below read the numer and liczba columns of their rows.
			DataTable dt=MSNot24PDoc.GetMsNot(DataOd,DataDo,Notariusz.IdUslugodawcy,0,0,false,"1");
			DataTable dt1=MSNot24PDoc.GetMsNot(DataOd,DataDo,Notariusz.IdUslugodawcy,0,0,false,"2");
			DataTable dt2=MSNot24PDoc.GetMsNot(DataOd,DataDo,Notariusz.IdUslugodawcy,0,0,false,"3");
			long sum=0;
			foreach(DataRow dr in dt.Rows)
			{
				int nr=Convert.ToInt32(dr["numer"]);
				// From the first table only codes above 101 are stored, and their total is then
				// written as code 101. A row numbered 101 itself is neither stored nor counted.
				if(nr>101)
				{
					int l=Convert.ToInt32(dr["liczba"]);
					sum+=Convert.ToInt32(l);
					SetSumStatystyki(nr,l);
				}
			}
			SetSumStatystyki(101,(int)sum);
			foreach(DataRow dr in dt1.Rows)
			{
				int nr=Convert.ToInt32(dr["numer"]);
				int l=Convert.ToInt32(dr["liczba"]);
				sum+=Convert.ToInt32(l);
				SetSumStatystyki(nr,l);
			}
			foreach(DataRow dr in dt2.Rows)
			{
				int nr=Convert.ToInt32(dr["numer"]);
				int l=Convert.ToInt32(dr["liczba"]);
				sum+=Convert.ToInt32(l);
				SetSumStatystyki(nr,l);
			}
			// The period is year*100 plus the half-year, with the year taken from DataOd. A DataDo
			// in January–June gives Y01 and July–December gives Y02, and p1 receives the same
			// number as text.
			if(DataDo.Month<7)
				xmlDoc.FORMULARZ.intOkres=DataOd.Year*100+1;
			else
				xmlDoc.FORMULARZ.intOkres=DataOd.Year*100+2;
			xmlDoc.DANE[0].strWartosc=xmlDoc.FORMULARZ.intOkres.ToString();
			if(IsValid())
			{
				// The base method stamps the time again and validates once more before saving.
				base.ToXMLFile(file);
			}
		}
	}
	public class StatKwart:System.Collections.Generic.List<StatMies>
	{
		/// <summary>
		/// For each month, Dochod is PrzychodNetto minus KosztyUzyskaniaPrzychodu. The due
		/// contribution is StawkaSkladki percent of PrzychodNetto but never below MinSkladka: at a
		/// rate of 10, revenue of 5000 gives 500, which a MinSkladka of 600 raises to 600.
		/// </summary>
		public void Przelicz()
		{
			foreach(StatMies sm in this)
			{
				sm.Dochod=sm.PrzychodNetto-sm.KosztyUzyskaniaPrzychodu;
				sm.NaleznaSkladka=RepertoriumConfiguration2.Repertorium.Zestawienia.StawkaSkladki/100.0*sm.PrzychodNetto;
				if(sm.NaleznaSkladka<RepertoriumConfiguration2.Repertorium.Zestawienia.MinSkladka)
					sm.NaleznaSkladka=RepertoriumConfiguration2.Repertorium.Zestawienia.MinSkladka;
			}
		}
	}
	/// <summary>
	/// Monthly figures; in this code only Dochod and NaleznaSkladka are computed, by
	/// StatKwart.Przelicz.
	/// </summary>
	public class StatMies
	{
		public double PrzychodNetto;
		public double KosztyUzyskaniaPrzychodu;
		public double Dochod;
		public int LiczbaAktow;
		public int LiczbaAktowWyjazdowych;
		public double NaleznaSkladka;
		public double Odliczenia;
		public double WplaconaSkladka;
	}
}
