/*
 * Holds a RejNET import document that XmlSerializer turns into XML. The typ attribute sits on the
 * root element, followed by the partner, notary and form elements, and then a DANE list of name
 * and value fields. Serialize writes through a StringWriter whose reported encoding is the one
 * passed in, so the XML declaration names that encoding. SaveToFile writes that XML to a file as
 * UTF-8.
 */
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Xml.Serialization;

namespace FENLETEC.Repertorium.Plugins.RejNETWeb
{
    /// <summary>
    /// The RejNET import document: the partner, the notary, the form and its fields.
    /// </summary>
    public class DOKUMENT
    {
        /// <summary>
        /// XmlAttribute puts typ on the DOKUMENT root element itself instead of writing it as a
        /// child element.
        /// </summary>
        [XmlAttribute]
        public string typ;
        public DOKUMENTPARTNER PARTNER = new DOKUMENTPARTNER();
        public DOKUMENTNOTARIUSZ NOTARIUSZ = new DOKUMENTNOTARIUSZ();
        public DOKUMENTFORMULARZ FORMULARZ = new DOKUMENTFORMULARZ();
        /// <summary>
        /// Each field is written as a POLE element inside a single DANE element.
        /// </summary>
        [XmlArrayItem("POLE")]
        public List<DOKUMENTPOLE> DANE = new List<DOKUMENTPOLE>();

        /// <summary>
        /// A plain StringWriter reports UTF-16. XmlSerializer takes the declaration's encoding from
        /// the writer's Encoding, so this override makes the declaration name the encoding chosen
        /// by the caller.
        /// </summary>
        private class Tekst : StringWriter
        {
            private readonly Encoding kodowanie;
            public Tekst(Encoding kodowanie) { this.kodowanie = kodowanie; }
            public override Encoding Encoding { get { return kodowanie; } }
        }

        public string Serialize(Encoding kodowanie)
        {
            using (Tekst tekst = new Tekst(kodowanie))
            {
                new XmlSerializer(typeof(DOKUMENT)).Serialize(tekst, this);
                return tekst.ToString();
            }
        }

        public void SaveToFile(string plik)
        {
            // The declaration names UTF-8, and File.WriteAllText without an encoding argument also
            // writes UTF-8, so the header matches the bytes in the file.
            File.WriteAllText(plik, Serialize(Encoding.UTF8));
        }
    }

    public class DOKUMENTPARTNER
    {
        public string strKlucz;
        public string strLicencja;
    }

    public class DOKUMENTNOTARIUSZ
    {
        public string strNip;
    }

    public class DOKUMENTFORMULARZ
    {
        public string strNazwa;
        public int intWersja;
        public int intOkres;
        public System.DateTime dtData;
    }

    public class DOKUMENTPOLE
    {
        public string strNazwa;
        public string strWartosc;
    }
}
