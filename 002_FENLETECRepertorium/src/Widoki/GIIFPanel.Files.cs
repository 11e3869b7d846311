/*
 * Writes transaction cards to XML files and prepares the related file names and report text.
 * UstalNazwe builds a file name and a text report for a non-empty list of cards. ZapiszListeKart
 * creates a dated folder under the save path of the provider chosen in wyborNotariuszaTSCombo. It
 * then opens an ISO-8859-2 writer, writes a wykazTr root element and hands the open writer to
 * ZapiszKarteDoPliku once per card. For each card it also appends update queries to the caller's
 * Queries object. ZapiszKarteDoPliku writes only child elements, so it must run between the root's
 * start and the end of the document.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Text;
using System.Xml;
using FENLETEC.DataBase;
using FENLETEC.Classes;
using FENLETEC.Classes.BasicData;
using FENLETEC.Classes.DataBase;



namespace FENLETEC.Repertorium.Widoki
{
    public partial class GIIFPanel : WindowPanel
    {
        #region Metody

        /// <summary>
        /// Writes one kartaTr element for a card into a writer that is already open. The caller
        /// must have started the document and a parent element, as ZapiszListeKart does with
        /// wykazTr, and must close them afterwards. The order of children is fixed: identTr,
        /// daneTr, one element per party in the three lists, then Rachunki and Uwagi.
        /// </summary>
        private void ZapiszKarteDoPliku(KartaTransakcji karta, XmlTextWriter sr)//Ustawia parametry i dane k
        {

            sr.WriteStartElement("kartaTr");
            // The Status attribute has to be written while the kartaTr start tag is still open,
            // before any child element, because XmlWriter accepts attributes only at that point.
            sr.WriteAttributeString("Status", karta.Dane.Status.ToString());
            sr.WriteStartElement("identTr");
            sr.WriteStartElement("nrEwT");
            sr.WriteString(karta.Dane.NumerEwidencyjnyTransakcji);
            sr.WriteEndElement();
            sr.WriteStartElement("nrRejDat");
            sr.WriteString(karta.Dane.NumerRejestracjiTransakcji.ToString());
            sr.WriteEndElement();
            sr.WriteStartElement("rejDat");
            // Dates are written as eight digits with no separators, for example the fifth of March
            // becomes yyyy0305.
            sr.WriteString(karta.Dane.DataRejestracjiTransakcji.ToString("yyyyMMdd"));
            sr.WriteEndElement();
            sr.WriteStartElement("jedIO");
            sr.WriteString(karta.Dane.NumerJednostkiOrganizacyjnej.ToString());
            sr.WriteEndElement();
            // Closes identTr.
            sr.WriteEndElement();
            sr.WriteStartElement("daneTr");
            sr.WriteStartElement("kRodzTr");
            sr.WriteString(karta.Dane.KodRodzajuTransakcji);
            sr.WriteEndElement();
            sr.WriteStartElement("kPwz");
            sr.WriteString(karta.Dane.KodPowiazaniaTransakcji.ToString());
            sr.WriteEndElement();
            sr.WriteStartElement("kPdjrz");
            sr.WriteString(karta.Dane.KodTransakcjiPodejrzanej);
            sr.WriteEndElement();
            sr.WriteStartElement("spDysp");
            sr.WriteString(karta.Dane.SposobWydaniaDyspozycji.ToString());
            sr.WriteEndElement();
            sr.WriteStartElement("nrDokT");
            sr.WriteString(karta.Dane.NumerDokumentuTransakcji);
            sr.WriteEndElement();
            sr.WriteStartElement("tDat");
            sr.WriteString(karta.Dane.DataRealizacjiTransakcji.ToString("yyyyMMdd"));
            sr.WriteEndElement();
            sr.WriteStartElement("tM");
            sr.WriteString(Utils.RemNonIsoChars(karta.Dane.MiejsceTransakcji));
            sr.WriteEndElement();
            sr.WriteStartElement("tKw");
            // The "F" format gives a fixed-point number using the current culture's default
            // decimal count and separator. For example, 1234.5 becomes 1234.50 under a culture
            // with a period and two digits, or 1234,50 under one with a comma.
            sr.WriteString(karta.Dane.KwotaTransakcji.ToString("F"));
            sr.WriteEndElement();
            sr.WriteStartElement("tJ");
            sr.WriteString(karta.Dane.JednostkaTransakcji);
            sr.WriteEndElement();
            // A converted amount of zero is treated as no conversion, and then both tKwZ and tJZ
            // are left out. The two elements therefore always appear together or not at all.
            if (karta.Dane.KwotaPoZamianie != 0)
            {
                sr.WriteStartElement("tKwZ");
                sr.WriteString(karta.Dane.KwotaPoZamianie.ToString("F"));
                sr.WriteEndElement();
                sr.WriteStartElement("tJZ");
                sr.WriteString(karta.Dane.JednostkaPoZamianie);
                sr.WriteEndElement();
            }
            // Closes daneTr.
            sr.WriteEndElement();
            // The three party loops write the same child layout under different element names:
            // Dysponent for Podmioty, Wlasciciel for PodmiotyWImieniu and Beneficjent for
            // Beneficjenci. An empty list writes no element of that kind.
            for (int it = 0; it < karta.Podmioty.Count; it++)
            {
                KlientArchiwum knt = karta.Podmioty[it];

                sr.WriteStartElement("Dysponent");
                // An empty Typ leaves out typPdm. A non-empty Typ must have at least two
                // characters, because only its first two are written and Substring(0, 2) throws on
                // shorter text.
                if (knt.Typ.Length != 0)
                {
                    sr.WriteStartElement("typPdm");
                    sr.WriteString(knt.Typ.Substring(0, 2));
                    sr.WriteEndElement();
                }
                sr.WriteStartElement("Nz");
                // When Nazwa is empty, the name is built from Imie and Nazwisko joined by one
                // space, so "A" and "B" give "A B".
                if (knt.Nazwa.Length != 0)
                {
                    sr.WriteString(Utils.RemNonIsoChars(knt.Nazwa));
                }
                else
                {
                    sr.WriteString(Utils.RemNonIsoChars(knt.Imie + " " + knt.Nazwisko));

                }
                sr.WriteEndElement();
                sr.WriteStartElement("Obyw");
                sr.WriteString(knt.Obywatelstwo);
                sr.WriteEndElement();
                sr.WriteStartElement("nrPes");
                sr.WriteString(Utils.RemNonNumberChars(knt.Pesel));
                sr.WriteEndElement();
                sr.WriteStartElement("nrReg");
                sr.WriteString(knt.Regon);
                sr.WriteEndElement();
                sr.WriteStartElement("nrReS");
                sr.WriteString(knt.NumerRejestruSadowego);
                sr.WriteEndElement();
                sr.WriteStartElement("nrSwt");
                sr.WriteString(knt.NumerSwift);
                sr.WriteEndElement();
                sr.WriteStartElement("Nip");
                sr.WriteString(Utils.RemNonNumberChars(knt.NIP));
                sr.WriteEndElement();
                sr.WriteStartElement("rodzDokTo");
                // The document kind goes into the Rodz attribute of an otherwise empty rodzDokTo
                // element, while the other fields are written as element text.
                sr.WriteAttributeString("Rodz", knt.RodzajDokumentuTożsamości);
                sr.WriteEndElement();
                sr.WriteStartElement("nrDokTo");
                sr.WriteString(Utils.RemNonIsoChars(knt.NumerDokumentuTożsamości));
                sr.WriteEndElement();
                sr.WriteStartElement("Adres");
                sr.WriteStartElement("adrKr");
                sr.WriteString(knt.Kraj);
                sr.WriteEndElement();
                sr.WriteStartElement("adrKod");
                // Parentheses are removed before the rest of the processing, so "(00-950)" becomes
                // "00-950".
                sr.WriteString(Utils.RemNonIsoChars(knt.KodPocztowy.Replace("(", "").Replace(")", "")));
                sr.WriteEndElement();
                sr.WriteStartElement("adrM");
                sr.WriteString(Utils.RemNonIsoChars(knt.Miejscowosc));
                sr.WriteEndElement();
                sr.WriteStartElement("adrUl");
                // Street, house number and flat number are joined with single spaces even when a
                // part is empty. For example, "Polna", "5" and "" give "Polna 5 " with a trailing
                // space.
                sr.WriteString(Utils.RemNonIsoChars(knt.Ulica + " " + knt.NumerDomu + " " + knt.NumerLokalu));
                sr.WriteEndElement();
                // The first call closes Adres and the next one closes the party element.
                sr.WriteEndElement();
                sr.WriteEndElement();
            }
            for (int it = 0; it < karta.PodmiotyWImieniu.Count; it++)
            {
                KlientArchiwum knt = karta.PodmiotyWImieniu[it];

                sr.WriteStartElement("Wlasciciel");
                if (knt.Typ.Length != 0)
                {
                    sr.WriteStartElement("typPdm");
                    sr.WriteString(knt.Typ.Substring(0, 2));
                    sr.WriteEndElement();
                }
                sr.WriteStartElement("Nz");
                if (knt.Nazwa.Length != 0)
                {
                    sr.WriteString(Utils.RemNonIsoChars(knt.Nazwa));
                }
                else
                {
                    sr.WriteString(knt.Imie + " " + knt.Nazwisko);

                }
                sr.WriteEndElement();
                sr.WriteStartElement("Obyw");
                sr.WriteString(knt.Obywatelstwo);
                sr.WriteEndElement();
                sr.WriteStartElement("nrPes");
                sr.WriteString(Utils.RemNonNumberChars(knt.Pesel));
                sr.WriteEndElement();
                sr.WriteStartElement("nrReg");
                sr.WriteString(knt.Regon);
                sr.WriteEndElement();
                sr.WriteStartElement("nrReS");
                sr.WriteString(knt.NumerRejestruSadowego);
                sr.WriteEndElement();
                sr.WriteStartElement("nrSwt");
                sr.WriteString(knt.NumerSwift);
                sr.WriteEndElement();
                sr.WriteStartElement("Nip");
                sr.WriteString(Utils.RemNonNumberChars(knt.NIP));
                sr.WriteEndElement();
                sr.WriteStartElement("rodzDokTo");
                sr.WriteAttributeString("Rodz", knt.RodzajDokumentuTożsamości);
                sr.WriteEndElement();
                sr.WriteStartElement("nrDokTo");
                sr.WriteString(Utils.RemNonIsoChars(knt.NumerDokumentuTożsamości));
                sr.WriteEndElement();
                sr.WriteStartElement("Adres");
                sr.WriteStartElement("adrKr");
                sr.WriteString(knt.Kraj);
                sr.WriteEndElement();
                sr.WriteStartElement("adrKod");
                sr.WriteString(Utils.RemNonIsoChars(knt.KodPocztowy.Replace("(", "").Replace(")", "")));
                sr.WriteEndElement();
                sr.WriteStartElement("adrM");
                sr.WriteString(Utils.RemNonIsoChars(knt.Miejscowosc));
                sr.WriteEndElement();
                sr.WriteStartElement("adrUl");
                sr.WriteString(Utils.RemNonIsoChars(knt.Ulica + " " + knt.NumerDomu + " " + knt.NumerLokalu));
                sr.WriteEndElement();
                sr.WriteEndElement();
                sr.WriteEndElement();
            }
            for (int it = 0; it < karta.Beneficjenci.Count; it++)
            {
                KlientArchiwum knt = karta.Beneficjenci[it];

                sr.WriteStartElement("Beneficjent");
                if (knt.Typ.Length != 0)
                {
                    sr.WriteStartElement("typPdm");
                    sr.WriteString(knt.Typ.Substring(0, 2));
                    sr.WriteEndElement();
                }
                sr.WriteStartElement("Nz");
                if (knt.Nazwa.Length != 0)
                {
                    sr.WriteString(Utils.RemNonIsoChars(knt.Nazwa));
                }
                else
                {
                    sr.WriteString(Utils.RemNonIsoChars(knt.Imie + " " + knt.Nazwisko));

                }
                sr.WriteEndElement();
                sr.WriteStartElement("Obyw");
                sr.WriteString(knt.Obywatelstwo);
                sr.WriteEndElement();
                sr.WriteStartElement("nrPes");
                sr.WriteString(Utils.RemNonNumberChars(knt.Pesel));
                sr.WriteEndElement();
                sr.WriteStartElement("nrReg");
                sr.WriteString(knt.Regon);
                sr.WriteEndElement();
                sr.WriteStartElement("nrReS");
                sr.WriteString(knt.NumerRejestruSadowego);
                sr.WriteEndElement();
                sr.WriteStartElement("nrSwt");
                sr.WriteString(knt.NumerSwift);
                sr.WriteEndElement();
                sr.WriteStartElement("Nip");
                sr.WriteString(Utils.RemNonNumberChars(knt.NIP));
                sr.WriteEndElement();
                sr.WriteStartElement("rodzDokTo");
                sr.WriteAttributeString("Rodz", knt.RodzajDokumentuTożsamości);
                sr.WriteEndElement();
                sr.WriteStartElement("nrDokTo");
                sr.WriteString(Utils.RemNonIsoChars(knt.NumerDokumentuTożsamości));
                sr.WriteEndElement();
                sr.WriteStartElement("Adres");
                sr.WriteStartElement("adrKr");
                sr.WriteString(knt.Kraj);
                sr.WriteEndElement();
                sr.WriteStartElement("adrKod");
                sr.WriteString(Utils.RemNonIsoChars(knt.KodPocztowy.Replace("(", "").Replace(")", "")));
                sr.WriteEndElement();
                sr.WriteStartElement("adrM");
                sr.WriteString(Utils.RemNonIsoChars(knt.Miejscowosc));
                sr.WriteEndElement();
                sr.WriteStartElement("adrUl");
                sr.WriteString(Utils.RemNonIsoChars(knt.Ulica + " " + knt.NumerDomu + " " + knt.NumerLokalu));
                sr.WriteEndElement();
                sr.WriteEndElement();
                sr.WriteEndElement();
            }
            // Rachunki always contains both account elements, and they are written even when the
            // numbers are empty.
            sr.WriteStartElement("Rachunki");
            sr.WriteStartElement("nrRachZ");
            sr.WriteString(karta.Dane.NumerRachunkuZrodlowego);
            sr.WriteEndElement();
            sr.WriteStartElement("nrRachNa");
            sr.WriteString(karta.Dane.NumerRachunkuDocelowego);
            sr.WriteEndElement();
            sr.WriteEndElement();
            sr.WriteStartElement("Uwagi");
            sr.WriteString(Utils.RemNonIsoChars(karta.Dane.Uwagi));
            sr.WriteEndElement();
            // Closes the kartaTr element opened at the start of the method, which returns the
            // writer to the parent level for the next card.
            sr.WriteEndElement();
        }

        /// <summary>
        /// Writes every card in lista into one XML file called nazwa and appends each card's update
        /// queries to zapytanieTransmisji. An empty list creates no folder or file and adds no
        /// queries.
        /// </summary>
        private void ZapiszListeKart(ListaKartTransakcji lista, string nazwa, Queries zapytanieTransmisji)
        {
            if (lista.Count != 0)
            {
                // The save folder comes from the provider selected in wyborNotariuszaTSCombo, so
                // SelectedIndex must point to a valid entry in uslugodawcy. The path must also be
                // non-empty, because its last character is read in the next step.
                string testText = uslugodawcy[wyborNotariuszaTSCombo.SelectedIndex].SciezkaZapisu;
                testText = testText.Replace('/', '\\');
                if (!testText[testText.Length - 1].Equals('\\'))//jeżeli nie zawiera się w niej '\\' dopisuje go na końcu
                    testText += "\\";
                // For example, "D:/out" becomes "D:\out\" and then "D:\out\<today as
                // yyyy-MM-dd>\", so each day's files go into their own subfolder. CreateDirectory
                // also creates any parent folders that are missing.
                testText = testText + DateTime.Now.ToString("yyyy-MM-dd") + "\\";
                if (!Directory.Exists(testText))
                    Directory.CreateDirectory(testText);
                string ss4 = testText + nazwa;

                // The file is created or overwritten in ISO-8859-2, and the XML declaration
                // written by WriteStartDocument names that encoding.
                XmlTextWriter sr = new XmlTextWriter(ss4, Encoding.GetEncoding("ISO-8859-2"));

                sr.Formatting = Formatting.Indented;
                sr.WriteStartDocument();
                sr.WriteStartElement("wykazTr");
                // The NipIO attribute is taken only from the first card's provider, which relies
                // on the list being non-empty as checked above.
                sr.WriteAttributeString("NipIO", Utils.RemNonNumberChars(lista[0].Czynnosc.Uslugodawca.NIP));
                sr.WriteAttributeString("lKart", lista.Count.ToString());
                sr.WriteAttributeString("pDat", DateTime.Now.ToString("yyyyMMdd"));
                // Builds HHmmss by hand, adding a leading zero to each part below 10, so 9:05:07
                // becomes "090507". Each part reads DateTime.Now separately.
                string time = ((DateTime.Now.Hour < 10) ? "0" + DateTime.Now.Hour.ToString() : DateTime.Now.Hour.ToString()) + ((DateTime.Now.Minute < 10) ? "0" + DateTime.Now.Minute.ToString() : DateTime.Now.Minute.ToString()) + ((DateTime.Now.Second < 10) ? "0" + DateTime.Now.Second.ToString() : DateTime.Now.Second.ToString());
                sr.WriteAttributeString("pCzas", time);
                foreach (KartaTransakcji k in lista)
                {
                    // Before its XML is written, each card records the full path of this file and
                    // is marked WPTRAKCIE. Its two sets of update queries are then appended to
                    // zapytanieTransmisji in card order.
                    k.Dane.Transmisja = ss4;
                    k.Dane.StanPliku = TypPlikuGiiF.WPTRAKCIE;
                    zapytanieTransmisji.AddRange(k.Dane.AktualizujTransmisje());
                    zapytanieTransmisji.AddRange(k.Dane.AktualizujStanPliku());
                    ZapiszKarteDoPliku(k, sr);

                }
                // WriteEndDocument closes the wykazTr root that is still open, and Close flushes
                // and releases the file.
                sr.WriteEndDocument();
                sr.Close();
            }

        }

        /// <summary>
        /// For a non-empty lista, appends to bufor a report with the card numbers and the proposed
        /// file name, returns that name in nazwaPliku and advances both counters. An empty list
        /// leaves every ref argument unchanged.
        /// </summary>
        private void UstalNazwe(ListaKartTransakcji lista, ref string bufor, string znak, ref string nazwaPliku, ref int liczbaPlikow, ref int numeryPlikow, string oznInstytucji)
        {
            if (lista.Count != 0)
            {
                bufor = bufor + "Numery kart transakcji: ";

                foreach (KartaTransakcji k in lista)
                {
                    // Each card number is followed by a space, so the list ends with a trailing
                    // space before the newline.
                    bufor = bufor + k.Dane.NumerKarty + " ";

                }
                bufor = bufor + "\n";
                nazwaPliku = znak;

                // Only numbers from 0 to 9 get a leading zero. With znak "A" and oznInstytucji
                // "X", numeryPlikow 3 gives "A03X.xml", 12 gives "A12X.xml", and a negative number
                // is written without padding.
                if (numeryPlikow >= 0 && numeryPlikow < 10)
                {
                    nazwaPliku = nazwaPliku + "0";
                }
                nazwaPliku = nazwaPliku + numeryPlikow.ToString() + oznInstytucji + ".xml";
                // The reported folder uses the same yyyy-MM-dd form as the dated subfolder built
                // in ZapiszListeKart, with "...\" shown in place of the base path.
                bufor = bufor + "Karty transakcji typu " + znak + " zapisywane do pliku o proponowanej nazwie ...\\" + DateTime.Now.ToString("yyyy-MM-dd") + "\\" + nazwaPliku;
                bufor = bufor + "\n";
                // liczbaPlikow grows by the already incremented numeryPlikow, not by one. Starting
                // from liczbaPlikow 0 and numeryPlikow 3, the result is numeryPlikow 4 and
                // liczbaPlikow 4.
                numeryPlikow = numeryPlikow + 1;
                liczbaPlikow = liczbaPlikow + numeryPlikow;
            }

        }
        #endregion Metody




        #region Disposable
        /// <summary>
        /// Disposes components only when disposing is true, meaning the call came through Dispose
        /// rather than a finalizer. It always passes the call on to WindowPanel so the base class
        /// can release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                   components.Dispose();
                
            }
            base.Dispose(disposing);
        }

      #endregion Disposable
    }
}
